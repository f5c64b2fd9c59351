namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with ExtendedXsdName information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class ExtendedXsdNameAttribute : System.Attribute
    {
        public ExtendedXsdNameAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
