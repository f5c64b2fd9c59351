namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApplicationArrayElementHelper
    {
        /// <summary>
        /// Holds the single shared descriptor once built. A null value makes the next getter call
        /// build it.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the descriptor is filled in, so re-entrant reads of
                    // TypeDescriptor during the build get this same object.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IApplicationArrayElement));
                    _typeDescriptor.XsdName = "IApplicationArrayElement";
                    _typeDescriptor.QualifiedName = "ApplicationArrayElement";
                    _typeDescriptor.Description = "Describes the properties of the elements of an application array data type.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is already non-null, this self-read returns the descriptor
                    // being built, making it the first entry in its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationCompositeElementDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Properties are appended in this order: ArraySizeHandling,
                    // ArraySizeSemantics, IndexDataTypeRef, MaxNumberOfElements.
                    Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ArraySizeHandling";
                    propertyDescriptor.XsdName = "ARRAY-SIZE-HANDLING";
                    propertyDescriptor.QualifiedName = "ApplicationArrayElement.arraySizeHandling";
                    propertyDescriptor.Description = "The way how the size of the array is handled.";
                    // No type descriptor is added for this property or for ArraySizeSemantics.
                    // Both carry only names, description, multiplicity and status.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "ArraySizeSemantics";
                    propertyDescriptor2.XsdName = "ARRAY-SIZE-SEMANTICS";
                    propertyDescriptor2.QualifiedName = "ApplicationArrayElement.arraySizeSemantics";
                    propertyDescriptor2.Description = "This attribute controls how the information about the array size shall be interpreted.";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // "IndexDataTypeRef" becomes QualifiedName
                    // "ApplicationArrayElement.indexDataType": the Ref suffix is dropped and the
                    // first letter is lowered. The XsdName "INDEX-DATA-TYPE-REF" keeps the suffix.
                    propertyDescriptor3.Name = "IndexDataTypeRef";
                    propertyDescriptor3.XsdName = "INDEX-DATA-TYPE-REF";
                    propertyDescriptor3.QualifiedName = "ApplicationArrayElement.indexDataType";
                    propertyDescriptor3.Description = "This reference can be taken to assign a CompuMethod of category TEXTTABLE to the array. The texttable entries associate a textual value to an index number such that the element with that index number is represented by a symbolic name.";
                    // The allowed target is a reference to an application primitive data type.
                    // Reading its helper builds that descriptor on first use.
                    propertyDescriptor3.TypeDescriptors.Add(IApplicationPrimitiveDataTypeObjectRefHelper.TypeDescriptor);
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "MaxNumberOfElements";
                    propertyDescriptor4.XsdName = "MAX-NUMBER-OF-ELEMENTS";
                    propertyDescriptor4.QualifiedName = "ApplicationArrayElement.maxNumberOfElements";
                    propertyDescriptor4.Description = "The maximum number of elements that the array can contain.";
                    // The count is typed by a positive-integer value variation point descriptor
                    // rather than by a plain number, which lets the value vary by variant.
                    propertyDescriptor4.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    // Sets the latest binding time for this variation point to "preCompileTime".
                    // This is the only property in these descriptors that sets LatestBindingTime.
                    propertyDescriptor4.LatestBindingTime = "preCompileTime";
                    propertyDescriptor4.LifeCycleStatus = "valid";
                }
                // Later calls skip the build and return the same cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
