namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AutosarElement information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarElementAttribute : System.Attribute
    {
        public AutosarElementAttribute(string value, string value2, string value3, string value4)
        {
            Value = value;
            Value2 = value2;
            Value3 = value3;
            Value4 = value4;
        }

        public string Value { get; set; }

        public string Value2 { get; set; }

        public string Value3 { get; set; }

        public string Value4 { get; set; }
    }
}
