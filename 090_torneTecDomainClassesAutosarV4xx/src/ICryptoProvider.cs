using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoProvider : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// The documentation reference is get-only and is filled in place.
        /// </summary>
        IDocumentationObjectRef CryptoProviderDocumentationRef
        { get; }

        /// <summary>
        /// The key slots are owned by this provider and are keyed by short name.
        /// </summary>
        ICryptoKeySlotCollection KeySlots
        { get; }

    } // ICryptoProvider

    // Collection interface. 
    public partial interface ICryptoProviderCollection : IAutosarObjectCollection<ICryptoProvider>
    {
        /// <summary>
        /// Looks up a provider by short name; the setter replaces the provider stored under that
        /// name.
        /// </summary>
        new ICryptoProvider this[string shortName]
        { get; set; }

        /// <summary>
        /// Creates a new element of 'CryptoProvider' in this collection.
        /// </summary>
        ICryptoProvider AddNew(string shortName = null);

    } // ICryptoProviderCollection

} // torneTec.DomainClasses.Autosar V4xx
