namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Type converter that provides the property descriptors of a model element to a property grid.
    /// </summary>
    public class PropertyDescriptorProvider : System.ComponentModel.ExpandableObjectConverter
    {
    }
}
