/*
 * Declares the collection of com specs held by a required port prototype. It combines the IList
 * contract with short-name lookup, a typed subcollection view, a generic AddNew, and a dedicated
 * adder for each of eight named com spec types.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAbstractRequiredPortPrototype_RequiredComSpecsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAbstractRequiredPortPrototype_RequiredComSpec>, System.Collections.Generic.IList<IAbstractRequiredPortPrototype_RequiredComSpec>, System.Collections.Generic.ICollection<IAbstractRequiredPortPrototype_RequiredComSpec>, System.Collections.Generic.IEnumerable<IAbstractRequiredPortPrototype_RequiredComSpec>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// The short-name lookup returns IAutosarReferrableObject, not the item type, so a cast is
        /// needed before com spec members can be used.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {
            get;
        }

        /// <summary>
        /// TSub must be a reference type that implements the item interface, which keeps the
        /// subcollection within required com spec kinds.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IAbstractRequiredPortPrototype_RequiredComSpec;

        /// <summary>
        /// Generic adder; the same constraint as GetSubcollection applies, and the concrete type
        /// must be known at compile time.
        /// </summary>
        TT AddNew<TT>() where TT : class, IAbstractRequiredPortPrototype_RequiredComSpec;

        /// <summary>
        /// The typed adders from here on each return their concrete interface directly, giving a
        /// creation path for each com spec kind that needs no type argument.
        /// </summary>
        IClientComSpec AddNewClientComSpec();
        
        IModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec();

        INonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec();

        INvRequireComSpec AddNewNvRequireComSpec();

        IParameterRequireComSpec AddNewParameterRequireComSpec();

        IPersistencyDataRequiredComSpec AddNewPersistencyDataRequiredComSpec();

        IPersistencyFileRequiredComSpec AddNewPersistencyFileRequiredComSpec();

        IQueuedReceiverComSpec AddNewQueuedReceiverComSpec();
    }
}
