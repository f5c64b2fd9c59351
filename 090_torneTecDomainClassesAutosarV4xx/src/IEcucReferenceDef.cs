namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This meta-class represents the configuration of an EcuC deployment of an
    /// Autosar reference (stored through references) to a container.
    /// </summary>
    public partial interface IEcucReferenceDef :
        IEcucAbstractReferenceDef,
        IEcucAbstractInternalReferenceDef,
        IEcucParamConfContainerDef_Reference,
        IEcucDestinationUriPolicy_Reference
    {
        /// <summary>
        /// Gets the value of the <c>DestinationRef</c> parameter.
        /// </summary>
        /// <value>The <c>DestinationRef</c> parameter value.</value>
        IEcucContainerDefObjectRef DestinationRef { get; }
    }
}
