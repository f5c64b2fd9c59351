/*
 * Lazily builds and caches the descriptor for the IBinaryManifestMetaDataField interface. On the
 * first read, the getter creates the descriptor and stores it in the static field. It then lists
 * the realized interfaces by reading the getters of the AddressableObject, Identifiable,
 * Referrable and AutosarObject helpers, and finally adds two optional single-valued properties,
 * Size and Value. Every later read returns the stored instance, so a caller that changes the
 * returned descriptor changes it for all other callers too.
 */
using system = global::System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IBinaryManifestMetaDataFieldHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor != null)
          return _typeDescriptor;
        // Assigned before any helper getter is read, so a chain of lookups that returns to this
        // class finds a non-null field and stops instead of recursing.
        _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (IBinaryManifestMetaDataField));
        _typeDescriptor.XsdName = "IBinaryManifestMetaDataField";
        _typeDescriptor.QualifiedName = "BinaryManifestMetaDataField";
        _typeDescriptor.Description = "This meta-class provides the ability to define a meta-data field for the binary manifest descriptor.";
        _typeDescriptor.IsInterface = new bool?(true);
        _typeDescriptor.LifeCycleStatus = "valid";
        // Realized interfaces are added self first, then from the nearest base toward
        // IAutosarObject. Each entry is whatever that helper has already cached or builds at this
        // moment.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestMetaDataFieldHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestAddressableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor1.Name = "Size";
        propertyDescriptor1.XsdName = "SIZE";
        propertyDescriptor1.QualifiedName = "BinaryManifestMetaDataField.size";
        propertyDescriptor1.Description = "The value of this attribute represents the size of the meta-data field in bytes.";
        // The 0..1 multiplicity makes Size optional and single; its description gives the unit as
        // bytes.
        int? nullable1 = new int?(0);
        propertyDescriptor1.LowerMultiplicity = nullable1;
        int? nullable2 = new int?(1);
        propertyDescriptor1.UpperMultiplicity = nullable2;
        propertyDescriptor1.LifeCycleStatus = "valid";
        IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor2.Name = "Value";
        propertyDescriptor2.XsdName = "VALUE";
        propertyDescriptor2.QualifiedName = "BinaryManifestMetaDataField.value";
        propertyDescriptor2.Description = "This attribute specifies the value of the meta-data field.";
        // Value is typed by the VerbatimString descriptor, while Size gets no entry in
        // TypeDescriptors.
        propertyDescriptor2.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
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
