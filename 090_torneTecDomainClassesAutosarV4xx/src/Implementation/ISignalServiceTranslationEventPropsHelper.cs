/*
 * Builds the type descriptor for ISignalServiceTranslationEventProps on first request, caches it,
 * and returns that same instance on every later read. The getter first sets the type's XSD and
 * qualified names, its description, interface flag and life-cycle status. It then adds six
 * realized interface entries taken from other helpers, and finally five property descriptors.
 * Reading those helpers' TypeDescriptor properties makes each of them build its own cached
 * descriptor if it has not done so yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /* This type represents a helper class which provides a static read-only type descriptor of ISignalServiceTranslationEventProps.
  */
  public class ISignalServiceTranslationEventPropsHelper
  {
    /// <summary>
    /// Holds the built descriptor. It is null until the first read of TypeDescriptor, and this
    /// class never resets it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets type descriptor of ISignalServiceTranslationEventProps.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only this null check guards construction, so the block runs on the first read and every
        // later read goes straight to the return.
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything is added to it. That way the self-reference in
          // the realized-interface list finds a non-null value and gets back this same, still
          // incomplete instance instead of entering construction again.
          _typeDescriptor = new TypeDescriptor(typeof (ISignalServiceTranslationEventProps));
          _typeDescriptor.XsdName = "ISignalServiceTranslationEventProps";
          _typeDescriptor.QualifiedName = "SignalServiceTranslationEventProps";
          _typeDescriptor.Description = "This element allows to define the properties which are applicable for the signal/service translation event.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
                                                                            // The type lists its own descriptor first, then five
                                                                            // further helpers' descriptors in this fixed order.
                                                                            // Each of these is read through that helper's
                                                                            // getter, which builds it on demand.
                                                                            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalServiceTranslationEventPropsHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                                              // AddNew returns a fresh property entry of
                                              // PropertyDescriptors. The one local variable is
                                              // reused for all five properties, so each block of
                                              // settings applies only to the entry created just
                                              // before it.
                                              IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "ElementPropss";
      property.XsdName = "ELEMENT-PROPSS";
      property.QualifiedName = "SignalServiceTranslationEventProps.elementProps";
      property.Description = "Defines properties for a single translated element.";
      // The element type of ElementPropss is the ISignalServiceTranslationElementProps descriptor,
      // obtained from its own helper.
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalServiceTranslationElementPropsHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      // Bounds of 0 and int.MaxValue allow an empty list or many entries. The two flags below use
      // 0 and 1 instead, which makes them optional with at most one value.
      property.UpperMultiplicity = int.MaxValue;
      property.LifeCycleStatus = "valid";
      
                                    // SafeTranslation and SecureTranslation get nothing added to
                                    // TypeDescriptors, unlike the reference-typed properties in
                                    // this getter.
                                    property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "SafeTranslation";
      property.XsdName = "SAFE-TRANSLATION";
      property.QualifiedName = "SignalServiceTranslationEventProps.safeTranslation";
      property.Description = "Defined whether the translation shall happen in a safe way.";
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = 1;
      property.LifeCycleStatus = "valid";
      
                                    property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "SecureTranslation";
      property.XsdName = "SECURE-TRANSLATION";
      property.QualifiedName = "SignalServiceTranslationEventProps.secureTranslation";
      property.Description = "Defined whether the translation shall happen in a secure way.";
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = 1;
      property.LifeCycleStatus = "valid";
      
                                    property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "ServiceElementMappingRefs";
      property.XsdName = "SERVICE-ELEMENT-MAPPING-REFS";
      property.QualifiedName = "SignalServiceTranslationEventProps.serviceElementMapping";
      property.Description = "Reference to the collection of SignalBased to ISignalTriggerung mappings the properties apply to. [LifeCycleStatus = CANDIDATE!!!]";
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractSignalBasedToISignalTriggeringMappingObjectRefHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = int.MaxValue;
      // This is the only property here whose status is candidate rather than valid, which agrees
      // with the note in its description.
      property.LifeCycleStatus = "candidate";
      
                                    property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "TranslationTargetIref";
      property.XsdName = "TRANSLATION-TARGET-IREF";
      property.QualifiedName = "SignalServiceTranslationEventProps.translationTarget";
      property.Description = "Reference to a VariableDataPrototype representing the target of signal/service translation.";
      // The element type is the descriptor from IVariableDataPrototypeInSystemInstanceRefHelper,
      // and the property allows at most one value.
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = 1;
      property.LifeCycleStatus = "valid";
      
                                    }

        // After the first call this returns the fully populated instance. A read that reaches this
        // getter while construction is still under way, such as the self-reference above, gets it
        // before its properties exist.
        return _typeDescriptor;
      }
    }
  }
}
