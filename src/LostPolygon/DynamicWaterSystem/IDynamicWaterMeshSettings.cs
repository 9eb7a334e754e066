/*
 * Read-only switches for how a water mesh computes normals and tangents.
 */
namespace LostPolygon.DynamicWaterSystem {
    public interface IDynamicWaterMeshSettings {
        bool CalculateNormals { get; }
        bool UseFastNormals { get; }
        bool SetTangents { get; }
    }
}
