using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// AV IEEE1722Tp AAF connection. [LifeCycleStatus = CANDIDATE!!!]
	/// </summary>
	public class Ieee1722TpAafConnection : AutosarIdentifiableObject, IIeee1722TpAafConnection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public Ieee1722TpAafConnection()
		{
		}

		/// <summary>
		/// Initializes a new instance with the given parent.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public Ieee1722TpAafConnection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance with the given short name.
		/// </summary>
		/// <param name="shortName">The short name.</param>
		public Ieee1722TpAafConnection(string shortName) : base(shortName)
		{
		}

		#endregion

		#region IIeee1722TpAafConnection

		#region IHasVariationPoint

		IVariationPoint _variationPoint;
		/// <summary>
		/// Gets or sets VariationPoint.
		/// [Type: IVariationPoint, Kind: Element, Upper bound: 1]
		/// </summary>		/// <remarks>
		/// ! Setting VariationPoint to null is supported ! 
		/// </remarks>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The field is set before the parent link. Assigning null clears the child but
				// leaves the old child's ParentElement pointing at this element.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region IIeee1722TpConnection

		CommunicationDirectionType _communicationDirection;
		bool _hasCommunicationDirection;
		/// <summary>
		/// Gets or sets CommunicationDirection.
		/// [Type: CommunicationDirectionType, Kind: Attribute, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// If not set, HasCommunicationDirection returns false.
		/// The assignment of null resets HasCommunicationDirection.
		/// </remarks>		/// <exception cref="AutosarPropertyValueNotSetException">Thrown if CommunicationDirection is not set.</exception>
		public CommunicationDirectionType CommunicationDirection
		{
			get
			{
				// The Has flag, not the field, decides whether a value exists. Setting
				// HasCommunicationDirection to false makes the property unreadable without
				// clearing the stored value.
				if (!HasCommunicationDirection)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAafConnection.CommunicationDirection' failed. A value must be assigned first.");
				}
				return _communicationDirection;
			}
			set
			{
				_communicationDirection = value;
				// Any assignment marks the property as present, including the enum's default
				// value.
				this.HasCommunicationDirection = true;
			}
		}

		/// <summary>
		/// [Type: Boolean, Kind: Attribute, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// Represents the existence of an Autosar optional property.
		/// </remarks>
		public bool HasCommunicationDirection
		{
			get
			{
				return _hasCommunicationDirection;
			}
			set
			{
				_hasCommunicationDirection = value;
			}
		}

		string _destinationMacAddress;
		/// <summary>
		/// Gets or sets DestinationMacAddress.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets DestinationMacAddress. [Pattern = (([0-9a-fA-F]{2})[\.:-]){5}([0-9a-fA-F]{2})]
		/// </remarks>
		public string DestinationMacAddress
		{
			get
			{
				return _destinationMacAddress;
			}
			set
			{
				// Validation only reports. A value that fails the check, such as "00-11-22-33-44",
				// is still stored, and a null value passes through the same check.
				if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DestinationMacAddress", value, null));
				}
				_destinationMacAddress = value;
			}
		}

		IGlobalTimeDomainRefConditionalCollection _globalTimeDomains;
		/// <summary>
		/// Gets GlobalTimeDomains.
		/// [Type: IGlobalTimeDomainRefConditional, Kind: Element, Upper bound: -1 (unlimited)]
		/// </summary>
		public IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains
		{
			get
			{
				// The collection is created lazily, so the getter never returns null. Even a read
				// such as a Count check creates it.
				if (_globalTimeDomains == null)
				{
					_globalTimeDomains = new GlobalTimeDomainRefConditionalCollection(this);
				}
				return _globalTimeDomains;
			}
		}

		string _macAddressStreamId;
		/// <summary>
		/// Gets or sets MacAddressStreamId.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets MacAddressStreamId. [Pattern = (([0-9a-fA-F]{2})[\.:-]){5}([0-9a-fA-F]{2})]
		/// </remarks>
		public string MacAddressStreamId
		{
			get
			{
				return _macAddressStreamId;
			}
			set
			{
				if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MacAddressStreamId", value, null));
				}
				_macAddressStreamId = value;
			}
		}

		IPduTriggeringObjectRef _pduRef;
		/// <summary>
		/// Gets PduRef.
		/// [Type: IPduTriggeringObjectRef, Kind: Reference, Lower bound: 0, Upper bound: 1]
		/// </summary>
		public IPduTriggeringObjectRef PduRef
		{
			get
			{
				// The getter never returns null, so the null checks on PduRef elsewhere always
				// pass. Whether a target is set is told by TargetPath.
				if (_pduRef == null)
				{
					_pduRef = new PduTriggeringObjectRef(this);
				}
				return _pduRef;
			}
		}

		string _uniqueStreamId;
		/// <summary>
		/// Gets or sets UniqueStreamId.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets UniqueStreamId. [Pattern = (0|[1-9]\d{0,15}|1[01]\d{16}|[2-9]\d{16}|[1-8]\d{17}|9([01]\d{15}|2([01]\d{14}|2([0-2]\d{13}|3([0-2]\d{12}|3([0-6]\d{11}|7(0\d{10}|1([0-3]\d{8}|4([0-6]\d{7}|7([0-3]\d{5}|4([0-7]\d{3}|48([0-2]\d|3[0-7]))))))))))))]
		/// </remarks>
		public string UniqueStreamId
		{
			get
			{
				return _uniqueStreamId;
			}
			set
			{
				// Failing values, such as "-1" or "abc", are reported to the validator and are
				// still assigned. The pattern limits the text to decimal digits from 0 up to
				// 18446744073709551615.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UniqueStreamId", value, null));
				}
				_uniqueStreamId = value;
			}
		}

		string _version;
		/// <summary>
		/// Gets or sets Version.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets Version. [Pattern = (0|[1-9]\d{0,15}|1[01]\d{16}|[2-9]\d{16}|[1-8]\d{17}|9([01]\d{15}|2([01]\d{14}|2([0-2]\d{13}|3([0-2]\d{12}|3([0-6]\d{11}|7(0\d{10}|1([0-3]\d{8}|4([0-6]\d{7}|7([0-3]\d{5}|4([0-7]\d{3}|48([0-2]\d|3[0-7]))))))))))))]
		/// </remarks>
		public string Version
		{
			get
			{
				return _version;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Version", value, null));
				}
				_version = value;
			}
		}

		string _vlanPriority;
		/// <summary>
		/// Gets or sets VlanPriority.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets VlanPriority. [Pattern = (0|[1-9]\d{0,15}|1[01]\d{16}|[2-9]\d{16}|[1-8]\d{17}|9([01]\d{15}|2([01]\d{14}|2([0-2]\d{13}|3([0-2]\d{12}|3([0-6]\d{11}|7(0\d{10}|1([0-3]\d{8}|4([0-6]\d{7}|7([0-3]\d{5}|4([0-7]\d{3}|48([0-2]\d|3[0-7]))))))))))))]
		/// </remarks>
		public string VlanPriority
		{
			get
			{
				return _vlanPriority;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "VlanPriority", value, null));
				}
				_vlanPriority = value;
			}
		}

		#endregion

		#region IIeee1722TpAvConnection

		double _maxTransitTime;
		bool _hasMaxTransitTime;
		/// <summary>
		/// Gets or sets MaxTransitTime.
		/// [Type: Double, Kind: Attribute, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// If not set, HasMaxTransitTime returns false.
		/// The assignment of null resets HasMaxTransitTime.
		/// </remarks>		/// <exception cref="AutosarPropertyValueNotSetException">Thrown if MaxTransitTime is not set.</exception>
		public double MaxTransitTime
		{
			get
			{
				if (!HasMaxTransitTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAafConnection.MaxTransitTime' failed. A value must be assigned first.");
				}
				return _maxTransitTime;
			}
			set
			{
				_maxTransitTime = value;
				this.HasMaxTransitTime = true;
			}
		}

		/// <summary>
		/// [Type: Boolean, Kind: Attribute, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// Represents the existence of an Autosar optional property.
		/// </remarks>
		public bool HasMaxTransitTime
		{
			get
			{
				return _hasMaxTransitTime;
			}
			set
			{
				_hasMaxTransitTime = value;
			}
		}

		IPduTriggeringObjectRefCollection _sduRefs;
		/// <summary>
		/// Gets SduRefs.
		/// [Type: IPduTriggeringObjectRef, Kind: Reference, Lower bound: 1, Upper bound: -1 (unlimited)]
		/// </summary>
		public IPduTriggeringObjectRefCollection SduRefs
		{
			get
			{
				if (_sduRefs == null)
				{
					_sduRefs = new PduTriggeringObjectRefCollection(this);
				}
				return _sduRefs;
			}
		}

		#endregion

		#region IIeee1722TpAafConnection

		Ieee1722TpAafAes3DataTypeEnum _aafAes3DataType;
		bool _hasAafAes3DataType;
		/// <summary>
		/// Gets or sets AafAes3DataType.
		/// [Type: Ieee1722TpAafAes3DataTypeEnum, Kind: Attribute, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// If not set, HasAafAes3DataType returns false.
		/// The assignment of null resets HasAafAes3DataType.
		/// </remarks>		/// <exception cref="AutosarPropertyValueNotSetException">Thrown if AafAes3DataType is not set.</exception>
		public Ieee1722TpAafAes3DataTypeEnum AafAes3DataType
		{
			get
			{
				if (!HasAafAes3DataType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAafConnection.AafAes3DataType' failed. A value must be assigned first.");
				}
				return _aafAes3DataType;
			}
			set
			{
				_aafAes3DataType = value;
				this.HasAafAes3DataType = true;
			}
		}

		/// <summary>
		/// [Type: Boolean, Kind: Attribute, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// Represents the existence of an Autosar optional property.
		/// </remarks>
		public bool HasAafAes3DataType
		{
			get
			{
				return _hasAafAes3DataType;
			}
			set
			{
				_hasAafAes3DataType = value;
			}
		}

		Ieee1722TpAafFormatEnum _aafFormat;
		bool _hasAafFormat;
		/// <summary>
		/// Gets or sets AafFormat.
		/// [Type: Ieee1722TpAafFormatEnum, Kind: Attribute, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// If not set, HasAafFormat returns false.
		/// The assignment of null resets HasAafFormat.
		/// </remarks>		/// <exception cref="AutosarPropertyValueNotSetException">Thrown if AafFormat is not set.</exception>
		public Ieee1722TpAafFormatEnum AafFormat
		{
			get
			{
				if (!HasAafFormat)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAafConnection.AafFormat' failed. A value must be assigned first.");
				}
				return _aafFormat;
			}
			set
			{
				_aafFormat = value;
				this.HasAafFormat = true;
			}
		}

		/// <summary>
		/// [Type: Boolean, Kind: Attribute, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// Represents the existence of an Autosar optional property.
		/// </remarks>
		public bool HasAafFormat
		{
			get
			{
				return _hasAafFormat;
			}
			set
			{
				_hasAafFormat = value;
			}
		}

		Ieee1722TpAafNominalRateEnum _aafNominalRate;
		bool _hasAafNominalRate;
		/// <summary>
		/// Gets or sets AafNominalRate.
		/// [Type: Ieee1722TpAafNominalRateEnum, Kind: Attribute, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// If not set, HasAafNominalRate returns false.
		/// The assignment of null resets HasAafNominalRate.
		/// </remarks>		/// <exception cref="AutosarPropertyValueNotSetException">Thrown if AafNominalRate is not set.</exception>
		public Ieee1722TpAafNominalRateEnum AafNominalRate
		{
			get
			{
				if (!HasAafNominalRate)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAafConnection.AafNominalRate' failed. A value must be assigned first.");
				}
				return _aafNominalRate;
			}
			set
			{
				_aafNominalRate = value;
				this.HasAafNominalRate = true;
			}
		}

		/// <summary>
		/// [Type: Boolean, Kind: Attribute, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// Represents the existence of an Autosar optional property.
		/// </remarks>
		public bool HasAafNominalRate
		{
			get
			{
				return _hasAafNominalRate;
			}
			set
			{
				_hasAafNominalRate = value;
			}
		}

		string _aes3DataTypeH;
		/// <summary>
		/// Gets or sets Aes3DataTypeH.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets Aes3DataTypeH. [Pattern = (0|[1-9]\d{0,15}|1[01]\d{16}|[2-9]\d{16}|[1-8]\d{17}|9([01]\d{15}|2([01]\d{14}|2([0-2]\d{13}|3([0-2]\d{12}|3([0-6]\d{11}|7(0\d{10}|1([0-3]\d{8}|4([0-6]\d{7}|7([0-3]\d{5}|4([0-7]\d{3}|48([0-2]\d|3[0-7]))))))))))))]
		/// </remarks>
		public string Aes3DataTypeH
		{
			get
			{
				return _aes3DataTypeH;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Aes3DataTypeH", value, null));
				}
				_aes3DataTypeH = value;
			}
		}

		string _aes3DataTypeL;
		/// <summary>
		/// Gets or sets Aes3DataTypeL.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets Aes3DataTypeL. [Pattern = (0|[1-9]\d{0,15}|1[01]\d{16}|[2-9]\d{16}|[1-8]\d{17}|9([01]\d{15}|2([01]\d{14}|2([0-2]\d{13}|3([0-2]\d{12}|3([0-6]\d{11}|7(0\d{10}|1([0-3]\d{8}|4([0-6]\d{7}|7([0-3]\d{5}|4([0-7]\d{3}|48([0-2]\d|3[0-7]))))))))))))]
		/// </remarks>
		public string Aes3DataTypeL
		{
			get
			{
				return _aes3DataTypeL;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Aes3DataTypeL", value, null));
				}
				_aes3DataTypeL = value;
			}
		}

		string _channelsPerFrame;
		/// <summary>
		/// Gets or sets ChannelsPerFrame.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets ChannelsPerFrame. [Pattern = (0|[1-9]\d{0,15}|1[01]\d{16}|[2-9]\d{16}|[1-8]\d{17}|9([01]\d{15}|2([01]\d{14}|2([0-2]\d{13}|3([0-2]\d{12}|3([0-6]\d{11}|7(0\d{10}|1([0-3]\d{8}|4([0-6]\d{7}|7([0-3]\d{5}|4([0-7]\d{3}|48([0-2]\d|3[0-7]))))))))))))]
		/// </remarks>
		public string ChannelsPerFrame
		{
			get
			{
				return _channelsPerFrame;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ChannelsPerFrame", value, null));
				}
				_channelsPerFrame = value;
			}
		}

		string _eventDefaultValue;
		/// <summary>
		/// Gets or sets EventDefaultValue.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets EventDefaultValue. [Pattern = (0|[1-9]\d{0,15}|1[01]\d{16}|[2-9]\d{16}|[1-8]\d{17}|9([01]\d{15}|2([01]\d{14}|2([0-2]\d{13}|3([0-2]\d{12}|3([0-6]\d{11}|7(0\d{10}|1([0-3]\d{8}|4([0-6]\d{7}|7([0-3]\d{5}|4([0-7]\d{3}|48([0-2]\d|3[0-7]))))))))))))]
		/// </remarks>
		public string EventDefaultValue
		{
			get
			{
				return _eventDefaultValue;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "EventDefaultValue", value, null));
				}
				_eventDefaultValue = value;
			}
		}

		string _pcmBitDepth;
		/// <summary>
		/// Gets or sets PcmBitDepth.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets PcmBitDepth. [Pattern = (0|[1-9]\d{0,15}|1[01]\d{16}|[2-9]\d{16}|[1-8]\d{17}|9([01]\d{15}|2([01]\d{14}|2([0-2]\d{13}|3([0-2]\d{12}|3([0-6]\d{11}|7(0\d{10}|1([0-3]\d{8}|4([0-6]\d{7}|7([0-3]\d{5}|4([0-7]\d{3}|48([0-2]\d|3[0-7]))))))))))))]
		/// </remarks>
		public string PcmBitDepth
		{
			get
			{
				return _pcmBitDepth;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PcmBitDepth", value, null));
				}
				_pcmBitDepth = value;
			}
		}

		string _sparseTimestampEnabled;
		/// <summary>
		/// Gets or sets SparseTimestampEnabled.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets SparseTimestampEnabled. [Pattern = ((true|1)|(false|0))]
		/// </remarks>
		public string SparseTimestampEnabled
		{
			get
			{
				return _sparseTimestampEnabled;
			}
			set
			{
				// The pattern accepts only "true", "1", "false" or "0". The property stays a
				// string, so a caller must map "1" and "true" to the same meaning.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SparseTimestampEnabled", value, null));
				}
				_sparseTimestampEnabled = value;
			}
		}

		string _streamsPerFrame;
		/// <summary>
		/// Gets or sets StreamsPerFrame.
		/// [Type: String, Kind: Attribute, Lower bound: 0, Upper bound: 1]
		/// </summary>
		/// <remarks>
		/// The assignment of null resets StreamsPerFrame. [Pattern = (0|[1-9]\d{0,15}|1[01]\d{16}|[2-9]\d{16}|[1-8]\d{17}|9([01]\d{15}|2([01]\d{14}|2([0-2]\d{13}|3([0-2]\d{12}|3([0-6]\d{11}|7(0\d{10}|1([0-3]\d{8}|4([0-6]\d{7}|7([0-3]\d{5}|4([0-7]\d{3}|48([0-2]\d|3[0-7]))))))))))))]
		/// </remarks>
		public string StreamsPerFrame
		{
			get
			{
				return _streamsPerFrame;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StreamsPerFrame", value, null));
				}
				_streamsPerFrame = value;
			}
		}

		#endregion


		#endregion

		#region IAutosarObject

		/// <summary>
		/// Gets an <see cref="IAutosarReferrableObject"/> by short name.
		/// </summary>
		/// <param name="shortName">The shortname of the item to get.</param>
		/// <returns>The referred object, or null.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
		  get
		  {
			  // Lookup goes through the composed children in a fixed order and returns the first
			  // match, so a short name in Desc hides the same name further down. References such
			  // as PduRef and SduRefs are not searched.
			  IAutosarReferrableObject obj;
			  // check, if object is part of composition
			  if (Desc != null)
			  {
				  obj = Desc[shortName];
				  if (obj != null)
				  {
					  return obj;
				  }
			  }
  
			  if (AdminData != null)
			  {
				  obj = AdminData[shortName];
				  if (obj != null)
				  {
					  return obj;
				  }
			  }
  
			  if (Introduction != null)
			  {
				  obj = Introduction[shortName];
				  if (obj != null)
				  {
					  return obj;
				  }
			  }
  
			  obj = Annotations[shortName];
			  if (obj != null)
			  {
				  return obj;
			  }
  
			  if (VariationPoint != null)
			  {
				  obj = VariationPoint[shortName];
				  if (obj != null)
				  {
					  return obj;
				  }
			  }
  
			  obj = GlobalTimeDomains[shortName];
			  if (obj != null)
			  {
				  return obj;
			  }

			  return null;
		  }
		}

        #endregion

        #region Factory convenience methods

		/// <summary>
		/// Factory method to create a new IVariationPoint
		/// </summary>
		/// <returns>The new IVariationPoint</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced. The new one is parented to this element
			// through the setter.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region IVisitable

		/// <summary>
		/// Accepts an <see cref="IVisitor"/> and calls the <see cref=" IVisitor.Visit{T}(T, string)"/> for every child.
		/// </summary>
		/// <param name="visitor">The <see cref="IVisitor"/> to accept.</param>
		/// <param name="role">The instance-specific role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements, and so their subtrees, are never visited.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level goes up once for all children and comes back down at the end. Every child
			// is visited only while CurrentLevel is at most MaxLevel. With MaxLevel equal to 0,
			// only this element is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && GlobalTimeDomains.Count > 0)
			{
				GlobalTimeDomains.AcceptVisitor(visitor, "GlobalTimeDomains");
			}
			// PduRef is never null, so it is visited even when it has no target.
			if (visitor.CurrentLevel <= visitor.MaxLevel && PduRef != null)
			{
				PduRef.AcceptVisitor(visitor, "PduRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SduRefs.Count > 0)
			{
				SduRefs.AcceptVisitor(visitor, "SduRefs");
			}
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObjectBase

		static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the ITypeDescriptor of this instance.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get {
				// The descriptor is built lazily on first use. Two threads arriving at the same
				// time can each build one, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					#region TypeDescriptor is generated
					_typeDescriptor = new TypeDescriptor(typeof(Ieee1722TpAafConnection));
					_typeDescriptor.XsdName = "IEEE-1722-TP-AAF-CONNECTION";
					_typeDescriptor.QualifiedName = @"IEEE1722TpAafConnection";
					_typeDescriptor.Description = @"AV IEEE1722Tp AAF connection. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = @"IEEE1722TpConnections";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// The descriptors are listed in the same order as the XML elements are written
					// and read, from the connection base through to the AAF-specific ones.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["DestinationMacAddress"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeDomains"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["MacAddressStreamId"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["PduRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["UniqueStreamId"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["Version"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["VlanPriority"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor.PropertyDescriptors["MaxTransitTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor.PropertyDescriptors["SduRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor.PropertyDescriptors["AafAes3DataType"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor.PropertyDescriptors["AafFormat"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor.PropertyDescriptors["AafNominalRate"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor.PropertyDescriptors["Aes3DataTypeH"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor.PropertyDescriptors["Aes3DataTypeL"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor.PropertyDescriptors["ChannelsPerFrame"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor.PropertyDescriptors["EventDefaultValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor.PropertyDescriptors["PcmBitDepth"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor.PropertyDescriptors["SparseTimestampEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor.PropertyDescriptors["StreamsPerFrame"]);
					#endregion
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> which describes this type.
		/// </summary>
		/// <returns>The <see cref="ITypeDescriptor"/>. The value can be null.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value for the given property name.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property to get. The name denotes an instance of <see cref="IPropertyDescriptor"/>.
		/// </param>
		/// <param name="found">
		/// Indicates if the value for the given property name could be found.
		/// </param>
		/// <returns>
		/// The value for the given property name.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, and found is set to true only for names this
			// class knows.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			switch (propertyName)
			{
				case "VariationPoint":
				{
			       found = true;
			       return VariationPoint;
				}
				case "CommunicationDirection":
				{
			       found = true;
			       // An optional value-type property that has not been set is returned as null,
			       // not as its default. Its getter would throw in that case.
			       if (HasCommunicationDirection)
			       {
			         return CommunicationDirection;
			       }
			       return null;
				}
				case "DestinationMacAddress":
				{
			       found = true;
			       return DestinationMacAddress;
				}
				case "GlobalTimeDomains":
				{
			       found = true;
			       return GlobalTimeDomains;
				}
				case "MacAddressStreamId":
				{
			       found = true;
			       return MacAddressStreamId;
				}
				case "PduRef":
				{
			       found = true;
			       return PduRef;
				}
				case "UniqueStreamId":
				{
			       found = true;
			       return UniqueStreamId;
				}
				case "Version":
				{
			       found = true;
			       return Version;
				}
				case "VlanPriority":
				{
			       found = true;
			       return VlanPriority;
				}
				case "MaxTransitTime":
				{
			       found = true;
			       if (HasMaxTransitTime)
			       {
			         return MaxTransitTime;
			       }
			       return null;
				}
				case "SduRefs":
				{
			       found = true;
			       return SduRefs;
				}
				case "AafAes3DataType":
				{
			       found = true;
			       if (HasAafAes3DataType)
			       {
			         return AafAes3DataType;
			       }
			       return null;
				}
				case "AafFormat":
				{
			       found = true;
			       if (HasAafFormat)
			       {
			         return AafFormat;
			       }
			       return null;
				}
				case "AafNominalRate":
				{
			       found = true;
			       if (HasAafNominalRate)
			       {
			         return AafNominalRate;
			       }
			       return null;
				}
				case "Aes3DataTypeH":
				{
			       found = true;
			       return Aes3DataTypeH;
				}
				case "Aes3DataTypeL":
				{
			       found = true;
			       return Aes3DataTypeL;
				}
				case "ChannelsPerFrame":
				{
			       found = true;
			       return ChannelsPerFrame;
				}
				case "EventDefaultValue":
				{
			       found = true;
			       return EventDefaultValue;
				}
				case "PcmBitDepth":
				{
			       found = true;
			       return PcmBitDepth;
				}
				case "SparseTimestampEnabled":
				{
			       found = true;
			       return SparseTimestampEnabled;
				}
				case "StreamsPerFrame":
				{
			       found = true;
			       return StreamsPerFrame;
				}
				// Unknown names leave found as false, so a caller can tell "no such property"
				// apart from a null value.
				default:
				{
			       found = false;
			       return null;
				}
			}
		}


		/// <summary>
		/// Sets the value for the given property name.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property to get. The name denotes an instance of <see cref="IPropertyDescriptor"/>.
		/// </param>
		/// <param name="value">The value to set.</param>
		/// <returns>Returns true, if the value for the given property name could be set successfully.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties come first. A name that the base class handles never reaches the
			// switch below.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "VariationPoint":
				{
			       VariationPoint = value as IVariationPoint;
			       return true;
				}
				case "CommunicationDirection":
				{
			       // Null is read as "unset" and clears the presence flag. The stored enum value
			       // stays as it was but can no longer be read.
			       if (value == null)
			       {
			         HasCommunicationDirection = false;
			         return true;
			       }
			       // The unboxing cast throws InvalidCastException when the value is not boxed as
			       // exactly this enum type, for example when it is a boxed int.
			       CommunicationDirection = (CommunicationDirectionType)value;
			       return true;
				}
				case "DestinationMacAddress":
				{
			       DestinationMacAddress = value as string;
			       return true;
				}
				case "GlobalTimeDomains":
				{
			       // The collection is cleared before the value is read. If the value is not an
			       // IEnumerable of the element type, "as" gives null and the foreach throws after
			       // the old items are already gone.
			       GlobalTimeDomains.Clear();
			       var objects = value as IEnumerable<IGlobalTimeDomainRefConditional>;
			       foreach (var item in objects)
			       {
			         GlobalTimeDomains.Add(item);
			       }
			       return true;
				}
				case "MacAddressStreamId":
				{
			       MacAddressStreamId = value as string;
			       return true;
				}
				case "PduRef":
				{
			         // PduRef is created lazily and is owned by this element. Callers change its
			         // target on the existing instance and cannot replace it.
			         throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722TpAafConnection.PduRef' is readonly.");
				}
				case "UniqueStreamId":
				{
			       UniqueStreamId = value as string;
			       return true;
				}
				case "Version":
				{
			       Version = value as string;
			       return true;
				}
				case "VlanPriority":
				{
			       VlanPriority = value as string;
			       return true;
				}
				case "MaxTransitTime":
				{
			       if (value == null)
			       {
			         HasMaxTransitTime = false;
			         return true;
			       }
			       // The value must be a boxed double. A boxed int or float fails the unboxing
			       // cast.
			       MaxTransitTime = (double)value;
			       return true;
				}
				case "SduRefs":
				{
			       SduRefs.Clear();
			       var objects = value as IEnumerable<IPduTriggeringObjectRef>;
			       foreach (var item in objects)
			       {
			         SduRefs.Add(item);
			       }
			       return true;
				}
				case "AafAes3DataType":
				{
			       if (value == null)
			       {
			         HasAafAes3DataType = false;
			         return true;
			       }
			       AafAes3DataType = (Ieee1722TpAafAes3DataTypeEnum)value;
			       return true;
				}
				case "AafFormat":
				{
			       if (value == null)
			       {
			         HasAafFormat = false;
			         return true;
			       }
			       AafFormat = (Ieee1722TpAafFormatEnum)value;
			       return true;
				}
				case "AafNominalRate":
				{
			       if (value == null)
			       {
			         HasAafNominalRate = false;
			         return true;
			       }
			       AafNominalRate = (Ieee1722TpAafNominalRateEnum)value;
			       return true;
				}
				case "Aes3DataTypeH":
				{
			       Aes3DataTypeH = value as string;
			       return true;
				}
				case "Aes3DataTypeL":
				{
			       Aes3DataTypeL = value as string;
			       return true;
				}
				case "ChannelsPerFrame":
				{
			       ChannelsPerFrame = value as string;
			       return true;
				}
				case "EventDefaultValue":
				{
			       EventDefaultValue = value as string;
			       return true;
				}
				case "PcmBitDepth":
				{
			       PcmBitDepth = value as string;
			       return true;
				}
				case "SparseTimestampEnabled":
				{
			       SparseTimestampEnabled = value as string;
			       return true;
				}
				case "StreamsPerFrame":
				{
			       StreamsPerFrame = value as string;
			       return true;
				}
				default:
				{
			       return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Removes the given child from the parent.
		/// </summary>
		/// <param name="objectToBeDeleted">
		/// Denotes the object to be deleted. The value can be null. In this case the element gets deleted which is managed by its parent.
		/// </param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The target is told to delete its own children first, with a null argument, and
				// is then flagged. This means a subtree is emptied before it is detached here, and
				// AcceptVisitor skips it from then on.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || SduRefs.Contains(objectToBeDeleted as IPduTriggeringObjectRef))
			{
				SduRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || GlobalTimeDomains.Contains(objectToBeDeleted as IGlobalTimeDomainRefConditional))
			{
				GlobalTimeDomains.DeleteChild(objectToBeDeleted);
				return;
			}
			else
			{
				// PduRef is not matched by any branch, so deleting it ends here with an exception.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion

		#region IXmlFormat

		/// <summary>
		/// Generates XML elements for the object data and writes them to the XmlWriter instance.
		/// </summary>
		/// <param name="xmlWriter">The xmlWriter to use. The reference must not be null.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The element order is fixed, and ReadElementsFromXml expects exactly this sequence.
			// Reordering the writes breaks the round trip.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasCommunicationDirection)
			{
				xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CommunicationDirection.ToString());
				xmlWriter.WriteEndElement();
			}
			// The field is tested rather than the getter, so an empty string is still written as
			// an empty element. Only null leaves the element out.
			if (_destinationMacAddress != null)
			{
				xmlWriter.WriteStartElement("DESTINATION-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DestinationMacAddress);
				xmlWriter.WriteEndElement();
			}
			if (GlobalTimeDomains.Count > 0)
			{
				xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (GlobalTimeDomainRefConditional item in GlobalTimeDomains)
				{
					xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_macAddressStreamId != null)
			{
				xmlWriter.WriteStartElement("MAC-ADDRESS-STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MacAddressStreamId);
				xmlWriter.WriteEndElement();
			}
			// The reference is left out when TargetPath is empty, because the lazy getter means
			// PduRef itself is never null.
			if (PduRef != null && !(string.IsNullOrEmpty(PduRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				PduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_uniqueStreamId != null)
			{
				xmlWriter.WriteStartElement("UNIQUE-STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UniqueStreamId);
				xmlWriter.WriteEndElement();
			}
			if (_version != null)
			{
				xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Version);
				xmlWriter.WriteEndElement();
			}
			if (_vlanPriority != null)
			{
				xmlWriter.WriteStartElement("VLAN-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(VlanPriority);
				xmlWriter.WriteEndElement();
			}
			if (HasMaxTransitTime)
			{
				xmlWriter.WriteStartElement("MAX-TRANSIT-TIME", XmlFormatHelpers.ArNamespaceUrl);
				// A helper formats the double rather than ToString, so the output does not depend
				// on the current culture.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MaxTransitTime));
				xmlWriter.WriteEndElement();
			}
			if (SduRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IPduTriggeringObjectRef item in SduRefs)
				{
					xmlWriter.WriteStartElement("SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasAafAes3DataType)
			{
				xmlWriter.WriteStartElement("AAF-AES-3-DATA-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores where the XML literals use hyphens. For example, a
				// member named A_B is written as "A-B", and reading swaps them back.
				xmlWriter.WriteString(this.AafAes3DataType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (HasAafFormat)
			{
				xmlWriter.WriteStartElement("AAF-FORMAT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.AafFormat.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (HasAafNominalRate)
			{
				xmlWriter.WriteStartElement("AAF-NOMINAL-RATE", XmlFormatHelpers.ArNamespaceUrl);
				// The nominal rate goes through a dedicated mapping instead of the underscore
				// swap, so its XML literals do not follow the member names directly.
				xmlWriter.WriteString(XmlFormatHelpers.Ieee1722TpAafNominalRateEnumToXml(AafNominalRate));
				xmlWriter.WriteEndElement();
			}
			if (_aes3DataTypeH != null)
			{
				xmlWriter.WriteStartElement("AES-3-DATA-TYPE-H", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Aes3DataTypeH);
				xmlWriter.WriteEndElement();
			}
			if (_aes3DataTypeL != null)
			{
				xmlWriter.WriteStartElement("AES-3-DATA-TYPE-L", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Aes3DataTypeL);
				xmlWriter.WriteEndElement();
			}
			if (_channelsPerFrame != null)
			{
				xmlWriter.WriteStartElement("CHANNELS-PER-FRAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ChannelsPerFrame);
				xmlWriter.WriteEndElement();
			}
			if (_eventDefaultValue != null)
			{
				xmlWriter.WriteStartElement("EVENT-DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(EventDefaultValue);
				xmlWriter.WriteEndElement();
			}
			if (_pcmBitDepth != null)
			{
				xmlWriter.WriteStartElement("PCM-BIT-DEPTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PcmBitDepth);
				xmlWriter.WriteEndElement();
			}
			if (_sparseTimestampEnabled != null)
			{
				xmlWriter.WriteStartElement("SPARSE-TIMESTAMP-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SparseTimestampEnabled);
				xmlWriter.WriteEndElement();
			}
			if (_streamsPerFrame != null)
			{
				xmlWriter.WriteStartElement("STREAMS-PER-FRAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(StreamsPerFrame);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Uses XML elements from the XmlReader instance to initialize object data. 
		/// </summary>
		/// <param name="xmlReader">The xmlReader to use. The reference must not be null.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Reading is positional. Each block consumes its element only if the reader sits on
			// it, and otherwise falls through to the next one. An element that is out of order is
			// skipped here and is not reported.
			base.ReadElementsFromXml(xmlReader);

			// XmlNodeType -> Element, ReadName -> VariationPoint
			if ((xmlReader.NodeType == XmlNodeType.Element) && 
				(xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property, so the assignment on this
				// line sets it a second time to the same object.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// This moves past the end tag that ReadFromXml leaves the reader on.
				xmlReader.Read();
			}
          // XmlNodeType -> Element, ReadName -> CommunicationDirection
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "COMMUNICATION-DIRECTION"))
          {
             // An empty element such as <VERSION/> leaves the property unset. The Read below then
             // steps over the self-closing tag.
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
                CommunicationDirectionType value;
                // When parsing fails, the presence flag stays false. The failure is reported
                // through TryParseEnum's context arguments rather than thrown.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "CommunicationDirection"))
                   CommunicationDirection = value;
             }
             // After ReadContentAsString the reader is on the end tag. This Read moves to the next
             // sibling.
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> DestinationMacAddress
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "DESTINATION-MAC-ADDRESS"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-MAC-ADDRESS");
                DestinationMacAddress = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }

			// XmlNodeType -> Element, ReadName -> GlobalTimeDomains
			if ((xmlReader.NodeType == XmlNodeType.Element) && 
				(xmlReader.LocalName == "GLOBAL-TIME-DOMAINS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop ends only at the matching end tag. Unexpected nodes are handed to
					// HandleUnexpectedXmlNode, which must advance the reader, or the loop would
					// never end.
					while ((!(xmlReader.NodeType == XmlNodeType.EndElement)
								|| (xmlReader.LocalName != "GLOBAL-TIME-DOMAINS")))
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && 
							(xmlReader.LocalName == "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL"))
						{
							((GlobalTimeDomainRefConditional)GlobalTimeDomains.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GLOBAL-TIME-DOMAINS");
					}
				}
				// This consumes either the closing tag or the self-closing empty element.
				xmlReader.Read();
			}
          // XmlNodeType -> Element, ReadName -> MacAddressStreamId
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "MAC-ADDRESS-STREAM-ID"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAC-ADDRESS-STREAM-ID");
                MacAddressStreamId = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }

			// XmlNodeType -> Element, ReadName -> PduRef
			if ((xmlReader.NodeType == XmlNodeType.Element) && 
				(xmlReader.LocalName == "PDU-REF"))
			{
				// The lazy PduRef instance reads in place, so it keeps its parent.
				PduRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
          // XmlNodeType -> Element, ReadName -> UniqueStreamId
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "UNIQUE-STREAM-ID"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "UNIQUE-STREAM-ID");
                UniqueStreamId = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> Version
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "VERSION"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
                Version = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> VlanPriority
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "VLAN-PRIORITY"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "VLAN-PRIORITY");
                VlanPriority = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }

          // XmlNodeType -> Element, ReadName -> MaxTransitTime
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "MAX-TRANSIT-TIME"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-TRANSIT-TIME");
                // ReadContentAsDouble uses XML number rules, for example "1.5E-3", and throws on
                // text that is not a valid number, instead of reporting it like the string
                // properties do.
                MaxTransitTime = xmlReader.ReadContentAsDouble();
             }
             xmlReader.Read();
          }

			// XmlNodeType -> Element, ReadName -> SduRefs
			if ((xmlReader.NodeType == XmlNodeType.Element) && 
				(xmlReader.LocalName == "SDU-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while ((!(xmlReader.NodeType == XmlNodeType.EndElement)
								|| (xmlReader.LocalName != "SDU-REFS")))
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && 
							(xmlReader.LocalName == "SDU-REF"))
						{
							((PduTriggeringObjectRef)SduRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDU-REFS");
					}
				}
				xmlReader.Read();
			}
          // XmlNodeType -> Element, ReadName -> AafAes3DataType
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "AAF-AES-3-DATA-TYPE"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "AAF-AES-3-DATA-TYPE");
                Ieee1722TpAafAes3DataTypeEnum value;
                // The hyphens are mapped back to underscores before parsing, mirroring the write
                // in WriteElementsAsXml.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "AafAes3DataType"))
                   AafAes3DataType = value;
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> AafFormat
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "AAF-FORMAT"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "AAF-FORMAT");
                Ieee1722TpAafFormatEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "AafFormat"))
                   AafFormat = value;
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> AafNominalRate
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "AAF-NOMINAL-RATE"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "AAF-NOMINAL-RATE");
                Ieee1722TpAafNominalRateEnum value;
                // The parse is the inverse of Ieee1722TpAafNominalRateEnumToXml. The two must stay
                // in step.
                if (XmlFormatHelpers.Ieee1722TpAafNominalRateEnumTryParseXml(xmlReader.ReadContentAsString(), out value, this, "AafNominalRate"))
                   AafNominalRate = value;
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> Aes3DataTypeH
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "AES-3-DATA-TYPE-H"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "AES-3-DATA-TYPE-H");
                Aes3DataTypeH = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> Aes3DataTypeL
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "AES-3-DATA-TYPE-L"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "AES-3-DATA-TYPE-L");
                Aes3DataTypeL = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> ChannelsPerFrame
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "CHANNELS-PER-FRAME"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHANNELS-PER-FRAME");
                ChannelsPerFrame = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> EventDefaultValue
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "EVENT-DEFAULT-VALUE"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-DEFAULT-VALUE");
                EventDefaultValue = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> PcmBitDepth
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "PCM-BIT-DEPTH"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "PCM-BIT-DEPTH");
                PcmBitDepth = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> SparseTimestampEnabled
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "SPARSE-TIMESTAMP-ENABLED"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SPARSE-TIMESTAMP-ENABLED");
                SparseTimestampEnabled = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }
          // XmlNodeType -> Element, ReadName -> StreamsPerFrame
          if ((xmlReader.NodeType == XmlNodeType.Element) && 
             (xmlReader.LocalName == "STREAMS-PER-FRAME"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "STREAMS-PER-FRAME");
                StreamsPerFrame = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }
		}

		#endregion
	}
}
