/*
 * Holds conditional references to BSW module entries. The element interface lacks IReferrable, so
 * AddNew is parameterless and lookup yields IAutosarReferrableObject.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleEntryRefConditionalCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleEntryRefConditionalCollection : IAutosarObjectCollection<IBswModuleEntryRefConditional>
    {
        new IAutosarReferrableObject this[string shortName] { get; }

        IBswModuleEntryRefConditional AddNew();
    }
}
