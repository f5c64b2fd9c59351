/*
 * Builds and caches, on first read, the descriptor for ISensorActuatorSwComponentType, which links
 * a software component type to a hardware description. Unlike the mapping helpers, it lists a long
 * flat chain of realized interfaces. It declares one optional property holding that hardware
 * reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISensorActuatorSwComponentTypeHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               // Assigned before the sixteen interface reads below, so the first of them, which
               // reads this class's own TypeDescriptor, returns this object rather than building
               // again.
               _typeDescriptor = new TypeDescriptor(typeof(ISensorActuatorSwComponentType));
               _typeDescriptor.XsdName = "ISensorActuatorSwComponentType";
               _typeDescriptor.QualifiedName = "SensorActuatorSwComponentType";
               _typeDescriptor.Description = "The SensorActuatorSwComponentType introduces the possibility to link from the software representation of a sensor/actuator to its hardware description provided by the ECU Resource Template.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Each realized interface is added through its helper's TypeDescriptor, one flat
               // entry per interface; reading each may build that helper's descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "SensorActuatorRef";
                  prop.XsdName = "SENSOR-ACTUATOR-REF";
                  prop.QualifiedName = "SensorActuatorSwComponentType.sensorActuator";
                  prop.Description = "Reference from the Sensor Actuator Software Component Type to the description of the actual hardware.";
                  // The hardware link is an object reference, made optional and single-valued by
                  // the 0..1 range set next.
                  prop.TypeDescriptors.Add(IHwDescriptionEntityObjectRefHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
            }
            // Later reads return this cached descriptor without rebuilding the interface list.
            return _typeDescriptor;
         }
      }
   }
}
