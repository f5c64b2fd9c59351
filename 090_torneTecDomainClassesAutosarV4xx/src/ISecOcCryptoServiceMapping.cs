namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecOcCryptoServiceMapping</b> that represents <b>CRYPTO service mappings for the state Authentication of the SecOC</b>.</summary>
    public partial interface ISecOcCryptoServiceMapping : ICryptoServiceMapping, ISystemMapping_CryptoServiceMapping
    {
        /// <summary>
        /// Points to the crypto primitive used for authentication; the reference object is exposed
        /// read-only and its target is set through it.
        /// </summary>
        ICryptoServicePrimitiveObjectRef AuthenticationRef { get; }
        ICryptoServiceKeyObjectRef CryptoServiceKeyRef { get; }
        /// <summary>
        /// Queue reference used together with the key reference above for this mapping.
        /// </summary>
        ICryptoServiceQueueObjectRef CryptoServiceQueueRef { get; }
    }
}
