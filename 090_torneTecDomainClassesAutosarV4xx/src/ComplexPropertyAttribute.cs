namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with ComplexProperty information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class ComplexPropertyAttribute : System.Attribute
    {
        public ComplexPropertyAttribute()
        {
        }

        public int MinOccurs { get; set; }

        public int MaxOccurs { get; set; }
    }
}
