/*
 * Builds and caches, on first access, the descriptor for ISwComponentPrototypeObjectRef. This is a
 * reference interface whose single required Dest property accepts only the software component
 * prototype descriptor. It realizes the generic reference and object interfaces and reuses
 * ISwComponentPrototypeHelper's descriptor as the permitted target type.
 */
using System;
using DsVersion = System.Version;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
   public class ISwComponentPrototypeObjectRefHelper {

      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
               // Set before the realized-interface list so the self-add returns this same
               // instance.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwComponentPrototypeObjectRef));
               _typeDescriptor.XsdName = "ISwComponentPrototypeObjectRef";
               _typeDescriptor.QualifiedName = "SwComponentPrototypeRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwComponentPrototype";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "Dest";
                  propertyDescriptor.XsdName = "DEST";
                  propertyDescriptor.Description = "Attribute DEST.";
                  // Reading the prototype helper's descriptor here builds it if needed. That in
                  // turn reads the component type reference descriptor, so the first access walks
                  // a chain of three shown helpers.
                  propertyDescriptor.TypeDescriptors.Add(ISwComponentPrototypeHelper.TypeDescriptor);
                  // A lower and upper multiplicity of 1 make Dest mandatory and single, unlike the
                  // optional 0..1 properties of the prototype descriptors.
                  propertyDescriptor.LowerMultiplicity = (Int32?)1;
                  propertyDescriptor.UpperMultiplicity = (Int32?)1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
