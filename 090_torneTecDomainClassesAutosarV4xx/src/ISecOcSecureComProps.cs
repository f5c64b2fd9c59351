namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecOcSecureComProps</b> that represents the SecOC (Secure Onboard Communication) specific parameter describing the Job Requirements for NVRam and Crypto routines.
    /// 
    /// [cst: SecOCSecureComProps] ^Provides the SecOC specific parameters.^ (TPS_FBD_2001)
    /// </summary>
    public partial interface ISecOcSecureComProps : ISecureComProps, GalroDorPackage_Element
    {
        /// <summary>Length of the TxAuthData in bits</summary>
        string AuthInfoTxLength { get; set; }

        /// <summary>Defines the number of builds tried, in case the authentication fails.</summary>
        string AuthenticationBuildAttempts { get; set; }

        /// <summary>
        /// Crypto primitive used for authentication, exposed as a read-only reference object.
        /// </summary>
        ICryptoServicePrimitiveObjectRef AuthenticationRef { get; }

        /// <summary>Defines the number of verifications tried, in case the verification of the authentication fails.</summary>
        string AuthenticationVerifyAttempts { get; set; }

        /// <summary>Length of freshness for the SecOC [bit]</summary>
        string FreshnessValueLength { get; set; }

        /// <summary>Length of the transmitted part of the freshness value for the SecOC [bit]</summary>
        string FreshnessValueTxLength { get; set; }

        /// <summary>List all the Job Requirements for operations on NVRam and Crypto routines relative to an ECU.</summary>
        ISecOcJobRequirementCollection JobRequirements { get; }
    }
}
