/*
 * Describes a software package as an uploadable deployment element. It carries enum settings for
 * action type and activation action, an artifact locator, strings for sizes, versions and the
 * packager, and an estimated duration. It also holds references to a signing certificate,
 * purpose-of-update documentation and the packaged software cluster. The references are get-only,
 * while the locator can be assigned or built with CreateArtifactLocator, whose shortName is
 * optional.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwarePackage : GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement
    {
        #region Properties

        /// <summary>
        /// Each enum or double value in this interface is paired with a Has flag, and the value and
        /// flag can be read and set independently.
        /// </summary>
        SoftwarePackageActionTypeEnum ActionType
        {
            get;
            set;
        }

        bool HasActionType
        {
            get;
            set;
        }

        SoftwarePackageActivationActionEnum ActivationAction
        {
            get;
            set;
        }

        bool HasActivationAction
        {
            get;
            set;
        }

        IArtifactLocator ArtifactLocator
        {
            get;
            set;
        }

        /// <summary>
        /// Both sizes are strings, so this interface does not check either of them as a number.
        /// </summary>
        string CompressedSoftwarePackageSize
        {
            get;
            set;
        }

        string DeltaPackageApplicableVersion
        {
            get;
            set;
        }

        double EstimatedDurationOfOperation
        {
            get;
            set;
        }

        bool HasEstimatedDurationOfOperation
        {
            get;
            set;
        }

        string MinimumSupportedUcmVersion
        {
            get;
            set;
        }

        string PackagerId
        {
            get;
            set;
        }

        ICryptoServiceCertificateObjectRef PackagerSignatureRef { get; }

        IDocumentationObjectRef PurposeOfUpdateRef { get; }

        ISoftwareClusterObjectRef SoftwareClusterRef { get; }

        string UncompressedSoftwareClusterSize
        {
            get;
            set;
        }
        #endregion

        #region Methods

        IArtifactLocator CreateArtifactLocator(string shortName = null);
        #endregion
    }
}
