namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// An ECU Configuration Collection gathers a singe or multiple ECU configurations.
    /// </summary>
    public partial interface IEcucValueCollection :
        IIdentifiable,
        IHasVariationPoint,
        GalroDorElement,
        GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the reference to the specific system. Purpose of the reference is to describe or specify
        /// the configured ECU. This configuration is used to create a specific configuration of the BSW of the ECU.
        /// </summary>
        /// <value>The <c>EcuExtractRef</c> parameter value.</value>
        ISystemObjectRef EcuExtractRef { get; }

        /// <summary>
        /// Gets the representation for the whole ECU configuration of all Ecuc modules for a specific ECU,
        /// therefore the parent of these element is typically the top-level element of the document.
        /// </summary>
        /// <value>The <c>EcucValues</c> parameter value.</value>
        IEcucModuleConfigurationValuesRefConditionalCollection EcucValues { get; }
    }
}
