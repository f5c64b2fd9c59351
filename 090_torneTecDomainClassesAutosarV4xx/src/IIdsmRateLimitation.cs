namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsmRateLimitation : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractSecurityIdsmInstanceFilter
    {
        // Properties
        // Attributes (simple / referencing)

        // attribute optional
        string MaxEventsInInterval { get; set; }

        // attribute optional (because of parent-child-relationship)
        double TimeInterval { get; set; }
        /// <summary>
        /// TimeInterval is a double, which has no null, so HasTimeInterval marks whether the
        /// optional value is present; read TimeInterval only when this flag is true.
        /// </summary>
        bool HasTimeInterval { get; set; }
    }
}
