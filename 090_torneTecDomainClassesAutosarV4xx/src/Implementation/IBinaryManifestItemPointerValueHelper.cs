/*
 * Builds the metadata descriptor for the IBinaryManifestItemPointerValue interface once, then
 * returns that same instance to every later caller. The TypeDescriptor getter fills in XSD and
 * qualified names, a description and a lifecycle status. It lists the interface descriptors it
 * realizes by reading other helpers' TypeDescriptor getters, then adds two optional single-valued
 * properties, Address and Symbol. The static field is set before any other helper is consulted, so
 * a lookup chain that leads back here gets the instance under construction instead of starting a
 * second build.
 */
using system = global::System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IBinaryManifestItemPointerValueHelper
  {
    /// <summary>
    /// Null until TypeDescriptor is first read; afterwards it holds the one descriptor returned for
    /// this interface.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor != null)
          return _typeDescriptor;
        _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (IBinaryManifestItemPointerValue));
        _typeDescriptor.XsdName = "IBinaryManifestItemPointerValue";
        _typeDescriptor.QualifiedName = "BinaryManifestItemPointerValue";
        _typeDescriptor.Description = "This meta-class has the ability to provide a value for a pointer in the context of a binary manifest item.";
        _typeDescriptor.IsInterface = new bool?(true);
        _typeDescriptor.LifeCycleStatus = "valid";
        // Reads this class's own getter. The field is already non-null here, so the getter returns
        // the instance being built instead of recursing, and the descriptor lists itself first.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemPointerValueHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemValueHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor1.Name = "Address";
        propertyDescriptor1.XsdName = "ADDRESS";
        propertyDescriptor1.QualifiedName = "BinaryManifestItemPointerValue.address";
        propertyDescriptor1.Description = "This attribute represents the address value of the enclosing pointer value.";
        // Lower 0 and upper 1 mean the property may be absent or hold one value, never a list.
        int? nullable1 = new int?(0);
        propertyDescriptor1.LowerMultiplicity = nullable1;
        int? nullable2 = new int?(1);
        propertyDescriptor1.UpperMultiplicity = nullable2;
        propertyDescriptor1.LifeCycleStatus = "valid";
        IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor2.Name = "Symbol";
        propertyDescriptor2.XsdName = "SYMBOL";
        propertyDescriptor2.QualifiedName = "BinaryManifestItemPointerValue.symbol";
        propertyDescriptor2.Description = "This attribute represents the symbol associated with the binary manifest handle.";
        // Symbol's value type is the SymbolString descriptor, while Address gets no
        // TypeDescriptors entry.
        propertyDescriptor2.TypeDescriptors.Add(ISymbolStringHelper.TypeDescriptor);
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
