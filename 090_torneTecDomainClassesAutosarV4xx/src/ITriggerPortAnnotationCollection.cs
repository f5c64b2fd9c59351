/*
 * Declares a collection of trigger port annotations that can be looked up by short name and grown
 * through a parameterless AddNew.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerPortAnnotationCollection of the AUTOSAR model.
    /// </summary>
    public interface ITriggerPortAnnotationCollection : IAutosarObjectCollection<ITriggerPortAnnotation>
    {
        /// <summary>
        /// Hides the base indexer, and lookups come back typed as IAutosarReferrableObject rather
        /// than ITriggerPortAnnotation.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        ITriggerPortAnnotation AddNew();
    }
}
