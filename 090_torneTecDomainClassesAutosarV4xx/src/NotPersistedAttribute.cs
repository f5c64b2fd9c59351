namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with NotPersisted information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class NotPersistedAttribute : System.Attribute
    {
        public NotPersistedAttribute()
        {
        }
    }
}
