namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with LifeCycleStatus information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class LifeCycleStatusAttribute : System.Attribute
    {
        public LifeCycleStatusAttribute()
        {
        }

        public LifeCycleStatusAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }
}
