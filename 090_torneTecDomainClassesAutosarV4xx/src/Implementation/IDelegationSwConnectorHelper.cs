/*
 * Lazily builds and caches the metadata descriptor for the IDelegationSwConnector interface. It
 * links eleven realized interface descriptors, from itself and the connector base through the
 * structure, classifier, feature, identifiable and referrable descriptors to the root object and
 * variation point. It then describes two properties: the inner port, an instance reference that
 * may be either a provided or a required port variant, and the outer port, a plain object
 * reference. All linked descriptors come from other helpers' lazy getters, so the first read here
 * can trigger their construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A delegation connector delegates one inner PortPrototype (a port of a component that is used inside the composition) to a outer PortPrototype of compatible type that belongs directly to the composition (a port that is owned by the composition).
	/// </summary>
	public class IDelegationSwConnectorHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until the first TypeDescriptor read, and only that getter
		/// writes it.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor for torneTec.DomainClasses.Autosar.V4xx.IDelegationSwConnector.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor localTypeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDelegationSwConnector));
					// Publishing the instance before populating it lets the self-reference at the
					// head of the realized interface list resolve here. It also lets any helper
					// reached later in this block that refers back get this object instead of
					// recursing.
					_typeDescriptor = localTypeDescriptor;
					localTypeDescriptor.XsdName = "IDelegationSwConnector";
					localTypeDescriptor.QualifiedName = "DelegationSwConnector";
					localTypeDescriptor.Description = "A delegation connector delegates one inner PortPrototype (a port of a component that is used inside the composition) to a outer PortPrototype of compatible type that belongs directly to the composition (a port that is owned by the composition).";
					localTypeDescriptor.IsInterface = true;
					localTypeDescriptor.LifeCycleStatus = "valid";
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDelegationSwConnectorHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwConnectorHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property.Name = "InnerPortIref";
					result_Property.XsdName = "INNER-PORT-IREF";
					result_Property.QualifiedName = "DelegationSwConnector.innerPort";
					result_Property.Description = "The port that belongs to the ComponentPrototype in the composition";
					// InnerPortIref lists two allowed value types, the P-port and R-port instance
					// references. Because the upper bound is 1, at most one instance of either
					// kind can be held.
					result_Property.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPPortInCompositionInstanceRefHelper.TypeDescriptor);
					result_Property.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortInCompositionInstanceRefHelper.TypeDescriptor);
					// Both port properties are 0..1, so a connector may lack either end.
					result_Property.LowerMultiplicity = 0;
					result_Property.UpperMultiplicity = 1;
					result_Property.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property2 = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property2.Name = "OuterPortRef";
					result_Property2.XsdName = "OUTER-PORT-REF";
					result_Property2.QualifiedName = "DelegationSwConnector.outerPort";
					result_Property2.Description = "The port that is located on the outside of the CompositionType";
					// OuterPortRef accepts only a port prototype object reference.
					result_Property2.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortPrototypeObjectRefHelper.TypeDescriptor);
					result_Property2.LowerMultiplicity = 0;
					result_Property2.UpperMultiplicity = 1;
					result_Property2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
