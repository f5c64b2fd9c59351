namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with SymbolicObjectReference information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class SymbolicObjectReferenceAttribute : System.Attribute
    {
        public SymbolicObjectReferenceAttribute()
        {
        }

        public string Dest { get; set; }

        public bool IsAbstractType { get; set; }
    }
}
