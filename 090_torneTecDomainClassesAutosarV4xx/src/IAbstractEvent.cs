/*
 * Identifiable, referrable event contract whose only own member is a get-only reference to an
 * executable entity activation reason.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractEvent : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef { get; }
    }
}
