/*
 * Declares the list type for references to signal-based-to-ISignal-triggering mappings. It
 * combines the generic IList contract with the Foundation collection and base interfaces, so the
 * same object works as a list and as an IAutosarObjectCollection.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAbstractSignalBasedToISignalTriggeringMappingObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAbstractSignalBasedToISignalTriggeringMappingObjectRef>, System.Collections.Generic.IList<IAbstractSignalBasedToISignalTriggeringMappingObjectRef>, System.Collections.Generic.ICollection<IAbstractSignalBasedToISignalTriggeringMappingObjectRef>, System.Collections.Generic.IEnumerable<IAbstractSignalBasedToISignalTriggeringMappingObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// AddNew has no parameters and returns a reference, so its Target or a TargetAs view is
        /// assigned afterwards on the returned object.
        /// </summary>
        IAbstractSignalBasedToISignalTriggeringMappingObjectRef AddNew();
    }
}
