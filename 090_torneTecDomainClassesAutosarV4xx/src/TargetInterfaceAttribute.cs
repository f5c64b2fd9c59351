namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with TargetInterface information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class TargetInterfaceAttribute : System.Attribute
    {
        public TargetInterfaceAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
