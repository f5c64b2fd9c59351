namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Type converters of the model properties.
    /// </summary>
    public static class TypeConverters
    {
        /// <summary>
        /// Type converter of a property whose values are limited to the standard values of its type.
        /// </summary>
        public class ValuesLimitedConverter : System.ComponentModel.TypeConverter
        {
        }
    }
}
