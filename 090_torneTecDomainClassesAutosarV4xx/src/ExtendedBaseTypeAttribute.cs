namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with ExtendedBaseType information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class ExtendedBaseTypeAttribute : System.Attribute
    {
        public ExtendedBaseTypeAttribute(System.Type value)
        {
            Value = value;
        }

        public System.Type Value { get; set; }
    }
}
