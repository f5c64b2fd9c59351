namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with Atp information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AtpAttribute : System.Attribute
    {
        public AtpAttribute(Stereotype stereotype)
        {
            Stereotype = stereotype;
        }

        public Stereotype Stereotype { get; set; }
    }
}
