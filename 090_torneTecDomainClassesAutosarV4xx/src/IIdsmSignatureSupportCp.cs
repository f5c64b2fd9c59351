namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Reference for signature support on the CP. Multiplicity: 0..1.
    /// </summary>
    public partial interface IIdsmSignatureSupportCp : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        // Properties

        // composed [0..1]
        ICryptoServicePrimitiveObjectRef AuthenticationRef { get; }

        // composed [0..1]
        ICryptoServiceKeyObjectRef CryptoServiceKeyRef { get; }
    }
}
