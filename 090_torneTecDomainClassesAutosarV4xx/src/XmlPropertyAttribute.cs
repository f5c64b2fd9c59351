namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with XmlProperty information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class XmlPropertyAttribute : System.Attribute
    {
        public XmlPropertyAttribute()
        {
        }

        public string XmlName { get; set; }

        public string XmlNamespace { get; set; }
    }
}
