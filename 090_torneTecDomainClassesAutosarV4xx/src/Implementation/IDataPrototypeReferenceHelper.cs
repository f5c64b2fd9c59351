/*
 * Lazily builds and caches the descriptor for IDataPrototypeReference, an interface whose own
 * lifecycle status and whose only property, TagId, are both marked removed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeReferenceHelper
  {
    /// <summary>
    /// Cached descriptor; it is null until the first read, after which every caller gets the same
    /// instance.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the self-reference below, so that re-entrant read returns this
          // instance instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeReference));
          _typeDescriptor.XsdName = @"IDataPrototypeReference";
          _typeDescriptor.QualifiedName = @"DataPrototypeReference";
          _typeDescriptor.Description = @"This meta-class provides the ability to reference a DataPrototype.";
          _typeDescriptor.IsInterface = true;
          // The status "removed" rather than "valid" flags the whole type, and the TagId property
          // repeats the same status on its own descriptor.
          _typeDescriptor.LifeCycleStatus = @"removed";
         
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"TagId";
            propertyDescriptor.XsdName = @"TAG-ID";
            propertyDescriptor.QualifiedName = @"DataPrototypeReference.tagId";
            propertyDescriptor.Description = @"This attribute represents the ability to specify a tag-id for the serialization of a specific DataPrototype in the context of a (potentially deeply-nested) composite data structure. [LifeCycleStatus = REMOVED!!!]";
            // TagId gets no TypeDescriptors.Add call, so unlike the reference properties in the
            // sibling helpers it names no allowed target type. Bounds 0..1 make it optional.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            propertyDescriptor.LifeCycleStatus = @"removed";
          }
          
        }
        return _typeDescriptor;
      }
    }
  }
}
