namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Specification of several kinds of instances, which may exist on any possible platform. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsPlatformInstantiation : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation
    {
        // Properties

        // composed collection of [0*]
        ITimeBaseResourceObjectRefCollection IdsTimeBaseRefs { get; }

        // collection of [0*]
        IPlatformModuleEthernetEndpointConfigurationObjectRefCollection NetworkInterfaceRefs { get; }

        // composed collection of [0*]
        ITimeBaseResourceRefConditionalCollection TimeBases { get; }
    }
}
