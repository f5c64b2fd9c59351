/*
 * Builds on the first read, and then keeps, the descriptor for the VehiclePackage interface, which
 * has twelve realized interfaces and ten properties. The realized list holds this descriptor
 * first, then the uploadable, packageable, referrable and foundation descriptors, and appends the
 * HasVariationPoint descriptor last. Two properties take their element types from the other
 * helpers shown here, VehicleDriverNotification and VehicleRolloutStep. Reading this property for
 * the first time can therefore build those two descriptors, and whatever they pull in, as well.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to define a vehicle package for 
   /// executing an update campaign.
   /// </summary>
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AUTOSAR Domain Classes Generator", "4.52.0.1")]
   public class IVehiclePackageHelper
   {
      /// <summary>
      /// Holds the built descriptor; it is null until the first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// This meta-class represents the ability to define a vehicle package for 
      /// executing an update campaign.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AUTOSAR Domain Classes Generator", "4.52.0.1")]
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               // Assigned first, so the self-reference that opens the realized list, and any
               // re-entrant read during the build, get this instance rather than starting a second
               // build.
               _typeDescriptor = new TypeDescriptor(typeof(IVehiclePackage));
               _typeDescriptor.XsdName = "IVehiclePackage";
               _typeDescriptor.QualifiedName = "VehiclePackage";
               _typeDescriptor.Description = "This meta-class represents the ability to define a vehicle package " +
                  "for executing an update campaign.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Twelve entries are added in this order. The IHasVariationPointHelper descriptor
               // comes after the foundation IAutosarObjectHelper entry rather than before it.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVehiclePackageHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               #region Property Descriptors
               {
                  // An unbounded, unordered list whose element type is the
                  // VehicleDriverNotification descriptor. Reading that helper here builds it if
                  // nothing has read it yet.
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "DriverNotifications";
                  descriptor.XsdName = "DRIVER-NOTIFICATIONS";
                  descriptor.QualifiedName = "VehiclePackage.driverNotification";
                  descriptor.Description = "This aggregation provides the ability to configure the necessary " +
                     "driver notifications.";
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVehicleDriverNotificationHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  // With a lower bound of 0 and an upper bound of int.MaxValue, the list may be
                  // empty or hold any number of notifications.
                  descriptor.UpperMultiplicity = int.MaxValue;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // EstimatedDurationOfCampaign, MaximumDurationOfCampaign,
                  // MinimumSupportedUcmMasterVersion and Repository register no element type
                  // descriptor, and each is an optional single value (0..1).
                  descriptor.Name = "EstimatedDurationOfCampaign";
                  descriptor.XsdName = "ESTIMATED-DURATION-OF-CAMPAIGN";
                  descriptor.QualifiedName = "VehiclePackage.estimatedDurationOfCampaign";
                  descriptor.Description = "This attribute provides an estimation about how long the campaign " +
                     "based on the VehiclePackage is going to take.";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "MaximumDurationOfCampaign";
                  descriptor.XsdName = "MAXIMUM-DURATION-OF-CAMPAIGN";
                  descriptor.QualifiedName = "VehiclePackage.maximumDurationOfCampaign";
                  descriptor.Description = "Maximum time allowed for the campaign to be active until UCM Master " +
                     "automatically cancels the campaign.";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "MinimumSupportedUcmMasterVersion";
                  descriptor.XsdName = "MINIMUM-SUPPORTED-UCM-MASTER-VERSION";
                  descriptor.QualifiedName = "VehiclePackage.minimumSupportedUcmMasterVersion";
                  descriptor.Description = "This attribute identifies the minimum supported version of the UCM " +
                     "Master for this VehiclePackage.";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // The only allowed type is the CryptoServiceCertificate object-ref descriptor,
                  // and at most one value may be present.
                  descriptor.Name = "PackagerSignatureRef";
                  descriptor.XsdName = "PACKAGER-SIGNATURE-REF";
                  descriptor.QualifiedName = "VehiclePackage.packagerSignature";
                  descriptor.Description = "This reference identifies the certificate that represents the " +
                     "packagers signature.";
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "Repository";
                  descriptor.XsdName = "REPOSITORY";
                  descriptor.QualifiedName = "VehiclePackage.repository";
                  descriptor.Description = "This attribute identifies the repository where the VehiclePackage " +
                     "is stored.";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Name and XsdName are plural, while QualifiedName keeps the singular role
                  // rolloutQualification. The element type is the VehicleRolloutStep descriptor.
                  descriptor.Name = "RolloutQualifications";
                  descriptor.XsdName = "ROLLOUT-QUALIFICATIONS";
                  descriptor.QualifiedName = "VehiclePackage.rolloutQualification";
                  descriptor.Description = "This represents the rollout qualification.";
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVehicleRolloutStepHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = int.MaxValue;
                  // IsOrdered is set only here and on UcmMasterFallbackRefs; the other properties
                  // do not set it. Marking the list ordered means the sequence of rollout steps is
                  // part of the data.
                  descriptor.IsOrdered = true;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // An unbounded, unordered aggregation whose elements use the UcmDescription
                  // descriptor.
                  descriptor.Name = "Ucms";
                  descriptor.XsdName = "UCMS";
                  descriptor.QualifiedName = "VehiclePackage.ucm";
                  descriptor.Description = "This aggregation represents the UcmDescriptions to be considered " +
                     "in the context of the VehiclePackage.";
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmDescriptionHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = int.MaxValue;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "UcmMasterFallbackRefs";
                  descriptor.XsdName = "UCM-MASTER-FALLBACK-REFS";
                  descriptor.QualifiedName = "VehiclePackage.ucmMasterFallback";
                  descriptor.Description = "This reference lists the fallback order of Ucms that can take over " +
                     "the master role if the master goes down.";
                  // These references use the UcmDescription object-ref descriptor, unlike Ucms
                  // above, which uses the UcmDescription descriptor itself.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmDescriptionObjectRefHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = int.MaxValue;
                  // Ordered because, as the description states, the sequence of references is the
                  // fallback order of the Ucms.
                  descriptor.IsOrdered = true;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "VehicleDescriptionRef";
                  descriptor.XsdName = "VEHICLE-DESCRIPTION-REF";
                  descriptor.QualifiedName = "VehiclePackage.vehicleDescription";
                  descriptor.Description = "This reference identifies the vehicle description.";
                  // The allowed type is the Documentation object-ref descriptor, and at most one
                  // reference may be present.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationObjectRefHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               #endregion Property Descriptors

            }
            // Returns the cached descriptor, the same instance on every read.
            return _typeDescriptor;
         }
      }
   }
}
