/*
 * Builds the metadata record for the RteEventInSystemToOsTaskProxyMapping interface type, which
 * ties one RteEvent to one OsTaskProxy at system level. It declares the same three properties as
 * the composition mapping: a relative offset, a proxy reference and an event instance reference,
 * each with bounds of 0..1. The only difference in structure is that the event reference uses the
 * system instance-ref descriptor. The getter creates the record on first access, stores it in a
 * static field and returns it afterwards.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Type descriptors
#pragma warning disable
	/// <summary>Provides information about type <see cref="IRteEventInSystemToOsTaskProxyMapping" /></summary>
	public class IRteEventInSystemToOsTaskProxyMappingHelper
	{
	
		/// <summary>
		/// Holds the descriptor after the first build; before that it is null.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides information about type <see cref="IRteEventInSystemToOsTaskProxyMapping" />.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored first so that the self-reference below returns this object and does
					// not recurse.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRteEventInSystemToOsTaskProxyMapping));
					_typeDescriptor.XsdName = "IRteEventInSystemToOsTaskProxyMapping";
					_typeDescriptor.QualifiedName = "RteEventInSystemToOsTaskProxyMapping";
					_typeDescriptor.Description = "This meta-class is used to map an RteEvent to an OsTaskProxy in the context of the System. Several RteEventToOsTaskProxyMappings can be used to define a pairing constraint that describes which RteEvents shall be mapped together into an OsTask. Optionally the position of the RteEvents in the OsTask can be defined.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor realizes itself first, then five base interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
	
	
					// Reused for each of the three properties. Every AddNew call yields a new
					// entry that the following lines configure.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor;
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// For Offset only the name, description and bounds are set, with no
					// TypeDescriptors entry.
					iPropertyDescriptor.Name = "Offset";
					iPropertyDescriptor.XsdName = "OFFSET";
					iPropertyDescriptor.QualifiedName = "RteEventInSystemToOsTaskProxyMapping.offset";
					iPropertyDescriptor.Description = "This attribute is used to describe the position of the RteEvent in the OsTask as a relative value, i.e. the values show only the relative position of the RteEvent in the OsTask.";
					// Bounds of 0..1 make the offset optional and single.
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "OsTaskProxyRef";
					iPropertyDescriptor.XsdName = "OS-TASK-PROXY-REF";
					iPropertyDescriptor.QualifiedName = "RteEventInSystemToOsTaskProxyMapping.osTaskProxy";
					iPropertyDescriptor.Description = "Reference to OsTaskProxy to which the RteEvent is mapped.";
					// The OsTaskProxy reference helper supplies the type, and its descriptor is
					// built here on first use.
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOsTaskProxyObjectRefHelper.TypeDescriptor);
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
	
					iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "RteEventIref";
					iPropertyDescriptor.XsdName = "RTE-EVENT-IREF";
					iPropertyDescriptor.QualifiedName = "RteEventInSystemToOsTaskProxyMapping.rteEvent";
					iPropertyDescriptor.Description = "Reference to RteEvent that is mapped to the OsTaskProxy.";
					// Using the system instance ref here is what separates this mapping from its
					// composition counterpart.
					iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventInSystemInstanceRefHelper.TypeDescriptor);
					// The event reference may be absent, with at most one allowed.
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor.
				return _typeDescriptor;
			}
		}
	}
#pragma warning restore
	#endregion
}
