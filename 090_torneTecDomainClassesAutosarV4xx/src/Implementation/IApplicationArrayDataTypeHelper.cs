namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApplicationArrayDataTypeHelper
    {
        /// <summary>
        /// Null means not yet built. The getter below fills it once and then reuses it.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // typeof binds the descriptor to the interface type. XsdName keeps the "I"
                    // prefix, while QualifiedName drops it: "IApplicationArrayDataType" versus
                    // "ApplicationArrayDataType".
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IApplicationArrayDataType));
                    _typeDescriptor.XsdName = "IApplicationArrayDataType";
                    _typeDescriptor.QualifiedName = "ApplicationArrayDataType";
                    _typeDescriptor.Description = "An application data type which is an array, each element is of the same application data type.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already assigned at this point, so reading the property returns
                    // the instance under construction instead of recursing, and the type lists
                    // itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Ancestors are added in this fixed order, and each read may trigger that
                    // helper's own first-time build.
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptor is created and appended in one step, so
                    // DynamicArraySizeProfile is the first property and Element is the second.
                    Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DynamicArraySizeProfile";
                    propertyDescriptor.XsdName = "DYNAMIC-ARRAY-SIZE-PROFILE";
                    propertyDescriptor.QualifiedName = "ApplicationArrayDataType.dynamicArraySizeProfile";
                    // No TypeDescriptors entry is added for this property. It carries only names,
                    // description, multiplicity and status.
                    propertyDescriptor.Description = "Specifies the profile which the array will follow if it is a variable size array.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "Element";
                    propertyDescriptor2.XsdName = "ELEMENT";
                    propertyDescriptor2.QualifiedName = "ApplicationArrayDataType.element";
                    propertyDescriptor2.Description = "This association implements the concept of an array element. That is, in some cases it is necessary to be able to identify single array elements, e.g. as input values for an interpolation routine.";
                    // Reading IApplicationArrayElementHelper.TypeDescriptor builds the element
                    // descriptor if it has not been built yet, so the first access to this array
                    // type also creates the element's descriptor.
                    propertyDescriptor2.TypeDescriptors.Add(IApplicationArrayElementHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    // At most one element descriptor (0..1), which the type description says
                    // stands for every item of the array, since all items share one application
                    // data type.
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
