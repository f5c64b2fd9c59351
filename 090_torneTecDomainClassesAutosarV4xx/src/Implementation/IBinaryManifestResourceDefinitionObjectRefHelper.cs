/*
 * Lazily builds and caches the descriptor for IBinaryManifestResourceDefinitionObjectRef, the
 * reference type whose target is a BinaryManifestResourceDefinition. It realizes the
 * AutosarObjectRef, Ref and AutosarObject descriptors and adds a single required property, Dest.
 * This is the type that the ResourceDefinitionRef property of the resource descriptor points to.
 */
using system = global::System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IBinaryManifestResourceDefinitionObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor != null)
          return _typeDescriptor;
        _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (IBinaryManifestResourceDefinitionObjectRef));
        _typeDescriptor.XsdName = "IBinaryManifestResourceDefinitionObjectRef";
        // The QualifiedName ends in Ref instead of ObjectRef, unlike the XsdName above.
        _typeDescriptor.QualifiedName = "BinaryManifestResourceDefinitionRef";
        _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BinaryManifestResourceDefinition";
        _typeDescriptor.IsInterface = new bool?(true);
        _typeDescriptor.LifeCycleStatus = "valid";
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestResourceDefinitionObjectRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor.Name = "Dest";
        propertyDescriptor.XsdName = "DEST";
        propertyDescriptor.Description = "Attribute DEST.";
        // Dest is typed by the BinaryManifestResourceDefinition descriptor, matching the target
        // named in the description.
        propertyDescriptor.TypeDescriptors.Add(IBinaryManifestResourceDefinitionHelper.TypeDescriptor);
        // Lower and upper are both 1, so a reference carries exactly one Dest. This property gets
        // no QualifiedName here.
        int? nullable1 = new int?(1);
        propertyDescriptor.LowerMultiplicity = nullable1;
        int? nullable2 = new int?(1);
        propertyDescriptor.UpperMultiplicity = nullable2;
        propertyDescriptor.LifeCycleStatus = "valid";
        return _typeDescriptor;
      }
    }
  }
}
