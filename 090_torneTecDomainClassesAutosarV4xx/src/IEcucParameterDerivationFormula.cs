namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This meta-class represents the ability to express the formula. In this formula, references
    /// to other parameters within the same container are possible.
    /// </summary>
    public partial interface IEcucParameterDerivationFormula : IFormulaExpression
    {
        /// <summary>
        /// Gets the value of the <c>MixedContentItems</c> parameter.
        /// </summary>
        /// <value>The <c>MixedContentItems</c> parameter value.</value>
        IEcucParameterDerivationFormula_MixedContentItemsCollection MixedContentItems { get; }
    }
}
