namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A string parameter in the configuration of a variant-aware module allowing multiple lines.
    /// </summary>
    public partial interface IEcucMultilineStringParamDef :
        IEcucParameterDef,
        IEcucAbstractStringParamDef,
        IEcucParamConfContainerDef_Parameter,
        IEcucDestinationUriPolicy_Parameter
    {
        /// <summary>
        /// Gets the value of the <c>EcucMultilineStringParamDefVariants</c> parameter.
        /// </summary>
        /// <value>The <c>EcucMultilineStringParamDefVariants</c> parameter value.</value>
        IEcucMultilineStringParamDefConditionalCollection EcucMultilineStringParamDefVariants { get; }
    }
}
