/*
 * Describes the sender side of a communication spec for a data element, extending IPPortComSpec.
 * It holds a get-only data element reference and a collection of composite network
 * representations. It also has optional nested objects for network representation, transmission
 * acknowledgement, transmission properties and end-to-end protection. DataUpdatePeriod,
 * HandleOutOfRange and SenderIntent are value types that cannot be null, so each has a Has flag
 * beside it. Every nested object has a Create method that returns its type.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderComSpec : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IPPortComSpec
    {
        torneTec.DomainClasses.Autosar.V4xx.ICompositeNetworkRepresentationCollection CompositeNetworkRepresentations { get; }
        torneTec.DomainClasses.Autosar.V4xx.IAutosarDataPrototypeObjectRef DataElementRef { get; }
        double DataUpdatePeriod { get; set; }

        System.Boolean HasDataUpdatePeriod { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.HandleOutOfRangeEnum HandleOutOfRange { get; set; }

        System.Boolean HasHandleOutOfRange { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISwDataDefProps NetworkRepresentation { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.SenderIntentEnum SenderIntent { get; set; }

        System.Boolean HasSenderIntent { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ITransmissionAcknowledgementRequest TransmissionAcknowledge { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ITransmissionComSpecProps TransmissionProps { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.IBooleanValueVariationPoint UsesEndToEndProtection { get; set; }

        /// <summary>
        /// The four Create methods are marked new to hide same-named inherited members.
        /// UsesEndToEndProtection is a boolean variation point object, not a plain bool.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ISwDataDefProps CreateNetworkRepresentation();
        new torneTec.DomainClasses.Autosar.V4xx.ITransmissionAcknowledgementRequest CreateTransmissionAcknowledge();
        new torneTec.DomainClasses.Autosar.V4xx.ITransmissionComSpecProps CreateTransmissionProps();
        new torneTec.DomainClasses.Autosar.V4xx.IBooleanValueVariationPoint CreateUsesEndToEndProtection();
    }
}
