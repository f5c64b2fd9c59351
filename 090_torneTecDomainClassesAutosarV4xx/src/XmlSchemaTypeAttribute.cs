namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with XmlSchemaType information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class XmlSchemaTypeAttribute : System.Attribute
    {
        public XmlSchemaTypeAttribute()
        {
        }

        public string XsdName { get; set; }

        public string DefaultRecommendedPackage { get; set; }
    }
}
