/*
 * Provides a lazily created, cached descriptor for the IBinaryManifestProvideResource interface.
 * The first read of TypeDescriptor builds it: names, description and a valid lifecycle status,
 * then the realized interface descriptors, including the BinaryManifestResource base. It then adds
 * two optional single-valued properties, NumberOfNotifierSets and SupportsMultipleNotifierSets.
 * The properties of the resource base are not added again here; they are reached through that
 * base's descriptor in the realized list. Later reads skip all of this and return the cached
 * instance.
 */
using system = global::System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IBinaryManifestProvideResourceHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor != null)
          return _typeDescriptor;
        // Stored before the helper getters below run, so a lookup that comes back to this getter
        // returns this instance and does not start another build.
        _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (IBinaryManifestProvideResource));
        _typeDescriptor.XsdName = "IBinaryManifestProvideResource";
        _typeDescriptor.QualifiedName = "BinaryManifestProvideResource";
        _typeDescriptor.Description = "This meta-class represents a provided resource in the binary manifest.";
        _typeDescriptor.IsInterface = new bool?(true);
        _typeDescriptor.LifeCycleStatus = "valid";
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestProvideResourceHelper.TypeDescriptor);
        // Pulls in the BinaryManifestResource descriptor, which carries GlobalResourceId, Items
        // and the two references; none of those are declared again on this descriptor.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor1.Name = "NumberOfNotifierSets";
        propertyDescriptor1.XsdName = "NUMBER-OF-NOTIFIER-SETS";
        propertyDescriptor1.QualifiedName = "BinaryManifestProvideResource.numberOfNotifierSets";
        propertyDescriptor1.Description = "This attribute provides an upper limit for the number of notifiers for this resource.";
        // Both properties use 0..1 multiplicity: a resource may omit either one, and neither takes
        // a list.
        int? nullable1 = new int?(0);
        propertyDescriptor1.LowerMultiplicity = nullable1;
        int? nullable2 = new int?(1);
        propertyDescriptor1.UpperMultiplicity = nullable2;
        propertyDescriptor1.LifeCycleStatus = "valid";
        IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
        // Neither property gets a TypeDescriptors entry; only names, description, multiplicity and
        // lifecycle status are set.
        propertyDescriptor2.Name = "SupportsMultipleNotifierSets";
        propertyDescriptor2.XsdName = "SUPPORTS-MULTIPLE-NOTIFIER-SETS";
        propertyDescriptor2.QualifiedName = "BinaryManifestProvideResource.supportsMultipleNotifierSets";
        propertyDescriptor2.Description = "This attribute indicates whether the enclosing BinaryManifestResource supports multiple notifiers sets.";
        int? nullable3 = new int?(0);
        propertyDescriptor2.LowerMultiplicity = nullable3;
        int? nullable4 = new int?(1);
        propertyDescriptor2.UpperMultiplicity = nullable4;
        propertyDescriptor2.LifeCycleStatus = "valid";
        return _typeDescriptor;
      }
    }
  }
}
