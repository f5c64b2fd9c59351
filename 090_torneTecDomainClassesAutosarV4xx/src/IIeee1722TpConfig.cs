namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the possibility to describe the connections for a Ethernet transport.
    /// </summary>
    public interface IIeee1722TpConfig : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, ITpConfig, IFibexElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Connections are wrapped in conditional references, so each entry carries its own
        /// variation point and can be switched off.
        /// </summary>
        IIeee1722TpConnectionRefConditionalCollection TpConnections { get; }
    }
}
