namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with InverseReference information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class InverseReferenceAttribute : System.Attribute
    {
        public InverseReferenceAttribute()
        {
        }

        public System.Type reference { get; set; }

        public string opposite { get; set; }

        public bool isAggregation { get; set; }
    }
}
