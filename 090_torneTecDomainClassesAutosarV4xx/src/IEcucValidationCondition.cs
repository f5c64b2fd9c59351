namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A conditional formula used to check a constraint.
    /// </summary>
    public partial interface IEcucValidationCondition : IIdentifiable
    {
        /// <summary>
        /// Gets the value of the <c>EcucQuerys</c> parameter.
        /// </summary>
        /// <value>The <c>EcucQuerys</c> parameter value.</value>
        IEcucQueryCollection EcucQuerys { get; }

        /// <summary>
        /// Gets the value of the <c>ValidationFormula</c> parameter.
        /// </summary>
        /// <value>The <c>ValidationFormula</c> parameter value.</value>
        IEcucConditionFormula ValidationFormula { get; set; }

        /// <summary>
        /// Creates a new object of type <see cref="IEcucConditionFormula" />.
        /// </summary>
        /// <remarks>
        /// If a new object was created, an XML element is created in the underlying ARXML document.The new object
        /// can be obtained with the <see cref="ValidationFormula" /> property afterwards.
        /// </remarks>
        /// <returns>
        /// The created object if creation was successful, <see langword="null" /> otherwise. An exception is
        /// thrown, if this object is not writable.
        /// </returns>
        IEcucConditionFormula CreateValidationFormula();
    }
}
