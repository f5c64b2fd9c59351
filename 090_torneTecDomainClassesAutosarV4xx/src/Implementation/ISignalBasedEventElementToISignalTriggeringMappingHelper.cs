/*
 * Lazily builds and caches one shared type descriptor for the
 * ISignalBasedEventElementToISignalTriggeringMapping interface. On first read it sets the type's
 * names, description and "candidate" status. It then records the realized interfaces: the type
 * itself, the abstract signal-based mapping helper, and the identifiable and referrable chain down
 * to the foundation object helper. Last, it appends four optional single-valued properties in a
 * fixed order. Their entries in PropertyDescriptors follow that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This provides an implementation of <see cref="ISignalBasedEventElementToISignalTriggeringMapping"/>.
  /// </summary>
  /// <remarks>
  /// <para>
  /// This meta-class defines the mapping of a ServiceInterface event or an element that is defined inside of the event
  /// in case that the datatype is composite to an ISignalTriggering.
  /// </para>
  /// </remarks>
  public class ISignalBasedEventElementToISignalTriggeringMappingHelper
  {
    /// <summary>
    /// Cache for the descriptor; it stays null until the first read.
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
          // The assignment comes before the Add calls, so the self-reference a few lines below
          // gets this same, partly filled instance.
          _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISignalBasedEventElementToISignalTriggeringMapping));
          _typeDescriptor.XsdName = "ISignalBasedEventElementToISignalTriggeringMapping";
          _typeDescriptor.QualifiedName = "SignalBasedEventElementToISignalTriggeringMapping";
          _typeDescriptor.Description = @"This meta-class defines the mapping of a ServiceInterface event or an element that is defined inside of the event in case that the datatype is composite to an ISignalTriggering.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // The type lists itself first, then its ancestors, ordered from the abstract mapping
          // helper down to the foundation object helper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalBasedEventElementToISignalTriggeringMappingHelper.TypeDescriptor);
          // The field and fire-and-forget mapping helpers list the same abstract mapping helper
          // right after themselves.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor p;
          // The first of four properties; each AddNew call appends, so the list order matches the
          // order of the blocks in this getter.
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "DataPrototypeInServiceInterfaceRef";
          p.XsdName = "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF";
          p.QualifiedName = @"SignalBasedEventElementToISignalTriggeringMapping.dataPrototypeInServiceInterfaceRef";
          p.Description = @"Reference to a DataPrototype or to an internal structure of a DataPrototype in the context of a ServiceInterface. [LifeCycleStatus = CANDIDATE!!!]";
          // The reference is typed by the service-interface data prototype reference helper, and
          // the field mapping uses the same helper for its matching property.
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeInServiceInterfaceRefHelper.TypeDescriptor);
          // Bounds of 0 and 1 make the reference optional and single-valued, and every property in
          // this descriptor uses the same bounds.
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "candidate";
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "Filter";
          p.XsdName = "FILTER";
          p.QualifiedName = @"SignalBasedEventElementToISignalTriggeringMapping.filter";
          p.Description = @"Defines an optional filter to be applied during translation. [LifeCycleStatus = CANDIDATE!!!]";
          // The filter's type comes from the data filter helper.
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFilterHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "candidate";
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "ISignalTriggeringRef";
          p.XsdName = "I-SIGNAL-TRIGGERING-REF";
          p.QualifiedName = @"SignalBasedEventElementToISignalTriggeringMapping.iSignalTriggering";
          p.Description = @"Reference to the ISignalTriggering that is used to transport a piece of data of an event that is defined in a ServiceInterface in a signal-based way over a communication channel. [LifeCycleStatus = CANDIDATE!!!]";
          // The triggering reference is typed through the object-reference helper for
          // ISignalTriggering, and not through the triggering type itself.
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalTriggeringObjectRefHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "candidate";
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "TransmissionTrigger";
          p.XsdName = "TRANSMISSION-TRIGGER";
          p.QualifiedName = @"SignalBasedEventElementToISignalTriggeringMapping.transmissionTrigger";
          p.Description = @"Defines whether the source element triggers the sending of the respective payload. [LifeCycleStatus = CANDIDATE!!!]";
          // TransmissionTrigger has bounds but no type descriptor attached, unlike the three
          // properties before it.
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "candidate";
        }
        // Later reads skip the null check's body and return the cached instance with its four
        // properties.
        return _typeDescriptor;
      }
    }
  }
}
