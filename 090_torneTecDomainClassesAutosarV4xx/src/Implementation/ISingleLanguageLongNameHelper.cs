/*
 * Lazily builds and caches the type descriptor for ISingleLanguageLongName. It carries only two
 * realized interface entries, its own and IAutosarObjectHelper's, and a single mixed-content
 * property. That property accepts six different element types, each taken from its own helper, so
 * the first read here can build all six of those descriptors as well.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /* This type represents a helper class which provides a static read-only type descriptor of ISingleLanguageLongName.
  */
  public class ISingleLanguageLongNameHelper
  {
    /// <summary>
    /// Cached descriptor, set once on the first read of the getter.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets type descriptor of ISingleLanguageLongName.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Storing the descriptor before filling it in lets the self-reference on the next lines
          // return this instance.
          _typeDescriptor = new TypeDescriptor(typeof (ISingleLanguageLongName));
          _typeDescriptor.XsdName = "ISingleLanguageLongName";
          _typeDescriptor.QualifiedName = "SingleLanguageLongName";
          _typeDescriptor.Description = "SingleLanguageLongName";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
                                                                            // The list has just two entries: this type's own
                                                                            // descriptor and IAutosarObjectHelper's.
                                                                            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISingleLanguageLongNameHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                                              IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
      // Unlike the named properties in the other helpers, this one gets no QualifiedName, and its
      // XsdName is the same as its Name.
      property.Name = "MixedContentItems";
      property.XsdName = "MixedContentItems";
      property.Description = "Mixed content collection. Valid element types are:     Tt     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     StringObject";
      // The six TypeDescriptors entries match the six types named in the description, in the same
      // order. Together they list every element type allowed in the collection.
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITtHelper.TypeDescriptor);
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEmphasisTextHelper.TypeDescriptor);
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupscriptSupObjectHelper.TypeDescriptor);
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupscriptSubObjectHelper.TypeDescriptor);
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIndexEntryHelper.TypeDescriptor);
      property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStringObjectHelper.TypeDescriptor);
      // Bounds of 0 to int.MaxValue let the mixed content be empty or hold many items of any of
      // those six types.
      property.LowerMultiplicity = 0;
      property.UpperMultiplicity = int.MaxValue;
      property.LifeCycleStatus = "valid";
      
                                    }

        return _typeDescriptor;
      }
    }
  }
}
