/*
 * Data interface made of three get-only collections: variable data prototypes as data elements,
 * invalidation policies and metadata item sets. Entries are added through each collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderReceiverInterface : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IDataInterface
    {
        torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeCollection DataElements { get; }
        torneTec.DomainClasses.Autosar.V4xx.IInvalidationPolicyCollection InvalidationPolicys { get; }
        torneTec.DomainClasses.Autosar.V4xx.IMetaDataItemSetCollection MetaDataItemSets { get; }
    }
}
