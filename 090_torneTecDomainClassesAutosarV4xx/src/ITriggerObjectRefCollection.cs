using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerObjectRefCollection of the AUTOSAR model.
    /// </summary>
    public interface ITriggerObjectRefCollection : IAutosarObjectCollection<ITriggerObjectRef>
    {
        ITriggerObjectRef AddNew();
    }
}
