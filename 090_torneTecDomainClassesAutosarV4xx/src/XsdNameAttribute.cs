namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with XsdName information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class XsdNameAttribute : System.Attribute
    {
        public XsdNameAttribute()
        {
        }

        public XsdNameAttribute(string value)
        {
            Value = value;
        }

        public XsdNameAttribute(string value, string value2)
        {
            Value = value;
            Value2 = value2;
        }

        public string Value { get; set; }

        public string Value2 { get; set; }
    }
}
