using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Conditions are unnamed, so only creation is offered.
    /// </summary>
    public interface IModeDrivenTransmissionModeConditionCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeDrivenTransmissionModeCondition>
    {
           /// <summary>
           /// Creates a new IModeDrivenTransmissionModeCondition object. 
           /// </summary>
           /// <returns>New IModeDrivenTransmissionModeCondition object.</returns>
           IModeDrivenTransmissionModeCondition AddNew();
    }
}
