/*
 * Lazily builds and caches the descriptor for IDdsCpConsumedServiceInstance, which realizes the
 * service instance interface and its base interfaces and carries six properties. Five are lists
 * bounded only by int.MaxValue. Each of those is marked splitable, with a split key and
 * systemDesignTime as its latest binding time. MinorVersion is the one single, optional value. The
 * three address lists share one element type. The first read also builds the descriptor of every
 * helper referenced, and later reads return the cached instance untouched.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

	/// <summary>
	/// The type with the types descriptor for the interface <see cref="IDdsCpConsumedServiceInstance"/>.
	/// </summary>
	public class IDdsCpConsumedServiceInstanceHelper
	{
		/// <summary>
		/// Stays null until the first read. From then on it is the only instance this class hands
		/// out, and nothing here resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// The type descriptor of the type <see cref="IDdsCpConsumedServiceInstance"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field before filling it matters. The getter reads its own
					// property while adding realized interfaces, and that read must find a
					// non-null field and return this instance rather than start another build.
					_typeDescriptor = new TypeDescriptor(typeof(IDdsCpConsumedServiceInstance));
					_typeDescriptor.XsdName = @"IDdsCpConsumedServiceInstance";
					_typeDescriptor.QualifiedName = @"DdsCpConsumedServiceInstance";
					_typeDescriptor.Description = @"This meta-class represents the ability to describe the existence and configuration of a consumed (required) service instance in a concrete implementation on top of DDS.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"candidate";
					//-- RealizedInterface References --
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Together with the self entry above, the realized list holds nine descriptors
					// in the order added here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					//-- Add Property descriptor for Property ConsumedDdsOperations --
					IPropertyDescriptor propertyDescriptorConsumedDdsOperations = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorConsumedDdsOperations.Name = @"ConsumedDdsOperations";
					propertyDescriptorConsumedDdsOperations.XsdName = @"CONSUMED-DDS-OPERATIONS";
					propertyDescriptorConsumedDdsOperations.QualifiedName = @"DdsCpConsumedServiceInstance.consumedDdsOperation";
					propertyDescriptorConsumedDdsOperations.Description = @"Collection of consumed operations. [LifeCycleStatus = CANDIDATE!!!]";
					// The element type comes from the operation helper, whose descriptor is built
					// at this point if no earlier read built it.
					propertyDescriptorConsumedDdsOperations.TypeDescriptors.Add(IDdsCpServiceInstanceOperationHelper.TypeDescriptor);
					propertyDescriptorConsumedDdsOperations.LowerMultiplicity = 0;
					propertyDescriptorConsumedDdsOperations.UpperMultiplicity = int.MaxValue;
					// Marking the list splitable goes with the Splitkey below. That key names two
					// comma-separated paths: the operation entry and its variation point's short
					// label.
					propertyDescriptorConsumedDdsOperations.IsSplitable = true;
					propertyDescriptorConsumedDdsOperations.Splitkey = @"consumedDdsOperation, consumedDdsOperation.variationPoint.shortLabel";
					// Every splitable list of this type gets the same latest binding time,
					// systemDesignTime.
					propertyDescriptorConsumedDdsOperations.LatestBindingTime = @"systemDesignTime";
					propertyDescriptorConsumedDdsOperations.LifeCycleStatus = @"candidate";
					//-- Add Property descriptor for Property ConsumedDdsServiceEvents --
					IPropertyDescriptor propertyDescriptorConsumedDdsServiceEvents = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorConsumedDdsServiceEvents.Name = @"ConsumedDdsServiceEvents";
					propertyDescriptorConsumedDdsServiceEvents.XsdName = @"CONSUMED-DDS-SERVICE-EVENTS";
					propertyDescriptorConsumedDdsServiceEvents.QualifiedName = @"DdsCpConsumedServiceInstance.consumedDdsServiceEvent";
					propertyDescriptorConsumedDdsServiceEvents.Description = @"Collection of consumed events. [LifeCycleStatus = CANDIDATE!!!]";
					propertyDescriptorConsumedDdsServiceEvents.TypeDescriptors.Add(IDdsCpServiceInstanceEventHelper.TypeDescriptor);
					propertyDescriptorConsumedDdsServiceEvents.LowerMultiplicity = 0;
					propertyDescriptorConsumedDdsServiceEvents.UpperMultiplicity = int.MaxValue;
					propertyDescriptorConsumedDdsServiceEvents.IsSplitable = true;
					// Same key shape as the operations list: the event entry, then its variation
					// point's short label.
					propertyDescriptorConsumedDdsServiceEvents.Splitkey = @"consumedDdsServiceEvent, consumedDdsServiceEvent.variationPoint.shortLabel";
					propertyDescriptorConsumedDdsServiceEvents.LatestBindingTime = @"systemDesignTime";
					propertyDescriptorConsumedDdsServiceEvents.LifeCycleStatus = @"candidate";
					//-- Add Property descriptor for Property LocalUnicastAddress --
					IPropertyDescriptor propertyDescriptorLocalUnicastAddress = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName are plural while QualifiedName keeps the singular
					// localUnicastAddress. Both static remote address properties below follow the
					// same pattern.
					propertyDescriptorLocalUnicastAddress.Name = @"LocalUnicastAddresses";
					propertyDescriptorLocalUnicastAddress.XsdName = @"LOCAL-UNICAST-ADDRESSES";
					propertyDescriptorLocalUnicastAddress.QualifiedName = @"DdsCpConsumedServiceInstance.localUnicastAddress";
					propertyDescriptorLocalUnicastAddress.Description = @"The local address over which the Service is consumed. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
					// This element type is shared with both static remote address lists, so all
					// three address properties hold the same kind of entry.
					propertyDescriptorLocalUnicastAddress.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
					propertyDescriptorLocalUnicastAddress.LowerMultiplicity = 0;
					propertyDescriptorLocalUnicastAddress.UpperMultiplicity = int.MaxValue;
					propertyDescriptorLocalUnicastAddress.IsSplitable = true;
					// Unlike the operation and event keys, this key goes through the entry's
					// applicationEndpoint, paired with the variation point's short label. The two
					// static address keys are built the same way.
					propertyDescriptorLocalUnicastAddress.Splitkey = @"localUnicastAddress.applicationEndpoint, localUnicastAddress.variationPoint.shortLabel";
					propertyDescriptorLocalUnicastAddress.LatestBindingTime = @"systemDesignTime";
					propertyDescriptorLocalUnicastAddress.LifeCycleStatus = @"candidate";
					//-- Add Property descriptor for Property MinorVersion --
					IPropertyDescriptor propertyDescriptorMinorVersion = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorMinorVersion.Name = @"MinorVersion";
					propertyDescriptorMinorVersion.XsdName = @"MINOR-VERSION";
					propertyDescriptorMinorVersion.QualifiedName = @"DdsCpConsumedServiceInstance.minorVersion";
					propertyDescriptorMinorVersion.Description = @"Minor Version of the ServiceInterface. Value can be set to a number that represents the Minor Version of the searched service or to ANY. [LifeCycleStatus = CANDIDATE!!!]";
					// No element type descriptor is added for MinorVersion, unlike every other
					// property of this type, and bounds 0 and 1 make it a single value that may be
					// absent.
					propertyDescriptorMinorVersion.LowerMultiplicity = 0;
					propertyDescriptorMinorVersion.UpperMultiplicity = 1;
					propertyDescriptorMinorVersion.LifeCycleStatus = @"candidate";
					//-- Add Property descriptor for Property StaticRemoteMulticastAddress --
					IPropertyDescriptor propertyDescriptorStaticRemoteMulticastAddress = _typeDescriptor.PropertyDescriptors.AddNew();
					// Configured like the local unicast list except for its names and description:
					// same element type, unbounded count, split key shape and binding time.
					propertyDescriptorStaticRemoteMulticastAddress.Name = @"StaticRemoteMulticastAddresses";
					propertyDescriptorStaticRemoteMulticastAddress.XsdName = @"STATIC-REMOTE-MULTICAST-ADDRESSES";
					propertyDescriptorStaticRemoteMulticastAddress.QualifiedName = @"DdsCpConsumedServiceInstance.staticRemoteMulticastAddress";
					propertyDescriptorStaticRemoteMulticastAddress.Description = @"This reference defines the remote multicast address of the Service provider. This reference shall ONLY be used if the remote multicast address of the server is determined from the configuration and not at runtime. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
					propertyDescriptorStaticRemoteMulticastAddress.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
					propertyDescriptorStaticRemoteMulticastAddress.LowerMultiplicity = 0;
					propertyDescriptorStaticRemoteMulticastAddress.UpperMultiplicity = int.MaxValue;
					propertyDescriptorStaticRemoteMulticastAddress.IsSplitable = true;
					propertyDescriptorStaticRemoteMulticastAddress.Splitkey = @"staticRemoteMulticastAddress.applicationEndpoint, staticRemoteMulticastAddress.variationPoint.shortLabel";
					propertyDescriptorStaticRemoteMulticastAddress.LatestBindingTime = @"systemDesignTime";
					propertyDescriptorStaticRemoteMulticastAddress.LifeCycleStatus = @"candidate";
					//-- Add Property descriptor for Property StaticRemoteUnicastAddress --
					IPropertyDescriptor propertyDescriptorStaticRemoteUnicastAddress = _typeDescriptor.PropertyDescriptors.AddNew();
					// The unicast counterpart of the multicast list above, with the same element
					// type, bounds, split key shape and binding time.
					propertyDescriptorStaticRemoteUnicastAddress.Name = @"StaticRemoteUnicastAddresses";
					propertyDescriptorStaticRemoteUnicastAddress.XsdName = @"STATIC-REMOTE-UNICAST-ADDRESSES";
					propertyDescriptorStaticRemoteUnicastAddress.QualifiedName = @"DdsCpConsumedServiceInstance.staticRemoteUnicastAddress";
					propertyDescriptorStaticRemoteUnicastAddress.Description = @"This reference defines the remote unicast address of the Service provider. This reference shall ONLY be used if the remote unicast address of the server is determined from the configuration and not at runtime. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
					propertyDescriptorStaticRemoteUnicastAddress.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
					propertyDescriptorStaticRemoteUnicastAddress.LowerMultiplicity = 0;
					propertyDescriptorStaticRemoteUnicastAddress.UpperMultiplicity = int.MaxValue;
					propertyDescriptorStaticRemoteUnicastAddress.IsSplitable = true;
					propertyDescriptorStaticRemoteUnicastAddress.Splitkey = @"staticRemoteUnicastAddress.applicationEndpoint, staticRemoteUnicastAddress.variationPoint.shortLabel";
					propertyDescriptorStaticRemoteUnicastAddress.LatestBindingTime = @"systemDesignTime";
					propertyDescriptorStaticRemoteUnicastAddress.LifeCycleStatus = @"candidate";
				}
				// From the second read on, none of the building above runs and the cached instance
				// is returned as is.
				return _typeDescriptor;
			}
		}
	}
}
