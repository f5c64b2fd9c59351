namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with SchemaProperty information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class SchemaPropertyAttribute : System.Attribute
    {
        public SchemaPropertyAttribute(RelationshipType value, string value2)
        {
            Value = value;
            Value2 = value2;
        }

        public ArNamespace Namespace { get; set; }

        public int MaxOccurs { get; set; }

        public DataTypePatterns Regexp { get; set; }

        public RelationshipType Value { get; set; }

        public string Value2 { get; set; }
    }
}
