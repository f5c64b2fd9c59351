namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The query expresion is a formula which resolves to a string.
    /// </summary>
    public partial interface IEcucQueryExpression : IAutosarObject
    {
        /// <summary>
        /// Gets the value of the <c>MixedContentItems</c> parameter.
        /// </summary>
        /// <value>The <c>MixedContentItems</c> parameter value.</value>
        IEcucQueryExpression_MixedContentItemsCollection MixedContentItems { get; }
    }
}
