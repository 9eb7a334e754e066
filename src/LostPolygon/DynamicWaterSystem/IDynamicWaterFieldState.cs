using UnityEngine;
namespace LostPolygon.DynamicWaterSystem {
    /// <summary>
    /// All overloads take world coordinates; the (x, z) form has no y, so its result cannot depend
    /// on height.
    /// </summary>
    public interface IDynamicWaterFieldState {
        /// <summary>
        /// Gets height of a point in fluid
        /// </summary>
        /// <param name="position">World position</param>
        /// <returns>Height of point</returns>
        float GetWaterLevel(Vector3 position);

        /// <summary>
        /// Gets height of a point in fluid
        /// </summary>
        /// <param name="position">World position</param>
        /// <returns>Height of point</returns>
        float GetWaterLevel(float x, float y, float z);

        /// <summary>
        /// Gets height of a point in fluid
        /// </summary>
        /// <param name="position">World position</param>
        /// <returns>Height of point</returns>
        float GetWaterLevel(float x, float z);
    }
}
