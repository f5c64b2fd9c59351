/*
 * Lazily builds and caches the type descriptor for ISignalServiceTranslationPropsSet, a collection
 * type whose one property holds any number of ISignalServiceTranslationProps entries. It records
 * twelve realized interface entries, the longest list among these helpers, including the
 * uploadable, packageable, collectable and variation-point helpers. The first read can cascade.
 * The property's element type comes from ISignalServiceTranslationPropsHelper, whose getter in
 * turn reads ISignalServiceTranslationEventPropsHelper, so up to three descriptors may be created
 * in one call.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /* This type represents a helper class which provides a static read-only type descriptor of ISignalServiceTranslationPropsSet.
  */
  public class ISignalServiceTranslationPropsSetHelper
  {
    /// <summary>
    /// Cached descriptor. It is null only until the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets type descriptor of ISignalServiceTranslationPropsSet.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field first lets the self-reference in the interface list below resolve
          // to this instance instead of starting construction again.
          _typeDescriptor = new TypeDescriptor(typeof (ISignalServiceTranslationPropsSet));
          _typeDescriptor.XsdName = "ISignalServiceTranslationPropsSet";
          _typeDescriptor.QualifiedName = "SignalServiceTranslationPropsSet";
          _typeDescriptor.Description = "Collection of SignalServiceTranslationProps.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
                                                                            // Twelve entries are added in fixed order, starting
                                                                            // with this type's own descriptor.
                                                                            // GalroDorElementHelper sits between the two
                                                                            // uploadable entries and IPackageableElementHelper.
                                                                            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalServiceTranslationPropsSetHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                                              // This is the only property defined for the set.
                                              IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "SignalServiceTranslationPropss";
      property.XsdName = "SIGNAL-SERVICE-TRANSLATION-PROPSS";
      property.QualifiedName = "SignalServiceTranslationPropsSet.signalServiceTranslationProps";
      property.Description = "Collection of SignalServiceTranslationProps.";
      // The element type is the ISignalServiceTranslationProps descriptor. Reading it here is what
      // pulls in that helper's construction on first use.
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalServiceTranslationPropsHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      // An upper bound of int.MaxValue together with a lower bound of 0 lets the set hold no
      // entries or many.
      property.UpperMultiplicity = int.MaxValue;
      property.LifeCycleStatus = "valid";
      
                                    }

        // Every call after the first returns the instance cached in the field.
        return _typeDescriptor;
      }
    }
  }
}
