namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Type converter of the model collections in a property grid.
    /// </summary>
    public class CollectionTypeConverter : System.ComponentModel.CollectionConverter
    {
    }
}
