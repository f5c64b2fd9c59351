namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with PatternConstraint information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class PatternConstraintAttribute : System.Attribute
    {
        public PatternConstraintAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
