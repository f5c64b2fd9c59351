namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecOcSecureComPropsObjectRef</b> that represents the instance reference <i>SecOCSecureComPropsObjectRef</i> to the meta-class <b>SecOcSecureComProps</b>. <br />
    /// 
    /// [cst: SecOCSecureComPropsInstanceRef] ^Instance Ref pointing to SecOCSecureComProps element.^(TPS_FBD_01206)</summary>
    /// <remarks>Represents an instance reference pointing to meta-class SECOC-SECURE-COM-PROPS (abstract element: SECOC-SECURE-COM-PROPS)</remarks>
    public partial interface ISecOcSecureComPropsObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>Represents an instance reference that points to a meta-class <b>SecOcSecureComProps</b>.</summary>
        new SecOcSecureComPropsSubtypesEnum Dest { get; set; }

        /// <summary>Represents an instance reference that points to a meta-class <b>SecOcSecureComProps</b>.</summary>
        new ISecOcSecureComProps Target { get; set; }
    }
}
