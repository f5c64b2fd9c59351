/*
 * Deployment properties for a software cluster's diagnostics. They include a collection of
 * diagnostic addresses of several kinds, a diagnostic extract reference, external authentications,
 * two string-typed settings, and a validation configuration that can be assigned or built with
 * CreateValidationConfiguration.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterDiagnosticDeploymentProps : GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement
    {
        #region Properties

        ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection DiagnosticAddresss { get; }

        IDiagnosticContributionSetObjectRef DiagnosticExtractRef { get; }

        IDiagnosticExternalAuthenticationIdentificationCollection ExternalAuthentications { get; }

        /// <summary>
        /// Typed as a string, like PowerDownTime, so this interface enforces no numeric range on
        /// it.
        /// </summary>
        string MaxConversations
        {
            get;
            set;
        }

        string PowerDownTime
        {
            get;
            set;
        }

        IDiagnosticServiceValidationConfiguration ValidationConfiguration
        {
            get;
            set;
        }
        #endregion

        #region Methods

        IDiagnosticServiceValidationConfiguration CreateValidationConfiguration();
        #endregion
    }
}
