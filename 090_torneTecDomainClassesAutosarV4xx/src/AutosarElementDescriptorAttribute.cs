namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AutosarElementDescriptor information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarElementDescriptorAttribute : System.Attribute
    {
        public AutosarElementDescriptorAttribute()
        {
        }

        public string XsdName { get; set; }

        public string QualifiedName { get; set; }

        public string Description { get; set; }
    }
}
