namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with OppositeOf information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class OppositeOfAttribute : System.Attribute
    {
        public OppositeOfAttribute()
        {
        }

        public System.Type reference { get; set; }

        public string opposite { get; set; }

        public bool isNullAllowed { get; set; }
    }
}
