/*
 * Lazily builds and caches the metadata description of the parameter software component type
 * interface: names, description, life-cycle status, fifteen realized interfaces starting with
 * itself, and three unbounded, splittable list properties. Each property gets a split key naming
 * the fields that tell its entries apart, and only the last also records a latest binding time.
 * The first read fills the descriptor and reads many other helpers' descriptors along the way,
 * which can start their construction; every later read returns the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;


    
    /// <summary>Helper class for class IParameterSwComponentType </summary>
    public class IParameterSwComponentTypeHelper {
        
        /// <summary>
        /// Single cached instance, null until first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>The ITypeDescriptor for IParameterSwComponentType</summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Null marks the not-yet-built state; once set, this branch never runs again.
                if (_typeDescriptor == null) {
                    // Set before the realized-interface list is filled, so the self-reference just
                    // below returns this object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IParameterSwComponentType));
					
					_typeDescriptor.XsdName = "IParameterSwComponentType";
					_typeDescriptor.QualifiedName = "ParameterSwComponentType";
					_typeDescriptor.Description = "The ParameterSwComponentType defines parameters and characteristic values accessible via provided Ports. The provided values are the same for all connected SwComponentPrototypes";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Realized interfaces run from this type itself through its supertypes down to
					// IAutosarObject, fifteen entries in all.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterSwComponentTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Three list properties follow, appended in this order: constant mappings,
					// data type mappings, instantiation data-def props.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyConstantMappingRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyConstantMappingRefs.Name = "ConstantMappingRefs";
					propertyConstantMappingRefs.XsdName = "CONSTANT-MAPPING-REFS";
					propertyConstantMappingRefs.QualifiedName = "ParameterSwComponentType.constantMapping";
					propertyConstantMappingRefs.Description = "Reference to the ConstantSpecificationMapping to be applied for the particular ParameterSwComponentType";
					propertyConstantMappingRefs.TypeDescriptors.Add(IConstantSpecificationMappingSetObjectRefHelper.TypeDescriptor);
					propertyConstantMappingRefs.LowerMultiplicity = 0;
					// Int32.MaxValue serves as an unbounded upper limit, so the list holds zero or
					// more mapping references.
					propertyConstantMappingRefs.UpperMultiplicity = Int32.MaxValue;
					// The list is marked splittable, with the split key naming the field that
					// identifies each entry.
					propertyConstantMappingRefs.IsSplitable = true;
					propertyConstantMappingRefs.Splitkey = "constantMapping";
					propertyConstantMappingRefs.LifeCycleStatus = "valid";

					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDataTypeMappingRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDataTypeMappingRefs.Name = "DataTypeMappingRefs";
					propertyDataTypeMappingRefs.XsdName = "DATA-TYPE-MAPPING-REFS";
					propertyDataTypeMappingRefs.QualifiedName = "ParameterSwComponentType.dataTypeMapping";
					propertyDataTypeMappingRefs.Description = "Reference to the DataTypeMapping to be applied for the particular ParameterSwComponentType";
					propertyDataTypeMappingRefs.TypeDescriptors.Add(IDataTypeMappingSetObjectRefHelper.TypeDescriptor);
					propertyDataTypeMappingRefs.LowerMultiplicity = 0;
					propertyDataTypeMappingRefs.UpperMultiplicity = Int32.MaxValue;
					// Same shape as the constant mapping list: zero or more references, splittable
					// by their own key.
					propertyDataTypeMappingRefs.IsSplitable = true;
					propertyDataTypeMappingRefs.Splitkey = "dataTypeMapping";
					propertyDataTypeMappingRefs.LifeCycleStatus = "valid";

					
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyInstantiationDataDefPropss = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and schema tag end in "Propss", the plural of the element name; lookups
					// by name must use this spelling.
					propertyInstantiationDataDefPropss.Name = "InstantiationDataDefPropss";
					propertyInstantiationDataDefPropss.XsdName = "INSTANTIATION-DATA-DEF-PROPSS";
					propertyInstantiationDataDefPropss.QualifiedName = "ParameterSwComponentType.instantiationDataDefProps";
					propertyInstantiationDataDefPropss.Description = "The purpose of this is that within the context of a given SwComponentType some data def properties of individual instantiations can be modified. The aggregation of InstantiationDataDefProps is subject to variability with the purpose to support the conditional existence of PortPrototypes";
					propertyInstantiationDataDefPropss.TypeDescriptors.Add(IInstantiationDataDefPropsHelper.TypeDescriptor);
					propertyInstantiationDataDefPropss.LowerMultiplicity = 0;
					propertyInstantiationDataDefPropss.UpperMultiplicity = Int32.MaxValue;
					propertyInstantiationDataDefPropss.IsSplitable = true;
					// This split key has two comma-separated parts, the property's own key and the
					// variation point's short label, so entries are told apart by both.
					propertyInstantiationDataDefPropss.Splitkey = "instantiationDataDefProps, instantiationDataDefProps.variationPoint.shortLabel";
					// Only this property records a latest binding time, in line with its
					// description that this aggregation is subject to variability.
					propertyInstantiationDataDefPropss.LatestBindingTime = "preCompileTime";
					propertyInstantiationDataDefPropss.LifeCycleStatus = "valid";
				}
                return _typeDescriptor;
            }
        }
    }
}
