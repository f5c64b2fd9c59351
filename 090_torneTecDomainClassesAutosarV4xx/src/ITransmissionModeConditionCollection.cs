/*
 * Collection of ITransmissionModeCondition; AddNew takes no short name and returns the typed
 * condition.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransmissionModeConditionCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITransmissionModeCondition>
    {
        new ITransmissionModeCondition AddNew();
    }
}
