/*
 * Builds and caches the descriptor of IDiagnosticCustomServiceInstance on first access. It records
 * the realized interface chain and one optional reference property whose type comes from the
 * custom service class object-reference helper. Resolving that type builds the reference
 * descriptor, and building the reference descriptor in turn builds the class descriptor. So one
 * first read here can create three cached descriptors in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   // <summary>
   // This meta-class has the ability to define an instance of a custom diagnostic service.
   // </summary>
   public class IDiagnosticCustomServiceInstanceHelper
   {
      /// <summary>
      /// Cached result of the getter, left null until the descriptor has been built once.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      // <summary>
      // The type descriptor of the 'IDiagnosticCustomServiceInstance' type.
      // </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The null test ensures that a single descriptor is built and then reused by every
            // later read.
            if (_typeDescriptor == null)
            {
               // Setting the field before filling it in lets the getter, read again below, hand
               // back this object rather than start over.
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticCustomServiceInstance));
               _typeDescriptor.XsdName = "IDiagnosticCustomServiceInstance";
               _typeDescriptor.QualifiedName = "DiagnosticCustomServiceInstance";
               _typeDescriptor.Description = "This meta-class has the ability to define an instance of a custom diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // This entry is the descriptor itself, returned by the getter because the field is
               // already set.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The base chain matches the one used for the control DTC setting and
               // data-by-identifier descriptors, starting at IDiagnosticServiceInstanceHelper's
               // interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
               pd0.Name = "CustomServiceClassRef";
               pd0.XsdName = "CUSTOM-SERVICE-CLASS-REF";
               pd0.QualifiedName = "DiagnosticCustomServiceInstance.customServiceClass";
               pd0.Description = "Reference to the corresponding DiagnosticCustomServiceClass.";
               // The reference property is typed with the object-ref descriptor, not with the
               // class descriptor directly. The class descriptor is reached only through that
               // reference's DEST property.
               pd0.TypeDescriptors.Add(IDiagnosticCustomServiceClassObjectRefHelper.TypeDescriptor);
               // A lower bound of 0 and an upper bound of 1 allow an instance with no class
               // reference, or with one.
               pd0.LowerMultiplicity = 0;
               pd0.UpperMultiplicity = 1;
               pd0.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
