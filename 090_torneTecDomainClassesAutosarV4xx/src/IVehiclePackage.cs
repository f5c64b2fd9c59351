using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    ///Definition of IVehiclePackage
    ///This meta-class defines the container of a package campaign as disseminated to the vehicle to update the PMS of a
    ///certain vehicle type.
    ///
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVehiclePackage : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Specified mechanisms to provide the driver with a visual representation of the campaign.
        /// </summary>
        IVehicleDriverNotificationCollection DriverNotifications { get; }

        /// <summary>
        /// Specified mechanisms to provide the driver with a visual representation of the campaign.
        /// backwards compatible to 4.1.1 where it represented the estimatedDurationOfCampaing.
        /// </summary>
        double EstimatedDurationOfCampaign { get; set; }
        /// <summary>
        /// Checks if the specified element of type <see cref="IVehiclePackage.EstimatedDurationOfCampaign"/> has a value to retrieve.
        /// </summary>
        /// <value>True if the property has a value to retrieve, false otherwise.</value>
        bool HasEstimatedDurationOfCampaign { get; set; }

        /// <summary>
        /// This attribute specifies the allowed duration of the campaign (in s).
        /// </summary>
        double MaximumDurationOfCampaign { get; set; }
        /// <summary>
        /// Checks if the specified element of type <see cref="IVehiclePackage.MaximumDurationOfCampaign"/> has a value to retrieve.
        /// </summary>
        /// <value>True if the property has a value to retrieve, false otherwise.</value>
        bool HasMaximumDurationOfCampaign { get; set; }

        /// <summary>
        /// If the PMS receives a (new) package campaign it may be the case that other, older package campaigns are still
        /// active, (esp. due to expiryPolicy as defined in UcmDescription typically set to previousInQueue).
        /// The minimumSupportedBaseVersion does, however, describe the minimum UCM master version supported by this particular
        /// package campaign (disregarding any other campaigns affecting those PMS).
        /// A typical use-case would be a campaign that requires manual intervention in the course of a previously broadcasted campaign
        /// or a mandatory rollout process.
        /// </summary>
        string MinimumSupportedUcmMasterVersion { get; set; }

        /// <summary>
        /// Signature of this VehiclePackage.
        /// </summary>
        ICryptoServiceCertificateObjectRef PackagerSignatureRef { get; }

        /// <summary>
        /// Specified location from where to download this package's manifest and payloads.
        /// </summary>
        string Repository { get; set; }

        /// <summary>
        /// Collects multiple alternative VehicleRolloutSteps, where the rollout process ends when any one of the steps can be
        /// successfully evaluated as applicable, applied and evaluated as completed.
        /// For a combined rollout process (i.e., some steps being mandatory and UCMs may experience failure), please use toplevel
        /// ucms (ordered as processing sequence) and hierarchical ucms.
        /// If and only if:
        ///  -  there are multiple versions already installed on a particular PMS,
        ///  -  and there is only one hierarchical Manifest containing multiple rollout steps contained by the same
        /// UcmDescription.upToVersion (i.e., the same dependent manifest),
        ///  -  and those steps are applicable for different states of the VMG,
        /// then the PMS shall perform exactly that (with those steps) rollout process which is applicable to the VMG's version
        /// state. If this applies to multiple alternative hierarchical Manifests, all applicable steps must be applicable to the
        /// same VMG state.If no such valid rollout can be performed, the failure reason FailureReasonPackageNoApplicableRolloutStep
        /// is communicated to the backend.
        /// </summary>
        IVehicleRolloutStepCollection RolloutQualifications { get; }

        /// <summary>
        /// atpSplitable UCMs can be of three types: hierarchical, payload or submanifest (default).
        /// Each requires different handling:
        /// If payload, there shall be no URL set; header and payload shall be transferred as within an UCM container package.
        /// If submanifest, there shall be no URL set; the UCM shall be processed as in a normal UCM container package.
        /// If hierarchical, the Master (and Manifest and Payloads) shall be downloaded (following repository and UCM URL) and the
        /// PMS version state shall be assessed against rolloutQualifications (must be included) before rolloutStep processing shall
        /// commence.
        /// </summary>
        IUcmDescriptionCollection Ucms { get; }

        /// <summary>
        /// If the PMS is uploaded with this particular package campaign (upToVersion == "initial"), then the package campaign may
        /// define a fallback Master to be downloaded only to this very PMS.
        /// This way the PMS would not start hierarchical processing with the default Master, but would immediately download the
        /// fallbackMaster UCM as defined in this collection.
        /// If multiple fallback masters are defined a particular PMS should chose each of them in order from start to end.
        /// </summary>
        IUcmDescriptionObjectRefCollection UcmMasterFallbackRefs { get; }

        /// <summary>
        /// This element refers to the referenceDescription of the containing AUTOSAR model which is intended to identify (reference)
        /// the description of the vehicle for which this package is intended.
        /// This attribute is optional from 4.2.0 onwards.
        /// </summary>
        IDocumentationObjectRef VehicleDescriptionRef { get; }

    } 
}
