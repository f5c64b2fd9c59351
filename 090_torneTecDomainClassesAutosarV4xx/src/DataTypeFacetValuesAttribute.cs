namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with DataTypeFacetValues information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class DataTypeFacetValuesAttribute : System.Attribute
    {
        public DataTypeFacetValuesAttribute()
        {
        }

        public bool IsPositiveInteger { get; set; }
    }
}
