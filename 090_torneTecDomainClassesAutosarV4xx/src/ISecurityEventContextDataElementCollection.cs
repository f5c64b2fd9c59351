namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISecurityEventContextDataElement"/> objects.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::ids::SecurityEventContextDataElement</remarks>
    public partial interface ISecurityEventContextDataElementCollection : IAutosarObjectCollection<ISecurityEventContextDataElement>
    {
        /// <summary>
        /// Adds an element; the short name is optional.
        /// </summary>
        ISecurityEventContextDataElement AddNew(string shortName = null);

        /// <summary>
        /// Typed short-name indexer with setter.
        /// </summary>
        new ISecurityEventContextDataElement this[string shortName] { get; set; }
    }
}
