using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>In certain vehicle network communication diagnostic message sets like SAE J1979-2, there are multiple Parameter IDs (PIDs) or Test IDs (TIDs). AUTOSAR defines Identifiers (Ids) for such diagnostic data. For the purpose of maintainability, DataIdDefinition (which associates an Id with a data element in VFB or ECU description) is defined in a dedicated meta-class DataIdDefinitionSet.Tags: atp.Status=draft</para>
    /// </summary>
    public interface ITlvDataIdDefinitionSet : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the content of the TlvDataIdDefinitions subelement of the TLV_DATA_ID_DEFINITION_SET element.
        /// <para>A main purpose for meta-class DataIdDefinitionSet is to serve as a container of DataIdDefinitions.</para>
        /// </summary>
        ITlvDataIdDefinitionCollection TlvDataIdDefinitions { get; }
    }
}
