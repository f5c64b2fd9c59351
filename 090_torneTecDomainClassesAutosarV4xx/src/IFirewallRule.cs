using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// aggregation of zero or more FirewallRules according to the OSI layers.
	/// </summary>
	public interface IFirewallRule : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
	{
		#region General

		string BucketSize
		{
			// Kept as a string, so numeric checks are left to the caller; it works together with
			// RefillAmount.
			get;
			set;
		}

		IDataLinkLayerRule DataLinkLayerRule
		{
			get;
			set;
		}

		IDdsRule DdsRule
		{
			get;
			set;
		}

		IDoIpRule DoIpRule
		{
			get;
			set;
		}

		/// <summary>
		/// Abstract slot: the Ipv4Rule and Ipv6Rule properties below are typed views of it, so at
		/// most one is meaningful at a time.
		/// </summary>
		IFirewallRule_NetworkLayerRule NetworkLayerRule
		{
			get;
			set;
		}

		IPayloadBytePatternRuleCollection PayloadBytePatternRules
		{
			get;
		}

		/// <summary>
		/// Kept as a string like BucketSize; an empty or null value means not set.
		/// </summary>
		string RefillAmount
		{
			get;
			set;
		}

		ISomeipProtocolRule SomeipRule
		{
			get;
			set;
		}

		ISomeipSdRule SomeipSdRule
		{
			get;
			set;
		}

		/// <summary>
		/// Abstract slot: TcpRule and UdpRule are typed views of it, so at most one applies at a
		/// time.
		/// </summary>
		IFirewallRule_TransportLayerRule TransportLayerRule
		{
			get;
			set;
		}

		/// <summary>
		/// As NetworkLayerRule is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IIpv4Rule Ipv4Rule
		{
			get;
			set;
		}

		/// <summary>
		/// As NetworkLayerRule is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IIpv6Rule Ipv6Rule
		{
			get;
			set;
		}

		/// <summary>
		/// As TransportLayerRule is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ITcpRule TcpRule
		{
			get;
			set;
		}

		/// <summary>
		/// As TransportLayerRule is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IUdpRule UdpRule
		{
			get;
			set;
		}
		#endregion

		#region Create... methods

		IDataLinkLayerRule CreateDataLinkLayerRule();

		IDdsRule CreateDdsRule();

		IDoIpRule CreateDoIpRule();

		/// <summary>
		/// Each CreateNetworkLayerRuleAs or CreateTransportLayerRuleAs method fills the shared
		/// abstract slot with one concrete variant.
		/// </summary>
		IIpv4Rule CreateNetworkLayerRuleAsIpv4Rule();

		IIpv6Rule CreateNetworkLayerRuleAsIpv6Rule();

		ISomeipProtocolRule CreateSomeipRule();

		ISomeipSdRule CreateSomeipSdRule();

		ITcpRule CreateTransportLayerRuleAsTcpRule();

		IUdpRule CreateTransportLayerRuleAsUdpRule();
		#endregion
	}
}
