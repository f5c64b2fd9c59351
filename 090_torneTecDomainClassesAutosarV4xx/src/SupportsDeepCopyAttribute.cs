namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with SupportsDeepCopy information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class SupportsDeepCopyAttribute : System.Attribute
    {
        public SupportsDeepCopyAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; set; }
    }
}
