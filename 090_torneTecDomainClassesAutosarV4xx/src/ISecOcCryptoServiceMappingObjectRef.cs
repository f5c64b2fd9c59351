namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecOcCryptoServiceMappingObjectRef</b> that represents the instance reference <i>SEC OC CRYPTO Service Mapping Object Ref</i> to the meta-class <b>SecOcCryptoServiceMapping</b>.</summary>
    /// <remarks>Represents an instance reference pointing to meta-class SECOC-CRYPTO-SERVICE-MAPPING (abstract element: SECOC-CRYPTO-SERVICE-MAPPING)</remarks>
    public partial interface ISecOcCryptoServiceMappingObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Hides the base Dest with the subtype enum, so only mapping subtypes can be named as
        /// destination.
        /// </summary>
        new SecOcCryptoServiceMappingSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed target replacing the base one; it must stay consistent with Dest.
        /// </summary>
        new ISecOcCryptoServiceMapping Target { get; set; }
    }
}
