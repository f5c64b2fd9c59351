/*
 * Builds, caches and returns the type descriptor for
 * IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass. The first read of TypeDescriptor sets
 * the naming, description, recommended package and life-cycle data. It then collects realized
 * interface descriptors from the helpers of the service-class chain and adds no property
 * descriptors. Later reads return the stored instance unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>Static class to give access to the type description of interface <see cref="IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass"/>.</summary>
   public class IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassHelper
   {
      /// <summary>Returns the type descriptor of the interface <see cref="IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass"/>.</summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The null check keeps construction to the first read; afterwards the cached instance
            // is returned as it stands.
            if (_typeDescriptor == null)
            {
               // The field is assigned before the realized list is filled, because the list's
               // first entry reads this property again. That nested read then returns this partly
               // built instance instead of re-entering construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass));

               //Attribute Setup
               _typeDescriptor.XsdName = "IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass";
               _typeDescriptor.QualifiedName = "DiagnosticRequestEmissionRelatedDTCPermanentStatusClass";
               _typeDescriptor.Description = @"This meta-class represents the ability to define common properties for all instances of the ""Request Emission Related DTC Permanent Status"" OBD diagnostic service.";
               _typeDescriptor.IsInterface = true;
               // The recommended package is kept exactly as the string is written.
               _typeDescriptor.RecommendedPackage = @"DiagnosticRequestEmissionRelatedDTCPermanentStatuss";
               _typeDescriptor.LifeCycleStatus = @"valid";

               //Realized type descriptors
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassHelper.TypeDescriptor);
               // The self entry is followed by the service-class base and the shared element
               // chain, each descriptor read from its own helper.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Cached descriptor, null until the first read of TypeDescriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
   }
}
