/*
 * Mutable struct bundling triangle indices and per-vertex arrays for one mesh.
 */
using UnityEngine;

namespace LostPolygon.DynamicWaterSystem {
    internal struct MeshStruct {
        public int[] Triangles;
        public Vector3[] Vertices;
        public Vector3[] Normals;
        public Vector4[] Tangents;
        public Vector2[] UV;
        public Color32[] Colors32;
    }
}
