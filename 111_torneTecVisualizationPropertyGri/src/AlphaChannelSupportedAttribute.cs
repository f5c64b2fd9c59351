using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute must be presented in order to activate the alpha channel for color picking in 
    /// the <see cref="PropertyGridView"/> or <see cref="Button"/> which provides the <see cref="ColorPicker"/>'s
    /// properties for the <see cref="PropertyGridView"/>.
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.Property, AllowMultiple = false)]
    public class AlphaChannelSupportedAttribute : Attribute
    {
        /// <summary>
        /// This attribute must be presented in order to activate the alpha channel for color picking in 
        /// the <see cref="PropertyGridView"/> or <see cref="Button"/> which provides the <see cref="ColorPicker"/>'s
        /// properties for the <see cref="PropertyGridView"/>.
        /// </summary>
        public AlphaChannelSupportedAttribute()
        {
        }
    }
}
