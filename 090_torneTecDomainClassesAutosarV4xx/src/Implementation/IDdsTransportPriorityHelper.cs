/*
 * Lazily builds and caches the metadata descriptor for the IDdsTransportPriority interface. Its
 * layout matches the other DDS policy descriptors: naming strings, "candidate" status, realized
 * interface descriptors, and one optional TransportPriority property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes the DDS TRANSPORT_PRIORITY QoS policy.
	/// </summary>
	public class IDdsTransportPriorityHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until TypeDescriptor is first read, and only that getter
		/// assigns it.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor for torneTec.DomainClasses.Autosar.V4xx.IDdsTransportPriority.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor localTypeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDdsTransportPriority));
					// Storing the instance before filling it means the self-lookup two lines down
					// gets this object back instead of re-entering the null branch.
					_typeDescriptor = localTypeDescriptor;
					localTypeDescriptor.XsdName = "IDdsTransportPriority";
					localTypeDescriptor.QualifiedName = "DdsTransportPriority";
					localTypeDescriptor.Description = "Describes the DDS TRANSPORT_PRIORITY QoS policy.";
					localTypeDescriptor.IsInterface = true;
					localTypeDescriptor.LifeCycleStatus = "candidate";
					// The descriptor lists itself first, followed by the root IAutosarObject
					// descriptor.
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsTransportPriorityHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property.Name = "TransportPriority";
					result_Property.XsdName = "TRANSPORT-PRIORITY";
					result_Property.QualifiedName = "DdsTransportPriority.transportPriority";
					result_Property.Description = "See \"TRANSPORT_PRIORITY\" chapter of DDS. [LifeCycleStatus = CANDIDATE!!!]";
					// The 0..1 bounds make TransportPriority optional and single-valued. No value
					// type descriptor is added for it.
					result_Property.LowerMultiplicity = 0;
					result_Property.UpperMultiplicity = 1;
					result_Property.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}
