/*
 * Builds and caches the descriptor for IDiagnosticRequestEmissionRelatedDtc, the service-instance
 * counterpart of the class descriptor from IDiagnosticRequestEmissionRelatedDtcClassHelper. Its
 * realized list goes through IDiagnosticServiceInstanceHelper instead of
 * IDiagnosticServiceClassHelper. It declares one optional reference property whose type is the
 * object-reference descriptor from IDiagnosticRequestEmissionRelatedDtcClassObjectRefHelper. A
 * first read therefore builds a chain: this descriptor, then the reference descriptor, then the
 * class descriptor through the reference's Dest property, each cached by its own helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>Static class to give access to the type description of interface <see cref="IDiagnosticRequestEmissionRelatedDtc"/>.</summary>
   public class IDiagnosticRequestEmissionRelatedDtcHelper
   {
      /// <summary>Returns the type descriptor of the interface <see cref="IDiagnosticRequestEmissionRelatedDtc"/>.</summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read builds the descriptor; every later read returns the same cached
            // object.
            if (_typeDescriptor == null)
            {
               // The field is assigned before the realized list because the list's first entry
               // reads this same property. With the field already set, that nested read returns
               // the instance under construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestEmissionRelatedDtc));

               //Attribute Setup
               _typeDescriptor.XsdName = "IDiagnosticRequestEmissionRelatedDtc";
               _typeDescriptor.QualifiedName = "DiagnosticRequestEmissionRelatedDTC";
               _typeDescriptor.Description = @"This meta-class represents the ability to model an instance of the OBD mode 0x03/0x07 service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";

               //Realized type descriptors
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcHelper.TypeDescriptor);
               // Ancestor descriptors come from their own helpers, and each helper builds its
               // descriptor lazily on first use.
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
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor new_requestEmissionRelatedDtcClass = _typeDescriptor.PropertyDescriptors.AddNew();
               // The property name ends in Ref and its XsdName in -REF. The QualifiedName joins
               // the owning class name with the role name.
               new_requestEmissionRelatedDtcClass.Name = @"RequestEmissionRelatedDtcClassRef";
               new_requestEmissionRelatedDtcClass.XsdName = @"REQUEST-EMISSION-RELATED-DTC-CLASS-REF";
               new_requestEmissionRelatedDtcClass.QualifiedName = @"DiagnosticRequestEmissionRelatedDTC.requestEmissionRelatedDtcClass";
               new_requestEmissionRelatedDtcClass.Description = @"This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRequestEmissionRelatedDTC in the given context.";
               // The property's type is the reference descriptor, not the class descriptor. The
               // property therefore holds a reference object, and that object's Dest points at the
               // class.
               new_requestEmissionRelatedDtcClass.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcClassObjectRefHelper.TypeDescriptor);
               // Multiplicity 0..1 means an instance may omit this reference or carry one, but
               // never more.
               new_requestEmissionRelatedDtcClass.LowerMultiplicity = 0;
               new_requestEmissionRelatedDtcClass.UpperMultiplicity = 1;
               new_requestEmissionRelatedDtcClass.LifeCycleStatus = @"valid";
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
