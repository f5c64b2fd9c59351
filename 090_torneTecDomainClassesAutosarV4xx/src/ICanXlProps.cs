/*
 * Describes CAN XL bus properties as a packageable, identifiable element. For each of the CAN, CAN
 * FD and CAN XL modes it pairs a string baud rate with a controller configuration object, and it
 * adds a separate object for the XL configuration requirements.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    [ComVisible(true), Guid("14d0ff04-6b4d-513f-8f52-c89d4be2baf7")]
    public interface ICanXlProps : Fo.IAutosarObject, Autosar.IIdentifiable, Autosar.IPackageableElement, Autosar.ICollectableElement, Autosar.IHasVariationPoint, /* Parent Interface*/ Autosar.GalroDorElement, /* Parent Interface*/ Autosar.IUploadablePackageElement, /* Parent Interface*/ Autosar.IUploadableDesignElement, /* Parent Interface*/ Autosar.GalroDorPackage_Element
    {
        string CanBaudrate { get; set; }

        /// <summary>
        /// Each configuration property is settable and has a matching Create method that returns a
        /// new object of the same interface type.
        /// </summary>
        Autosar.ICanControllerConfiguration CanConfig { get; set; }
        Autosar.ICanControllerConfiguration CreateCanConfig();

        string CanFdBaudrate { get; set; }

        Autosar.ICanControllerFdConfiguration CanFdConfig { get; set; }
        Autosar.ICanControllerFdConfiguration CreateCanFdConfig();

        string CanXlBaudrate { get; set; }

        Autosar.ICanControllerXlConfiguration CanXlConfig { get; set; }
        Autosar.ICanControllerXlConfiguration CreateCanXlConfig();

        /// <summary>
        /// The requirements object has no baud-rate string beside it, unlike the three
        /// configurations above.
        /// </summary>
        Autosar.ICanControllerXlConfigurationRequirements CanXlConfigReqs { get; set; }
        Autosar.ICanControllerXlConfigurationRequirements CreateCanXlConfigReqs();
    }
}
