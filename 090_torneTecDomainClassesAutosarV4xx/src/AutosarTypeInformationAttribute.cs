namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AutosarTypeInformation information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarTypeInformationAttribute : System.Attribute
    {
        public AutosarTypeInformationAttribute()
        {
        }

        public string ElementName { get; set; }
    }
}
