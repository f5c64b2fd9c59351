namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with AllowWrappedObject information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AllowWrappedObjectAttribute : System.Attribute
    {
        public AllowWrappedObjectAttribute(TreeModelRelationKind value)
        {
            Value = value;
        }

        public TreeModelRelationKind Value { get; set; }
    }
}
