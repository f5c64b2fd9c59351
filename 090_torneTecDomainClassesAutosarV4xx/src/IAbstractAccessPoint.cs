/*
 * Identifiable, referrable access-point contract. The only members it declares itself are
 * ReturnValueProvision, a non-nullable enum, and the HasReturnValueProvision flag paired with it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractAccessPoint : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement
    {
        RteApiReturnValueProvisionEnum ReturnValueProvision { get; set; }

        bool HasReturnValueProvision { get; set; }
    }
}
