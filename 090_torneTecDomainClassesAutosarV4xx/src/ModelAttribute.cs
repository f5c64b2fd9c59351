namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with Model information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class ModelAttribute : System.Attribute
    {
        public ModelAttribute(System.Type value)
        {
            Value = value;
        }

        public int MaxOccurs { get; set; }

        public System.Type Value { get; set; }
    }
}
