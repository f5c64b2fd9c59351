namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Abstract super class collecting common attributes of parameter values.
    /// </summary>
    public partial interface IEcucParameterValue : IEcucIndexableValue, IHasVariationPoint
    {
        /// <summary>
        /// Gets the value of the <c>DefinitionRef</c> parameter.
        /// </summary>
        /// <value>The <c>DefinitionRef</c> parameter value.</value>
        IEcucParameterDefObjectRef DefinitionRef { get; }

        /// <summary>
        /// Collects all per-instance annotations valid for a choice container instance.
        /// </summary>
        IAnnotationCollection Annotations { get; }

        /// <summary>
        /// Gets or sets a value of <see cref="EcucIsAutoValueEnum" />, defaults to <see langword="false" />.
        /// </summary>
        [DefaultValue(EcucIsAutoValueEnum.False)]
        [AutosarTypeInformation(ElementName = "IS-AUTO-VALUE")]
        string IsAutoValue { get; set; }
    }
}
