/*
 * Builds, on first request, the type descriptor for ISingleLanguageReferrable and caches it for
 * later reads. The realized-interface list has four entries: its own, then the referrable,
 * referrable-object and object helpers. It defines one property, LongName1, whose element type is
 * the ISingleLanguageLongNameHelper descriptor. Reading this descriptor for the first time can
 * therefore also build that long-name descriptor and the six mixed-content type descriptors it
 * refers to.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /* This type represents a helper class which provides a static read-only type descriptor of ISingleLanguageReferrable.
  */
  public class ISingleLanguageReferrableHelper
  {
    /// <summary>
    /// Cached descriptor. Null means it has not been built yet.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets type descriptor of ISingleLanguageReferrable.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the interface list is filled so that the self-reference resolves to
          // this instance.
          _typeDescriptor = new TypeDescriptor(typeof (ISingleLanguageReferrable));
          _typeDescriptor.XsdName = "ISingleLanguageReferrable";
          _typeDescriptor.QualifiedName = "SingleLanguageReferrable";
          _typeDescriptor.Description = "Instances of this class can be referred to by their identifier (while adhering to namespace borders). They also may have a longName but in one language only. Specializations of this class only occur as inline elements in one particular language. Therefore they aggregate But they are not considered to contribute substantially to the overall structure of an AUTOSAR description. In particular it does not contain other Referrables.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
                                                                            // Four entries in fixed order, starting with the
                                                                            // type's own descriptor. There are no
                                                                            // IIdentifiableHelper or
                                                                            // IMultilanguageReferrableHelper entries here.
                                                                            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISingleLanguageReferrableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                                              // AddNew creates the only property entry of this
                                              // descriptor.
                                              IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
      property.Name = "LongName1";
      property.XsdName = "LONG-NAME-1";
      property.QualifiedName = "SingleLanguageReferrable.longName1";
      property.Description = "This specifies the long name of the object. The role is longName1 for compatibiilty to CYREVIK FSX";
      // Reading the long-name descriptor here triggers that helper's lazy construction if it has
      // not happened yet.
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISingleLanguageLongNameHelper.TypeDescriptor);
      property.LowerMultiplicity = 0;
      // Lower bound 0 and upper bound 1 make LongName1 optional, with at most one value.
      property.UpperMultiplicity = 1;
      property.LifeCycleStatus = "valid";
      
                                    }

        // Returns the single cached instance built on the first call.
        return _typeDescriptor;
      }
    }
  }
}
