/*
 * Lazily builds and caches the shared type descriptor for
 * ISignalBasedFieldToISignalTriggeringMapping. Its realized-interface list matches the
 * event-element mapping helper's, with this type first. Its eight properties come in a fixed
 * order: a data prototype reference, a filter, six ISignalTriggering references or flags for
 * getter, notifier and setter, and a transmission trigger. Four of them are marked "removed" and
 * are still registered, so anything that walks PropertyDescriptors sees all eight. Every property
 * is optional and holds at most one value.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This provides an implementation of <see cref="ISignalBasedFieldToISignalTriggeringMapping"/>.
  /// </summary>
  /// <remarks>
  /// <para>
  /// This meta-class defines the mapping of a ServiceInterface field to ISignalTriggerings that represent the notifier
  /// elements on a signal-based communication channel.
  /// </para>
  /// </remarks>
  public class ISignalBasedFieldToISignalTriggeringMappingHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor; holds the shared instance afterward.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the realized interfaces are added, so the self-reference on the first
          // Add gets this instance and does not build a new one.
          _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISignalBasedFieldToISignalTriggeringMapping));
          _typeDescriptor.XsdName = "ISignalBasedFieldToISignalTriggeringMapping";
          _typeDescriptor.QualifiedName = "SignalBasedFieldToISignalTriggeringMapping";
          _typeDescriptor.Description = @"This meta-class defines the mapping of a ServiceInterface field to ISignalTriggerings that represent the notifier elements on a signal-based communication channel.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The type itself, then the abstract mapping helper, then the identifiable and
          // referrable chain, which is the same order the event-element mapping uses.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor p;
          // The data prototype reference and the filter repeat the event-element mapping's first
          // two properties, with this type's qualified-name prefix.
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "DataPrototypeInServiceInterfaceRef";
          p.XsdName = "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF";
          p.QualifiedName = @"SignalBasedFieldToISignalTriggeringMapping.dataPrototypeInServiceInterfaceRef";
          p.Description = @"Reference to a DataPrototype or to an internal structure of a DataPrototype in the context of a ServiceInterface. [LifeCycleStatus = CANDIDATE!!!]";
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeInServiceInterfaceRefHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          // This property is marked "candidate", while the type as a whole is "valid".
          p.LifeCycleStatus = "candidate";
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "Filter";
          p.XsdName = "FILTER";
          p.QualifiedName = @"SignalBasedFieldToISignalTriggeringMapping.filter";
          p.Description = @"Defines an optional filter to be applied during translation. [LifeCycleStatus = CANDIDATE!!!]";
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFilterHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "candidate";
          // The getter call reference is still added with full type and bounds even though its
          // status is "removed".
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "GetterCallSignalRef";
          p.XsdName = "GETTER-CALL-SIGNAL-REF";
          p.QualifiedName = @"SignalBasedFieldToISignalTriggeringMapping.getterCallSignal";
          p.Description = @"Reference to the ISignalTriggering that is used to transport the getter method call in a signal-based way over a communication channel. [LifeCycleStatus = REMOVED!!!]";
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalTriggeringObjectRefHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          // The "removed" status is only recorded on the descriptor here; nothing in this getter
          // skips the property because of it.
          p.LifeCycleStatus = "removed";
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "GetterReturnSignalRef";
          p.XsdName = "GETTER-RETURN-SIGNAL-REF";
          p.QualifiedName = @"SignalBasedFieldToISignalTriggeringMapping.getterReturnSignal";
          p.Description = @"Reference to the ISignalTriggering that is used to transport the getter method response in a signal-based way over a communication channel. [LifeCycleStatus = REMOVED!!!]";
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalTriggeringObjectRefHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          // The getter return reference is also "removed" and is typed by the same
          // ISignalTriggering object-reference helper.
          p.LifeCycleStatus = "removed";
          // The notifier reference is one of the few "candidate" references here, the others being
          // the data prototype reference and the filter.
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "NotifierSignalTriggeringRef";
          p.XsdName = "NOTIFIER-SIGNAL-TRIGGERING-REF";
          p.QualifiedName = @"SignalBasedFieldToISignalTriggeringMapping.notifierSignalTriggering";
          p.Description = @"Reference to the ISignalTriggering that is used to transport a piece of data of a notifier in a signal-based way over a communication channel. [LifeCycleStatus = CANDIDATE!!!]";
          // The getter, notifier and setter references all point to the same object-reference
          // helper descriptor.
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalTriggeringObjectRefHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "candidate";
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "SetterCallSignalRef";
          p.XsdName = "SETTER-CALL-SIGNAL-REF";
          p.QualifiedName = @"SignalBasedFieldToISignalTriggeringMapping.setterCallSignal";
          p.Description = @"Reference to the ISignalTriggering that is used to transport the setter method call in a signal-based way over a communication channel. [LifeCycleStatus = REMOVED!!!]";
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalTriggeringObjectRefHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          // The setter call reference is "removed", like its getter counterpart.
          p.LifeCycleStatus = "removed";
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "SetterReturnSignalRef";
          p.XsdName = "SETTER-RETURN-SIGNAL-REF";
          p.QualifiedName = @"SignalBasedFieldToISignalTriggeringMapping.setterReturnSignal";
          p.Description = @"Reference to the ISignalTriggering that is used to transport the setter method response in a signal-based way over a communication channel. [LifeCycleStatus = REMOVED!!!]";
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalTriggeringObjectRefHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          // The last of the four "removed" references; together with the getter pair they make up
          // half of the eight properties.
          p.LifeCycleStatus = "removed";
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "TransmissionTrigger";
          p.XsdName = "TRANSMISSION-TRIGGER";
          p.QualifiedName = @"SignalBasedFieldToISignalTriggeringMapping.transmissionTrigger";
          p.Description = @"Defines whether the source notifier element triggers the sending of the respective payload. [LifeCycleStatus = CANDIDATE!!!]";
          // TransmissionTrigger carries no type descriptor, only bounds of 0 to 1 and a status.
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "candidate";
        }
        // Later reads return the cached descriptor with all eight properties, whatever their
        // status.
        return _typeDescriptor;
      }
    }
  }
}
