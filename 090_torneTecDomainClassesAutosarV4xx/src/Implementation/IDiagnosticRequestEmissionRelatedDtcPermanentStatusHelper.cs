/*
 * Builds and caches the descriptor for IDiagnosticRequestEmissionRelatedDtcPermanentStatus, the
 * service-instance counterpart of the permanent-status class descriptor. Its realized list goes
 * through IDiagnosticServiceInstanceHelper. It declares one optional property typed by the
 * reference descriptor from
 * IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRefHelper. A first read can
 * therefore build three descriptors in turn: this one, the reference descriptor, and the
 * permanent-status class descriptor reached through that reference's Dest property. Each of them
 * is cached by its own helper, so later reads of any of them return the same instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>Static class to give access to the type description of interface <see cref="IDiagnosticRequestEmissionRelatedDtcPermanentStatus"/>.</summary>
   public class IDiagnosticRequestEmissionRelatedDtcPermanentStatusHelper
   {
      /// <summary>Returns the type descriptor of the interface <see cref="IDiagnosticRequestEmissionRelatedDtcPermanentStatus"/>.</summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read constructs the descriptor; every later read skips to the return.
            if (_typeDescriptor == null)
            {
               // The assignment must come before the realized list, because the list begins by
               // reading this same property. With the field set, that read returns the instance
               // being built instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestEmissionRelatedDtcPermanentStatus));

               //Attribute Setup
               _typeDescriptor.XsdName = "IDiagnosticRequestEmissionRelatedDtcPermanentStatus";
               _typeDescriptor.QualifiedName = "DiagnosticRequestEmissionRelatedDTCPermanentStatus";
               _typeDescriptor.Description = @"This meta-class represents the ability to model an instance of the OBD mode 0x0A service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";

               //Realized type descriptors
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusHelper.TypeDescriptor);
               // The ancestor descriptors are read from their own helpers, and each may build its
               // descriptor at this point if it is not cached yet.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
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

               //Attributes setup
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor new_requestEmissionRelatedDtcClassPermanentStatus = _typeDescriptor.PropertyDescriptors.AddNew();
               // The property name and XsdName carry the Ref suffix. The QualifiedName pairs the
               // owning class name with the role name
               // requestEmissionRelatedDtcClassPermanentStatus.
               new_requestEmissionRelatedDtcClassPermanentStatus.Name = @"RequestEmissionRelatedDtcClassPermanentStatusRef";
               new_requestEmissionRelatedDtcClassPermanentStatus.XsdName = @"REQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF";
               new_requestEmissionRelatedDtcClassPermanentStatus.QualifiedName = @"DiagnosticRequestEmissionRelatedDTCPermanentStatus.requestEmissionRelatedDtcClassPermanentStatus";
               new_requestEmissionRelatedDtcClassPermanentStatus.Description = @"This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRequestEmissionRelatedDTCPermanentStatus in the given context.";
               // The property is typed by the reference descriptor rather than the class
               // descriptor. Its value is a reference object whose Dest then points at the
               // permanent-status class.
               new_requestEmissionRelatedDtcClassPermanentStatus.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRefHelper.TypeDescriptor);
               // Multiplicity 0..1 means the reference is optional and at most one may be present.
               new_requestEmissionRelatedDtcClassPermanentStatus.LowerMultiplicity = 0;
               new_requestEmissionRelatedDtcClassPermanentStatus.UpperMultiplicity = 1;
               new_requestEmissionRelatedDtcClassPermanentStatus.LifeCycleStatus = @"valid";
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
