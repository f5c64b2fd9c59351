namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecureComPropsObjectRef</b> that represents the instance reference <i>SecureComPropsObjectRef</i> to the meta-class <b>SecureComProps</b>. <br />
    /// 
    /// [cst: SecureComPropsInstanceRef] ^Instance Ref pointing to any SecureComProps element.^ (BSWM_FBD_01000)</summary>
    /// <remarks>Represents an instance reference pointing to meta-class SECURE-COM-PROPS (abstract element: SECURE-COM-PROPS)</remarks>
    public partial interface ISecureComPropsObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Names which concrete props kind the target is, and so which of the TargetAs views below
        /// return non-null.
        /// </summary>
        new SecureComPropsSubtypesEnum Dest { get; set; }
        /// <summary>
        /// General target; the TargetAs properties below give the same object typed as one concrete
        /// kind.
        /// </summary>
        new ISecureComProps Target { get; set; }

        /// <summary>Returns the <see cref="Target"/> as an instance supporting the <b>DdsSecureComProps</b> interface.
        /// 
        /// <returns>Returns the <see cref="Target"/> as an <see cref="IDdsSecureComProps"/>, or <b>null</b> if the <see cref="Dest"/> indicates that the <see cref="Target"/> cannot be returned as such.</returns></summary>
        IDdsSecureComProps TargetAsDdsSecureComProps { get; set; }

        /// <summary>Returns the <see cref="Target"/> as an instance supporting the <b>SecOcSecureComProps</b> interface.
        /// 
        /// <returns>Returns the <see cref="Target"/> as an <see cref="ISecOcSecureComProps"/>, or <b>null</b> if the <see cref="Dest"/> indicates that the <see cref="Target"/> cannot be returned as such.</returns></summary>
        ISecOcSecureComProps TargetAsSecOcSecureComProps { get; set; }

        /// <summary>Returns the <see cref="Target"/> as an instance supporting the <b>TlsSecureComProps</b> interface.
        /// 
        /// <returns>Returns the <see cref="Target"/> as an <see cref="ITlsSecureComProps"/>, or <b>null</b> if the <see cref="Dest"/> indicates that the <see cref="Target"/> cannot be returned as such.</returns></summary>
        ITlsSecureComProps TargetAsTlsSecureComProps { get; set; }
    }
}
