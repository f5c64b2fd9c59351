/*
 * Recovery notification element carrying a timeout as a double, with
 * HasRecoveryNotificationTimeout alongside it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRecoveryNotification : IIdentifiable, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
    {
    #region Attributes

        double RecoveryNotificationTimeout { get; set; }
        bool HasRecoveryNotificationTimeout { get; set; }

    #endregion

    }
}
