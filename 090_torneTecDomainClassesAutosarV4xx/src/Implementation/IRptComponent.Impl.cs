/*
 * Lazily builds and caches the descriptor for the RptComponent interface. It realizes itself, the
 * identifiable and referrable chain, the base object interface and the variation-point interface.
 * It declares three properties: an open list of role-based data assignments, an optional
 * implementation policy, and an open list of executable entities. Each property reads the
 * descriptor of its element type from another helper, so the first read here can trigger
 * construction of those descriptors too.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Standard implementation for IRptComponent.
	/// </summary>
	public class IRptComponentHelper
	{
		/// <summary>
		/// Cache for the descriptor; it is null only before the first read.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set first so the self entry below gets this object instead of
					// recursing into construction again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRptComponent));
					_typeDescriptor.XsdName = "IRptComponent";
					_typeDescriptor.QualifiedName = "RptComponent";
					_typeDescriptor.Description = "Description of component instance for which rapid prototyping support is implemented.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRptComponentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property 'mcDataAssignment'
					IPropertyDescriptor property_mc_data_assignment = _typeDescriptor.PropertyDescriptors.AddNew();
					// Here the XSD name is the plural wrapper MC-DATA-ASSIGNMENTS, whereas the
					// reference lists in these helpers use a singular element name for each entry.
					property_mc_data_assignment.Name = "McDataAssignments";
					property_mc_data_assignment.XsdName = "MC-DATA-ASSIGNMENTS";
					property_mc_data_assignment.QualifiedName = "RptComponent.mcDataAssignment";
					property_mc_data_assignment.Description = "Reference to related McDataElement describing the implementation of \"RP global buffer\", \"RP global measurement buffer\", \"RP enabler flag\" and the \"RP runnable disabler flag\". This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					property_mc_data_assignment.TypeDescriptors.Add(IRoleBasedMcDataAssignmentHelper.TypeDescriptor);
					property_mc_data_assignment.LowerMultiplicity = 0;
					// Upper bound int.MaxValue with lower bound 0 makes the list open-ended and
					// allows it to be empty.
					property_mc_data_assignment.UpperMultiplicity = int.MaxValue;
					property_mc_data_assignment.LifeCycleStatus = "valid";
					// Property 'rpImplPolicy'
					IPropertyDescriptor property_rp_impl_policy = _typeDescriptor.PropertyDescriptors.AddNew();
					property_rp_impl_policy.Name = "RpImplPolicy";
					property_rp_impl_policy.XsdName = "RP-IMPL-POLICY";
					property_rp_impl_policy.QualifiedName = "RptComponent.rpImplPolicy";
					property_rp_impl_policy.Description = "Describes the implemented code preparation for rapid prototyping at data accesses.";
					property_rp_impl_policy.TypeDescriptors.Add(IRptImplPolicyHelper.TypeDescriptor);
					property_rp_impl_policy.LowerMultiplicity = 0;
					property_rp_impl_policy.UpperMultiplicity = 1;
					property_rp_impl_policy.LifeCycleStatus = "valid";
					// Property 'rptExecutableEntity'
					IPropertyDescriptor property_rpt_executable_entity = _typeDescriptor.PropertyDescriptors.AddNew();
					property_rpt_executable_entity.Name = "RptExecutableEntitys";
					property_rpt_executable_entity.XsdName = "RPT-EXECUTABLE-ENTITYS";
					property_rpt_executable_entity.QualifiedName = "RptComponent.rptExecutableEntity";
					property_rpt_executable_entity.Description = "ExecutableEntity instance which can be bypassed.";
					property_rpt_executable_entity.TypeDescriptors.Add(IRptExecutableEntityHelper.TypeDescriptor);
					property_rpt_executable_entity.LowerMultiplicity = 0;
					property_rpt_executable_entity.UpperMultiplicity = int.MaxValue;
					// Only this list is marked splittable. Its Splitkey is a comma-separated list
					// of two member paths: the entry's shortName and its variation point's
					// shortLabel.
					property_rpt_executable_entity.IsSplitable = true;
					property_rpt_executable_entity.Splitkey = "rptExecutableEntity.shortName, rptExecutableEntity.variationPoint.shortLabel";
					// The preCompileTime binding time goes with the variation-point label in the
					// split key; the other two properties carry neither.
					property_rpt_executable_entity.LatestBindingTime = "preCompileTime";
					property_rpt_executable_entity.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
