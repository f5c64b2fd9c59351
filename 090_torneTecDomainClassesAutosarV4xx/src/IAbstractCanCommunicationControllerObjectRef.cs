/*
 * Reference to a CAN communication controller. Dest carries the subtype as an enum, Target the
 * abstract interface, and two TargetAs properties the CAN and TTCAN controller interfaces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractCanCommunicationControllerObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        AbstractCanCommunicationControllerSubtypesEnum Dest { get; set; }

        IAbstractCanCommunicationController Target { get; set; }

        ICanCommunicationController TargetAsCanCommunicationController { get; set; }

        ITtcanCommunicationController TargetAsTtcanCommunicationController { get; set; }
    }
}
