namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with GlobalEnumeration information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class GlobalEnumerationAttribute : System.Attribute
    {
        public GlobalEnumerationAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
