namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with NominalType information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class NominalTypeAttribute : System.Attribute
    {
        public NominalTypeAttribute()
        {
        }
    }
}
