using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementSyncActionItem of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementSyncActionItem : IStateManagementActionItem, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IStateManagementActionList_ActionItem
    {
    }
}
