/*
 * Builds the descriptor for IDataPrototypeInSystemRef on first read and caches it. The type is
 * marked removed, realizes only itself and the base AUTOSAR object descriptor, and declares a
 * single optional TagId property.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeInSystemRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the self-reference below so that it resolves to this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDataPrototypeInSystemRef));
          _typeDescriptor.XsdName = "IDataPrototypeInSystemRef";
          _typeDescriptor.QualifiedName = "DataPrototypeInSystemRef";
          _typeDescriptor.Description = "This meta-class provides the ability to reference a DataPrototype.";
          _typeDescriptor.IsInterface = true;
          // The whole type carries the removed status, not just one of its properties as in the
          // port-interface reference.
          _typeDescriptor.LifeCycleStatus = "removed";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor tagIdPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          tagIdPropertyDesc.Name = "TagId";
          tagIdPropertyDesc.XsdName = "TAG-ID";
          tagIdPropertyDesc.QualifiedName = "DataPrototypeInSystemRef.tagId";
          tagIdPropertyDesc.Description = "This attribute represents the ability to specify a tag-id for the serialization of a specific DataPrototype in the context of a (potentially deeply-nested) composite data structure. [LifeCycleStatus = REMOVED!!!]";
          // Unlike the reference properties in the other helpers, TagId is given no element type
          // descriptor. Bounds 0 to 1 make it optional, and like the type, its status is removed.
          tagIdPropertyDesc.LowerMultiplicity = 0;
          tagIdPropertyDesc.UpperMultiplicity = 1;
          tagIdPropertyDesc.LifeCycleStatus = "removed";
        }
        return _typeDescriptor;
      }
    }
  }
}
