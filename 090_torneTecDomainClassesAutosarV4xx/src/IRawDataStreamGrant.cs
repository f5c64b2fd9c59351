/*
 * Describes a raw data stream grant whose design is reached through the get-only DesignRef
 * reference object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRawDataStreamGrant : IIdentifiable, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IGrant
    {
    #region Elements

        IRawDataStreamGrantDesignObjectRef DesignRef { get; }

    #endregion

    }
}
