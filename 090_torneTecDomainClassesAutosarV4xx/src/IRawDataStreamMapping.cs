/*
 * Maps a raw data stream deployment onto a port prototype instance inside an executable and onto a
 * process. DeploymentRef and ProcessRef are get-only reference objects, while PortPrototypeIref
 * can be assigned or built in place.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRawDataStreamMapping : IIdentifiable, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement
    {
    #region Elements

        IRawDataStreamDeploymentObjectRef DeploymentRef { get; }

        IRPortPrototypeInExecutableInstanceRef PortPrototypeIref { get; set; }
        /// <summary>
        /// Builds the instance reference in place as an alternative to assigning one through the
        /// setter above.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref();

        IProcessObjectRef ProcessRef { get; }

    #endregion

    }
}
