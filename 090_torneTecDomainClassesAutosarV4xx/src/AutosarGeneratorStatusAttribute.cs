namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AutosarGeneratorStatus information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarGeneratorStatusAttribute : System.Attribute
    {
        public AutosarGeneratorStatusAttribute(AutosarGeneratorStatus value)
        {
            Value = value;
        }

        public AutosarGeneratorStatus Value { get; set; }
    }
}
