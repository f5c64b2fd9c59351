namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with ExtendedDescription information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class ExtendedDescriptionAttribute : System.Attribute
    {
        public ExtendedDescriptionAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
