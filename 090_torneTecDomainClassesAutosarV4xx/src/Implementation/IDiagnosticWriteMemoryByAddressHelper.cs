/*
 * Lazily builds and caches the metadata descriptor for the IDiagnosticWriteMemoryByAddress
 * interface. After the names, description and status, it registers fourteen realized-interface
 * descriptors. These include the memory-addressable-range-access and memory-by-address entries,
 * which the write-data-by-identifier instance descriptor does not list. It then declares an
 * optional WriteClassRef property typed by the write-memory class-reference descriptor. The first
 * read of that descriptor chains into IDiagnosticWriteMemoryByAddressClassObjectRefHelper and then
 * IDiagnosticWriteMemoryByAddressClassHelper, so the first access here may construct all three
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml.Serialization;

   public class IDiagnosticWriteMemoryByAddressHelper
   {
      /// <summary>
      /// Cached descriptor, which is null only before the first get.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before any list is filled, so the self-reference on the
               // next Add returns this object instead of looping.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteMemoryByAddress));
               _typeDescriptor.XsdName = "IDiagnosticWriteMemoryByAddress";
               _typeDescriptor.QualifiedName = "DiagnosticWriteMemoryByAddress";
               _typeDescriptor.Description = "This represents an instance of the \"Write Memory by Address\" diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteMemoryByAddressHelper.TypeDescriptor);
               // The two memory-access entries come right after the type itself, ahead of the
               // general service-instance and element interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMemoryByAddressHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceInstanceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorWriteClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptorWriteClassRef.Name = "WriteClassRef";
               propertyDescriptorWriteClassRef.XsdName = "WRITE-CLASS-REF";
               // This QualifiedName ties the property to the writeClass role of
               // DiagnosticWriteMemoryByAddress.
               propertyDescriptorWriteClassRef.QualifiedName = "DiagnosticWriteMemoryByAddress.writeClass";
               propertyDescriptorWriteClassRef.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticWritememoryByAddress in the given context.";
               // The property is typed by the reference descriptor, so the stored value is a
               // reference whose required Dest points at the class.
               propertyDescriptorWriteClassRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteMemoryByAddressClassObjectRefHelper.TypeDescriptor);
               // Multiplicity 0..1 means the write-class reference is optional, and at most one
               // may be given.
               propertyDescriptorWriteClassRef.LowerMultiplicity = 0;
               propertyDescriptorWriteClassRef.UpperMultiplicity = 1;
               propertyDescriptorWriteClassRef.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
