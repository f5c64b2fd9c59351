/*
 * Declares the CAN communication controller, which mixes in the referrable, variation-point and
 * controller interfaces, including the ECU-instance and machine-design controller roles, and adds
 * one read-only collection of conditional controller variants.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanCommunicationControllers Interface
    /// </summary>
    public partial interface ICanCommunicationController : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICommunicationController, IHasVariationPoint, IAbstractCanCommunicationController, IEcuInstance_CommController, IMachineDesign_CommunicationController
    {
        /// <summary>
        /// Gets the CanCommunicationControllerVariants collection object which is associated
        /// </summary>
        ICanCommunicationControllerConditionalCollection CanCommunicationControllerVariants
        {
            // There is no setter, so variants are added or removed through the returned collection
            // and the collection itself cannot be replaced.
            get;
        }
    }
}
