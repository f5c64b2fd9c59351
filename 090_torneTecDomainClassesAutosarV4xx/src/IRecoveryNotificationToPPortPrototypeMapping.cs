/*
 * Maps a recovery notification to a provided port prototype inside an executable and to a process.
 * RecoveryNotificationRef and ProcessRef are get-only reference objects, while RecoveryActionIref
 * can be assigned or created in place.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRecoveryNotificationToPPortPrototypeMapping : IIdentifiable, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
    {
    #region Elements

        IPPortPrototypeInExecutableInstanceRef RecoveryActionIref { get; set; }
        IPPortPrototypeInExecutableInstanceRef CreateRecoveryActionIref();

        IRecoveryNotificationObjectRef RecoveryNotificationRef { get; }

        IProcessObjectRef ProcessRef { get; }

    #endregion

    }
}
