namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with XmlFormatRoot information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class XmlFormatRootAttribute : System.Attribute
    {
        public XmlFormatRootAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
