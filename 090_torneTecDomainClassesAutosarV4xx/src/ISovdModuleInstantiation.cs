using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// SOVD (Service-oriented Vehicle Diagnostics) enables prognostics and diagnostics
    /// as required by vehicle development and service/workshop cases. Based on the
    /// architectural approach of AUTOSAR, the SOVD artifacts are improved and new artifacts
    /// are introduced, such as the instantiation of a SOVD Gateway.
    /// </summary>
    public interface ISovdModuleInstantiation : IAutosarObject, IIdentifiable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation
    {
        /// <summary>
        /// Sets or gets the  Communication Connector Reference
        /// </summary>
        /// <value>The list of <see cref="CommunicationConnectorObjectRef"/> items.</value>
        ICommunicationConnectorObjectRefCollection CommunicationConnectorRefs { get; }

        /// <summary>
        /// Sets or gets the property Node Identifier
        /// </summary>
        /// <value>The value of the property as string</value>
        String NodeIdentifier { get; set; }

        /// <summary>
        /// Sets or gets the property Secure Properties for TCP
        /// </summary>
        /// <value>The <see cref="SecureComPropsObjectRef"/> instance.</value>
        ISecureComPropsObjectRef SecurePropsForTcpRef { get; }

        /// <summary>
        /// Sets or gets the property Secure Properties for UDP
        /// </summary>
        /// <value>The <see cref="SecureComPropsObjectRef"/> instance.</value>
        ISecureComPropsObjectRef SecurePropsForUdpRef { get; }
    }
}
