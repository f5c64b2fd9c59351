#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Xml;

	/// <summary>		
	/// This meta-class contains configuration settings that are specific for an individual SecuredIPdu.	
	/// </summary>
	public class SecureCommunicationProps : AutosarObject, ISecureCommunicationProps
	{
		#region Instance fields

		private string _authAlgorithm;

		private string _authDataFreshnessLength;

		private string _authDataFreshnessStartPosition;

		private string _authInfoTxLength;

		private string _authenticationBuildAttempts;

		private string _authenticationRetries;

		private string _dataId;

		private string _freshnessCounterSyncAttempts;

		private string _freshnessTimestampTimePeriodFactor;

		private string _freshnessValueId;

		private string _freshnessValueLength;

		private string _freshnessValueTxLength;

		private string _messageLinkLength;

		private string _messageLinkPosition;

		private string _secondaryFreshnessValueId;

		private string _securedAreaLength;

		private string _securedAreaOffset;

		private string _useFreshnessTimestamp;
		#endregion // Instance fields

		#region Constructors
		public SecureCommunicationProps()
		{
		} // SecureCommunicationProps

		/// <summary>
		/// The parent is passed to the base class. Setters look up an ancestor for the message path
		/// when a value fails its check.
		/// </summary>
		public SecureCommunicationProps(IAutosarObjectBase parent) : base(parent)
		{
		} // SecureCommunicationProps
		#endregion // Constructors

		/// <summary>		
		/// Specifies the authentication algorithm that shall be used.	
		/// </summary>
		public string AuthAlgorithm
		{
			get
			{
				return _authAlgorithm;
			}
			// AuthAlgorithm is the only property set without any facet check, so any string,
			// including null, is stored without a validator message.
			set
			{
				_authAlgorithm = value;
			}
		} // AuthAlgorithm

		/// <summary>		
		/// Describes how many bytes of the received Authentication Info shall be used as
		/// Authentication Data Freshness (least significant bytes).
		/// In the transmission case this is the number of bytes (or bits) in the
		/// TruncatedFreshnessValue which are filled from the current freshness value.
		/// If the AuthDataFreshnessLength and the dataFreshnessValueLength are different
		/// the following values to be used shall be truncated or padded with 0 to the
		/// FreshnessLength:
		///    SW :  recTruncatedFreshnessValue
		///    SI : sentFreshnessValue
		/// 
		/// [constr_3315]	
		/// </summary>
		public string AuthDataFreshnessLength
		{
			get
			{
				return _authDataFreshnessLength;
			}
			set
			{
				// The value is checked but always stored, even when the check fails. A failed
				// check only submits a pattern-constraint message to the validator, so callers and
				// the XML reader never see an exception for a bad value. The same holds for every
				// checked setter in this class.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"AuthDataFreshnessLength", value));
				_authDataFreshnessLength = value;
			}
		} // AuthDataFreshnessLength

		/// <summary>		
		/// The StartPosition of the AuthDataFreshness within the AuthenticationInformation
		/// in bits.
		/// 
		/// [constr_3245]	
		/// </summary>
		public string AuthDataFreshnessStartPosition
		{
			get
			{
				return _authDataFreshnessStartPosition;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"AuthDataFreshnessStartPosition", value));
				_authDataFreshnessStartPosition = value;
			}
		} // AuthDataFreshnessStartPosition

		/// <summary>		
		/// Describes the length of the authentication information (containing authentication
		/// data as well as authentication data freshness etc.) to be sent in the authenticator
		/// (byte based).
		/// 
		/// [constr_3323]	
		/// </summary>
		public string AuthInfoTxLength
		{
			get
			{
				return _authInfoTxLength;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"AuthInfoTxLength", value));
				_authInfoTxLength = value;
			}
		} // AuthInfoTxLength

		/// <summary>		
		/// Specifies the number of attempts to build the authentication (only affects the committer
		/// task of the SecOC).
		/// </summary>
		public string AuthenticationBuildAttempts
		{
			get
			{
				return _authenticationBuildAttempts;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"AuthenticationBuildAttempts", value));
				_authenticationBuildAttempts = value;
			}
		} // AuthenticationBuildAttempts

		/// <summary>		
		/// Specifies the number of authentication retries at a Rx PDU, if the first authentication
		/// attempt failed.
		/// </summary>
		public string AuthenticationRetries
		{
			get
			{
				return _authenticationRetries;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"AuthenticationRetries", value));
				_authenticationRetries = value;
			}
		} // AuthenticationRetries

		/// <summary>		
		/// This attribute specifies the Data ID (identifier of the secured I-PDU) that is
		/// used for the authentication calculation.	
		/// 
		/// [constr_3288]	
		/// </summary>
		public string DataId
		{
			get
			{
				return _dataId;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"DataId", value));
				_dataId = value;
			}
		} // DataId

		/// <summary>		
		/// Specifies the number of attempts the SecOC shall carry out in order
		/// to synchronize the freshness counter (only in the committer task of the SecOC).
		/// 
		/// 
		/// This attribute represents the IntegerRange ([0 .. +32767]) ≥ 0 and <= +32767.
		/// </summary>
		public string FreshnessCounterSyncAttempts
		{
			get
			{
				return _freshnessCounterSyncAttempts;
			}
			set
			{
				// The check used is the same positive-integer facet check as the other number
				// properties. The 0..32767 range described in the summary is not tested by this
				// setter.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"FreshnessCounterSyncAttempts", value));
				_freshnessCounterSyncAttempts = value;
			}
		} // FreshnessCounterSyncAttempts

		/// <summary>		
		/// Resolution of the freshness value in relation to TimeBase
		/// i.e. the concrete timer value which leads to an increment of
		/// the freshness timestamp by one.	
		/// </summary>
		public string FreshnessTimestampTimePeriodFactor
		{
			get
			{
				return _freshnessTimestampTimePeriodFactor;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"FreshnessTimestampTimePeriodFactor", value));
				_freshnessTimestampTimePeriodFactor = value;
			}
		} // FreshnessTimestampTimePeriodFactor

		/// <summary>		
		/// This attribute references the Freshness value (current counter or
		/// timestamp) that is used during the MAC calculation.	
		/// 
		/// [constr_3289]
		/// 
		/// This attribute represents the IntegerRange ([0 .. +65535]) ≥ 0 and <= +65535.
		/// </summary>
		public string FreshnessValueId
		{
			get
			{
				return _freshnessValueId;
			}
			set
			{
				// As with the other number properties, only the positive-integer facet check runs
				// here. The 0..65535 range described in the summary is not tested by this setter.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"FreshnessValueId", value));
				_freshnessValueId = value;
			}
		} // FreshnessValueId

		/// <summary>		
		/// Total bit length of the Freshness Value.
		/// </summary>
		public string FreshnessValueLength
		{
			get
			{
				return _freshnessValueLength;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"FreshnessValueLength", value));
				_freshnessValueLength = value;
			}
		} // FreshnessValueLength

		/// <summary>		
		/// Describes how many bytes of the current Freshness Value shall be included
		/// in the authenticator.	
		/// 
		/// [constr_3324]
		/// 
		/// Tag SWS_SecOC_00066:
		/// Bits of the Authentication Data that are not covered by the
		/// TruncatedFreshnessValue shall be treated as "0" in that calculation
		/// </summary>
		public string FreshnessValueTxLength
		{
			get
			{
				return _freshnessValueTxLength;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"FreshnessValueTxLength", value));
				_freshnessValueTxLength = value;
			}
		} // FreshnessValueTxLength

		/// <summary>		
		/// Specifies the length of the MessageLink in bits.
		/// 
		/// [constr_3246]
		/// </summary>
		public string MessageLinkLength
		{
			get
			{
				return _messageLinkLength;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"MessageLinkLength", value));
				_messageLinkLength = value;
			}
		} // MessageLinkLength

		/// <summary>		
		/// Specifies the position of the MessageLink in the calculation of authenticator
		/// in bits.
		/// 
		/// [constr_3247]
		/// </summary>
		public string MessageLinkPosition
		{
			get
			{
				return _messageLinkPosition;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"MessageLinkPosition", value));
				_messageLinkPosition = value;
			}
		} // MessageLinkPosition

		/// <summary>		
		/// Identifies a secondary Freshness Value (such as e.g. a counter).
		/// This is currently only as an optional back-up in case of a Freshness
		/// Manager “Timeout” for the future usage, e.g. in DLT.
		/// 
		/// [constr_3290]
		/// 
		/// This attribute represents the IntegerRange ([0 .. 65535]) ≥ 0 and <= 65535.
		/// </summary>
		public string SecondaryFreshnessValueId
		{
			get
			{
				return _secondaryFreshnessValueId;
			}
			set
			{
				// Only the positive-integer facet check runs. The 0..65535 range described in the
				// summary is not checked by this setter.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"SecondaryFreshnessValueId", value));
				_secondaryFreshnessValueId = value;
			}
		} // SecondaryFreshnessValueId

		/// <summary>		
		/// To obtain the Secured User Area this length shall be greater or equal zero.
		/// 
		/// [constr_3243]
		/// </summary>
		public string SecuredAreaLength
		{
			get
			{
				return _securedAreaLength;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"SecuredAreaLength", value));
				_securedAreaLength = value;
			}
		} // SecuredAreaLength

		/// <summary>		
		/// To obtain the Secured User Area this position shall be greater or equal
		/// zero.
		/// 
		/// [constr_3243]
		/// </summary>
		public string SecuredAreaOffset
		{
			get
			{
				return _securedAreaOffset;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"SecuredAreaOffset", value));
				_securedAreaOffset = value;
			}
		} // SecuredAreaOffset

		/// <summary>		
		/// Specifies whether the freshness begins at start value + length - freshness
		/// value length or at start position of freshness.
		/// 
		/// [constr_3246]
		/// 
		/// This attribute represents a Boolean value.
		/// </summary>
		public string UseFreshnessTimestamp
		{
			get
			{
				return _useFreshnessTimestamp;
			}
			set
			{
				// This is the only property checked as a boolean. Its value stays a string, so the
				// exact text read from XML is kept and written back unchanged.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(
									this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
									"UseFreshnessTimestamp", value));
				_useFreshnessTimestamp = value;
			}
		} // UseFreshnessTimestamp

		#region Methods
		/// <summary>
		/// A deleted object is skipped, so visitors never see it. The role is passed through
		/// unchanged and may be null.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		} // AcceptVisitor

		#endregion // Methods

		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The "new" modifier hides the static descriptor of AutosarObject. Code that needs the
		/// runtime type's descriptor should call GetTypeDescriptor instead.
		/// </summary>
		new public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first use and then cached. There is no lock,
				// so two threads reaching this point at the same time may each build one, and the
				// last assignment wins. The descriptor is assigned before its lists are filled, so
				// another thread could see it only partly filled.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SecureCommunicationProps));
					_typeDescriptor.XsdName = "SECURE-COMMUNICATION-PROPS";
					_typeDescriptor.QualifiedName = "SecureCommunicationProps";
					_typeDescriptor.Description = @"This meta-class contains configuration settings that are specific for an individual SecuredIPdu.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// The property descriptors are taken from the interface helper's descriptor by
					// name. Each name must match a key there, or the indexer lookup fails when the
					// descriptor is built. They are added in the same order as the XML element
					// order.
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["AuthAlgorithm"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["AuthDataFreshnessLength"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["AuthDataFreshnessStartPosition"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["AuthInfoTxLength"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["AuthenticationBuildAttempts"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["AuthenticationRetries"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["DataId"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessCounterSyncAttempts"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessTimestampTimePeriodFactor"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessValueId"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessValueLength"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessValueTxLength"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["MessageLinkLength"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["MessageLinkPosition"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["SecondaryFreshnessValueId"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["SecuredAreaLength"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["SecuredAreaOffset"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor.PropertyDescriptors["UseFreshnessTimestamp"]);
				} // if
				return _typeDescriptor;
			}
		} // TypeDescriptor

		public override ITypeDescriptor  GetTypeDescriptor()
		{
			return TypeDescriptor;
		} // GetTypeDescriptor

		/// <summary>
		/// The base class is asked first, so a name it knows takes precedence over a property of
		/// the same name here. found is false only when neither the base class nor this class knows
		/// the name, and null is then returned. A known property that was never set also returns
		/// null, but with found set to true.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);

			if (found)
			    return result;
			
			if (propertyName == "AuthAlgorithm")
			{
				found = true;
				return AuthAlgorithm;
			}
			else if (propertyName == "AuthDataFreshnessLength")
			{
				found = true;
				return AuthDataFreshnessLength;
			}
			else if (propertyName == "AuthDataFreshnessStartPosition")
			{
				found = true;
				return AuthDataFreshnessStartPosition;
			}
			else if (propertyName == "AuthInfoTxLength")
			{
				found = true;
				return AuthInfoTxLength;
			}
			else if (propertyName == "AuthenticationBuildAttempts")
			{
				found = true;
				return AuthenticationBuildAttempts;
			}
			else if (propertyName == "AuthenticationRetries")
			{
				found = true;
				return AuthenticationRetries;
			}
			else if (propertyName == "DataId")
			{
				found = true;
				return DataId;
			}
			else if (propertyName == "FreshnessCounterSyncAttempts")
			{
				found = true;
				return FreshnessCounterSyncAttempts;
			}
			else if (propertyName == "FreshnessTimestampTimePeriodFactor")
			{
				found = true;
				return FreshnessTimestampTimePeriodFactor;
			}
			else if (propertyName == "FreshnessValueId")
			{
				found = true;
				return FreshnessValueId;
			}
			else if (propertyName == "FreshnessValueLength")
			{
				found = true;
				return FreshnessValueLength;
			}
			else if (propertyName == "FreshnessValueTxLength")
			{
				found = true;
				return FreshnessValueTxLength;
			}
			else if (propertyName == "MessageLinkLength")
			{
				found = true;
				return MessageLinkLength;
			}
			else if (propertyName == "MessageLinkPosition")
			{
				found = true;
				return MessageLinkPosition;
			}
			else if (propertyName == "SecondaryFreshnessValueId")
			{
				found = true;
				return SecondaryFreshnessValueId;
			}
			else if (propertyName == "SecuredAreaLength")
			{
				found = true;
				return SecuredAreaLength;
			}
			else if (propertyName == "SecuredAreaOffset")
			{
				found = true;
				return SecuredAreaOffset;
			}
			else if (propertyName == "UseFreshnessTimestamp")
			{
				found = true;
				return UseFreshnessTimestamp;
			}
			found = false;
			return null;
		} // GetPropertyValue

		/// <summary>
		/// Returns true for every name this class knows, even when the value is not a string. In
		/// that case "as String" gives null and the property is cleared, and the setter then runs
		/// its check on null. The base class is tried first, as in GetPropertyValue.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			
			if (propertyName == "AuthAlgorithm")
			{
				AuthAlgorithm = value as String;
				return true;
			}
			else if  (propertyName == "AuthDataFreshnessLength")
			{
				AuthDataFreshnessLength = value as String;
				return true;
			}
			else if  (propertyName == "AuthDataFreshnessStartPosition")
			{
				AuthDataFreshnessStartPosition = value as String;
				return true;
			}
			else if  (propertyName == "AuthInfoTxLength")
			{
				AuthInfoTxLength = value as String;
				return true;
			}
			else if  (propertyName == "AuthenticationBuildAttempts")
			{
				AuthenticationBuildAttempts = value as String;
				return true;
			}
			else if  (propertyName == "AuthenticationRetries")
			{
				AuthenticationRetries = value as String;
				return true;
			}
			else if  (propertyName == "DataId")
			{
				DataId = value as String;
				return true;
			}
			else if  (propertyName == "FreshnessCounterSyncAttempts")
			{
				FreshnessCounterSyncAttempts = value as String;
				return true;
			}
			else if  (propertyName == "FreshnessTimestampTimePeriodFactor")
			{
				FreshnessTimestampTimePeriodFactor = value as String;
				return true;
			}
			else if  (propertyName == "FreshnessValueId")
			{
				FreshnessValueId = value as String;
				return true;
			}
			else if  (propertyName == "FreshnessValueLength")
			{
				FreshnessValueLength = value as String;
				return true;
			}
			else if  (propertyName == "FreshnessValueTxLength")
			{
				FreshnessValueTxLength = value as String;
				return true;
			}
			else if  (propertyName == "MessageLinkLength")
			{
				MessageLinkLength = value as String;
				return true;
			}
			else if  (propertyName == "MessageLinkPosition")
			{
				MessageLinkPosition = value as String;
				return true;
			}
			else if  (propertyName == "SecondaryFreshnessValueId")
			{
				SecondaryFreshnessValueId = value as String;
				return true;
			}
			else if  (propertyName == "SecuredAreaLength")
			{
				SecuredAreaLength = value as String;
				return true;
			}
			else if  (propertyName == "SecuredAreaOffset")
			{
				SecuredAreaOffset = value as String;
				return true;
			}
			else if  (propertyName == "UseFreshnessTimestamp")
			{
				UseFreshnessTimestamp = value as String;
				return true;
			}
			return false;
		} // SetPropertyValue

		#endregion // TypeDescriptor

		#region IXmlFormat implementations
		/// <summary>
		/// Writes one element per property that is not null, in the same order that
		/// ReadElementsFromXml expects. A property that was never set is left out, and no empty
		/// element is written for it. An empty string is not null, so it is still written as an
		/// element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base call comes first so that the base class elements and any namespace
			// declarations come before this class's elements in the output.
			base.WriteElementsAsXml(xmlWriter); // To write namespace declarations if necessary.
			if (_authAlgorithm != null)
			{
				xmlWriter.WriteStartElement("AUTH-ALGORITHM", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AuthAlgorithm);
				xmlWriter.WriteEndElement();
			} // if
			if (_authDataFreshnessLength != null)
			{
				xmlWriter.WriteStartElement("AUTH-DATA-FRESHNESS-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AuthDataFreshnessLength);
				xmlWriter.WriteEndElement();
			} // if
			if (_authDataFreshnessStartPosition != null)
			{
				xmlWriter.WriteStartElement("AUTH-DATA-FRESHNESS-START-POSITION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AuthDataFreshnessStartPosition);
				xmlWriter.WriteEndElement();
			} // if
			if (_authInfoTxLength != null)
			{
				xmlWriter.WriteStartElement("AUTH-INFO-TX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AuthInfoTxLength);
				xmlWriter.WriteEndElement();
			} // if
			if (_authenticationBuildAttempts != null)
			{
				xmlWriter.WriteStartElement("AUTHENTICATION-BUILD-ATTEMPTS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AuthenticationBuildAttempts);
				xmlWriter.WriteEndElement();
			} // if
			if (_authenticationRetries != null)
			{
				xmlWriter.WriteStartElement("AUTHENTICATION-RETRIES", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AuthenticationRetries);
				xmlWriter.WriteEndElement();
			} // if
			if (_dataId != null)
			{
				xmlWriter.WriteStartElement("DATA-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DataId);
				xmlWriter.WriteEndElement();
			} // if
			if (_freshnessCounterSyncAttempts != null)
			{
				xmlWriter.WriteStartElement("FRESHNESS-COUNTER-SYNC-ATTEMPTS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FreshnessCounterSyncAttempts);
				xmlWriter.WriteEndElement();
			} // if
			if (_freshnessTimestampTimePeriodFactor != null)
			{
				xmlWriter.WriteStartElement("FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FreshnessTimestampTimePeriodFactor);
				xmlWriter.WriteEndElement();
			} // if
			if (_freshnessValueId != null)
			{
				xmlWriter.WriteStartElement("FRESHNESS-VALUE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FreshnessValueId);
				xmlWriter.WriteEndElement();
			} // if
			if (_freshnessValueLength != null)
			{
				xmlWriter.WriteStartElement("FRESHNESS-VALUE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FreshnessValueLength);
				xmlWriter.WriteEndElement();
			} // if
			if (_freshnessValueTxLength != null)
			{
				xmlWriter.WriteStartElement("FRESHNESS-VALUE-TX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FreshnessValueTxLength);
				xmlWriter.WriteEndElement();
			} // if
			if (_messageLinkLength != null)
			{
				xmlWriter.WriteStartElement("MESSAGE-LINK-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MessageLinkLength);
				xmlWriter.WriteEndElement();
			} // if
			if (_messageLinkPosition != null)
			{
				xmlWriter.WriteStartElement("MESSAGE-LINK-POSITION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MessageLinkPosition);
				xmlWriter.WriteEndElement();
			} // if
			if (_secondaryFreshnessValueId != null)
			{
				xmlWriter.WriteStartElement("SECONDARY-FRESHNESS-VALUE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SecondaryFreshnessValueId);
				xmlWriter.WriteEndElement();
			} // if
			if (_securedAreaLength != null)
			{
				xmlWriter.WriteStartElement("SECURED-AREA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SecuredAreaLength);
				xmlWriter.WriteEndElement();
			} // if
			if (_securedAreaOffset != null)
			{
				xmlWriter.WriteStartElement("SECURED-AREA-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SecuredAreaOffset);
				xmlWriter.WriteEndElement();
			} // if
			if (_useFreshnessTimestamp != null)
			{
				xmlWriter.WriteStartElement("USE-FRESHNESS-TIMESTAMP", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UseFreshnessTimestamp);
				xmlWriter.WriteEndElement();
			} // if
		} // WriteElementsAsXml

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Child elements are read only in this fixed order, each if-block testing the current
			// node once. An element that appears out of order, or is repeated, is not matched by
			// its block and is left for the caller to handle. Write order in WriteElementsAsXml
			// must stay the same as this order, or a round trip loses values.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTH-ALGORITHM")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Reading the value runs the property setter, so a value read from a file is
					// checked and reported to the validator the same way as a value set in code.
					// An invalid value is still stored, so loading never fails because of a bad
					// number.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTH-ALGORITHM");
					// ReadContentAsString stops on the end tag without consuming it, which is why
					// the Read after this if-block is still needed.
					AuthAlgorithm = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTH-DATA-FRESHNESS-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTH-DATA-FRESHNESS-LENGTH");
					AuthDataFreshnessLength = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTH-DATA-FRESHNESS-START-POSITION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTH-DATA-FRESHNESS-START-POSITION");
					AuthDataFreshnessStartPosition = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTH-INFO-TX-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTH-INFO-TX-LENGTH");
					AuthInfoTxLength = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-BUILD-ATTEMPTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-BUILD-ATTEMPTS");
					AuthenticationBuildAttempts = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-RETRIES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-RETRIES");
					AuthenticationRetries = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-ID");
					DataId = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-COUNTER-SYNC-ATTEMPTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-COUNTER-SYNC-ATTEMPTS");
					FreshnessCounterSyncAttempts = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR");
					FreshnessTimestampTimePeriodFactor = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-VALUE-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-VALUE-ID");
					FreshnessValueId = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-VALUE-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-VALUE-LENGTH");
					FreshnessValueLength = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-VALUE-TX-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-VALUE-TX-LENGTH");
					FreshnessValueTxLength = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-LINK-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-LINK-LENGTH");
					MessageLinkLength = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-LINK-POSITION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-LINK-POSITION");
					MessageLinkPosition = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECONDARY-FRESHNESS-VALUE-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECONDARY-FRESHNESS-VALUE-ID");
					SecondaryFreshnessValueId = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURED-AREA-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURED-AREA-LENGTH");
					SecuredAreaLength = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURED-AREA-OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURED-AREA-OFFSET");
					SecuredAreaOffset = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-FRESHNESS-TIMESTAMP")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-FRESHNESS-TIMESTAMP");
					UseFreshnessTimestamp = xmlReader.ReadContentAsString();
				} // if
				// The following is necessary for empty elements to prevent a
				// subsequent xmlReader.Read() from failing.
				xmlReader.Read();
			} // if
		} // ReadElementsFromXml

		#endregion // IXmlFormat implementations

	} // class SecureCommunicationProps

}
#pragma warning restore 1591
