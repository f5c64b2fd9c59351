/*
 * Builds the shared descriptor for IIoHwAbstractionServerAnnotation on first access. It realizes
 * the general annotation and object interfaces and adds eight property descriptors, all optional
 * with at most one value. Four of them are references whose types come from the object-reference
 * helpers for argument, variable data, port and trigger prototypes. One takes its type from the
 * multidimensional time helper, and three carry no type descriptor. Because each helper getter
 * builds its own descriptor on first read, the first read here can also build all of those.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  using NumberFormatInfo = global::System.Globalization.NumberFormatInfo;
  using TypeInfo = global::System.Reflection.TypeInfo;
  using Random = global::System.Random;
  using BigInteger = global::System.Numerics.BigInteger;
  using NotifyCollectionChangedAction = global::System.Collections.Specialized.NotifyCollectionChangedAction;
  using NotifyCollectionChangedEventArgs = global::System.Collections.Specialized.NotifyCollectionChangedEventArgs;



  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;




  public class IIoHwAbstractionServerAnnotationHelper
  {
    /// <summary>
    /// Holds the single descriptor once it is built; it stays null until TypeDescriptor is first
    /// read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the interface and property lists are filled, so nested reads of this
          // helper see the same partly built object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIoHwAbstractionServerAnnotation));
          _typeDescriptor.XsdName = "IIoHwAbstractionServerAnnotation";
          _typeDescriptor.QualifiedName = "IoHwAbstractionServerAnnotation";
          _typeDescriptor.Description = "The IoHwAbstractionServerAnnotation will only be used from a sensor- or an actuator component while interacting with the IoHwAbstraction layer. Note that the \"server\" in the name of this meta-class is not meant to restrict the usage to ClientServerInterfaces.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-entry resolves to the instance in the field, so it does not recurse.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Each AddNew returns a fresh entry, which is configured through its own numbered local
          // before the next one is created.
          var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "Age";
          propDesc.XsdName = "AGE";
          propDesc.QualifiedName = "IoHwAbstractionServerAnnotation.age";
          propDesc.Description = "In case of a SET operation, the age will be interpreted as Delay while in a GET operation (input) it specifies the Lifetime of the signal within the IoHwAbstraction Layer";
          // Age is typed by the multidimensional time descriptor rather than a plain value.
          propDesc.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "valid";
          var propDesc_1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc_1.Name = "ArgumentRef";
          propDesc_1.XsdName = "ARGUMENT-REF";
          propDesc_1.QualifiedName = "IoHwAbstractionServerAnnotation.argument";
          propDesc_1.Description = "Reference to the corresponding ArgumentDataPrototype.";
          // ArgumentRef points at an argument data prototype through its object-reference
          // descriptor.
          propDesc_1.TypeDescriptors.Add(IArgumentDataPrototypeObjectRefHelper.TypeDescriptor);
          propDesc_1.LowerMultiplicity = 0;
          propDesc_1.UpperMultiplicity = 1;
          propDesc_1.LifeCycleStatus = "valid";
          var propDesc_2 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc_2.Name = "BswResolution";
          propDesc_2.XsdName = "BSW-RESOLUTION";
          propDesc_2.QualifiedName = "IoHwAbstractionServerAnnotation.bswResolution";
          propDesc_2.Description = "This value is determined by an appropriate combination of the range, the unit as well as the data-elements type, i.e. (ecuSignalRange.upperLimit-ecuSignalRange.lowerLimit) / (2^datatypelength - 1)";
          // BswResolution has no type descriptor here. Its description gives the derivation: an
          // ECU range of 0 to 255 with an 8-bit type yields (255 - 0) / (2^8 - 1) = 1.
          propDesc_2.LowerMultiplicity = 0;
          propDesc_2.UpperMultiplicity = 1;
          propDesc_2.LifeCycleStatus = "valid";
          var propDesc_3 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc_3.Name = "DataElementRef";
          propDesc_3.XsdName = "DATA-ELEMENT-REF";
          propDesc_3.QualifiedName = "IoHwAbstractionServerAnnotation.dataElement";
          propDesc_3.Description = "Reference to the corresponding VariableDataPrototype.";
          // DataElementRef uses the same variable data prototype reference descriptor as the
          // invalidation policy.
          propDesc_3.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
          propDesc_3.LowerMultiplicity = 0;
          propDesc_3.UpperMultiplicity = 1;
          propDesc_3.LifeCycleStatus = "valid";
          var propDesc_4 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc_4.Name = "FailureMonitoringRef";
          propDesc_4.XsdName = "FAILURE-MONITORING-REF";
          propDesc_4.QualifiedName = "IoHwAbstractionServerAnnotation.failureMonitoring";
          propDesc_4.Description = "This is only applicable in SET operations. If it is enabled, the IoHwAbstraction layer will monitor the result of the operation and issue an diagnostic signal. This means especially, that an additional client-server port has to be created. Tools can use this information to cross-check whether for each data-element in a SET operation with FailureMonitoring enabled an additional port is created The referenced port monitors a failure in the to be monitored VariableDataPrototype of the IoHwAbstraction layer. The referenced port has to be another port of the same Actuator or Sensor Component.";
          // FailureMonitoringRef is typed as a port prototype reference, so it names a port rather
          // than a data element.
          propDesc_4.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
          propDesc_4.LowerMultiplicity = 0;
          propDesc_4.UpperMultiplicity = 1;
          propDesc_4.LifeCycleStatus = "valid";
          var propDesc_5 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc_5.Name = "FilteringDebouncing";
          propDesc_5.XsdName = "FILTERING-DEBOUNCING";
          propDesc_5.QualifiedName = "IoHwAbstractionServerAnnotation.filteringDebouncing";
          propDesc_5.Description = "This attribute is used to indicate what kind of filtering/debouncing has been put to the signal in the IoHwAbstraction layer. rawData means that no modification of the signal has been applied. This is the default value debounceData means that the signal is a mean value waitTimeData means that the signal is delivered by a GET operation after a certain amount of time";
          // FilteringDebouncing has only names and a description here; the three modes it lists
          // are not encoded in this descriptor.
          propDesc_5.LowerMultiplicity = 0;
          propDesc_5.UpperMultiplicity = 1;
          propDesc_5.LifeCycleStatus = "valid";
          var propDesc_6 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc_6.Name = "PulseTest";
          propDesc_6.XsdName = "PULSE-TEST";
          propDesc_6.QualifiedName = "IoHwAbstractionServerAnnotation.pulseTest";
          propDesc_6.Description = "This attribute indicates to the connected SensorActuatorSwComponentType whether the VariableDataPrototype can be used to generate pulse test sequences using the IoHwAbstraction layer";
          // PulseTest likewise gets no type descriptor, only the optional single-value bounds.
          propDesc_6.LowerMultiplicity = 0;
          propDesc_6.UpperMultiplicity = 1;
          propDesc_6.LifeCycleStatus = "valid";
          var propDesc_7 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc_7.Name = "TriggerRef";
          propDesc_7.XsdName = "TRIGGER-REF";
          propDesc_7.QualifiedName = "IoHwAbstractionServerAnnotation.trigger";
          propDesc_7.Description = "Reference to the corresponding Trigger.";
          // TriggerRef is the last entry added and the last of the four reference-typed
          // properties.
          propDesc_7.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
          propDesc_7.LowerMultiplicity = 0;
          propDesc_7.UpperMultiplicity = 1;
          propDesc_7.LifeCycleStatus = "valid";
        }
        // After the first call, every caller receives this same object with all eight property
        // entries.
        return _typeDescriptor;
      }
    }
  }
}
