namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecOcSecureComPropsRefConditional</b> that represents attribute set for need for referencing the meta class <b>SecOcSecureComProps</b>.
    /// 
    /// [cst: SecOCSecureComPropsInstanceRef] ^Provides access to the SecOCSecureComProps.^(TPS_FBD_01206)</summary>
    public partial interface ISecOcSecureComPropsRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Reference held by this conditional entry; variation points decide whether it applies.
        /// </summary>
        ISecOcSecureComPropsObjectRef SecOcSecureComPropsRef { get; }
    }
}
