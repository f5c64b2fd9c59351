namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with IsNullable information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class IsNullableAttribute : System.Attribute
    {
        public IsNullableAttribute()
        {
        }
    }
}
