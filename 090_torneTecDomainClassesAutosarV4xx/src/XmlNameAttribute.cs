namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with XmlName information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class XmlNameAttribute : System.Attribute
    {
        public XmlNameAttribute(string value, string value2)
        {
            Value = value;
            Value2 = value2;
        }

        public XmlNameAttribute(string value, string value2, XmlFormatDescriptionType value3)
        {
            Value = value;
            Value2 = value2;
            Value3 = value3;
        }

        public string Value { get; set; }

        public string Value2 { get; set; }

        public XmlFormatDescriptionType Value3 { get; set; }
    }
}
