namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with Location information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class LocationAttribute : System.Attribute
    {
        public LocationAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
