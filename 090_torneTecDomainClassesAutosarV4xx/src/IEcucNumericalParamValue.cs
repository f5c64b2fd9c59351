namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This meta-class represents the ability to attach a numerical value to a parameter (strict version of the
    /// previous rule that did not allow for attaching values to multiple parameters of a configuration).
    /// </summary>
    public partial interface IEcucNumericalParamValue :
        IEcucIndexableValue,
        IEcucParameterValue,
        IEcucContainerValue_ParameterValue
    {
        /// <summary>
        /// Gets the instance of a <c>NumericalValueVariationPoint</c> object.
        /// </summary>
        /// <value>The <c>NumericalValueVariationPoint</c> instance, may be <see langword="null"/>.</value>
        [AutosarTypeInformation(ElementName = "VALUE")]
        INumericalValueVariationPoint Value { get; set; }

        /// <summary>
        /// Creates a new object of type <see cref="INumericalValueVariationPoint" />.
        /// </summary>
        /// <remarks>
        /// If a new object was created, an XML element is created in the underlying ARXML document.The new object
        /// can be obtained with the <see cref="Value" /> property afterwards.
        /// </remarks>
        /// <returns>
        /// The created object if creation was successful, <see langword="null" /> otherwise. An exception is
        /// thrown, if this object is not writable.
        /// </returns>
        INumericalValueVariationPoint CreateValue();
    }
}
