namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with OptionalProperty information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class OptionalPropertyAttribute : System.Attribute
    {
        public OptionalPropertyAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
