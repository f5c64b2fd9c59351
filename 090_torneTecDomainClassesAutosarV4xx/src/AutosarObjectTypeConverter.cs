namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Type converter of the model elements in a property grid: an element expands into its properties.
    /// </summary>
    public class AutosarObjectTypeConverter : System.ComponentModel.ExpandableObjectConverter
    {
    }
}
