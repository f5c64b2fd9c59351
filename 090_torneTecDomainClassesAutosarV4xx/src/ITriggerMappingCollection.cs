using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerMappingCollection of the AUTOSAR model.
    /// </summary>
    public interface ITriggerMappingCollection : IAutosarObjectCollection<ITriggerMapping>
    {
        ITriggerMapping AddNew();
    }
}
