namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsmTrafficLimitation : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractSecurityIdsmInstanceFilter
    {
        // Properties
        // Attributes (simple / referencing)

        // attribute optional
        string MaxBytesInInterval { get; set; }

        // attribute optional (because of parent-child-relationship)
        double TimeInterval { get; set; }
        /// <summary>
        /// TimeInterval is a double and cannot be null, so HasTimeInterval records whether the
        /// optional value is set; treat TimeInterval as absent whenever this flag is false.
        /// </summary>
        bool HasTimeInterval { get; set; }
    }
}
