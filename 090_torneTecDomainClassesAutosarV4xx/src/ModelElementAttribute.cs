namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with ModelElement information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class ModelElementAttribute : System.Attribute
    {
        public ModelElementAttribute(System.Type value)
        {
            Value = value;
        }

        public System.Type Value { get; set; }
    }
}
