/*
 * Named entry pairing a URI string with a get-only reference to the represented model element.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArtifactLocator : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        IIdentifiableObjectRef RepresentedModelElementRef { get; }

        string Uri { get; set; }
    }
}
