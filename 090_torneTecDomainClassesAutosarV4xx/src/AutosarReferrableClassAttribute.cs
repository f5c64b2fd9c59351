namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AutosarReferrableClass information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarReferrableClassAttribute : System.Attribute
    {
        public AutosarReferrableClassAttribute(bool value, bool value2)
        {
            Value = value;
            Value2 = value2;
        }

        public bool Value { get; set; }

        public bool Value2 { get; set; }
    }
}
