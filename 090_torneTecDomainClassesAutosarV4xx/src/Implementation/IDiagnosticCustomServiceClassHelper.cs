/*
 * Builds once, and caches, the descriptor of IDiagnosticCustomServiceClass. The descriptor names
 * the interface, lists its own descriptor and eleven base-interface descriptors as realized, and
 * adds one optional property for the custom service ID. Other helpers read this descriptor too,
 * for example the object-reference helper of this class uses it as the type of its DEST property.
 * On that first read, such a caller causes this descriptor to be built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   // <summary>
   // This represents the ability to define a custom diagnostic service class and assign an ID to it. Further configuration is not foreseen from the point of view of the diagnostic extract and consequently needs to be done on the level of ECUC.
   // </summary>
   public class IDiagnosticCustomServiceClassHelper
   {
      /// <summary>
      /// Starts as null and is set only inside the getter's first pass. From then on the same
      /// descriptor is handed to every reader.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      // <summary>
      // The type descriptor of the 'IDiagnosticCustomServiceClass' type.
      // </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Construction happens only when nothing has been cached. Later reads skip everything
            // below and return at once.
            if (_typeDescriptor == null)
            {
               // Assigning the field first is what lets the self-reference and any re-entrant read
               // of this getter return the partly built object without looping.
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticCustomServiceClass));
               _typeDescriptor.XsdName = "IDiagnosticCustomServiceClass";
               _typeDescriptor.QualifiedName = "DiagnosticCustomServiceClass";
               _typeDescriptor.Description = "This represents the ability to define a custom diagnostic service class and assign an ID to it. Further configuration is not foreseen from the point of view of the diagnostic extract and consequently needs to be done on the level of ECUC.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The entry for this type itself resolves to the same object through the getter,
               // because the field is no longer null.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The base interfaces are listed from the service-class level down through
               // packageable, identifiable and referrable, ending with IHasVariationPointHelper's
               // interface. Each one is obtained from, and cached by, its own helper.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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
               // The only property added here is CustomServiceId.
               IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
               pd0.Name = "CustomServiceId";
               pd0.XsdName = "CUSTOM-SERVICE-ID";
               pd0.QualifiedName = "DiagnosticCustomServiceClass.customServiceId";
               pd0.Description = "This attribute may only be used for the definition of custom services. The values shall not overlap with existing standardized service IDs.";
               // With bounds of 0 to 1 the ID may be left out or given once. No value type is
               // attached to it.
               pd0.LowerMultiplicity = 0;
               pd0.UpperMultiplicity = 1;
               pd0.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
