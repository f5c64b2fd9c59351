// What a property container is created with: the grid core, its parent container, one property
// descriptor and one reflected object per selected object. Missing from the sources; written from
// PropertyContainer and TypeFactory, which use it.
namespace torneTec.Visualization.PropertyGrid
{
    using System.ComponentModel;

    public class PropertyContainerContext
    {
        internal PropertyContainerContext(Core core, PropertyContainer parent, PropertyDescriptor[] propertyDescriptors, object[] reflectedObjects)
        {
            this.Core = core;
            this.Parent = parent;
            this.PropertyDescriptors = propertyDescriptors;
            this.ReflectedObjects = reflectedObjects;
        }

        internal Core Core { get; }

        internal PropertyContainer Parent { get; set; }

        internal PropertyDescriptor[] PropertyDescriptors { get; }

        internal object[] ReflectedObjects { get; set; }
    }

    /// <summary>
    /// One property that all selected objects share: its descriptor in each object and the type
    /// converter of the property.
    /// </summary>
    internal class PropertyDescriptorInfo
    {
        internal PropertyDescriptorInfo(PropertyDescriptor[] propertyDescriptors, TypeConverter converter)
        {
            this.PropertyDescriptors = propertyDescriptors;
            this.Converter = converter;
        }

        internal PropertyDescriptor[] PropertyDescriptors { get; }

        internal TypeConverter Converter { get; }
    }
}
