using UnityEngine;

namespace LostPolygon.DynamicWaterSystem {
    /// <summary>
    /// Same (x, z) shape as the field state's overload, but returns the solver's field value.
    /// </summary>
    public interface IDynamicWaterSolverFieldState {
        /// <summary>
        /// Gets height of a point in fluid
        /// </summary>
        /// <param name="position">World position</param>
        /// <returns>Height of point</returns>
        float GetFieldValue(float x, float z);
    }
}
