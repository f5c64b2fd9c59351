namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with GenericObjectRefClassTargetProperty information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class GenericObjectRefClassTargetPropertyAttribute : System.Attribute
    {
        public GenericObjectRefClassTargetPropertyAttribute()
        {
        }

        public GenericObjectRefClassTargetPropertyAttribute(PersistencyDeploymentSubtypesEnum value)
        {
            Value = value;
        }

        public GenericObjectRefClassTargetPropertyAttribute(PersistencyDeploymentElementSubtypesEnum value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }
}
