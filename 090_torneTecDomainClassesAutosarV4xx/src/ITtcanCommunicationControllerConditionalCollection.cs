/*
 * Collection contract for TTCAN communication controller conditional elements, offering a
 * parameterless factory and a short-name lookup.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanCommunicationControllerConditionalCollection of the AUTOSAR model.
    /// </summary>
    public interface ITtcanCommunicationControllerConditionalCollection : IAutosarObjectCollection<ITtcanCommunicationControllerConditional>
    {
        /// <summary>
        /// Typed as IAutosarReferrableObject, so callers cast to reach controller conditional
        /// members.
        /// </summary>
        new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        ITtcanCommunicationControllerConditional AddNew();
    }
}
