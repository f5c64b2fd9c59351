namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// IdsMgr specific NEEDS. Multiplicity: 0..1.
    /// </summary>
    public partial interface IIdsMgrNeeds : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
        // Properties
        // Attributes (simple / referencing)

        string UseSmartSensorApi { get; set; }
    }
}
