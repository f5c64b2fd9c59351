namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with Is information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class IsAttribute : System.Attribute
    {
        public IsAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; set; }
    }
}
