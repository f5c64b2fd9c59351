using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Marks a property to be disabled.
    /// </summary>
    public class DeactivatedAttribute : Attribute
    {
        /// <summary>
        /// Marker only; it carries no data.
        /// </summary>
        public DeactivatedAttribute()
        {
        }
    }
}
