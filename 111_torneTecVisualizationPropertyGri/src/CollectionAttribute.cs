using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Notes a grid's property as collection and is used to generate
    /// a property descriptor.
    /// </summary>
    public class CollectionAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CollectionAttribute()
        {
            this.CollectionDescriptor = typeof(CollectionDescriptor);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="collectionDescriptorType">The variable collection descriptor type name.</param>
        public CollectionAttribute(Type collectionDescriptorType)
        {
            // A type that does not derive from CollectionDescriptor silently falls back to the
            // default type rather than throwing; a null argument makes IsAssignableFrom return
            // false and falls back too.
            if (typeof(CollectionDescriptor).IsAssignableFrom(collectionDescriptorType))
            {
                CollectionDescriptor = collectionDescriptorType;
            }
            else
            {
                CollectionDescriptor = typeof(CollectionDescriptor);
            }
        }

        /// <summary>
        /// Gets the collection descriptor type name.
        /// </summary>
        public Type CollectionDescriptor { get; private set; }
    }
}
