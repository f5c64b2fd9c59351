namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Contrary to the base class <c>EcucReferenceDef</c> this meta-class refers to the
    /// <c>EcucParamConfContainerDef</c> as a whole and not (only) to Containers defined inside <c>EcucModuleDef</c>.
    /// </summary>
    public partial interface IEcucSymbolicNameReferenceDef :
        IEcucAbstractReferenceDef,
        IEcucAbstractInternalReferenceDef,
        IEcucParamConfContainerDef_Reference,
        IEcucDestinationUriPolicy_Reference
    {
        /// <summary>
        /// Gets the value of the <c>DestinationRef</c> parameter.
        /// </summary>
        /// <value>The <c>DestinationRef</c> parameter value.</value>
        IEcucParamConfContainerDefObjectRef DestinationRef { get; }
    }
}
