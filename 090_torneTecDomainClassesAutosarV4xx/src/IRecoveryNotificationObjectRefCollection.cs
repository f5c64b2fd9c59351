/*
 * Collection of recovery notification references whose single declared method, AddNew, returns a
 * reference entry.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRecoveryNotificationObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IRecoveryNotificationObjectRef>
    {
    #region Methods

        IRecoveryNotificationObjectRef AddNew();

    #endregion

    }
}
