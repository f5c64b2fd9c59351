namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AutosarRelease information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarReleaseAttribute : System.Attribute
    {
        public AutosarReleaseAttribute(string release)
        {
            Release = release;
        }

        public string Release { get; set; }
    }
}
