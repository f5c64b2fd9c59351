namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// class describes the context of the actual ElementView
    /// </summary>
    internal class ElementViewContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ElementViewContext"/> class.
        /// </summary>
        /// <param name="core">The core.</param>
        /// <param name="parent">The parent Item.</param>
        /// <param name="property">The property the item is associated with.</param>
        public ElementViewContext(Core core, ElementView parent = null, PropertyContainer property = null)
        {
            this.Core = core;
            this.Parent = parent;
            this.Property = property;
        }

        /// <summary>
        /// Gets the core.
        /// </summary>
        /// <value>The core.</value>
        public Core Core { get; private set; }

        /// <summary>
        /// Gets the parent list item.
        /// </summary>
        /// <value>The parent.</value>
        public ElementView Parent { get; private set; }

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <value>The property.</value>
        public PropertyContainer Property { get; private set; }
    }
}
