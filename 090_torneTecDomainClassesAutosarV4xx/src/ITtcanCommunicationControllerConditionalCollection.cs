using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanCommunicationControllerConditionalCollection of the AUTOSAR model.
    /// </summary>
    public interface ITtcanCommunicationControllerConditionalCollection : IAutosarObjectCollection<ITtcanCommunicationControllerConditional>
    {
        ITtcanCommunicationControllerConditional AddNew();
    }
}
