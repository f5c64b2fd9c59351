namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This meta-class represents the ability to attach a reference to another instance of
    /// EcucContainerValue to another reference (strict version of the previous rule
    /// that did not allow for attaching values to multiple parameters of a configuration).
    /// </summary>
    public partial interface IEcucReferenceValue :
        IEcucIndexableValue,
        IEcucAbstractReferenceValue,
        IHasVariationPoint,
        IEcucContainerValue_ReferenceValue
    {
        /// <summary>
        /// Gets the value of the <c>ValueRef</c> parameter.
        /// </summary>
        /// <value>The <c>ValueRef</c> parameter value.</value>
        new IReferrableObjectRef ValueRef { get; }
    }
}
