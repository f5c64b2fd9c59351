namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AutosarElementName information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarElementNameAttribute : System.Attribute
    {
        public AutosarElementNameAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
