namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// An Query can be parameterized by the values of the instance parameters, those
    /// parameter values (or its DefinitionRef to be more presise) can be referenced.
    /// </summary>
    public partial interface IEcucQuery :
        IIdentifiable
    {
        /// <summary>
        /// Gets the value of the <c>EcucQueryExpression</c> parameter.
        /// </summary>
        /// <value>The <c>EcucQueryExpression</c> parameter value.</value>
        IEcucQueryExpression EcucQueryExpression { get; set; }

        /// <summary>
        /// Creates a new object of type <see cref="IEcucQueryExpression" />.
        /// </summary>
        /// <remarks>
        /// If a new object was created, an XML element is created in the underlying ARXML document.The new object
        /// can be obtained with the <see cref="EcucQueryExpression" /> property afterwards.
        /// </remarks>
        /// <returns>
        /// The created object if creation was successful, <see langword="null" /> otherwise. An exception is
        /// thrown, if this object is not writable.
        /// </returns>
        IEcucQueryExpression CreateEcucQueryExpression();
    }
}
