namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecurityEventContextDataElementObjectRef</b> that represents the instance reference <i>Security Event Context Data Element Object Ref</i> to the meta-class <b>SecurityEventContextDataElement</b>.</summary>
    /// <remarks>Represents an instance reference pointing to meta-class SECURITY-EVENT-CONTEXT-DATA-ELEMENT (abstract element: SECURITY-EVENT-CONTEXT-DATA-ELEMENT)</remarks>
    public partial interface ISecurityEventContextDataElementObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Subtype enum hiding the base Dest.
        /// </summary>
        new SecurityEventContextDataElementSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed target that must agree with Dest.
        /// </summary>
        new ISecurityEventContextDataElement Target { get; set; }
    }
}
