/*
 * Creates, on first access, the single cached descriptor of IDiagnosticDataByIdentifier and
 * returns that instance on every read. It realizes the same base chain as the other
 * service-instance descriptors, beginning with IDiagnosticServiceInstanceHelper's interface, and
 * adds one optional reference to a data identifier. The reference's type comes from the abstract
 * data-identifier object-ref helper, so that helper's descriptor is built during the first read
 * here if it does not exist yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   // <summary>
   // This represents an abstract base class for all diagnostic services that access data by identifier.
   // </summary>
   public class IDiagnosticDataByIdentifierHelper
   {
      /// <summary>
      /// Backing field for the lazily created descriptor. It stays null until the getter first
      /// runs.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      // <summary>
      // The type descriptor of the 'IDiagnosticDataByIdentifier' type.
      // </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read finds the cache empty. It fills the cache, and every later read
            // returns the result unchanged.
            if (_typeDescriptor == null)
            {
               // The field is assigned before the lists are filled, which is what keeps the
               // self-reference a few lines below from recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDataByIdentifier));
               _typeDescriptor.XsdName = "IDiagnosticDataByIdentifier";
               _typeDescriptor.QualifiedName = "DiagnosticDataByIdentifier";
               _typeDescriptor.Description = "This represents an abstract base class for all diagnostic services that access data by identifier.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // This getter read returns the object under construction, so the descriptor appears
               // in its own realized list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The base interfaces are added from the most specific down to
               // IHasVariationPointHelper's interface, each one built on demand by its helper.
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
               pd0.Name = "DataIdentifierRef";
               pd0.XsdName = "DATA-IDENTIFIER-REF";
               pd0.QualifiedName = "DiagnosticDataByIdentifier.dataIdentifier";
               pd0.Description = "This represents the linked DiagnosticDataIdentifier.";
               // The target type is the abstract data-identifier reference, so this one property
               // is typed by that shared reference descriptor.
               pd0.TypeDescriptors.Add(IDiagnosticAbstractDataIdentifierObjectRefHelper.TypeDescriptor);
               // Bounds of 0 and 1 make the data identifier reference optional and single-valued.
               pd0.LowerMultiplicity = 0;
               pd0.UpperMultiplicity = 1;
               pd0.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
