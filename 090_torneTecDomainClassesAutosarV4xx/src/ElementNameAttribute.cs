namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with ElementName information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class ElementNameAttribute : System.Attribute
    {
        public ElementNameAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
