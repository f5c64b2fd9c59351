namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AutosarObjectTypeId information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarObjectTypeIdAttribute : System.Attribute
    {
        public AutosarObjectTypeIdAttribute(System.Type value)
        {
            Value = value;
        }

        public System.Type Value { get; set; }
    }
}
