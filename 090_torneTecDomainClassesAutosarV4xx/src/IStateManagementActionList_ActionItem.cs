using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementActionList_ActionItem of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementActionList_ActionItem : IAutosarObject, IAutosarReferrableObject
    {
    }
}
