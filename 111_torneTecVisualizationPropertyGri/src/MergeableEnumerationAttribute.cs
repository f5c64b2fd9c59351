using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute can be applied to any <see cref="System.Enum">enum</see> datatype assuming
    /// the values can be combined binarily.
    /// If applied the grid control's editor display each enum value and check box.
    /// When expanding the property the control displays the <b>or</b> structure of the 
    /// editor values within a parent property related grid cell.
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.Property, AllowMultiple = false)]
    public class MergeableEnumerationAttribute : Attribute
    {
        /// <summary>
        /// This attribute can be applied to any <see cref="System.Enum">enum</see> datatype assuming
        /// the values can be combined binarily.
        /// If applied the grid control's editor display each enum value and check box.
        /// When expanding the property the control displays the <b>or</b> structure of the 
        /// editor values within a parent property related grid cell.
        /// </summary>
        public MergeableEnumerationAttribute()
        {
        }
    }
}
