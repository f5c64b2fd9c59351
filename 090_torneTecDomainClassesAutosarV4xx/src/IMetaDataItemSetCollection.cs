using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection of IMetaDataItemSet objects; lookup by short name yields
    /// IAutosarReferrableObject, not the set type, and AddNew takes no name.
    /// </summary>
    public interface IMetaDataItemSetCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IMetaDataItemSet>
    {
           /// <summary>
           /// Gets a named IMetaDataItemSet by its short name.
           /// </summary>
           /// <param name="shortName">The short name.</param>
           /// <returns>The named IMetaDataItemSet, or null if no IMetaDataItemSet with this short name exists.</returns>   
           torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {get;}
           /// <summary>
           /// Creates a new IMetaDataItemSet object. 
           /// </summary>
           /// <returns>New IMetaDataItemSet object.</returns>
           IMetaDataItemSet AddNew();

    }
}
