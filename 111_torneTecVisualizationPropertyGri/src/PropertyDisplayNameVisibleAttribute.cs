using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute is used to determine and set the PropertyName displayal instruction
    /// for the bype marked by this attribute instance. The grid will be aware of its members
    /// suppliing (or not) its headers during the generation process.
    /// </summary>    
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class PropertyDisplayNameVisibleAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="visible">true for visible, false for not visible</param>
        public PropertyDisplayNameVisibleAttribute(bool visible)
        {
            // The flag is stored as given.
            Visible = visible;
        }

        /// <summary>
        /// Gets wether the property name shall be visible or not
        /// </summary>
        public bool Visible { get; private set; }
    }
}
