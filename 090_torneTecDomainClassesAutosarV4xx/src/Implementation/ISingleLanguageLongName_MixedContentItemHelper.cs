/*
 * Lazily creates and caches a descriptor for ISingleLanguageLongName_MixedContentItem that has
 * names, description, interface flag, status and two realized interface entries, but no property
 * descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /* This type represents a helper class which provides a static read-only type descriptor of ISingleLanguageLongName_MixedContentItem.
  */
  public class ISingleLanguageLongName_MixedContentItemHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets type descriptor of ISingleLanguageLongName_MixedContentItem.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set first so that the self-reference below gets this instance back
          // instead of re-entering the getter.
          _typeDescriptor = new TypeDescriptor(typeof (ISingleLanguageLongName_MixedContentItem));
          _typeDescriptor.XsdName = "ISingleLanguageLongName_MixedContentItem";
          _typeDescriptor.QualifiedName = "ISingleLanguageLongName_MixedContentItem";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     Tt     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     StringObject";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
                                                                            // Two realized interface entries are added: the
                                                                            // type's own descriptor and the IAutosarObjectHelper
                                                                            // descriptor. No property descriptors follow them.
                                                                            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISingleLanguageLongName_MixedContentItemHelper.TypeDescriptor);
                                                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                              
                                    }

        // On every call the getter returns the one cached instance.
        return _typeDescriptor;
      }
    }
  }
}
