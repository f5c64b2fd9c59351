/*
 * Builds and caches, on first access, the descriptor for ISwComponentTypeObjectRef. This is a
 * reference interface whose one required Dest property may target any of ten concrete software
 * component type descriptors. ISwComponentPrototypeHelper uses this descriptor as the allowed type
 * of its TypeTref property. So reading that helper for the first time also builds this descriptor
 * and, through it, the ten target descriptors if they are missing.
 */
using System;
using DsVersion = System.Version;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
   public class ISwComponentTypeObjectRefHelper {

      /// <summary>
      /// Holds the descriptor once it is built; it is null only before the first getter call.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
               // Assigned before the realized-interface list because the first entry reads this
               // same getter. If the field were still null, that read would start construction
               // again without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwComponentTypeObjectRef));
               _typeDescriptor.XsdName = "ISwComponentTypeObjectRef";
               _typeDescriptor.QualifiedName = "SwComponentTypeRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     AdaptiveApplicationSwComponentType     ApplicationSwComponentType     ComplexDeviceDriverSwComponentType     CompositionSwComponentType     EcuAbstractionSwComponentType     NvBlockSwComponentType     ParameterSwComponentType     SensorActuatorSwComponentType     ServiceProxySwComponentType     ServiceSwComponentType";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "Dest";
                  propertyDescriptor.XsdName = "DEST";
                  propertyDescriptor.Description = "Attribute DEST.";
                  // The ten TypeDescriptors entries list the allowed targets in the same order as
                  // the names in the type's Description text, so a change to one should be
                  // mirrored in the other. Each entry is read through its helper's getter, so any
                  // target not yet built is constructed during this call.
                  propertyDescriptor.TypeDescriptors.Add(IAdaptiveApplicationSwComponentTypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IApplicationSwComponentTypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IComplexDeviceDriverSwComponentTypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(ICompositionSwComponentTypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IEcuAbstractionSwComponentTypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(INvBlockSwComponentTypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IParameterSwComponentTypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(ISensorActuatorSwComponentTypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IServiceProxySwComponentTypeHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add(IServiceSwComponentTypeHelper.TypeDescriptor);
                  // A multiplicity of 1..1 makes Dest mandatory and single-valued.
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
