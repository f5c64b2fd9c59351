namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with SupportedAutosarRelease information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class SupportedAutosarReleaseAttribute : System.Attribute
    {
        public SupportedAutosarReleaseAttribute()
        {
        }

        public AutosarReleaseEnum Release { get; set; }
    }
}
