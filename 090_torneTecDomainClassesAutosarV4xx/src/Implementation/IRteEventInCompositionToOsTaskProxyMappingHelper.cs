/*
 * Builds the metadata record for the RteEventInCompositionToOsTaskProxyMapping interface type,
 * which pairs one RteEvent with one OsTaskProxy. The record has three properties: a relative
 * offset, a proxy reference and an event instance reference, each with bounds of 0..1. The getter
 * creates the record on first access, caches it in a static field and returns the cached object
 * afterwards. Filling the properties reads the descriptors of the OsTaskProxy reference helper and
 * the composition instance-ref helper, so either may be built as a side effect of the first call
 * here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Type descriptors
#pragma warning disable
	/// <summary>Provides information about type <see cref="IRteEventInCompositionToOsTaskProxyMapping" /></summary>
	public class IRteEventInCompositionToOsTaskProxyMappingHelper
	{
	
		/// <summary>
		/// Holds the single cached descriptor once it has been built.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides information about type <see cref="IRteEventInCompositionToOsTaskProxyMapping" />.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first, so the self-reference below returns this object instead of
					// recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRteEventInCompositionToOsTaskProxyMapping));
					_typeDescriptor.XsdName = "IRteEventInCompositionToOsTaskProxyMapping";
					_typeDescriptor.QualifiedName = "RteEventInCompositionToOsTaskProxyMapping";
					_typeDescriptor.Description = "This meta-class is used to map an RteEvent to an OsTaskProxy in the context of a SwComposition. Several RteEventInCompositionToOsTaskProxyMappings can be used to define a pairing constraint that describes which RteEvents shall be mapped together into an OsTask. Optionally the relative position of the RteEvents in the OsTask can be defined in the mapping.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself, then the five base interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
	
	
					// Declared once and reassigned for each of the three properties. Each AddNew
					// call yields the entry that the following assignments fill.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor;
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Only the name, description and bounds are set for Offset. Unlike the two
					// reference properties, it gets no TypeDescriptors entry.
					iPropertyDescriptor.Name = "Offset";
					iPropertyDescriptor.XsdName = "OFFSET";
					iPropertyDescriptor.QualifiedName = "RteEventInCompositionToOsTaskProxyMapping.offset";
					iPropertyDescriptor.Description = "This attribute is used to describe the position of the RteEvent in the OsTask as a relative value, i.e. the values show only the relative position of the RteEvent in the OsTask.";
					iPropertyDescriptor.LowerMultiplicity = 0;
					// A bound of 0..1 means the offset may be absent, and there is never more than
					// one.
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "OsTaskProxyRef";
					iPropertyDescriptor.XsdName = "OS-TASK-PROXY-REF";
					iPropertyDescriptor.QualifiedName = "RteEventInCompositionToOsTaskProxyMapping.osTaskProxy";
					iPropertyDescriptor.Description = "Reference to OsTaskProxy to which the RteEvent is mapped.";
					// The property is typed through the OsTaskProxy reference helper, whose
					// descriptor is built here if it is not already present.
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOsTaskProxyObjectRefHelper.TypeDescriptor);
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "RteEventIref";
					iPropertyDescriptor.XsdName = "RTE-EVENT-IREF";
					iPropertyDescriptor.QualifiedName = "RteEventInCompositionToOsTaskProxyMapping.rteEvent";
					iPropertyDescriptor.Description = "Reference to RteEvent that is mapped to the OsTaskProxy.";
					// This is the same instance-ref descriptor the composition separation uses, so
					// both kinds of constraint locate events the same way.
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventInCompositionInstanceRefHelper.TypeDescriptor);
					// The event reference is optional here, although the target inside the
					// instance ref itself is mandatory.
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor, whether it was built now or earlier.
				return _typeDescriptor;
			}
		}
	}
#pragma warning restore
	#endregion
}
