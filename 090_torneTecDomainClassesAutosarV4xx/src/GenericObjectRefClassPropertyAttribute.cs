namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with GenericObjectRefClassProperty information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class GenericObjectRefClassPropertyAttribute : System.Attribute
    {
        public GenericObjectRefClassPropertyAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
