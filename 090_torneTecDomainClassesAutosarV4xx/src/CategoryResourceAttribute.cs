namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with CategoryResource information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class CategoryResourceAttribute : System.Attribute
    {
        public CategoryResourceAttribute(string value, string value2)
        {
            Value = value;
            Value2 = value2;
        }

        public string Value { get; set; }

        public string Value2 { get; set; }
    }
}
