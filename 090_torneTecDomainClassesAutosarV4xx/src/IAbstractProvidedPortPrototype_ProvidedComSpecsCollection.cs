/*
 * Declares the collection of com specs held by a provided port prototype. Besides the IList
 * contract, it offers lookup by short name, a typed subcollection view, a generic AddNew, and one
 * dedicated adder for each named com spec type.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAbstractProvidedPortPrototype_ProvidedComSpecsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAbstractProvidedPortPrototype_ProvidedComSpec>, System.Collections.Generic.IList<IAbstractProvidedPortPrototype_ProvidedComSpec>, System.Collections.Generic.ICollection<IAbstractProvidedPortPrototype_ProvidedComSpec>, System.Collections.Generic.IEnumerable<IAbstractProvidedPortPrototype_ProvidedComSpec>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// Looks an entry up by short name rather than by position. The result is typed as
        /// IAutosarReferrableObject, not as the item type, so callers must cast it to reach com
        /// spec members.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {
            get;
        }

        /// <summary>
        /// The constraint limits TSub to reference types that implement the item interface, so a
        /// subcollection can only narrow the collection to com spec kinds.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IAbstractProvidedPortPrototype_ProvidedComSpec;

        /// <summary>
        /// The generic form needs the concrete type at compile time; the same
        /// class-and-item-interface constraint applies as for GetSubcollection.
        /// </summary>
        TT AddNew<TT>() where TT : class, IAbstractProvidedPortPrototype_ProvidedComSpec;
        
        /// <summary>
        /// Seven typed adders follow, one per named com spec type, each returning that concrete
        /// interface so callers need no type argument or cast.
        /// </summary>
        IFieldSenderComSpec AddNewFieldSenderComSpec();

        IModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec();

        INonqueuedSenderComSpec AddNewNonqueuedSenderComSpec();

        INvProvideComSpec AddNewNvProvideComSpec();

        IParameterProvideComSpec AddNewParameterProvideComSpec();

        IQueuedSenderComSpec AddNewQueuedSenderComSpec();

        IServerComSpec AddNewServerComSpec();
    }
}
