namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This element represents the IdsM. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsmModuleInstantiation : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IIdsPlatformInstantiation, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation, IMachine_ModuleInstantiation
    {
        // Properties

        // collection of [0*]
        ISecurityEventMappingObjectRefCollection ReportableSecurityEventRefs { get; }
    }
}
