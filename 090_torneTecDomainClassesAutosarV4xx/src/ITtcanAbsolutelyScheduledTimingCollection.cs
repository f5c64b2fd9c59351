using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanAbsolutelyScheduledTimingCollection of the AUTOSAR model.
    /// </summary>
    public interface ITtcanAbsolutelyScheduledTimingCollection : IAutosarObjectCollection<ITtcanAbsolutelyScheduledTiming>
    {
        ITtcanAbsolutelyScheduledTiming AddNew();
    }
}
