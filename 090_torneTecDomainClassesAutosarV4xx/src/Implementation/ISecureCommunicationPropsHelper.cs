/*
 * Builds and caches, on first access, the descriptor for ISecureCommunicationProps, whose realized
 * interfaces are only itself and the object base. It then registers eighteen property descriptors
 * in a fixed sequence, each optional and single-valued (multiplicity 0..1) and none with attached
 * type descriptors. Seven are marked removed in LifeCycleStatus yet stay in the list; the other
 * eleven are valid. A single local pd is reused and pointed at each newly added descriptor before
 * its fields are set.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ISecureCommunicationPropsHelper
	{
		/// <summary>
		/// Stays null until the getter first runs; afterwards every caller shares the one instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first lets the self-reference in the realized-interface
					// list return this object rather than recurse.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecureCommunicationProps));
					_typeDescriptor.XsdName = "ISecureCommunicationProps";
					_typeDescriptor.QualifiedName = "SecureCommunicationProps";
					_typeDescriptor.Description = "This meta-class contains configuration settings that are specific for an individual SecuredIPdu.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// pd receives the descriptor returned by AddNew and is configured through that
					// reference. Each later block rebinds pd first, so its assignments go to the
					// new entry and not to the previous one.
					IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "AuthAlgorithm";
					pd.XsdName = "AUTH-ALGORITHM";
					pd.QualifiedName = "SecureCommunicationProps.authAlgorithm";
					pd.Description = "This attribute defines the authentication algorithm used for MAC generation and verification. [LifeCycleStatus = REMOVED!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					// Status removed here matches the REMOVED tag at the end of the Description
					// text. Keep both in step when changing the status.
					pd.LifeCycleStatus = "removed";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Together with AuthDataFreshnessStartPosition this describes a bit window of
					// the authentic PDU. Per the descriptions, a start of 8 and a length of 16
					// select bits 8 through 23 in that bit counting.
					pd.Name = "AuthDataFreshnessLength";
					pd.XsdName = "AUTH-DATA-FRESHNESS-LENGTH";
					pd.QualifiedName = "SecureCommunicationProps.authDataFreshnessLength";
					pd.Description = "This attribute defines the length in bits of the authentic PDU data that is passed to the SWC that verifies and generates the Freshness.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "AuthDataFreshnessStartPosition";
					pd.XsdName = "AUTH-DATA-FRESHNESS-START-POSITION";
					pd.QualifiedName = "SecureCommunicationProps.authDataFreshnessStartPosition";
					pd.Description = "This value determines the start position in bits of the Authentic PDU that shall be passed on to the SWC that verifies and generates the Freshness. The bit counting is done according to TPS_SYST_01068.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "AuthInfoTxLength";
					pd.XsdName = "AUTH-INFO-TX-LENGTH";
					pd.QualifiedName = "SecureCommunicationProps.authInfoTxLength";
					// Another removed property. Like every removed entry here, it still keeps
					// multiplicity 0..1.
					pd.Description = "This attribute defines the length in bits of the authentication code to be included in the payload of the authenticated Pdu. [LifeCycleStatus = REMOVED!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "removed";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "AuthenticationBuildAttempts";
					pd.XsdName = "AUTHENTICATION-BUILD-ATTEMPTS";
					pd.QualifiedName = "SecureCommunicationProps.authenticationBuildAttempts";
					pd.Description = "This attribute specifies the number of authentication build attempts.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Per its description, the value counts attempts beyond the first: 0 means one
					// attempt in total, and 2 means three.
					pd.Name = "AuthenticationRetries";
					pd.XsdName = "AUTHENTICATION-RETRIES";
					pd.QualifiedName = "SecureCommunicationProps.authenticationRetries";
					pd.Description = "This attribute defines the additional number of authentication attempts that are to be carried out when the generation of the authentication information failed for a given SecuredIPdu. If zero is set than only one authentication attempt is done.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "DataId";
					pd.XsdName = "DATA-ID";
					pd.QualifiedName = "SecureCommunicationProps.dataId";
					// DataId is a plain optional value. As with every property in this descriptor,
					// no type descriptor constrains it.
					pd.Description = "This attribute defines a numerical identifier for the Secured I-PDU.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Removed. Its description makes it apply only when UseFreshnessTimestamp is
					// FALSE, and that property is also removed, so the two stay described
					// together.
					pd.Name = "FreshnessCounterSyncAttempts";
					pd.XsdName = "FRESHNESS-COUNTER-SYNC-ATTEMPTS";
					pd.QualifiedName = "SecureCommunicationProps.freshnessCounterSyncAttempts";
					pd.Description = "This attribute defines the number of Freshness Counter re-synchronization attempts when a verification failed for a Secured I-PDU. If the value is zero, there will be no additional verification attempt to synchronize with a potentially better fitting Freshness Counter value. This attribute is only applicable if useFreshnessTimestamp is FALSE. [LifeCycleStatus = REMOVED!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "removed";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "FreshnessTimestampTimePeriodFactor";
					pd.XsdName = "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR";
					pd.QualifiedName = "SecureCommunicationProps.freshnessTimestampTimePeriodFactor";
					pd.Description = "This attribute defines a factor that specifies the time period for the Freshness Timestamp. It holds a multiplication factor that specifies the concrete meaning of a Freshness Timestamp increment by one on basis of microseconds. [LifeCycleStatus = REMOVED!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "removed";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "FreshnessValueId";
					pd.XsdName = "FRESHNESS-VALUE-ID";
					pd.QualifiedName = "SecureCommunicationProps.freshnessValueId";
					pd.Description = "This attribute defines the Id of the Freshness Value. The Freshness Value might be a normal counter or a time value.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// FreshnessValueLength and FreshnessValueTxLength are both removed. They
					// describe the full counter and the low-order part of it that is transmitted;
					// per the description, a Tx length of 0 puts no freshness bits in the Secured
					// I-PDU.
					pd.Name = "FreshnessValueLength";
					pd.XsdName = "FRESHNESS-VALUE-LENGTH";
					pd.QualifiedName = "SecureCommunicationProps.freshnessValueLength";
					pd.Description = "This attribute defines the complete length in bits of the Freshness Value. As long as the key doesnt change the counter shall not overflow. The length of the counter shall be determined based on the expected life time of the corresponding key and frequency of usage of the counter. [LifeCycleStatus = REMOVED!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "removed";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "FreshnessValueTxLength";
					pd.XsdName = "FRESHNESS-VALUE-TX-LENGTH";
					pd.QualifiedName = "SecureCommunicationProps.freshnessValueTxLength";
					pd.Description = "This attribute defines the length in bits of the Freshness Value to be included in the payload of the Secured I-PDU. This length is specific to the least significant bits of the complete Freshness Counter. If the attribute is 0 no Freshness Value is included in the Secured I-PDU. [LifeCycleStatus = REMOVED!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "removed";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// MessageLinkLength and MessageLinkPosition form a bit-based pair. They locate
					// the Message Linker that is repeated from the AuthenticIPdu into the
					// CryptographicIPdu.
					pd.Name = "MessageLinkLength";
					pd.XsdName = "MESSAGE-LINK-LENGTH";
					pd.QualifiedName = "SecureCommunicationProps.messageLinkLength";
					pd.Description = "SecOC links an AuthenticIPdu and CryptographicIPdu together by repeating a specific part (Message Linker) of the AuthenticIPdu in the CryptographicIPdu. This attribute defines the length in bits of the messageLinker.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "MessageLinkPosition";
					pd.XsdName = "MESSAGE-LINK-POSITION";
					pd.QualifiedName = "SecureCommunicationProps.messageLinkPosition";
					pd.Description = "SecOC links an AuthenticIPdu and CryptographicIPdu together by repeating a specific part (Message Linker) of the AuthenticIPdu in the CryptographicIPdu. This attribute defines the startPosition in bits of the messageLinker.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "SecondaryFreshnessValueId";
					pd.XsdName = "SECONDARY-FRESHNESS-VALUE-ID";
					pd.QualifiedName = "SecureCommunicationProps.secondaryFreshnessValueId";
					// Valid, although its description marks it as documentation only, with no
					// upstream mapping.
					pd.Description = "This attribute defines the Id of the Secondary Freshness Value. The Secondary Freshness Value might be a normal counter or a time value. Please note that this attribute is for documentation only to allow the configuration of required freshness value manager and no upstream mapping is defined for it.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Unlike the bit-based fields above, SecuredAreaLength and SecuredAreaOffset
					// are described in bytes. An offset of 2 with a length of 4 covers bytes 2
					// through 5 of the payload.
					pd.Name = "SecuredAreaLength";
					pd.XsdName = "SECURED-AREA-LENGTH";
					pd.QualifiedName = "SecureCommunicationProps.securedAreaLength";
					pd.Description = "This attribute defines the length in bytes of the area within the payload Pdu which will be secured.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "SecuredAreaOffset";
					pd.XsdName = "SECURED-AREA-OFFSET";
					pd.QualifiedName = "SecureCommunicationProps.securedAreaOffset";
					pd.Description = "This attribute defines the start position (offset in byte) of the area within the payload Pdu which will be secured.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Last property registered, and the seventh with status removed.
					pd.Name = "UseFreshnessTimestamp";
					pd.XsdName = "USE-FRESHNESS-TIMESTAMP";
					pd.QualifiedName = "SecureCommunicationProps.useFreshnessTimestamp";
					pd.Description = "This attribute specifies whether the Freshness Value is generated through individual Freshness Counters or by a Timestamps. The value is set to TRUE when Timestamps are used. [LifeCycleStatus = REMOVED!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "removed";
				}
				// Later calls skip the build block and return the cached descriptor with all
				// eighteen properties already in place.
				return _typeDescriptor;
			}
		}
	}
}
