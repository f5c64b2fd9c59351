/*
 * Lazily builds and caches the descriptor of the abstract internal behavior base shared by
 * software components and basic software modules. After the realized-interface chain, it adds six
 * open-ended collections, all marked splitable. The four that own elements (constant memory,
 * exclusive areas, nesting orders, static memory) use a split key made of the element's shortName
 * and its variation point's shortLabel, and carry a latest binding time of preCompileTime. The two
 * reference collections split on the reference alone and set no binding time.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Common base class (abstract) for the internal behavior of both software components and basic software modules/clusters.
	/// </summary>
	public class IInternalBehaviorHelper
	{
		/// <summary>
		/// Null until the first read; then it holds the single descriptor every reader shares.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Assigned before the self-read in the realized-interface list. Without this,
					// that read would find the field null and start construction again endlessly.
					_typeDescriptor = new TypeDescriptor(  typeof(IInternalBehavior ) );
					_typeDescriptor.XsdName = "IInternalBehavior";
					_typeDescriptor.QualifiedName = "InternalBehavior";
					_typeDescriptor.Description = "Common base class (abstract) for the internal behavior "+
						"of both software components and basic software modules/clusters.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Unlike the interface mapping helper, this list includes the ATP structure
					// element, classifier and feature interfaces, and leaves out the packageable,
					// collectable and variation point ones.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpStructureElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpFeatureHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					
					IPropertyDescriptor constantMemorys = _typeDescriptor.PropertyDescriptors.AddNew();
					constantMemorys.Name = "ConstantMemorys";
					constantMemorys.XsdName = "CONSTANT-MEMORYS";
					constantMemorys.QualifiedName = "InternalBehavior.constantMemory";
					constantMemorys.Description = "Describes a read only memory object containing "+
						"characteristic value(s) implemented by this InternalBehavior. "+
						"The shortName of ParameterDataPrototype has to be equal to the C identifier of the described constant. "+
						"The characteristic value(s) might be shared between SwComponentPrototypes of the same SwComponentType. "+
						"The aggregation of constantMemory is subject to variability with the purpose to support "+
						"variability in the software component or module implementations. "+
						"Typically different algorithms in the implementation are requiring "+
						"different number of memory objects.";
					// Items are parameter data prototypes; the description ties each one's
					// shortName to the C identifier of the constant.
					constantMemorys.TypeDescriptors.Add( IParameterDataPrototypeHelper.TypeDescriptor );
					// 0 to int.MaxValue, so a behavior may have no constant memory at all, or any
					// number of them.
					constantMemorys.LowerMultiplicity = 0;
					constantMemorys.UpperMultiplicity = int.MaxValue;
					constantMemorys.IsSplitable = true;
					// The split key names two paths separated by a comma: the item's shortName and
					// the shortLabel of its variation point. For example, an item named X whose
					// variation point has label L is keyed by X together with L.
					constantMemorys.Splitkey = "constantMemory.shortName, constantMemory.variationPoint.shortLabel";
					// preCompileTime is the latest point at which variability of this aggregation
					// may be bound. The same value is set on the other three owned collections.
					constantMemorys.LatestBindingTime = "preCompileTime";
					constantMemorys.LifeCycleStatus = "valid";

					IPropertyDescriptor constantValueMappingRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					constantValueMappingRefs.Name = "ConstantValueMappingRefs";
					constantValueMappingRefs.XsdName = "CONSTANT-VALUE-MAPPING-REFS";
					constantValueMappingRefs.QualifiedName = "InternalBehavior.constantValueMapping";
					constantValueMappingRefs.Description = "Reference to the ConstantSpecificationMapping to be applied "+
						"for the particular InternalBehavior";
					// Items are references to constant specification mapping sets, not the sets
					// themselves.
					constantValueMappingRefs.TypeDescriptors.Add( IConstantSpecificationMappingSetObjectRefHelper.TypeDescriptor );
					constantValueMappingRefs.LowerMultiplicity = 0;
					constantValueMappingRefs.UpperMultiplicity = int.MaxValue;
					constantValueMappingRefs.IsSplitable = true;
					// The split key is the reference path alone, with no shortName part, and no
					// latest binding time is set for this collection.
					constantValueMappingRefs.Splitkey = "constantValueMapping";
					constantValueMappingRefs.LifeCycleStatus = "valid";

					IPropertyDescriptor dataTypeMappingRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					dataTypeMappingRefs.Name = "DataTypeMappingRefs";
					dataTypeMappingRefs.XsdName = "DATA-TYPE-MAPPING-REFS";
					dataTypeMappingRefs.QualifiedName = "InternalBehavior.dataTypeMapping";
					dataTypeMappingRefs.Description = "Reference to the DataTypeMapping to be applied for "+
						"the particular InternalBehavior";
					// Holds references to data type mapping sets, following the same pattern as
					// the constant value mapping references.
					dataTypeMappingRefs.TypeDescriptors.Add( IDataTypeMappingSetObjectRefHelper.TypeDescriptor );
					dataTypeMappingRefs.LowerMultiplicity = 0;
					dataTypeMappingRefs.UpperMultiplicity = int.MaxValue;
					dataTypeMappingRefs.IsSplitable = true;
					dataTypeMappingRefs.Splitkey = "dataTypeMapping";
					dataTypeMappingRefs.LifeCycleStatus = "valid";

					IPropertyDescriptor exclusiveAreas = _typeDescriptor.PropertyDescriptors.AddNew();
					exclusiveAreas.Name = "ExclusiveAreas";
					exclusiveAreas.XsdName = "EXCLUSIVE-AREAS";
					exclusiveAreas.QualifiedName = "InternalBehavior.exclusiveArea";
					exclusiveAreas.Description = "This specifies an ExclusiveArea for this InternalBehavior. "+
						"The exclusiveArea is local to the component resp. module. The aggregation "+
						"of ExclusiveAreas is subject to variability. Note: the number of ExclusiveAreas might vary due to "+
						"the conditional existence of RunnableEntities or BswModuleEntities.";
					// Owned exclusive areas, split and bound the same way as constant memory: a
					// key of shortName plus variation point shortLabel, and a binding time of
					// preCompileTime.
					exclusiveAreas.TypeDescriptors.Add( IExclusiveAreaHelper.TypeDescriptor );
					exclusiveAreas.LowerMultiplicity = 0;
					exclusiveAreas.UpperMultiplicity = int.MaxValue;
					exclusiveAreas.IsSplitable = true;
					exclusiveAreas.Splitkey = "exclusiveArea.shortName, exclusiveArea.variationPoint.shortLabel";
					exclusiveAreas.LatestBindingTime = "preCompileTime";
					exclusiveAreas.LifeCycleStatus = "valid";

					IPropertyDescriptor exclusiveAreaNestingOrders = _typeDescriptor.PropertyDescriptors.AddNew();
					exclusiveAreaNestingOrders.Name = "ExclusiveAreaNestingOrders";
					exclusiveAreaNestingOrders.XsdName = "EXCLUSIVE-AREA-NESTING-ORDERS";
					exclusiveAreaNestingOrders.QualifiedName = "InternalBehavior.exclusiveAreaNestingOrder";
					exclusiveAreaNestingOrders.Description = "This represents the set of ExclusiveAreaNestingOrder "+
						"owned by the InternalBehavior.";
					exclusiveAreaNestingOrders.TypeDescriptors.Add( IExclusiveAreaNestingOrderHelper.TypeDescriptor );
					exclusiveAreaNestingOrders.LowerMultiplicity = 0;
					exclusiveAreaNestingOrders.UpperMultiplicity = int.MaxValue;
					exclusiveAreaNestingOrders.IsSplitable = true;
					// Nesting orders use the same split key shape and binding time, with the paths
					// starting at exclusiveAreaNestingOrder.
					exclusiveAreaNestingOrders.Splitkey = "exclusiveAreaNestingOrder.shortName, exclusiveAreaNestingOrder.variationPoint.shortLabel";
					exclusiveAreaNestingOrders.LatestBindingTime = "preCompileTime";
					exclusiveAreaNestingOrders.LifeCycleStatus = "valid";

					IPropertyDescriptor staticMemorys = _typeDescriptor.PropertyDescriptors.AddNew();
					staticMemorys.Name = "StaticMemorys";
					staticMemorys.XsdName = "STATIC-MEMORYS";
					staticMemorys.QualifiedName = "InternalBehavior.staticMemory";
					staticMemorys.Description = "Describes a read and writeable static memory object "+
						"representing measurerment variables implemented by this software component. "+
						"The term \"static\" is used in the meaning of \"non-temporary\" and does not "+
						"necessarily specify a linker encapsulation. This kind of memory is only "+
						"supported if supportsMultipleInstantiation is FALSE. "+
						"The shortName of the VariableDataPrototype has to be equal with "+
						"the C identifier of the described variable. "+
						"The aggregation of staticMemory is subject to variability with the purpose to support "+
						"variability in the software components implementations. "+
						"Typically different algorithms in the implementation are requiring "+
						"different number of memory objects.";
					// Static memory items are variable data prototypes, rather than the parameter
					// data prototypes used for constant memory.
					staticMemorys.TypeDescriptors.Add( IVariableDataPrototypeHelper.TypeDescriptor );
					staticMemorys.LowerMultiplicity = 0;
					staticMemorys.UpperMultiplicity = int.MaxValue;
					staticMemorys.IsSplitable = true;
					// Uses the same shortName plus variation point shortLabel key as the other
					// owned collections, rooted at staticMemory.
					staticMemorys.Splitkey = "staticMemory.shortName, staticMemory.variationPoint.shortLabel";
					staticMemorys.LatestBindingTime = "preCompileTime";
					staticMemorys.LifeCycleStatus = "valid";
				}
				// Every later read returns this instance without rebuilding it.
				return _typeDescriptor;
			}
		}
	}
}
