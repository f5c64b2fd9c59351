namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with CollectionType information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class CollectionTypeAttribute : System.Attribute
    {
        public CollectionTypeAttribute()
        {
        }

        public CollectionTypeAttribute(CollectionCategory value)
        {
            Value = value;
        }

        public CollectionCategory Value { get; set; }
    }
}
