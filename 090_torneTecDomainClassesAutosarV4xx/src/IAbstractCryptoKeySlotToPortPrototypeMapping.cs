/*
 * Maps a crypto key slot to an R-port prototype instance in an executable, together with a process
 * reference.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractCryptoKeySlotToPortPrototypeMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement
    {
        /// <summary>
        /// KeySlotRef and ProcessRef have getters only. PortPrototypeIref, by contrast, is settable
        /// and has CreatePortPrototypeIref.
        /// </summary>
        ICryptoKeySlotObjectRef KeySlotRef { get; }

        IRPortPrototypeInExecutableInstanceRef PortPrototypeIref { get; set; }

        IProcessObjectRef ProcessRef { get; }

        IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref();
    }
}
