namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// Names the AUTOSAR schema that the domain classes of an assembly implement.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarSchemaAttribute : System.Attribute
    {
        public AutosarSchemaAttribute(string schemaUri)
        {
            SchemaUri = schemaUri;
        }

        public string SchemaUri { get; set; }
    }
}
