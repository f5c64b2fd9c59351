namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A string parameter in the configuration of a variant-aware module.
    /// </summary>
    public partial interface IEcucStringParamDef :
        IEcucParameterDef,
        IEcucAbstractStringParamDef,
        IEcucParamConfContainerDef_Parameter,
        IEcucDestinationUriPolicy_Parameter
    {
        /// <summary>
        /// Gets the value of the <c>EcucStringParamDefVariants</c> parameter.
        /// </summary>
        /// <value>The <c>EcucStringParamDefVariants</c> parameter value.</value>
        IEcucStringParamDefConditionalCollection EcucStringParamDefVariants { get; }
    }
}
