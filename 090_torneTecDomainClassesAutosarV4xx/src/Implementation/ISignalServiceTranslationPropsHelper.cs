/*
 * Creates and caches the type descriptor for ISignalServiceTranslationProps, filling in names,
 * description, interface flag and status, six realized interface entries, and then five property
 * descriptors. Four of the properties take their element type from other helpers' descriptors. The
 * last of them uses ISignalServiceTranslationEventPropsHelper, so the first read here also builds
 * that descriptor if it is missing. Every later read returns the same cached object without
 * rebuilding it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /* This type represents a helper class which provides a static read-only type descriptor of ISignalServiceTranslationProps.
  */
  public class ISignalServiceTranslationPropsHelper
  {
    /// <summary>
    /// Cached descriptor. It stays null until the getter first runs and keeps that instance from
    /// then on.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets type descriptor of ISignalServiceTranslationProps.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The whole construction block runs only while the field is still null, which in this
        // class means only on the first read.
        if (_typeDescriptor == null)
        {
          // The new descriptor is stored in the field before it is filled in. This lets the
          // self-reference a few lines down return this instance instead of recursing into the
          // getter.
          _typeDescriptor = new TypeDescriptor(typeof (ISignalServiceTranslationProps));
          _typeDescriptor.XsdName = "ISignalServiceTranslationProps";
          _typeDescriptor.QualifiedName = "SignalServiceTranslationProps";
          _typeDescriptor.Description = "This element allows to define the properties which are applicable for the signal/service translation service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
                                                                            // The first entry is this type's own descriptor,
                                                                            // returned by the getter that is running right now.
                                                                            // The remaining five come from the identifiable,
                                                                            // referrable and object helpers, in the order
                                                                            // written.
                                                                            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalServiceTranslationPropsHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                                              // Each AddNew call creates one property entry. The
                                              // settings that follow belong to that entry until
                                              // the variable is assigned the next one.
                                              IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "ControlConsumedEventGroupRefs";
      property.XsdName = "CONTROL-CONSUMED-EVENT-GROUP-REFS";
      property.QualifiedName = "SignalServiceTranslationProps.controlConsumedEventGroup";
      property.Description = "Reference to the EventGroup which encapsulates the signal-based payload.";
      // The element type is the consumed-event-group reference descriptor. Bounds of 0 to
      // int.MaxValue allow an empty or long list.
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConsumedEventGroupObjectRefHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = int.MaxValue;
      property.LifeCycleStatus = "valid";
      
                                    property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "ControlPncRefs";
      property.XsdName = "CONTROL-PNC-REFS";
      property.QualifiedName = "SignalServiceTranslationProps.controlPnc";
      property.Description = "Reference to the PNCs which control the offer/subscribe behavior of the translated service instance.";
      // The element type is the PNC mapping-ident reference descriptor, again allowed zero or many
      // times.
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPncMappingIdentObjectRefHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = int.MaxValue;
      // ControlPncRefs is the only property in this getter marked as splitable. Its Splitkey is
      // the lower-case role name that also ends its QualifiedName.
      property.IsSplitable = true;
      property.Splitkey = "controlPnc";
      property.LifeCycleStatus = "valid";
      
                                    property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "ControlProvidedEventGroupRefs";
      property.XsdName = "CONTROL-PROVIDED-EVENT-GROUP-REFS";
      property.QualifiedName = "SignalServiceTranslationProps.controlProvidedEventGroup";
      property.Description = "Reference to the provided event group (aka EventHandler) which is automatically available when serviceControl equals translationStart.";
      // The element type is the event-handler reference descriptor, with the same bounds of 0 to
      // int.MaxValue.
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEventHandlerObjectRefHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = int.MaxValue;
      property.LifeCycleStatus = "valid";
      
                                    property = _typeDescriptor.PropertyDescriptors.AddNew();
      // ServiceControl is optional and single-valued (0..1), and it is the one property here that
      // gets no type descriptor.
      property.Name = "ServiceControl";
      property.XsdName = "SERVICE-CONTROL";
      property.QualifiedName = "SignalServiceTranslationProps.serviceControl";
      property.Description = "Defines how the service instance control shall behave.";
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = 1;
      property.LifeCycleStatus = "valid";
      
                                    property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "SignalServiceTranslationEventPropss";
      property.XsdName = "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSS";
      property.QualifiedName = "SignalServiceTranslationProps.signalServiceTranslationEventProps";
      property.Description = "Defines properties for a single translated event.";
      // This links to the event-props descriptor. If that descriptor has not been built yet, this
      // read triggers its full construction, including its own realized-interface list and five
      // properties.
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalServiceTranslationEventPropsHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = int.MaxValue;
      property.LifeCycleStatus = "valid";
      
                                    }

        // On the first call this returns the descriptor built above; on later calls it returns the
        // cached one unchanged.
        return _typeDescriptor;
      }
    }
  }
}
