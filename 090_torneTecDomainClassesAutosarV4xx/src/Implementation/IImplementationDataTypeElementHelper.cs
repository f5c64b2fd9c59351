/*
 * Builds the type descriptor for IImplementationDataTypeElement on the first read, then returns
 * that same instance on every later read. The getter creates the descriptor and stores it in the
 * static field at once. It then sets the descriptor's names, description and lifecycle status,
 * lists the interface descriptors it realizes by reading other helpers' TypeDescriptor properties,
 * and adds one property descriptor per attribute or association. Because the field is set before
 * any of that, a read that comes back to this getter during the build gets the partly filled
 * instance instead of starting a second build.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class defines the structure of IImplementationDataTypeElement.
    /// It provides its type description.
    ///</summary>
    public class IImplementationDataTypeElementHelper
    {
        /// <summary>
        /// Holds the one cached descriptor. It is null until the first read of TypeDescriptor, and
        /// after that the getter never replaces it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;    

        /// <summary>
        /// The type descriptor of IImplementationDataTypeElement.
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor. Every later read skips to the return
                // at the end and gets the stored instance.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything else so that the self-references below
                    // (the first realized interface and the SubElements type) find a non-null
                    // value. Without this, those reads would call this getter again without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IImplementationDataTypeElement));
                    // XsdName keeps the interface name with its leading I, while QualifiedName
                    // drops it: "IImplementationDataTypeElement" becomes
                    // "ImplementationDataTypeElement".
                    _typeDescriptor.XsdName = "IImplementationDataTypeElement";
                    
                    _typeDescriptor.QualifiedName = "ImplementationDataTypeElement";
                    _typeDescriptor.Description = @"Declares a data object which is locally aggregated. Such an element can only be used within the scope where it is aggregated. This element either consists of further subElements or it is further defined via its swDataDefProps. There are several use cases within the system of ImplementationDataTypes fur such a local declaration: * It can represent the elements of an array, defining the element type and array size * It can represent an element of a struct, defining its type * It can be the local declaration of a debug element.";
                    _typeDescriptor.IsInterface = true;

                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
                    // This reads the property that is still being built. The null check above now
                    // fails because the field is already set, so the partly filled descriptor adds
                    // itself as its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor);
                    // The remaining entries are read from other helpers' TypeDescriptor
                    // properties, so those descriptors are obtained during this first build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractImplementationDataTypeElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    #region Associations and Properties

                    // One local is reused for all properties. Each AddNew call below yields a new
                    // entry in PropertyDescriptors, and the lines after it configure that entry
                    // until the next AddNew moves the reference on.
                    IPropertyDescriptor property;

                    #region ArrayImplPolicy
                    // ArrayImplPolicy gets no TypeDescriptors entry, unlike ArraySize, SubElements
                    // and SwDataDefProps. Its multiplicity of 0 to 1 makes it an optional single
                    // value.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ArrayImplPolicy";
                    property.XsdName = "ARRAY-IMPL-POLICY";
                    
                    property.QualifiedName = "ImplementationDataTypeElement.arrayImplPolicy";
                    property.Description = @"This attribute controls the implementation of the payload of an array. It shall only be used if the enclosing ImplementationDataType constitutes an array.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region ArraySize
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ArraySize";
                    property.XsdName = "ARRAY-SIZE";
 
                    property.QualifiedName = "ImplementationDataTypeElement.arraySize";
                    property.Description = @"The existence of this attributes (if bigger than 0) defines the size of an array and declares that this ImplementationDataTypeElement represents the type of each single array element.";
                    // ArraySize is the only attribute here typed by the positive-integer
                    // variation-point descriptor.
                    property.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    // ArraySize and SubElements are the two properties that carry a latest binding
                    // time, both preCompileTime.
                    property.LatestBindingTime = "preCompileTime";
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region ArraySizeHandling
                    // ArraySizeHandling, ArraySizeSemantics and IsOptional follow the same pattern
                    // as ArrayImplPolicy: no TypeDescriptors entry, 0 to 1, valid.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ArraySizeHandling";
                    property.XsdName = "ARRAY-SIZE-HANDLING";
                    
                    property.QualifiedName = "ImplementationDataTypeElement.arraySizeHandling";
                    property.Description = @"The way how the size of the array is handled in case of a variable size array.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region ArraySizeSemantics
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ArraySizeSemantics";
                    property.XsdName = "ARRAY-SIZE-SEMANTICS";
                    
                    property.QualifiedName = "ImplementationDataTypeElement.arraySizeSemantics";
                    property.Description = @"This attribute controls the meaning of the value of the array size.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region IsOptional
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "IsOptional";
                    property.XsdName = "IS-OPTIONAL";
                    
                    property.QualifiedName = "ImplementationDataTypeElement.isOptional";
                    property.Description = @"This attribute represents the ability to declare the enclosing ImplementationDataTypeElement as optional. This means that, at runtime, the ImplementationDataTypeElement may or may not have a valid value and shall therefore be ignored. The underlying runtime software provides means to set the CppImplementationDataTypeElement as not valid at the sending end of a communication and determine its validity at the receiving end.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region SubElements
                    // SubElements is the only property in this descriptor with an unbounded upper
                    // multiplicity, the ordered flag and split settings.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "SubElements";
                    property.XsdName = "SUB-ELEMENTS";
                    
                    // Name and XsdName are plural, but the qualified name uses the singular
                    // "subElement", which is also the prefix used in Splitkey below.
                    property.QualifiedName = "ImplementationDataTypeElement.subElement";
                    property.Description = @"Element of an array, struct, or union in case of a nested declaration (i.e. without using ""typedefs""). The aggregation of ImplementionDataTypeElement is subject to variability with the purpose to support the conditional existence of elements inside a ImplementationDataType representing a structure.";
                    // The element's own descriptor types its children, which makes the structure
                    // recursive. As with the first realized interface, this works only because the
                    // field already holds the instance under construction.
                    property.TypeDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = int.MaxValue;
                    property.IsOrdered = true;
                    property.IsSplitable = true;
                    // Splitkey holds two comma-separated paths, the sub-element's short name and
                    // its variation point's short label, and is set together with IsSplitable.
                    property.Splitkey = "subElement.shortName, subElement.variationPoint.shortLabel";
                    property.LatestBindingTime = "preCompileTime";
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region SwDataDefProps
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "SwDataDefProps";
                    property.XsdName = "SW-DATA-DEF-PROPS";
                    
                    property.QualifiedName = "ImplementationDataTypeElement.swDataDefProps";
                    property.Description = @"The properties of this ImplementationDataTypeElement.";
                    // SwDataDefProps is an optional single value typed by the descriptor from
                    // ISwDataDefPropsHelper.
                    property.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #endregion
                }
                // On the outermost first call this returns the fully configured descriptor. A
                // nested call made during the build gets it partly filled.
                return _typeDescriptor;
            }            
        }
    }
}
