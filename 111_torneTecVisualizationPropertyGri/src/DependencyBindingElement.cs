using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    ///     Stores a property value needed to initialize some GUI elements.
    ///     Has a name and a corresponding value.
    /// </summary>
    public struct DependencyBindingElement
    {
        /// <summary>
        /// Property Guid.
        /// </summary>
        public Guid Guid;

        /// <summary>
        /// Property name.
        /// </summary>
        public string PropertyName;

        /// <summary>
        /// Property value.
        /// </summary>
        public object Value;

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencyBindingElement" /> struct.
        /// </summary>
        /// <param name="guid">The Guid of the binding element.</param>
        /// <param name="value">The value of the property.</param>
        public DependencyBindingElement(Guid guid, object value)
        {
            // Binds by Guid, and PropertyName stays null.
            this.Guid = guid;
            this.PropertyName = null;
            this.Value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencyBindingElement" /> struct.
        /// </summary>
        /// <param name="propertyName">Name of the property inside the container to bind to.</param>
        /// <param name="value">The value of the property.</param>
        public DependencyBindingElement(string propertyName, object value)
        {
            // Binds by name, and Guid is cleared. Each constructor sets one identifier and clears
            // the other. A default-constructed struct has neither.
            this.Guid = Guid.Empty;
            this.PropertyName = propertyName;
            this.Value = value;
        }
    }
}
