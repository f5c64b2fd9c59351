/*
 * Builds a metadata descriptor for the IRPortPrototypeInSoftwareClusterDesignInstanceRef interface
 * on the first read of TypeDescriptor, keeps it in a static field and returns that same object on
 * every later read. The descriptor records the XSD and qualified names, the interfaces it
 * realizes, and three reference properties with their multiplicities. Each property takes its
 * element type from another helper's TypeDescriptor, so one read here can also build those
 * descriptors. The field is assigned before it is filled, so the self entry in the realized list
 * resolves to this object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Standard implementation for IRPortPrototypeInSoftwareClusterDesignInstanceRef.
	/// </summary>
	public class IRPortPrototypeInSoftwareClusterDesignInstanceRefHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; after that it holds the one shared
		/// descriptor, and the getter never replaces it.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be set before any nested TypeDescriptor read below. The self
					// entry reads this property again, and because the field is already non-null
					// it gets this half-built object instead of re-entering this branch without
					// end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRPortPrototypeInSoftwareClusterDesignInstanceRef));
					_typeDescriptor.XsdName = "IRPortPrototypeInSoftwareClusterDesignInstanceRef";
					_typeDescriptor.QualifiedName = "RPortPrototypeInSoftwareClusterDesignInstanceRef";
					_typeDescriptor.Description = "Interface for class RPortPrototypeInSoftwareClusterDesignInstanceRef.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Through the cached field, this adds the descriptor under construction to its
					// own realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property 'contextRootSwClusterDesignComponentPrototype'
					IPropertyDescriptor property_context_root_sw_cluster_design_component_prototype = _typeDescriptor.PropertyDescriptors.AddNew();
					property_context_root_sw_cluster_design_component_prototype.Name = "ContextRootSwClusterDesignComponentPrototypeRef";
					property_context_root_sw_cluster_design_component_prototype.XsdName = "CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF";
					property_context_root_sw_cluster_design_component_prototype.QualifiedName = "RPortPrototypeInSoftwareClusterDesignInstanceRef.contextRootSwClusterDesignComponentPrototype";
					property_context_root_sw_cluster_design_component_prototype.TypeDescriptors.Add(IRootSwClusterDesignComponentPrototypeObjectRefHelper.TypeDescriptor);
					// Lower bound 0 and upper bound 1 make this reference optional and single.
					property_context_root_sw_cluster_design_component_prototype.LowerMultiplicity = 0;
					property_context_root_sw_cluster_design_component_prototype.UpperMultiplicity = 1;
					property_context_root_sw_cluster_design_component_prototype.LifeCycleStatus = "valid";
					// Property 'contextSwComponentPrototype'
					IPropertyDescriptor property_context_sw_component_prototype = _typeDescriptor.PropertyDescriptors.AddNew();
					// The C# name is plural because the property is a list, while the XSD name
					// stays singular and names one element per entry.
					property_context_sw_component_prototype.Name = "ContextSwComponentPrototypeRefs";
					property_context_sw_component_prototype.XsdName = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
					property_context_sw_component_prototype.QualifiedName = "RPortPrototypeInSoftwareClusterDesignInstanceRef.contextSwComponentPrototype";
					property_context_sw_component_prototype.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
					property_context_sw_component_prototype.LowerMultiplicity = 0;
					// With lower bound 0 and upper bound int.MaxValue, the list may be empty or
					// hold any practical count. IsOrdered is set only on this property in this
					// descriptor and marks the entry order as significant.
					property_context_sw_component_prototype.UpperMultiplicity = int.MaxValue;
					property_context_sw_component_prototype.IsOrdered = true;
					property_context_sw_component_prototype.LifeCycleStatus = "valid";
					// Property 'targetRPortPrototype'
					IPropertyDescriptor property_targetr_port_prototype = _typeDescriptor.PropertyDescriptors.AddNew();
					property_targetr_port_prototype.Name = "TargetRPortPrototypeRef";
					property_targetr_port_prototype.XsdName = "TARGET-R-PORT-PROTOTYPE-REF";
					property_targetr_port_prototype.QualifiedName = "RPortPrototypeInSoftwareClusterDesignInstanceRef.targetRPortPrototype";
					property_targetr_port_prototype.TypeDescriptors.Add(IRPortPrototypeObjectRefHelper.TypeDescriptor);
					property_targetr_port_prototype.LowerMultiplicity = 0;
					property_targetr_port_prototype.UpperMultiplicity = 1;
					property_targetr_port_prototype.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
