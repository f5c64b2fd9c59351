namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Abstract super class collecting common attributes of the simple parameter definition, used both
    /// inside a module definition as well as in a module configuration.
    /// </summary>
    public partial interface IEcucParameterDef :
        IEcucDefinitionElement,
        IEcucCommonAttributes
    {
        /// <summary>
        /// Gets the value of the <c>Derivation</c> parameter.
        /// </summary>
        /// <value>The <c>Derivation</c> parameter value.</value>
        IEcucDerivationSpecification Derivation { get; set; }

        /// <summary>
        /// Gets or sets the value of the <c>SymbolicNameValue</c> parameter.
        /// </summary>
        /// <value>The <c>SymbolicNameValue</c> parameter value.</value>
        /// <exception cref="InvalidOperationException">
        /// This exception is thrown if property setting is not called within an element change block.
        /// </exception>
        string SymbolicNameValue { get; set; }

        /// <summary>
        /// Gets or sets a value of <see cref="EcucWithAutoEnum" />.
        /// </summary>
        [AutosarTypeInformation(ElementName = "WITH-AUTO")]
        string WithAuto { get; set; }

        /// <summary>
        /// Creates a new object of type <see cref="IEcucDerivationSpecification" />.
        /// </summary>
        /// <remarks>
        /// If a new object was created, an XML element is created in the underlying ARXML document.The new object
        /// can be obtained with the <see cref="Derivation" /> property afterwards.
        /// </remarks>
        /// <returns>
        /// The created object if creation was successful, <see langword="null" /> otherwise. An exception is
        /// thrown, if this object is not writable.
        /// </returns>
        IEcucDerivationSpecification CreateDerivation();
    }
}
