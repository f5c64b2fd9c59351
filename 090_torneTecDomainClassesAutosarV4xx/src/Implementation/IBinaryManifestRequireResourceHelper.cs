/*
 * Lazily builds and caches the descriptor for the IBinaryManifestRequireResource interface. On the
 * first read, it records names and a valid lifecycle status, then lists itself, the
 * BinaryManifestResource base and the Identifiable-to-AutosarObject chain as realized interfaces.
 * It adds one property, ConnectionIsMandatory, and every later read returns the same cached
 * instance.
 */
using system = global::System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IBinaryManifestRequireResourceHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor != null)
          return _typeDescriptor;
        _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (IBinaryManifestRequireResource));
        _typeDescriptor.XsdName = "IBinaryManifestRequireResource";
        _typeDescriptor.QualifiedName = "BinaryManifestRequireResource";
        _typeDescriptor.Description = "This meta-class represents a required resource in the binary manifest.";
        _typeDescriptor.IsInterface = new bool?(true);
        _typeDescriptor.LifeCycleStatus = "valid";
        // The field is already set, so this self-lookup returns the instance under construction
        // and puts it first in the realized list.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestRequireResourceHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestResourceHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        // The only property this descriptor adds itself; the resource base supplies the shared
        // ones.
        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor.Name = "ConnectionIsMandatory";
        propertyDescriptor.XsdName = "CONNECTION-IS-MANDATORY";
        propertyDescriptor.QualifiedName = "BinaryManifestRequireResource.connectionIsMandatory";
        propertyDescriptor.Description = "This attribute indicates whether the connection of the enclosing BinaryManifestResource is mandatory.";
        // 0..1 multiplicity with no TypeDescriptors entry: the flag may be left out, and no value
        // type is attached to it here.
        int? nullable1 = new int?(0);
        propertyDescriptor.LowerMultiplicity = nullable1;
        int? nullable2 = new int?(1);
        propertyDescriptor.UpperMultiplicity = nullable2;
        propertyDescriptor.LifeCycleStatus = "valid";
        return _typeDescriptor;
      }
    }
  }
}
