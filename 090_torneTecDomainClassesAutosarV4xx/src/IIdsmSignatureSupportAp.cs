namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Reference for signature support on the AP. Multiplicity: 0..1.
    /// </summary>
    public partial interface IIdsmSignatureSupportAp : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        // Properties
        // Attributes (simple / referencing)

        string CryptoPrimitive { get; set; }

        // composed [0..1]
        ICryptoKeySlotObjectRef KeySlotRef { get; }
    }
}
