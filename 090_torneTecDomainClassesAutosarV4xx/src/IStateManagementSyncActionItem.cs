using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents a state management action item to synchronize state machines.
    /// </summary>
    public interface IStateManagementSyncActionItem : IStateManagementActionItem, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IStateManagementActionList_ActionItem
    {
    }
}
