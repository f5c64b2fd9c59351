/*
 * Reference to a recovery notification that holds the subtype tag Dest and the referenced Target,
 * both settable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRecoveryNotificationObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
    #region Attributes

        RecoveryNotificationSubtypesEnum Dest { get; set; }

    #endregion

    #region References

        IRecoveryNotification Target { get; set; }

    #endregion

    }
}
