/*
 * Declares a set that groups references to variable data prototypes with the meta-data items that
 * belong to them.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IMetaDataItemSet : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        IVariableDataPrototypeObjectRefCollection DataElementRefs{ get;}

        IMetaDataItemCollection MetaDataItems{ get;}

    }
}
