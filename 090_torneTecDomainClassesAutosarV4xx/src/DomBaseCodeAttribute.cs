namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with DomBaseCode information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class DomBaseCodeAttribute : System.Attribute
    {
        public DomBaseCodeAttribute(DomBaseCodeSpecial value)
        {
            Value = value;
        }

        public DomBaseCodeSpecial Value { get; set; }
    }
}
