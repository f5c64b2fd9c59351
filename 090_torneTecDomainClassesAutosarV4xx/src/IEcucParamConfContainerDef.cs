namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This element states whether the configuration container to which it belongs can be internalized
    /// from the ECU. This flag is typically used to prevent an internal implementation specific
    /// configuration from being transferred to the configuration tool. The tags <c>SubContainers</c>,
    /// <c>Parameters</c> and <c>References</c> repeat the corresponding tags from the parent meta-class.
    /// The purpose is to assemble the kinds of allowed contents into a single meta-class.
    /// </summary>
    public partial interface IEcucParamConfContainerDef :
        IEcucContainerDef,
        IEcucDestinationUriPolicy_Container,
        IEcucParamConfContainerDef_SubContainer,
        IEcucModuleDef_Container
    {
        /// <summary>
        /// Gets or sets a value of <see cref="EcucMultipleConfigurationContainerEnum" />.
        /// </summary>
        [AutosarTypeInformation(ElementName = "MULTIPLE-CONFIGURATION-CONTAINER")]
        string MultipleConfigurationContainer { get; set; }

        /// <summary>
        /// Gets the value of the <c>Parameters</c> parameter.
        /// </summary>
        /// <value>The <c>Parameters</c> parameter value.</value>
        IEcucParamConfContainerDef_ParametersCollection Parameters { get; }

        /// <summary>
        /// Gets the value of the <c>References</c> parameter.
        /// </summary>
        /// <value>The <c>References</c> parameter value.</value>
        IEcucParamConfContainerDef_ReferencesCollection References { get; }

        /// <summary>
        /// Gets the value of the <c>SubContainers</c> parameter.
        /// </summary>
        /// <value>The <c>SubContainers</c> parameter value.</value>
        IEcucParamConfContainerDef_SubContainersCollection SubContainers { get; }
    }
}
