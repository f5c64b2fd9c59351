/*
 * Lazily creates and caches the descriptor for the IBinaryManifestResourceDefinition interface.
 * The first read records names and lifecycle status, lists itself and the
 * Identifiable-to-AutosarObject bases as realized interfaces, and adds one collection property,
 * ItemDefinitions. Reading this getter also triggers the first build of the item definition
 * descriptor used as that collection's element type. Later reads return the cached instance.
 */
using system = global::System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IBinaryManifestResourceDefinitionHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor != null)
          return _typeDescriptor;
        _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (IBinaryManifestResourceDefinition));
        _typeDescriptor.XsdName = "IBinaryManifestResourceDefinition";
        _typeDescriptor.QualifiedName = "BinaryManifestResourceDefinition";
        _typeDescriptor.Description = "This meta-class represents the ability to specify a resource definition that provides information that can be shared by all resources that refer to the respective resource definition.";
        _typeDescriptor.IsInterface = new bool?(true);
        _typeDescriptor.LifeCycleStatus = "valid";
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestResourceDefinitionHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
        propertyDescriptor.Name = "ItemDefinitions";
        propertyDescriptor.XsdName = "ITEM-DEFINITIONS";
        propertyDescriptor.QualifiedName = "BinaryManifestResourceDefinition.itemDefinition";
        propertyDescriptor.Description = "This aggregation specifies the collection of handle definitions in the context of the enclosing binary manifest resource definitions.";
        // The element type comes from IBinaryManifestItemDefinitionHelper, whose getter runs its
        // own lazy build at this point if it has not yet run.
        propertyDescriptor.TypeDescriptors.Add(IBinaryManifestItemDefinitionHelper.TypeDescriptor);
        int? nullable1 = new int?(0);
        propertyDescriptor.LowerMultiplicity = nullable1;
        // Using int.MaxValue as the upper multiplicity marks ItemDefinitions as an unbounded
        // collection; with a lower bound of 0, it may also be empty.
        int? nullable2 = new int?(int.MaxValue);
        propertyDescriptor.UpperMultiplicity = nullable2;
        // IsOrdered true marks the collection as ordered, so element sequence is part of the
        // model.
        bool? nullable3 = new bool?(true);
        propertyDescriptor.IsOrdered = nullable3;
        propertyDescriptor.LifeCycleStatus = "valid";
        return _typeDescriptor;
      }
    }
  }
}
