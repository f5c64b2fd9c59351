using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Referring to a ComunicationController with some constraints on the possible referable communication controllers.
  /// </summary>
  public interface ICommunicationControllerObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
  {
    /// <summary>
    /// Gets or sets the target of this reference. If the reference is not set, the value null is returned.
    /// When a new target is assigned, that object is appended to the existing collection of reference targets
    /// and is automatically removed from its original collection, if any.
    /// </summary>
    ICommunicationController Target { get; set; }
    /// <summary>
    /// Gets or sets the attribute 'dest'.
    /// Specifies the destination subtype of the reference, that is
    /// the name of the concrete metaclass targeted by the reference.
    /// </summary>
    CommunicationControllerSubtypesEnum Dest { get; set; }

    /// <summary>
    /// Gets or sets the target of this reference as the derived type 'ICanCommunicationController'.
    /// </summary>
    ICanCommunicationController TargetAsCanCommunicationController { get; set; }

    /// <summary>
    /// Gets or sets the target of this reference as the derived type 'IEthernetCommunicationController'.
    /// </summary>
    IEthernetCommunicationController TargetAsEthernetCommunicationController { get; set; }

    /// <summary>
    /// Gets or sets the target of this reference as the derived type 'IFlexrayCommunicationController'.
    /// </summary>
    IFlexrayCommunicationController TargetAsFlexrayCommunicationController { get; set; }

    /// <summary>
    /// Gets or sets the target of this reference as the derived type 'ILinMaster'.
    /// </summary>
    ILinMaster TargetAsLinMaster { get; set; }

    /// <summary>
    /// Gets or sets the target of this reference as the derived type 'ILinSlave'.
    /// </summary>
    ILinSlave TargetAsLinSlave { get; set; }

    /// <summary>
    /// Gets or sets the target of this reference as the derived type 'ITtcanCommunicationController'.
    /// </summary>
    ITtcanCommunicationController TargetAsTtcanCommunicationController { get; set; }

    /// <summary>
    /// Gets or sets the target of this reference as the derived type 'IUserDefinedCommunicationController'.
    /// </summary>
    IUserDefinedCommunicationController TargetAsUserDefinedCommunicationController { get; set; }
  }
}
