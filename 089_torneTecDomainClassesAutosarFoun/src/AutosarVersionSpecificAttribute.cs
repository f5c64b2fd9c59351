namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// Marks a class as specific to one AUTOSAR release; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarVersionSpecificAttribute : System.Attribute
    {
        public AutosarVersionSpecificAttribute(string release)
        {
            Release = release;
        }

        public string Release { get; set; }
    }
}
