namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AutosarXmlElementName information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarXmlElementNameAttribute : System.Attribute
    {
        public AutosarXmlElementNameAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
