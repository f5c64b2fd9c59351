namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with XmlElementWhiteSpace information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class XmlElementWhiteSpaceAttribute : System.Attribute
    {
        public XmlElementWhiteSpaceAttribute(XmlWhiteSpaceHandling value)
        {
            Value = value;
        }

        public XmlWhiteSpaceHandling Value { get; set; }
    }
}
