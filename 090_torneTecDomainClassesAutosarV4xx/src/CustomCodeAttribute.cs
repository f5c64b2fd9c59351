namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with CustomCode information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class CustomCodeAttribute : System.Attribute
    {
        public CustomCodeAttribute()
        {
        }
    }
}
