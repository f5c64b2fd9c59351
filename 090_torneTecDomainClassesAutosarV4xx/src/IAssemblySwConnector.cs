/*
 * Connector inside a composition joining a provider port instance to a requester port instance.
 * Both ends are settable, and each also has a Create method returning a new instance reference of
 * the matching type.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAssemblySwConnector : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISwConnector, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, ICompositionSwComponentType_Connector
    {
        IPPortInCompositionInstanceRef ProviderIref { get; set; }

        IRPortInCompositionInstanceRef RequesterIref { get; set; }

        IPPortInCompositionInstanceRef CreateProviderIref();

        IRPortInCompositionInstanceRef CreateRequesterIref();
    }
}
