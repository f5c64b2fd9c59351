namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecurityEventContextDataDefinitionObjectRef</b> that represents the instance reference <i>Security Event Context Data Definition Object Ref</i> to the meta-class <b>SecurityEventContextDataDefinition</b>.</summary>
    /// <remarks>Represents an instance reference pointing to meta-class SECURITY-EVENT-CONTEXT-DATA-DEFINITION (abstract element: SECURITY-EVENT-CONTEXT-DATA-DEFINITION)</remarks>
    public partial interface ISecurityEventContextDataDefinitionObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Subtype enum hiding the base Dest.
        /// </summary>
        new SecurityEventContextDataDefinitionSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed target that must agree with Dest.
        /// </summary>
        new ISecurityEventContextDataDefinition Target { get; set; }
    }
}
