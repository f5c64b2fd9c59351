using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswQueuedDataReceptionPolicyCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswQueuedDataReceptionPolicyCollection : IAutosarObjectCollection<IBswQueuedDataReceptionPolicy>
    {
        IBswQueuedDataReceptionPolicy AddNew();
    }
}
