namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISecurityEventContextData"/> objects.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::ids::SecurityEventContextData</remarks>
    public partial interface ISecurityEventContextDataCollection : IAutosarObjectCollection<ISecurityEventContextData>
    {
        /// <summary>
        /// Entries are unnamed, so lookup yields the general referrable type.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Adds an entry without a short name.
        /// </summary>
        ISecurityEventContextData AddNew();
    }
}
