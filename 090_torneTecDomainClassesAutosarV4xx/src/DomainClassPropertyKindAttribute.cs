namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with DomainClassPropertyKind information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class DomainClassPropertyKindAttribute : System.Attribute
    {
        public DomainClassPropertyKindAttribute(PropertyKind value)
        {
            Value = value;
        }

        public PropertyKind Value { get; set; }
    }
}
