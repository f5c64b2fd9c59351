/*
 * Lazily builds and caches the descriptor for the IApplicationAssocMapDataType interface, a map
 * data type with a Key and a Value. The getter first stores a new descriptor in the static field.
 * It then adds the full chain of realized interface descriptors, each read from its own helper,
 * and finally adds the two property descriptors. Reading any of those helpers can start their own
 * lazy builds. Because the field is already set, a build that refers back here gets the partly
 * built descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApplicationAssocMapDataTypeHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The check makes construction happen only on the first read; later reads skip
                // straight to the return.
                if (_typeDescriptor == null)
                {
                    // Assigning the field before reading any other helper lets reference cycles
                    // between helpers end here.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApplicationAssocMapDataType));
                    _typeDescriptor.XsdName = "IApplicationAssocMapDataType";
                    _typeDescriptor.QualifiedName = "ApplicationAssocMapDataType";
                    _typeDescriptor.Description = @"An application data type which is a map and consists of a key and a value";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The first realized interface is the descriptor itself, which the getter
                    // returns from the field already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each ancestor interface, from composite data type down to the shared
                    // IAutosarObjectHelper root, gets its own line. A new ancestor is not picked
                    // up unless it is added here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationCompositeDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Key is the first property descriptor added, and Value follows.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc0.Name = "Key";
                    propertyDesc0.XsdName = "KEY";
                    propertyDesc0.QualifiedName = "ApplicationAssocMapDataType.key";
                    propertyDesc0.Description = @"Key element of the map that is used to uniquely identify the value of the map.";
                    // The only type allowed for Key is the map element descriptor. Reading it
                    // builds that helper's descriptor if nothing has yet.
                    propertyDesc0.TypeDescriptors.Add(IApplicationAssocMapElementHelper.TypeDescriptor);
                    // The 0..1 bounds make Key optional and single-valued.
                    propertyDesc0.LowerMultiplicity = 0;
                    propertyDesc0.UpperMultiplicity = 1;
                    propertyDesc0.LifeCycleStatus = "valid";

                    // Value takes the same element type and the same 0..1 bounds as Key.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc1.Name = "Value";
                    propertyDesc1.XsdName = "VALUE";
                    propertyDesc1.QualifiedName = "ApplicationAssocMapDataType.value";
                    propertyDesc1.Description = @"Value element of the map that stores the content associated to a key.";
                    // Key and Value share one element type, so the type of each is told apart only
                    // by the property it sits in.
                    propertyDesc1.TypeDescriptors.Add(IApplicationAssocMapElementHelper.TypeDescriptor);
                    propertyDesc1.LowerMultiplicity = 0;
                    propertyDesc1.UpperMultiplicity = 1;
                    propertyDesc1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
