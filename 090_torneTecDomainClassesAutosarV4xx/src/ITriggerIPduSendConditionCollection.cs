using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerIPduSendConditionCollection of the AUTOSAR model.
    /// </summary>
    public interface ITriggerIPduSendConditionCollection : IAutosarObjectCollection<ITriggerIPduSendCondition>
    {
        ITriggerIPduSendCondition AddNew();
    }
}
