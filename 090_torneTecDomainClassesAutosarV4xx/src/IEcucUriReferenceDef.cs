namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This class represents the ability to refer to an <c>EcucModuleDef</c> via a syntactical
    /// correct AUTOSAR reference, even if the version or vendor does not match the actual Ecuc
    /// module. The definition of an Ecuc module determines via the Uri of the SystemTemplate
    /// which other modules must be supported by the executing platform.
    /// </summary>
    public partial interface IEcucUriReferenceDef :
        IEcucAbstractReferenceDef,
        IEcucAbstractInternalReferenceDef,
        IEcucParamConfContainerDef_Reference,
        IEcucDestinationUriPolicy_Reference
    {
        /// <summary>
        /// Gets the value of the <c>DestinationUriRef</c> parameter.
        /// </summary>
        /// <value>The <c>DestinationUriRef</c> parameter value.</value>
        IEcucDestinationUriDefObjectRef DestinationUriRef { get; }
    }
}
