using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// <para>Implementations and extensions to interfaces</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpIamAuthenticConnectionPropsCollection.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpIamAuthenticConnectionPropsCollection : IAutosarObjectCollection<IIpIamAuthenticConnectionProps>
	{
		#region Methods

		/// <summary>
		/// _Documentation not yet available_
		/// _(Create and insert new IIpIamAuthenticConnectionPropsList)_
		/// </summary>
		/// <returns>The IIpIamAuthenticConnectionPropsList created and inserted</returns>
		new IIpIamAuthenticConnectionProps AddNew();
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpIamRemoteSubject.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpIamRemoteSubject : IAbstractIamRemoteSubject
	{
		#region Properties

		/// <summary>
		/// <para>Gets the element 'Ip Iam Authentic Connection Propss'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIpIamAuthenticConnectionPropsCollection"/></value>
		IIpIamAuthenticConnectionPropsCollection AuthenticConnectionPropss
		{
			// This is get-only. New entries come from the collection's AddNew, which takes no
			// name, so entries here are not looked up by short name.
			get;
		}
		#endregion
	}

	/// <summary>
	/// _(no documentation available)_
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpSecConfig.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpSecConfig : IAutosarObject
	{
		#region Properties

		/// <summary>
		/// <para>Gets the element 'Ip Sec Config Props Ref'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIpSecConfigPropsObjectRef"/></value>
		IIpSecConfigPropsObjectRef IpSecConfigPropsRef
		{
			// This is get-only, so the reference object is owned by the config. Retarget it
			// through its Target or Dest rather than replacing it.
			get;
		}

		/// <summary>
		/// <para>Gets the element 'Ip Sec Rules'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIpSecRuleCollection"/></value>
		IIpSecRuleCollection IpSecRules
		{
			// This is get-only. Rules are added through the collection's AddNew or its name
			// indexer, never by assigning a new collection.
			get;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpSecConfigProps.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpSecConfigProps : IUploadableDesignElement
	{
		#region Properties

		/// <summary>
		/// <para>Gets the element 'Ah Cipher Suite Names'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as List of <see cref="string"/></value>
		IList<string> AhCipherSuiteNames
		{
			// The list is get-only: add or remove cipher suite names on the returned list rather
			// than assigning a new one. An empty list and duplicate names are both representable,
			// since nothing in the type rules them out.
			get;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Dpd Action'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IPsecDpdActionEnum"/></value>
		IPsecDpdActionEnum DpdAction
		{
			// An enum value always has some member, even when the element is missing from the
			// file. HasDpdAction is the only sign of absence, so read it before relying on this
			// value.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Dpd Action'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Dpd Action' exists in XML, otherwise False.</value>
		bool HasDpdAction
		{
			// A double cannot be null, so this flag, not DpdDelay's or DpdAction's value, tells
			// whether the element is present. Setting a value and this flag are separate steps, so
			// keep them in step when writing.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Dpd Delay'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double DpdDelay
		{
			// Because double has no absent state, a zero or default read here looks the same as a
			// real value. Check HasDpdDelay before trusting it, and set that flag when the element
			// should be written out.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Dpd Delay'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Dpd Delay' exists in XML, otherwise False.</value>
		bool HasDpdDelay
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets the element 'Esp Cipher Suite Names'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as List of <see cref="string"/></value>
		IList<string> EspCipherSuiteNames
		{
			// This is get-only like AhCipherSuiteNames. Change the contents in place. Neither
			// empty nor repeated entries are blocked by the type.
			get;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ike Cipher Suite Name'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string IkeCipherSuiteName
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ike Over Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double IkeOverTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Ike Over Time'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Ike Over Time' exists in XML, otherwise False.</value>
		bool HasIkeOverTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ike Rand Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string IkeRandTime
		{
			// IkeRandTime is held as text, unlike its neighbours IkeOverTime, IkeReauthTime and
			// IkeRekeyTime, which are doubles with presence flags. There is no Has flag for it, so
			// absence and format are carried by the string itself and nothing here enforces a
			// numeric range.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ike Reauth Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double IkeReauthTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Ike Reauth Time'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Ike Reauth Time' exists in XML, otherwise False.</value>
		bool HasIkeReauthTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ike Rekey Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double IkeRekeyTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Ike Rekey Time'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Ike Rekey Time' exists in XML, otherwise False.</value>
		bool HasIkeRekeyTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Sa Over Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string SaOverTime
		{
			// SaOverTime is a string while SaRandTime and SaRekeyTime are doubles with flags. Code
			// that treats the SA timings uniformly must parse this one and cannot use a Has flag
			// for it.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Sa Rand Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double SaRandTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Sa Rand Time'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Sa Rand Time' exists in XML, otherwise False.</value>
		bool HasSaRandTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Sa Rekey Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double SaRekeyTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Sa Rekey Time'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Sa Rekey Time' exists in XML, otherwise False.</value>
		bool HasSaRekeyTime
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpSecConfigPropsObjectRef.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpSecConfigPropsObjectRef : IAutosarObjectRef, IRef
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the attribute 'Dest' without any resolving or unresolving.</para>
		/// <para>The reference mechanism itself has been improved by AUTOSAR. The attribute 'Dest' is used to indicate the target-type in the model.
		/// If you need compatibility to older versions of CYREVIK MSR, then the attribute 'Dest' needs to be specified.</para>
		/// <para>The attribute value can be changed using <see cref="Target">Target</see>.</para>
		/// </summary>
		IpSecConfigPropsSubtypesEnum Dest
		{
			// Dest is stored as given, with no resolving. Setting Target changes Dest, so
			// assigning Dest by hand afterwards can leave it naming a type that no longer matches
			// the referenced object.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the referenced object based on <see cref="Foundation.IAutosarReference.Value">Value</see>.</para>
		/// 
		/// </summary>
		/// <value>Type of the referenced object is <see cref="IIpSecConfigProps"/></value>
		new IIpSecConfigProps Target
		{
			// The new modifier hides the base Target and narrows it to IIpSecConfigProps. Callers
			// holding only the base reference interface see the untyped Target instead.
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpSecIamRemoteSubject.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpSecIamRemoteSubject : IAbstractIamRemoteSubject
	{
		#region Properties

		/// <summary>
		/// <para>Gets the element 'Local Ip Sec Rule Refs'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIpSecRuleObjectRefCollection"/></value>
		IIpSecRuleObjectRefCollection LocalIpSecRuleRefs
		{
			// This is get-only. References are appended with the collection's AddNew and then
			// pointed at a rule via Target; a freshly added reference has no target until one is
			// set.
			get;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpSecRule.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpSecRule : IIdentifiable
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Direction'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="CommunicationDirectionType"/></value>
		CommunicationDirectionType Direction
		{
			// As an enum this always holds some member. HasDirection is what records whether the
			// element exists, so test it first.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Direction'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Direction' exists in XML, otherwise False.</value>
		bool HasDirection
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Header Type'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IPsecHeaderTypeEnum"/></value>
		IPsecHeaderTypeEnum HeaderType
		{
			// This enum has no null state. Rely on HasHeaderType to know whether a header type was
			// given.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Header Type'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Header Type' exists in XML, otherwise False.</value>
		bool HasHeaderType
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ike Authentication Method'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IkeAuthenticationMethodEnum"/></value>
		IkeAuthenticationMethodEnum IkeAuthenticationMethod
		{
			// HasIkeAuthenticationMethod, not this value, tells whether the method was specified.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Ike Authentication Method'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Ike Authentication Method' exists in XML, otherwise False.</value>
		bool HasIkeAuthenticationMethod
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ip Protocol'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IPsecIpProtocolEnum"/></value>
		IPsecIpProtocolEnum IpProtocol
		{
			// Read this only when HasIpProtocol is true. Otherwise the enum default is returned as
			// if it were a real value.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Ip Protocol'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Ip Protocol' exists in XML, otherwise False.</value>
		bool HasIpProtocol
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets the element 'Local Certificate Refs'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="ICryptoServiceCertificateObjectRefCollection"/></value>
		ICryptoServiceCertificateObjectRefCollection LocalCertificateRefs
		{
			// This is get-only. Certificates are attached by adding references to this collection,
			// and it may be empty.
			get;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Local Id'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string LocalId
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Local Port Range End'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string LocalPortRangeEnd
		{
			// Port bounds are plain strings. Nothing in the type enforces that they are numeric or
			// that End is not below Start, so validate pairs together.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Local Port Range Start'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string LocalPortRangeStart
		{
			// This pairs with LocalPortRangeEnd. Both are text, and neither their order nor their
			// range is checked here.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Mode'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IPsecModeEnum"/></value>
		IPsecModeEnum Mode
		{
			// This enum cannot express absence. HasMode carries that.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Mode'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Mode' exists in XML, otherwise False.</value>
		bool HasMode
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Policy'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IPsecPolicyEnum"/></value>
		IPsecPolicyEnum Policy
		{
			// Check HasPolicy before treating this as configured.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Policy'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Policy' exists in XML, otherwise False.</value>
		bool HasPolicy
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets the element 'Pre Shared Key Ref'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="ICryptoServiceKeyObjectRef"/></value>
		ICryptoServiceKeyObjectRef PreSharedKeyRef
		{
			// This is get-only. The key reference object is owned by the rule, so change what it
			// points at through its Target rather than replacing it.
			get;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Priority'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string Priority
		{
			// Priority is stored as text, so comparing rules by it needs parsing first. String
			// comparison would order "10" before "9".
			get;
			set;
		}

		/// <summary>
		/// <para>Gets the element 'Remote Certificate Refs'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="ICryptoServiceCertificateObjectRefCollection"/></value>
		ICryptoServiceCertificateObjectRefCollection RemoteCertificateRefs
		{
			// This is get-only like LocalCertificateRefs. Edit the returned collection in place.
			get;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Remote Id'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string RemoteId
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets the element 'Remote Ip Address Refs'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="INetworkEndpointObjectRefCollection"/></value>
		INetworkEndpointObjectRefCollection RemoteIpAddressRefs
		{
			// This is get-only. Endpoint references are appended to this collection, and an empty
			// collection is representable.
			get;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Remote Port Range End'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string RemotePortRangeEnd
		{
			// This is text, with no numeric or ordering check against RemotePortRangeStart.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Remote Port Range Start'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string RemotePortRangeStart
		{
			// This pairs with RemotePortRangeEnd. Validate the two together if a range is
			// required.
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>Implementations and extensions to interfaces</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpSecRuleCollection.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpSecRuleCollection : IAutosarObjectCollection<IIpSecRule>
	{
		#region Indexer

		/// <summary>
		/// _Documentation not yet available_
		/// _(Gets the element with the specified name)_
		/// </summary>
		/// <param name="shortName">Name of the element</param>
		/// <returns>The element with the specified name, or null if such a element doesn’t exist</returns>
		IIpSecRule this[string shortName]
		{
			// This indexer has both get and set and is typed as IIpSecRule, so rules can be looked
			// up by short name and written back by name. A lookup of a missing name returns null,
			// so guard reads against null before touching members.
			get; set;
		}
		#endregion
		#region Methods

		/// <summary>
		/// _Documentation not yet available_
		/// _(Create and insert new IpSecRuleList)_
		/// </summary>
		/// <param name="shortName">Name the list shall get</param>
		/// <returns>The IpSecRuleList created and inserted</returns>
		IIpSecRule AddNew(string shortName = null);
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpSecRuleObjectRef.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpSecRuleObjectRef : IAutosarObjectRef, IRef
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the attribute 'Dest' without any resolving or unresolving.</para>
		/// <para>The reference mechanism itself has been improved by AUTOSAR. The attribute 'Dest' is used to indicate the target-type in the model.
		/// If you need compatibility to older versions of CYREVIK MSR, then the attribute 'Dest' needs to be specified.</para>
		/// <para>The attribute value can be changed using <see cref="Target">Target</see>.</para>
		/// </summary>
		IpSecRuleSubtypesEnum Dest
		{
			// Dest is written without resolving. It is kept in line with the object only when it
			// is changed through Target, so set Target rather than Dest when pointing at a
			// different rule.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the referenced object based on <see cref="Foundation.IAutosarReference.Value">Value</see>.</para>
		/// 
		/// </summary>
		/// <value>Type of the referenced object is <see cref="IIpSecRule"/></value>
		new IIpSecRule Target
		{
			// This hides the base Target with an IIpSecRule-typed one. Reads through a
			// base-interface variable bypass this narrowing.
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>Implementations and extensions to interfaces</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpSecRuleObjectRefCollection.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpSecRuleObjectRefCollection : IAutosarObjectCollection<IIpSecRuleObjectRef>
	{
		#region Methods

		/// <summary>
		/// _Documentation not yet available_
		/// _(Create and insert new IpSecRuleObjectRefList)_
		/// </summary>
		/// <returns>The IpSecRuleObjectRefList created and inserted</returns>
		new IIpSecRuleObjectRef AddNew();
		#endregion
	}

	/// <summary>
	/// <para>At present this element contains three bits:</para>
	///
	/// <para>- Immediate gratuitous ARP
	/// - Gratuitous ARP request sending time in seconds
	/// - Immediate gratuitous ARP tx counter for gratutious ARP frames</para>
	///
	/// <para><strong>Tags</strong>: atp.Status=draft</para>
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv4ArpProps.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv4ArpProps : IAutosarObject
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Arp Num Gratuitous Arp On Startup'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpArpNumGratuitousArpOnStartup
		{
			// The count is held as text. No integer range is enforced by the type.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Arp Packet Queue Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpArpPacketQueueEnabled
		{
			// This flag-like value is a string, not a bool, so "true", "1" and an empty string are
			// all accepted here and must be interpreted by the reader.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Arp Request Timeout'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpArpRequestTimeout
		{
			// Check HasTcpIpArpRequestTimeout first. The double default would otherwise pass as a
			// configured timeout.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Arp Request Timeout'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Arp Request Timeout' exists in XML, otherwise False.</value>
		bool HasTcpIpArpRequestTimeout
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Arp Table Entry Timeout'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpArpTableEntryTimeout
		{
			// HasTcpIpArpTableEntryTimeout marks presence, because this value cannot be null.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Arp Table Entry Timeout'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Arp Table Entry Timeout' exists in XML, otherwise False.</value>
		bool HasTcpIpArpTableEntryTimeout
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv4AutoIpProps.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv4AutoIpProps : IAutosarObject
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Auto Ip Init Timeout'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpAutoIpInitTimeout
		{
			// Presence is given by HasTcpIpAutoIpInitTimeout, not by the value.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Auto Ip Init Timeout'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Auto Ip Init Timeout' exists in XML, otherwise False.</value>
		bool HasTcpIpAutoIpInitTimeout
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv4Configuration.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv4Configuration : INetworkEndpointAddress, INetworkEndpoint_NetworkEndpointAddresse
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Assignment Priority'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string AssignmentPriority
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Default Gateway'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DefaultGateway
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets the element 'Dns Server Addresses'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as List of <see cref="string"/></value>
		IList<string> DnsServerAddresses
		{
			// This is get-only. DNS servers are added to or removed from this list in place.
			// Entries are raw strings, and duplicates and empty strings are not prevented by the
			// type.
			get;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ip Address Keep Behavior'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IpAddressKeepEnum"/></value>
		IpAddressKeepEnum IpAddressKeepBehavior
		{
			// This enum always has a value. HasIpAddressKeepBehavior decides whether it is
			// present.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Ip Address Keep Behavior'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Ip Address Keep Behavior' exists in XML, otherwise False.</value>
		bool HasIpAddressKeepBehavior
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ipv4 Address'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string Ipv4Address
		{
			// The address is a string with no parsing here. Format and agreement with NetworkMask
			// are not enforced by this interface.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ipv4 Address Source'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="Ipv4AddressSourceEnum"/></value>
		Ipv4AddressSourceEnum Ipv4AddressSource
		{
			// Consult HasIpv4AddressSource before using this. The enum default is
			// indistinguishable from an explicit choice.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Ipv4 Address Source'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Ipv4 Address Source' exists in XML, otherwise False.</value>
		bool HasIpv4AddressSource
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Network Mask'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string NetworkMask
		{
			// This is text. Nothing ties it to Ipv4Address, so validate the two together.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ttl'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string Ttl
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv4DhcpServerConfiguration.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv4DhcpServerConfiguration : IDescribable
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Address Range Lower Bound'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string AddressRangeLowerBound
		{
			// Both bounds are strings. Nothing here checks that the lower bound does not exceed
			// the upper bound or that they share the network mask.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Address Range Upper Bound'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string AddressRangeUpperBound
		{
			// This pairs with AddressRangeLowerBound and is unchecked against it.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Default Gateway'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DefaultGateway
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Default Lease Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double DefaultLeaseTime
		{
			// A double with no null state. HasDefaultLeaseTime tells whether a lease time is
			// present; zero alone does not mean absent.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Default Lease Time'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Default Lease Time' exists in XML, otherwise False.</value>
		bool HasDefaultLeaseTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets the element 'Dns Server Addresses'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as List of <see cref="string"/></value>
		IList<string> DnsServerAddresses
		{
			// This is a get-only list of address strings. Change the contents rather than the
			// reference.
			get;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Network Mask'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string NetworkMask
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>At present this element contains three bits:</para>
	///
	/// <para>- IP fragmentation RX enable
	/// - RX reassembly count of the reassembly slot for the IP layer
	/// - Maximum number of concurrent datagram fragment reassemblies</para>
	///
	/// <para><strong>Tags</strong>: atp.Status=draft</para>
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv4FragmentationProps.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv4FragmentationProps : IAutosarObject
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ip Fragmentation Rx Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpIpFragmentationRxEnabled
		{
			// The enable switch is a string, so callers must parse it. A null or empty value is
			// not rejected by the type.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ip Num Fragments'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpIpNumFragments
		{
			// This count is text, with no numeric check here.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ip Num Reass Dgrams'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpIpNumReassDgrams
		{
			// This is a string count; any range rule lives outside this interface.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ip Reass Timeout'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpIpReassTimeout
		{
			// This pairs with HasTcpIpIpReassTimeout, which is the only sign that the timeout was
			// given.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Ip Reass Timeout'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Ip Reass Timeout' exists in XML, otherwise False.</value>
		bool HasTcpIpIpReassTimeout
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv4Props.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv4Props : IAutosarObject
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Arp Props'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIpv4ArpProps"/></value>
		IIpv4ArpProps ArpProps
		{
			// This is settable, and CreateArpProps also creates and attaches a new object.
			// Creating replaces whatever was attached before. It may be null until set or created.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Auto Ip Props'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIpv4AutoIpProps"/></value>
		IIpv4AutoIpProps AutoIpProps
		{
			// This can be assigned directly or built with CreateAutoIpProps.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Fragmentation Props'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIpv4FragmentationProps"/></value>
		IIpv4FragmentationProps FragmentationProps
		{
			// This is settable, with a matching CreateFragmentationProps that builds and attaches
			// a new object.
			get;
			set;
		}
		#endregion
		#region Methods

		/// <summary>
		/// <para>Creates an object of type <see cref="IIpv4ArpProps"/> and aggregates it using <see cref="ArpProps">ArpProps</see>.</para>
		/// 
		/// </summary>
		/// <returns>Created object.</returns>
		IIpv4ArpProps CreateArpProps();

		/// <summary>
		/// <para>Creates an object of type <see cref="IIpv4AutoIpProps"/> and aggregates it using <see cref="AutoIpProps">AutoIpProps</see>.</para>
		/// 
		/// </summary>
		/// <returns>Created object.</returns>
		IIpv4AutoIpProps CreateAutoIpProps();

		/// <summary>
		/// <para>Creates an object of type <see cref="IIpv4FragmentationProps"/> and aggregates it using <see cref="FragmentationProps">FragmentationProps</see>.</para>
		/// 
		/// </summary>
		/// <returns>Created object.</returns>
		IIpv4FragmentationProps CreateFragmentationProps();
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv4Rule.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv4Rule : INetworkLayerRule, IFirewallRule_NetworkLayerRule
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Checksum Verification'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string ChecksumVerification
		{
			// Header fields in this rule are strings, so the matching values are not range-checked
			// by the type.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Destination Ip Address'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DestinationIpAddress
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Destination Network Mask'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DestinationNetworkMask
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Differentiated Service Code Point'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DifferentiatedServiceCodePoint
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Do Not Fragment'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DoNotFragment
		{
			// This flag is a string, not a bool. Its interpretation rests with the consumer.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Explicit Congestion Notification'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string ExplicitCongestionNotification
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Icmp Rule'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIcmpRule"/></value>
		IIcmpRule IcmpRule
		{
			// This is settable. CreateIcmpRule builds one and attaches it here, replacing the
			// current rule.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Internet Header Length'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string InternetHeaderLength
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'More Fragments'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string MoreFragments
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Protocol'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string Protocol
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Source Ip Address'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string SourceIpAddress
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Source Network Mask'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string SourceNetworkMask
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ttl Max'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TtlMax
		{
			// TtlMax and TtlMin are text. Their order is not enforced here.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ttl Min'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TtlMin
		{
			// This pairs with TtlMax, and nothing checks that it is not the greater of the two.
			get;
			set;
		}
		#endregion
		#region Methods

		/// <summary>
		/// <para>Creates an object of type <see cref="IIcmpRule"/> and aggregates it using <see cref="IcmpRule">IcmpRule</see>.</para>
		/// 
		/// </summary>
		/// <returns>Created object.</returns>
		IIcmpRule CreateIcmpRule();
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv6Configuration.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv6Configuration : INetworkEndpointAddress, INetworkEndpoint_NetworkEndpointAddresse
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Assignment Priority'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string AssignmentPriority
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Default Router'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DefaultRouter
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets the element 'Dns Server Addresses'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as List of <see cref="string"/></value>
		IList<string> DnsServerAddresses
		{
			// This is get-only. It is edited in place, with no address format check implied by the
			// type.
			get;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Enable Anycast'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string EnableAnycast
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Hop Count'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string HopCount
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ip Address Keep Behavior'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IpAddressKeepEnum"/></value>
		IpAddressKeepEnum IpAddressKeepBehavior
		{
			// This has the same presence rule as on IPv4: the Has flag, not this value, marks the
			// element as set.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Ip Address Keep Behavior'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Ip Address Keep Behavior' exists in XML, otherwise False.</value>
		bool HasIpAddressKeepBehavior
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ip Address Prefix Length'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string IpAddressPrefixLength
		{
			// The prefix length is stored as a string, so any numeric range check falls to the
			// caller.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ipv6 Address'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string Ipv6Address
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ipv6 Address Source'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="Ipv6AddressSourceEnum"/></value>
		Ipv6AddressSourceEnum Ipv6AddressSource
		{
			// Use HasIpv6AddressSource to tell an explicit source from the enum default.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Ipv6 Address Source'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Ipv6 Address Source' exists in XML, otherwise False.</value>
		bool HasIpv6AddressSource
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv6DhcpServerConfiguration.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv6DhcpServerConfiguration : IDescribable
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Address Range Lower Bound'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string AddressRangeLowerBound
		{
			// This has the same pairing as for IPv4. The bounds are text and their order is not
			// enforced.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Address Range Upper Bound'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string AddressRangeUpperBound
		{
			// This is the upper end of the range, stored as text.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Default Gateway'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DefaultGateway
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Default Lease Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double DefaultLeaseTime
		{
			// Read this only when HasDefaultLeaseTime is true.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Default Lease Time'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Default Lease Time' exists in XML, otherwise False.</value>
		bool HasDefaultLeaseTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets the element 'Dns Server Addresses'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as List of <see cref="string"/></value>
		IList<string> DnsServerAddresses
		{
			// This is a get-only list; entries are plain strings.
			get;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Network Mask'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string NetworkMask
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>At present this element contains the following bits:</para>
	///
	/// <para>- RX reassembly buffer count
	/// - RX reassembly segment count
	/// - RX reassembly buffer size
	/// - RX reassembly timeout
	/// - Tx fragment buffer count
	/// - Tx fragment buffer size</para>
	///
	/// <para><strong>Tags</strong>: atp.Status=draft</para>
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv6FragmentationProps.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv6FragmentationProps : IAutosarObject
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ip Reassembly Buffer Count'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpIpReassemblyBufferCount
		{
			// Buffer counts and sizes in this block are strings, so no integer range is enforced
			// here.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ip Reassembly Buffer Size'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpIpReassemblyBufferSize
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ip Reassembly Segment Count'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpIpReassemblySegmentCount
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ip Reassembly Timeout'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpIpReassemblyTimeout
		{
			// A double timeout. Check HasTcpIpIpReassemblyTimeout before relying on it.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Ip Reassembly Timeout'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Ip Reassembly Timeout' exists in XML, otherwise False.</value>
		bool HasTcpIpIpReassemblyTimeout
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ip Tx Fragment Buffer Count'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpIpTxFragmentBufferCount
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ip Tx Fragment Buffer Size'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpIpTxFragmentBufferSize
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv6NdpProps.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv6NdpProps : IAutosarObject
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Default Reachable Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpNdpDefaultReachableTime
		{
			// Every double in this block has a matching Has flag, while the string settings do
			// not; presence of a string setting is carried by the string itself.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Ndp Default Reachable Time'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Ndp Default Reachable Time' exists in XML, otherwise False.</value>
		bool HasTcpIpNdpDefaultReachableTime
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Default Retrans Timer'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpNdpDefaultRetransTimer
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Ndp Default Retrans Timer'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Ndp Default Retrans Timer' exists in XML, otherwise False.</value>
		bool HasTcpIpNdpDefaultRetransTimer
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Default Router List Size'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpDefaultRouterListSize
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Defensive Processing'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpDefensiveProcessing
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Delay First Probe Time'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpDelayFirstProbeTime
		{
			// The text form sits beside the double TcpIpNdpDelayFirstProbeTimeValue. They are
			// separate elements, and setting one does not update the other.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Delay First Probe Time Value'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpNdpDelayFirstProbeTimeValue
		{
			// This is separate from the string TcpIpNdpDelayFirstProbeTime. Its presence is given
			// only by HasTcpIpNdpDelayFirstProbeTimeValue.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Ndp Delay First Probe Time Value'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Ndp Delay First Probe Time Value' exists in XML, otherwise False.</value>
		bool HasTcpIpNdpDelayFirstProbeTimeValue
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Destination Cache Size'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpDestinationCacheSize
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Dynamic Hop Limit Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpDynamicHopLimitEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Dynamic Mtu Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpDynamicMtuEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Dynamic Reachable Time Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpDynamicReachableTimeEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Dynamic Retrans Time Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpDynamicRetransTimeEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Max Random Factor'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpMaxRandomFactor
		{
			// Both random factors are strings. Any rule that the minimum not exceed the maximum is
			// not enforced here.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Max Rtr Solicitation Delay'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpNdpMaxRtrSolicitationDelay
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Ndp Max Rtr Solicitation Delay'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Ndp Max Rtr Solicitation Delay' exists in XML, otherwise False.</value>
		bool HasTcpIpNdpMaxRtrSolicitationDelay
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Max Rtr Solicitations'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpMaxRtrSolicitations
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Min Random Factor'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpMinRandomFactor
		{
			// This pairs with TcpIpNdpMaxRandomFactor and is unchecked against it.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Neighbor Unreachability Detection Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpNeighborUnreachabilityDetectionEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Num Multicast Solicitations'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpNumMulticastSolicitations
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Num Unicast Solicitations'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpNumUnicastSolicitations
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Packet Queue Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpPacketQueueEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Prefix List Size'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpPrefixListSize
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Random Reachable Time Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpRandomReachableTimeEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Rnd Rtr Solicitation Delay Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpRndRtrSolicitationDelayEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Rtr Solicitation Interval'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpNdpRtrSolicitationInterval
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Ndp Rtr Solicitation Interval'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Ndp Rtr Solicitation Interval' exists in XML, otherwise False.</value>
		bool HasTcpIpNdpRtrSolicitationInterval
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Slaac Dad Number Of Transmissions'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpSlaacDadNumberOfTransmissions
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Slaac Dad Retransmission Delay'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="double"/></value>
		double TcpIpNdpSlaacDadRetransmissionDelay
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the flag for 'Tcp Ip Ndp Slaac Dad Retransmission Delay'.</para>
		/// 
		/// </summary>
		/// <value>True if 'Tcp Ip Ndp Slaac Dad Retransmission Delay' exists in XML, otherwise False.</value>
		bool HasTcpIpNdpSlaacDadRetransmissionDelay
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Slaac Delay Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpSlaacDelayEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Tcp Ip Ndp Slaac Optimistic Dad Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TcpIpNdpSlaacOptimisticDadEnabled
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv6Props.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv6Props : IAutosarObject
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Dhcp Props'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IDhcpv6Props"/></value>
		IDhcpv6Props DhcpProps
		{
			// This can be null until assigned or built with CreateDhcpProps.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Fragmentation Props'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIpv6FragmentationProps"/></value>
		IIpv6FragmentationProps FragmentationProps
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Ndp Props'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIpv6NdpProps"/></value>
		IIpv6NdpProps NdpProps
		{
			get;
			set;
		}
		#endregion
		#region Methods

		/// <summary>
		/// <para>Creates an object of type <see cref="IDhcpv6Props"/> and aggregates it using <see cref="DhcpProps">DhcpProps</see>.</para>
		/// 
		/// </summary>
		/// <returns>Created object.</returns>
		IDhcpv6Props CreateDhcpProps();

		/// <summary>
		/// <para>Creates an object of type <see cref="IIpv6FragmentationProps"/> and aggregates it using <see cref="FragmentationProps">FragmentationProps</see>.</para>
		/// 
		/// </summary>
		/// <returns>Created object.</returns>
		IIpv6FragmentationProps CreateFragmentationProps();

		/// <summary>
		/// <para>Creates an object of type <see cref="IIpv6NdpProps"/> and aggregates it using <see cref="NdpProps">NdpProps</see>.</para>
		/// 
		/// </summary>
		/// <returns>Created object.</returns>
		IIpv6NdpProps CreateNdpProps();
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IIpv6Rule.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IIpv6Rule : INetworkLayerRule, IFirewallRule_NetworkLayerRule
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Destination Ip Address'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DestinationIpAddress
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Destination Network Mask'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DestinationNetworkMask
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Flow Label'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string FlowLabel
		{
			// This is a string field, with no width or range check in the type.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Hop Limit'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string HopLimit
		{
			// The hop limit is held as text.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Icmp Rule'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IIcmpRule"/></value>
		IIcmpRule IcmpRule
		{
			// This is the same pattern as on the IPv4 rule: assign it, or let CreateIcmpRule build
			// and attach one.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Next Header'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string NextHeader
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Source Ip Address'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string SourceIpAddress
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Source Network Mask'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string SourceNetworkMask
		{
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Traffic Class'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string TrafficClass
		{
			get;
			set;
		}
		#endregion
		#region Methods

		/// <summary>
		/// <para>Creates an object of type <see cref="IIcmpRule"/> and aggregates it using <see cref="IcmpRule">IcmpRule</see>.</para>
		/// 
		/// </summary>
		/// <returns>Created object.</returns>
		IIcmpRule CreateIcmpRule();
		#endregion
	}

	/// <summary>
	/// _Documentation not yet available_
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IItem.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IItem : IAutosarObject, IDocumentViewSelectable, IPaginateable, IHasVariationPoint
	{
		/// <summary>
		/// <para>Gets the element 'Choice Items'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IItem_ChoiceItemsCollection"/></value>
		IItem_ChoiceItemsCollection ChoiceItems
		{
			// This is get-only. Choice items are added through the collection's AddNew methods, in
			// insertion order.
			get;
		}
	}

	/// <summary>
	/// <para>Implementations and extensions to interfaces</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IItemCollection.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IItemCollection : IAutosarObjectCollection<IItem>
	{
		#region Indexer

		/// <summary>
		/// Gets the element with the specified name
		/// </summary>
		/// <param name="shortName">Name of the element</param>
		/// <returns>The element with the specified name, or null if such a element doesn’t exist</returns>
		IAutosarReferrableObject this[string shortName]
		{
			// The indexer is get-only and typed as IAutosarReferrableObject, not IItem. Lookup by
			// name therefore cannot replace an item, and the result needs a cast. An unknown name
			// yields null.
			get;
		}
		#endregion
		#region Methods

		/// <summary>
		/// _Documentation not yet available_
		/// _(Create and insert new ItemList)_
		/// </summary>
		/// <returns>The ItemList created and inserted</returns>
		new IItem AddNew();
		#endregion
	}

	/// <summary>
	/// _Documentation not yet available_
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IItem_ChoiceItemsCollection.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IItem_ChoiceItemsCollection : IAutosarObjectCollection<IItem_ChoiceItem>
	{
		#region Indexer

		/// <summary>
		/// Gets the element with the specified name
		/// </summary>
		/// <param name="shortName">Name of the element</param>
		/// <returns>The element with the specified name, or null if such a element doesn’t exist</returns>
		IAutosarReferrableObject this[string shortName]
		{
			// Unlike the IpSec rule indexer, this one is read-only and returns the base referrable
			// type, so callers must cast the result to the choice kind they expect. A missing name
			// gives null rather than an exception, so check before casting.
			get;
		}
		#endregion
		#region Methods

		/// <summary>
		/// <para>Gets a sub-collection of objects in this collection based on given filters.</para>
		/// 
		/// <para>On calling this method, all objects in this collection will be tested whether they satisfy
		/// the filters given by the type parameter <typeparamref name="TSub"/>.
		/// The test is equivalent to the application of the is-operator on each contained object
		/// with the given type arguments. All objects that satisfy the filters are put in the new
		/// sub-collection in the same order they have in the original collection.
		/// The new sub-collection supports the same operations the original collection provides;
		/// they simultaneously affect both the sub-collection and the original collection.
		/// (Therefore, if some operation is performed on this collection that let the sub-collection
		/// filter not any longer satisfied, the filter result in the sub-collection will not
		/// automatically updated before the sub-collection is accessed explicitly.)
		/// Also all comment and annotations are shared between these two collections.</para>
		/// 
		/// </summary>
		/// <typeparam name="TSub">Item type constraint of the sub-collection</typeparam>
		/// <returns>A sub-collection of objects whose type satisfy the specified type switches</returns>
		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IItem_ChoiceItem;

		/// <summary>
		/// _Documentation not yet available_
		/// _(Create and insert new Item_ChoiceItemsList)_
		/// </summary>
		/// <typeparam name="TT">Type of the list to be created</typeparam>
		/// <returns>The Item_ChoiceItemsList created and inserted</returns>
		TT AddNew<TT>() where TT : class, IItem_ChoiceItem;
		/// <summary>
		/// Each AddNew method from here down creates one specific kind of choice item and inserts
		/// it into this collection. Use them when the kind is fixed at the call site; use the
		/// generic AddNew&lt;TT&gt; when the kind is only known through a type parameter.
		/// </summary>
		IMsrQueryP2 AddNewMsrQueryP2();
		IMultiLanguageParagraph AddNewMultiLanguageParagraph();
		IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();
		/// <summary>
		/// IList here is the model's own list item type, not a System.Collections interface. Only
		/// System.Collections.Generic is imported, and its IList&lt;T&gt; needs a type argument, so
		/// this bare name cannot bind to the framework list. Renaming or adding a using for
		/// System.Collections would make this line ambiguous.
		/// </summary>
		IList AddNewList();
		IDefList AddNewDefList();
		ILabeledList AddNewLabeledList();
		IMlFormula AddNewMlFormula();
		IMlFigure AddNewMlFigure();
		INote AddNewNote();
		ITraceableText AddNewTraceableText();
		/// <summary>
		/// Every choice kind offered here must implement IItem_ChoiceItem, because the collection
		/// holds only that item type. A new kind added to the collection needs a matching method
		/// here and must meet the same constraint that AddNew&lt;TT&gt; and
		/// GetSubcollection&lt;TSub&gt; impose.
		/// </summary>
		IStructuredReq AddNewStructuredReq();
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939Cluster.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939Cluster : IAbstractCanCluster, GalroDorPackage_Element, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, ICommunicationCluster, IFibexElement, IIdentifiable, IReferrable, IUploadableDesignElement, IUploadablePackageElement
	{
		#region Properties

		/// <summary>
		/// <para>Gets the element 'J1939 Cluster Variants'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IJ1939ClusterConditionalCollection"/></value>
		IJ1939ClusterConditionalCollection J1939ClusterVariants
		{
			// This is get-only. Variants are added through the collection's AddNew, which takes no
			// name.
			get;
		}
		#endregion
	}

	/// <summary>
	/// <para>Implementations and extensions to interfaces</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939ClusterConditionalCollection.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939ClusterConditionalCollection : IAutosarObjectCollection<IJ1939ClusterConditional>
	{
		#region Indexer

		/// <summary>
		/// Gets the element with the specified name
		/// </summary>
		/// <param name="shortName">Name of the element</param>
		/// <returns>The element with the specified name, or null if such a element doesn’t exist</returns>
		IAutosarReferrableObject this[string shortName]
		{
			// This is read-only and returns the base referrable type rather than
			// IJ1939ClusterConditional, so cast the result after checking it for null. Null means
			// no variant has that short name.
			get;
		}
		#endregion
		#region Methods

		/// <summary>
		/// _Documentation not yet available_
		/// _(Create and insert new J1939ClusterConditionalList)_
		/// </summary>
		/// <returns>The J1939ClusterConditionalList created and inserted</returns>
		new IJ1939ClusterConditional AddNew();
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939ClusterContent.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939ClusterContent : IAbstractCanClusterContent
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Network Id'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string NetworkId
		{
			// This is stored as text, so no numeric range is enforced.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Request2 Support'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string Request2Support
		{
			// This is a string-valued switch; callers parse it.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Uses Address Arbitration'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string UsesAddressArbitration
		{
			// This is a string, not a bool, so the interpretation rests with the reader.
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939ClusterObjectRef.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939ClusterObjectRef : IAutosarObjectRef, IRef
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the attribute 'Dest' without any resolving or unresolving.</para>
		/// <para>The reference mechanism itself has been improved by AUTOSAR. The attribute 'Dest' is used to indicate the target-type in the model.
		/// If you need compatibility to older versions of CYREVIK MSR, then the attribute 'Dest' needs to be specified.</para>
		/// <para>The attribute value can be changed using <see cref="Target">Target</see>.</para>
		/// </summary>
		J1939ClusterSubtypesEnum Dest
		{
			// Dest is kept raw. Assigning Target updates it, so direct writes here can disagree
			// with the referenced cluster.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the referenced object based on <see cref="Foundation.IAutosarReference.Value">Value</see>.</para>
		/// 
		/// </summary>
		/// <value>Type of the referenced object is <see cref="IJ1939Cluster"/></value>
		new IJ1939Cluster Target
		{
			// This narrows the inherited Target to IJ1939Cluster by hiding it with new.
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>Implementations and extensions to interfaces</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939ClusterObjectRefCollection.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939ClusterObjectRefCollection : IAutosarObjectCollection<IJ1939ClusterObjectRef>
	{
		#region Methods

		/// <summary>
		/// _Documentation not yet available_
		/// _(Create and insert new J1939ClusterObjectRefList)_
		/// </summary>
		/// <returns>The J1939ClusterObjectRefList created and inserted</returns>
		new IJ1939ClusterObjectRef AddNew();
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_
	/// 
	/// </para>
	///
	/// <para><strong>Tags</strong>: atp.Status=candidate</para>
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939ControllerApplication.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939ControllerApplication : GalroDorElement
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Function Id'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string FunctionId
		{
			// This is held as text.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Sw Component Prototype Iref'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IComponentInSystemInstanceRef"/></value>
		IComponentInSystemInstanceRef SwComponentPrototypeIref
		{
			// This is settable. CreateSwComponentPrototypeIref builds one and attaches it here,
			// replacing any current value.
			get;
			set;
		}
		#endregion
		#region Methods

		/// <summary>
		/// <para>Creates an object of type <see cref="IComponentInSystemInstanceRef"/> and aggregates it using <see cref="SwComponentPrototypeIref">SwComponentPrototypeIref</see>.</para>
		/// 
		/// </summary>
		/// <returns>Created object.</returns>
		IComponentInSystemInstanceRef CreateSwComponentPrototypeIref();
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939ControllerApplicationObjectRef.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939ControllerApplicationObjectRef : IAutosarObjectRef, IRef
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the attribute 'Dest' without any resolving or unresolving.</para>
		/// <para>The reference mechanism itself has been improved by AUTOSAR. The attribute 'Dest' is used to indicate the target-type in the model.
		/// If you need compatibility to older versions of CYREVIK MSR, then the attribute 'Dest' needs to be specified.</para>
		/// <para>The attribute value can be changed using <see cref="Target">Target</see>.</para>
		/// </summary>
		J1939ControllerApplicationSubtypesEnum Dest
		{
			// This is the raw Dest attribute, not resolved. Change the referenced application
			// through Target so that Dest follows it.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the referenced object based on <see cref="Foundation.IAutosarReference.Value">Value</see>.</para>
		/// 
		/// </summary>
		/// <value>Type of the referenced object is <see cref="IJ1939ControllerApplication"/></value>
		new IJ1939ControllerApplication Target
		{
			// This hides the base Target, typed as IJ1939ControllerApplication.
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_
	/// 
	/// </para>
	///
	/// <para><strong>Tags</strong>: atp.Status=candidate</para>
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939ControllerApplicationToJ1939NmNodeMapping.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939ControllerApplicationToJ1939NmNodeMapping : IAutosarObject
	{
		#region Properties

		/// <summary>
		/// <para>Gets the element 'J1939 Controller Application Ref'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IJ1939ControllerApplicationObjectRef"/></value>
		IJ1939ControllerApplicationObjectRef J1939ControllerApplicationRef
		{
			// This is get-only. Point it at an application through its Target.
			get;
		}

		/// <summary>
		/// <para>Gets the element 'J1939 Nm Node Ref'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="IJ1939NmNodeObjectRef"/></value>
		IJ1939NmNodeObjectRef J1939NmNodeRef
		{
			// This is get-only. Retarget it via Target rather than replacing it.
			get;
		}
		#endregion
	}

	/// <summary>
	/// <para>Implementations and extensions to interfaces</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939ControllerApplicationToJ1939NmNodeMappingCollection.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939ControllerApplicationToJ1939NmNodeMappingCollection : IAutosarObjectCollection<IJ1939ControllerApplicationToJ1939NmNodeMapping>
	{
		#region Methods

		/// <summary>
		/// _Documentation not yet available_
		/// _(Create and insert new J1939ControllerApplicationToJ1939NmNodeMappingList)_
		/// </summary>
		/// <returns>The J1939ControllerApplicationToJ1939NmNodeMappingList created and inserted</returns>
		new IJ1939ControllerApplicationToJ1939NmNodeMapping AddNew();
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939DcmIPdu.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939DcmIPdu : IIPdu
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Diagnostic Message Type'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string DiagnosticMessageType
		{
			// This is stored as a string.
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// <para>_(no documentation available)_</para>
	/// 
	/// </summary>
	/// <remarks>The documentation is generated from &lt;see file="IJ1939NmCluster.xml" path="Documentation/Usage/*" /&gt;</remarks>
	public interface IJ1939NmCluster : INmCluster, INmConfig_NmCluster
	{
		#region Properties

		/// <summary>
		/// <para>Gets and sets the element 'Address Claim Enabled'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string AddressClaimEnabled
		{
			// This flag is text, not a bool.
			get;
			set;
		}

		/// <summary>
		/// <para>Gets and sets the element 'Uses Dynamic Addressing'.</para>
		/// 
		/// </summary>
		/// <value>Value of the subelement as <see cref="string"/></value>
		string UsesDynamicAddressing
		{
			// This is a string switch; the reader must interpret it.
			get;
			set;
		}
		#endregion
	}
}
