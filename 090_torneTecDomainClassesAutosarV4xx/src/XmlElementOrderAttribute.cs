namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with XmlElementOrder information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class XmlElementOrderAttribute : System.Attribute
    {
        public XmlElementOrderAttribute(int value)
        {
            Value = value;
        }

        public int Value { get; set; }
    }
}
