namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AtpDerived information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AtpDerivedAttribute : System.Attribute
    {
        public AtpDerivedAttribute()
        {
        }

        public System.Type atpBase { get; set; }

        public AtpType atpType { get; set; }
    }
}
