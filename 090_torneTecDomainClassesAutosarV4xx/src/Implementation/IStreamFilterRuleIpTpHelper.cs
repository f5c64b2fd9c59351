/*
 * Builds, on its first read, one shared metadata descriptor for the IStreamFilterRuleIpTp
 * interface and hands back that same object on every later read. The descriptor records XSD and
 * qualified names, a description and a lifecycle status of candidate. It lists the interfaces the
 * type realizes and adds six optional property descriptors for destination and source IPv4 and
 * IPv6 addresses and port ranges. Property types are linked by reading other helpers'
 * TypeDescriptor properties, so the first read here also builds those descriptors if no earlier
 * read has.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Runtime.CompilerServices;

	/// <summary />
	public class IStreamFilterRuleIpTpHelper
	{
		/// <summary>
		/// Null until the getter first runs; after that it holds the one descriptor that every
		/// caller receives.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary />
		public static ITypeDescriptor TypeDescriptor
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The build runs only while the cache is null; once the cache is filled, reads go
				// straight to the return.
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything is filled in. If a read comes back
					// into this getter while the referenced helpers are being built, it gets this
					// same, still incomplete descriptor instead of starting a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IStreamFilterRuleIpTp));
					_typeDescriptor.XsdName = "IStreamFilterRuleIpTp";
					_typeDescriptor.QualifiedName = "StreamFilterRuleIpTp";
					_typeDescriptor.Description = @"Configuration of filter rules for IP and TP.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// The realized-interface list starts with the descriptor itself and then adds
					// the IAutosarObject descriptor, so the type counts among the interfaces it
					// realizes.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor propDescrDestinationIpv4Address = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrDestinationIpv4Address.Name = "DestinationIpv4Address";
					propDescrDestinationIpv4Address.XsdName = "DESTINATION-IPV-4-ADDRESS";
					propDescrDestinationIpv4Address.QualifiedName = "StreamFilterRuleIpTp.destinationIpv4Address";
					propDescrDestinationIpv4Address.Description = @"Filter to match packets with the destination IPv4 address range. [LifeCycleStatus = CANDIDATE!!!]";
					// Destination and source addresses of the same family both read one cached
					// helper descriptor, so they point at the same descriptor object.
					propDescrDestinationIpv4Address.TypeDescriptors.Add(IStreamFilterIpv4AddressHelper.TypeDescriptor);
					// Bounds of 0 and 1 make this address optional, with at most one value; the
					// source IPv4 address and both IPv6 addresses use the same bounds.
					propDescrDestinationIpv4Address.LowerMultiplicity = 0;
					propDescrDestinationIpv4Address.UpperMultiplicity = 1;
					propDescrDestinationIpv4Address.LifeCycleStatus = "candidate";
					IPropertyDescriptor propDescrDestinationIpv6Address = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrDestinationIpv6Address.Name = "DestinationIpv6Address";
					propDescrDestinationIpv6Address.XsdName = "DESTINATION-IPV-6-ADDRESS";
					propDescrDestinationIpv6Address.QualifiedName = "StreamFilterRuleIpTp.destinationIpv6Address";
					propDescrDestinationIpv6Address.Description = @"Filter to match packets with the destination IPv6 address range. [LifeCycleStatus = CANDIDATE!!!]";
					propDescrDestinationIpv6Address.TypeDescriptors.Add(IStreamFilterIpv6AddressHelper.TypeDescriptor);
					propDescrDestinationIpv6Address.LowerMultiplicity = 0;
					propDescrDestinationIpv6Address.UpperMultiplicity = 1;
					propDescrDestinationIpv6Address.LifeCycleStatus = "candidate";
					IPropertyDescriptor propDescrDestinationPorts = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrDestinationPorts.Name = "DestinationPorts";
					propDescrDestinationPorts.XsdName = "DESTINATION-PORTS";
					// The qualified name keeps the singular destinationPort, while Name and
					// XsdName use the plural form.
					propDescrDestinationPorts.QualifiedName = "StreamFilterRuleIpTp.destinationPort";
					propDescrDestinationPorts.Description = @"Filter to match packets with the set of destination UDP/TCP port ranges. [LifeCycleStatus = CANDIDATE!!!]";
					propDescrDestinationPorts.TypeDescriptors.Add(IStreamFilterPortRangeHelper.TypeDescriptor);
					propDescrDestinationPorts.LowerMultiplicity = 0;
					// An upper bound of int.MaxValue leaves the number of port ranges with no
					// practical limit, and the lower bound of 0 allows none; the source ports at
					// the end use the same bounds.
					propDescrDestinationPorts.UpperMultiplicity = int.MaxValue;
					propDescrDestinationPorts.LifeCycleStatus = "candidate";
					IPropertyDescriptor propDescrSourceIpv4Address = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrSourceIpv4Address.Name = "SourceIpv4Address";
					propDescrSourceIpv4Address.XsdName = "SOURCE-IPV-4-ADDRESS";
					propDescrSourceIpv4Address.QualifiedName = "StreamFilterRuleIpTp.sourceIpv4Address";
					propDescrSourceIpv4Address.Description = @"Filter to match packets with the source IPv4 address range. [LifeCycleStatus = CANDIDATE!!!]";
					propDescrSourceIpv4Address.TypeDescriptors.Add(IStreamFilterIpv4AddressHelper.TypeDescriptor);
					propDescrSourceIpv4Address.LowerMultiplicity = 0;
					propDescrSourceIpv4Address.UpperMultiplicity = 1;
					propDescrSourceIpv4Address.LifeCycleStatus = "candidate";
					IPropertyDescriptor propDescrSourceIpv6Address = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrSourceIpv6Address.Name = "SourceIpv6Address";
					propDescrSourceIpv6Address.XsdName = "SOURCE-IPV-6-ADDRESS";
					propDescrSourceIpv6Address.QualifiedName = "StreamFilterRuleIpTp.sourceIpv6Address";
					propDescrSourceIpv6Address.Description = @"Filter to match packets with the source IPv6 address range. [LifeCycleStatus = CANDIDATE!!!]";
					propDescrSourceIpv6Address.TypeDescriptors.Add(IStreamFilterIpv6AddressHelper.TypeDescriptor);
					propDescrSourceIpv6Address.LowerMultiplicity = 0;
					propDescrSourceIpv6Address.UpperMultiplicity = 1;
					propDescrSourceIpv6Address.LifeCycleStatus = "candidate";
					IPropertyDescriptor propDescrSourcePorts = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrSourcePorts.Name = "SourcePorts";
					propDescrSourcePorts.XsdName = "SOURCE-PORTS";
					propDescrSourcePorts.QualifiedName = "StreamFilterRuleIpTp.sourcePort";
					propDescrSourcePorts.Description = @"Filter to match packets with the set of source UDP/TCP port ranges. [LifeCycleStatus = CANDIDATE!!!]";
					propDescrSourcePorts.TypeDescriptors.Add(IStreamFilterPortRangeHelper.TypeDescriptor);
					propDescrSourcePorts.LowerMultiplicity = 0;
					propDescrSourcePorts.UpperMultiplicity = int.MaxValue;
					propDescrSourcePorts.LifeCycleStatus = "candidate";
				}

				// Every call returns the same cached instance, so a change that one caller makes
				// to it is seen by all other callers.
				return _typeDescriptor;
			}
		}
	}
}
