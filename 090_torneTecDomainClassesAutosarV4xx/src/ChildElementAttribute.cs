namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with ChildElement information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class ChildElementAttribute : System.Attribute
    {
        public ChildElementAttribute(int value)
        {
            Value = value;
        }

        public int Value { get; set; }
    }
}
