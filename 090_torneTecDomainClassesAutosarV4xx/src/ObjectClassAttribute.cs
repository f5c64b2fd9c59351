namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with ObjectClass information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class ObjectClassAttribute : System.Attribute
    {
        public ObjectClassAttribute(bool value, bool value2)
        {
            Value = value;
            Value2 = value2;
        }

        public bool Value { get; set; }

        public bool Value2 { get; set; }
    }
}
