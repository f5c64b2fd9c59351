/*
 * Lazily builds and caches the descriptor for IBswDebugInfo, which realizes only the identifiable
 * and referrable chain and declares three many-valued properties. LocalDebugDatas holds
 * implementation data type elements. ParameterAccessedForDebugRefs and
 * VariableAccessedForDebugRefs hold references to parameter and variable data prototypes. Each
 * property is built the same way: obtained from PropertyDescriptors.AddNew, named in element, XML
 * and qualified form, given its target type from a helper, and bounded 0..int.MaxValue.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswDebugInfoHelper
	{
		/// <summary>
		/// Filled on the first TypeDescriptor read; every later read returns this same object
		/// without rebuilding it.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswDebugInfo));
					_typeDescriptor.XsdName = "IBswDebugInfo";
					_typeDescriptor.QualifiedName = "BswDebugInfo";
					_typeDescriptor.Description = "Collects the information on the data provided to the AUTOSAR debug module.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field already holds the new descriptor, so this getter call returns it
					// and adds it as its own first entry instead of recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor local_debug_data = _typeDescriptor.PropertyDescriptors.AddNew();
					local_debug_data.Name = "LocalDebugDatas";
					local_debug_data.XsdName = "LOCAL-DEBUG-DATAS";
					local_debug_data.QualifiedName = "BswDebugInfo.localDebugData";
					local_debug_data.Description = "A data element declared locally to this module, cluster or library. It shall be used (within AUTOSAR) only for debugging purposes. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// Unlike the two reference properties below, the target here is the element
					// type's own descriptor rather than an object-ref helper, so entries describe
					// elements declared in place rather than references.
					local_debug_data.TypeDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor);
					local_debug_data.LowerMultiplicity = 0;
					local_debug_data.UpperMultiplicity = int.MaxValue;
					local_debug_data.LifeCycleStatus = "valid";
					IPropertyDescriptor parameter_for_debug_refs = _typeDescriptor.PropertyDescriptors.AddNew();
					parameter_for_debug_refs.Name = "ParameterAccessedForDebugRefs";
					parameter_for_debug_refs.XsdName = "PARAMETER-ACCESSED-FOR-DEBUG-REFS";
					parameter_for_debug_refs.QualifiedName = "BswDebugInfo.parameterAccessedForDebug";
					parameter_for_debug_refs.Description = "Indicates a parameter as to be debugged.";
					// Parameters and variables are kept in separate properties with distinct
					// target helpers, so parameter references and variable references are typed
					// separately.
					parameter_for_debug_refs.TypeDescriptors.Add(IParameterDataPrototypeObjectRefHelper.TypeDescriptor);
					parameter_for_debug_refs.LowerMultiplicity = 0;
					parameter_for_debug_refs.UpperMultiplicity = int.MaxValue;
					parameter_for_debug_refs.LifeCycleStatus = "valid";
					IPropertyDescriptor variable_accessed_for_debug_ref = _typeDescriptor.PropertyDescriptors.AddNew();
					variable_accessed_for_debug_ref.Name = "VariableAccessedForDebugRefs";
					variable_accessed_for_debug_ref.XsdName = "VARIABLE-ACCESSED-FOR-DEBUG-REFS";
					variable_accessed_for_debug_ref.QualifiedName = "BswDebugInfo.variableAccessedForDebug";
					variable_accessed_for_debug_ref.Description = "Indicates a variable as to be debugged.";
					variable_accessed_for_debug_ref.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
					variable_accessed_for_debug_ref.LowerMultiplicity = 0;
					// As with the other two properties, no entry is required and the count is
					// bounded only by int.MaxValue.
					variable_accessed_for_debug_ref.UpperMultiplicity = int.MaxValue;
					variable_accessed_for_debug_ref.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
