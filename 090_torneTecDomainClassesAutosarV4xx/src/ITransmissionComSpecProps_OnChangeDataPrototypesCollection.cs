/*
 * Collection of on-change data prototype references that has no short-name indexer; typed AddNew
 * methods create either port-interface data prototype refs or implementation data type element
 * refs.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransmissionComSpecProps_OnChangeDataPrototypesCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITransmissionComSpecProps_OnChangeDataPrototype>
    {
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITransmissionComSpecProps_OnChangeDataPrototype;
        /// <summary>
        /// Takes no name and accepts any reference type that implements
        /// ITransmissionComSpecProps_OnChangeDataPrototype.
        /// </summary>
        TT AddNew<TT>() where TT : class, ITransmissionComSpecProps_OnChangeDataPrototype;
        V4xx.IDataPrototypeInPortInterfaceRef AddNewDataPrototypeInPortInterfaceRef();
        V4xx.IImplementationDataTypeElementInPortInterfaceRef AddNewImplementationDataTypeElementInPortInterfaceRef();
    }
}
