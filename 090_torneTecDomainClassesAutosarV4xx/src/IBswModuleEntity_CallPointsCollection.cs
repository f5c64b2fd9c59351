/*
 * Holds the call points of a BSW module entity. It provides one AddNew method per call point kind,
 * each returning that kind's own interface.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleEntity_CallPointsCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleEntity_CallPointsCollection : IAutosarObjectCollection<IBswModuleEntity_CallPoint>
    {
        /// <summary>
        /// Unlike the conditional-reference collections, this indexer has a setter and is typed to
        /// the element interface, which itself derives from IAutosarReferrableObject.
        /// </summary>
        new IBswModuleEntity_CallPoint this[string shortName] { get; set; }

        /// <summary>
        /// String here is the same type as string.
        /// </summary>
        IBswAsynchronousServerCallPoint AddNewBswAsynchronousServerCallPoint(String shortName = null);

        IBswAsynchronousServerCallResultPoint AddNewBswAsynchronousServerCallResultPoint(String shortName = null);

        IBswDirectCallPoint AddNewBswDirectCallPoint(String shortName = null);

        IBswSynchronousServerCallPoint AddNewBswSynchronousServerCallPoint(String shortName = null);
    }
}
