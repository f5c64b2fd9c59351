using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    // Collection interface. 
    public partial interface ICryptoKeySlotUsageDesignCollection : IAutosarObjectCollection<ICryptoKeySlotUsageDesign>
    {
        /// <summary>
        /// Looks up a usage by its short name; the setter replaces the usage stored under that
        /// name.
        /// </summary>
        new ICryptoKeySlotUsageDesign this[string shortName]
        { get; set; }

        /// <summary>
        /// Creates a new element of 'CryptoKeySlotUsageDesign' in this collection.
        /// </summary>
        ICryptoKeySlotUsageDesign AddNew(string shortName = null);

    } // ICryptoKeySlotUsageDesignCollection

} // torneTec.DomainClasses.Autosar V4xx
