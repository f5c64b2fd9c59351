/*
 * Lazily builds and caches the descriptor for the RptContainer interface. It realizes itself, the
 * identifiable and referrable chain, the base object interface and the variation-point interface,
 * and declares seven properties. Four are open-ended lists marked splittable, each with its own
 * split key; three are optional single values for executable-entity properties, implementation
 * policy and prototyping access. The rptContainer property uses this helper's own descriptor as
 * its element type, so containers nest to any depth. That self-reference, like the self entry in
 * the realized list, resolves only because the cached field is assigned before any property is
 * built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Standard implementation for IRptContainer.
	/// </summary>
	public class IRptContainerHelper
	{
		/// <summary>
		/// Null before the first read of TypeDescriptor; afterwards it holds the one descriptor
		/// every caller receives.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field here, before the nested reads below, lets both
					// self-references in this branch return this object instead of entering the
					// branch again without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRptContainer));
					_typeDescriptor.XsdName = "IRptContainer";
					_typeDescriptor.QualifiedName = "RptContainer";
					_typeDescriptor.Description = "This meta-class defines a byPassPoint and the relation to a rptHook. Additionally it may contain further rptContainers if the byPassPoint is not atomic. For example a byPassPoint referencing to a RunnableEntity may contain rptContainers referring to the data access points of the RunnableEntity. The RptContainer structure on M1 shall follow the M1 structure of the Software Component Descriptions. The category attribute denotes which level of the Software Component Description is annotated.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Adds the descriptor being built to its own realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRptContainerHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property 'byPassPoint'
					IPropertyDescriptor property_by_pass_point = _typeDescriptor.PropertyDescriptors.AddNew();
					property_by_pass_point.Name = "ByPassPointIrefs";
					property_by_pass_point.XsdName = "BY-PASS-POINT-IREFS";
					property_by_pass_point.QualifiedName = "RptContainer.byPassPoint";
					property_by_pass_point.Description = "byPassPoint describes the required preparation of the host ECU. At a byPassPoint the host ECU shall be capable to communicate with a RPT System in order to support the execution of the rapid prototyping algorithms with the original data calculated by the host system and to replace dedicated results of the host system by the results of the rapid prototyping algorithm.";
					// The element type is the generic any-instance-ref descriptor, so entries are
					// instance references of any kind rather than named elements. The split key
					// below therefore names contextElement and target instead of a shortName.
					property_by_pass_point.TypeDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
					property_by_pass_point.LowerMultiplicity = 0;
					property_by_pass_point.UpperMultiplicity = int.MaxValue;
					// IsSplitable marks this list as splittable, and Splitkey lists the
					// comma-separated member paths that go with it: here three, ending in the
					// variation point's shortLabel.
					property_by_pass_point.IsSplitable = true;
					property_by_pass_point.Splitkey = "byPassPoint.contextElement, byPassPoint.target, byPassPoint.variationPoint.shortLabel";
					// preCompileTime is set on byPassPoint, rptContainer and rptHook, the three
					// lists whose split keys include variationPoint.shortLabel;
					// explicitRptProfileSelection has neither.
					property_by_pass_point.LatestBindingTime = "preCompileTime";
					property_by_pass_point.LifeCycleStatus = "valid";
					// Property 'explicitRptProfileSelection'
					IPropertyDescriptor property_explicit_rpt_profile_selection = _typeDescriptor.PropertyDescriptors.AddNew();
					// An empty list carries meaning here. Per the description, having no
					// references makes every profile of the scenario applicable, which is why the
					// lower bound is 0.
					property_explicit_rpt_profile_selection.Name = "ExplicitRptProfileSelectionRefs";
					property_explicit_rpt_profile_selection.XsdName = "EXPLICIT-RPT-PROFILE-SELECTION-REFS";
					property_explicit_rpt_profile_selection.QualifiedName = "RptContainer.explicitRptProfileSelection";
					property_explicit_rpt_profile_selection.Description = "This attribute defines the applicable RptProfiles for the specific RptContainer. If not any references to a specific RptProfile is defined, all RptProfiles defined in the RapidPrototypingScenario are applicable.";
					property_explicit_rpt_profile_selection.TypeDescriptors.Add(IRptProfileObjectRefHelper.TypeDescriptor);
					property_explicit_rpt_profile_selection.LowerMultiplicity = 0;
					property_explicit_rpt_profile_selection.UpperMultiplicity = int.MaxValue;
					property_explicit_rpt_profile_selection.IsSplitable = true;
					// The split key is the reference itself with no variation label, matching the
					// lack of a binding time on this property.
					property_explicit_rpt_profile_selection.Splitkey = "explicitRptProfileSelection";
					property_explicit_rpt_profile_selection.LifeCycleStatus = "valid";
					// Property 'rptContainer'
					IPropertyDescriptor property_rpt_container = _typeDescriptor.PropertyDescriptors.AddNew();
					property_rpt_container.Name = "RptContainers";
					property_rpt_container.XsdName = "RPT-CONTAINERS";
					property_rpt_container.QualifiedName = "RptContainer.rptContainer";
					property_rpt_container.Description = "Sub-level rptContainer definitions of this specific rapid prototyping scenario.";
					// The element type is this helper's own descriptor. Since the field is already
					// set, the read returns the object under construction, and a container may
					// hold containers of the same type.
					property_rpt_container.TypeDescriptors.Add(IRptContainerHelper.TypeDescriptor);
					property_rpt_container.LowerMultiplicity = 0;
					property_rpt_container.UpperMultiplicity = int.MaxValue;
					// The split key uses the nested container's shortName plus its variation
					// label, as RptExecutableEntitys does in RptComponent.
					property_rpt_container.IsSplitable = true;
					property_rpt_container.Splitkey = "rptContainer.shortName, rptContainer.variationPoint.shortLabel";
					property_rpt_container.LatestBindingTime = "preCompileTime";
					property_rpt_container.LifeCycleStatus = "valid";
					// Property 'rptExecutableEntityProperties'
					IPropertyDescriptor property_rpt_executable_entity_properties = _typeDescriptor.PropertyDescriptors.AddNew();
					property_rpt_executable_entity_properties.Name = "RptExecutableEntityProperties";
					property_rpt_executable_entity_properties.XsdName = "RPT-EXECUTABLE-ENTITY-PROPERTIES";
					property_rpt_executable_entity_properties.QualifiedName = "RptContainer.rptExecutableEntityProperties";
					property_rpt_executable_entity_properties.Description = "Describes the required code preparation for rapid prototyping at ExecutableEntity invocation.";
					property_rpt_executable_entity_properties.TypeDescriptors.Add(IRptExecutableEntityPropertiesHelper.TypeDescriptor);
					// Bounds 0 and 1 allow at most one set of executable-entity properties per
					// container.
					property_rpt_executable_entity_properties.LowerMultiplicity = 0;
					property_rpt_executable_entity_properties.UpperMultiplicity = 1;
					property_rpt_executable_entity_properties.LifeCycleStatus = "valid";
					// Property 'rptHook'
					IPropertyDescriptor property_rpt_hook = _typeDescriptor.PropertyDescriptors.AddNew();
					property_rpt_hook.Name = "RptHooks";
					property_rpt_hook.XsdName = "RPT-HOOKS";
					property_rpt_hook.QualifiedName = "RptContainer.rptHook";
					property_rpt_hook.Description = "The rptHook describes the link between a byPassPoint and the rapid prototyping algorithm. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
					property_rpt_hook.TypeDescriptors.Add(IRptHookHelper.TypeDescriptor);
					property_rpt_hook.LowerMultiplicity = 0;
					// An open-ended list whose split key pairs the hook reference itself with its
					// variation point's shortLabel, rather than using a shortName.
					property_rpt_hook.UpperMultiplicity = int.MaxValue;
					property_rpt_hook.IsSplitable = true;
					property_rpt_hook.Splitkey = "rptHook, rptHook.variationPoint.shortLabel";
					property_rpt_hook.LatestBindingTime = "preCompileTime";
					property_rpt_hook.LifeCycleStatus = "valid";
					// Property 'rptImplPolicy'
					IPropertyDescriptor property_rpt_impl_policy = _typeDescriptor.PropertyDescriptors.AddNew();
					// RptContainer uses RptImplPolicy and RPT-IMPL-POLICY, while RptComponent uses
					// RpImplPolicy and RP-IMPL-POLICY for the same element type, so name-based
					// lookups must use each class's exact spelling.
					property_rpt_impl_policy.Name = "RptImplPolicy";
					property_rpt_impl_policy.XsdName = "RPT-IMPL-POLICY";
					property_rpt_impl_policy.QualifiedName = "RptContainer.rptImplPolicy";
					property_rpt_impl_policy.Description = "Describes the required code preparation for rapid prototyping at data accesses.";
					property_rpt_impl_policy.TypeDescriptors.Add(IRptImplPolicyHelper.TypeDescriptor);
					property_rpt_impl_policy.LowerMultiplicity = 0;
					property_rpt_impl_policy.UpperMultiplicity = 1;
					property_rpt_impl_policy.LifeCycleStatus = "valid";
					// Property 'rptSwPrototypingAccess'
					IPropertyDescriptor property_rpt_sw_prototyping_access = _typeDescriptor.PropertyDescriptors.AddNew();
					property_rpt_sw_prototyping_access.Name = "RptSwPrototypingAccess";
					property_rpt_sw_prototyping_access.XsdName = "RPT-SW-PROTOTYPING-ACCESS";
					property_rpt_sw_prototyping_access.QualifiedName = "RptContainer.rptSwPrototypingAccess";
					property_rpt_sw_prototyping_access.Description = "Describes the required accessibility of data and modes by the rapid prototyping tooling.";
					property_rpt_sw_prototyping_access.TypeDescriptors.Add(IRptSwPrototypingAccessHelper.TypeDescriptor);
					// An optional single value, like the other two non-list properties here.
					property_rpt_sw_prototyping_access.LowerMultiplicity = 0;
					property_rpt_sw_prototyping_access.UpperMultiplicity = 1;
					property_rpt_sw_prototyping_access.LifeCycleStatus = "valid";
				}
				// Every read after the first returns this same cached instance.
				return _typeDescriptor;
			}
		}
	}
}
