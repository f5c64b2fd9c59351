namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This meta-class represents the ability to express the mapping of an
    /// interface to either a existing platform service (like NvM etc) or to
    /// classic or complex service interfaces (i.e. VPS, a certain form of
    /// VFB).
    /// 
    /// Tags: atp.recommendedPackage=InterfaceMappings
    /// </summary>
    public interface IInterfaceMapping : IAutosarObject, IIdentifiable, IPackageableElement, GalroDorElement
    {
        /// <summary>
        /// 	Specifies the event mappings owned by this interface mapping set.
        /// </summary>
        IEventMappingCollection EventMappings {get;}

        /// <summary>
        /// 	Specifies the field mappings owned by this interface mapping set.
        /// </summary>
        IFieldMappingCollection FieldMappings {get;}

        /// <summary>
        /// Specifies the fire and forget function mappings owned by this
        /// interface mapping set.
        /// </summary>
        IFireAndForgetMethodMappingCollection FireAndForgetMethodMappings {get;}

        /// <summary>
        /// Specifies the function mappings owned by this interface mapping
        /// set.
        /// </summary>
        IMethodMappingCollection MethodMappings {get;}
    }
}
