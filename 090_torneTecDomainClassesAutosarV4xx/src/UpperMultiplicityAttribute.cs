namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with UpperMultiplicity information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class UpperMultiplicityAttribute : System.Attribute
    {
        public UpperMultiplicityAttribute()
        {
        }

        public UpperMultiplicityAttribute(int value)
        {
            Value = value;
        }

        public int Value { get; set; }
    }
}
