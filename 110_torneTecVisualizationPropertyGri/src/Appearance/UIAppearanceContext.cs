using System.ComponentModel;

namespace torneTec.Visualization.PropertyGrid.Appearance
{
    /// <summary>
    /// Represents the context used for get the appearance for a property.
    /// </summary>
    class UIAppearanceContext : IUIAppearanceContext
    {
        /// <summary>
        /// Gets the property container of the appearance instance.
        /// </summary>
        internal PropertyContainer PropertyContainer { get; set; }

        /// <summary>
        /// Gets the component that contains the property value.
        /// </summary>
        public object Component { get; internal set; }

        /// <summary>
        /// Gets the property descriptor that represents the property.
        /// </summary>
        public PropertyDescriptor PropertyDescriptor { get; internal set; }
    }
}
