/*
 * Models one IEEE 1722 TP IIDC connection as an AUTOSAR identifiable object and maps it to and
 * from AUTOSAR XML. It holds optional scalar settings, two reference collections and one PDU
 * reference. Setters store whatever string they are given and report values that fail a facet
 * check to the shared validator instead of throwing. Enum and double settings pair with has-flags
 * so that an unset value can be told apart from a default one. Reflective property access, the
 * visitor walk, child deletion and XML reading and writing all go through the same properties.
 * ReadElementsFromXml expects child elements in the same fixed order in which WriteElementsAsXml
 * emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region using directives

	using System;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	#endregion

	public class Ieee1722TpIidcConnection : AutosarIdentifiableObject, IIeee1722TpIidcConnection
	{
		#region data members

		/// <summary>
		/// Optional variation point. The property setter makes this object the ParentElement of any
		/// non-null value assigned here.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// An enum field can never be null, so _hasCommunicationDirection records whether
		/// _communicationDirection holds an assigned value. The property getter throws while the
		/// flag is false.
		/// </summary>
		private CommunicationDirectionType _communicationDirection;
		private bool _hasCommunicationDirection;
		/// <summary>
		/// Text settings are kept as raw strings, exactly as they were set or read. Null means
		/// absent and suppresses the matching XML element, while an empty string is still written
		/// as an empty element.
		/// </summary>
		private string _destinationMacAddress;
		/// <summary>
		/// Created lazily by the GlobalTimeDomains getter, with this object as owner, so it stays
		/// null until first read.
		/// </summary>
		private IGlobalTimeDomainRefConditionalCollection _globalTimeDomains;
		private string _macAddressStreamId;
		/// <summary>
		/// Created lazily by the PduRef getter. The property has no setter, and SetPropertyValue
		/// throws for this name instead of replacing it.
		/// </summary>
		private IPduTriggeringObjectRef _pduRef;
		private string _uniqueStreamId;
		private string _version;
		private string _vlanPriority;
		/// <summary>
		/// Uses the same flag pattern as the communication direction: _hasMaxTransitTime tells an
		/// assigned 0.0 apart from no value at all.
		/// </summary>
		private double _maxTransitTime;
		private bool _hasMaxTransitTime;
		/// <summary>
		/// Created lazily by the SduRefs getter, with this object as owner.
		/// </summary>
		private IPduTriggeringObjectRefCollection _sduRefs;
		private string _iidcChannel;
		private string _iidcDataBlockSize;
		private string _iidcFractionNumber;
		private string _iidcSourcePacketHeader;
		private string _iidcStreamFormat;
		private string _iidcSy;
		private string _iidcTCode;
		private string _iidcTag;
		/// <summary>
		/// Shared by all instances; it is built once, on the first read of the static
		/// TypeDescriptor property.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region construction and destruction

		/// <summary>
		/// None of the constructors initialise fields. Collections and PduRef come into being on
		/// first access through their getters, and the optional values start out unset.
		/// </summary>
		public Ieee1722TpIidcConnection()
		{
		}

		public Ieee1722TpIidcConnection(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		public Ieee1722TpIidcConnection(string shortName)
		: base(shortName)
		{
		}

		#endregion

		#region IHasVariationPoint members

		/// <summary>
		/// Gets or sets the value for the VariationPoint property.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			// Assigning null simply clears the variation point. A non-null value gets this object
			// as its ParentElement, so later lookups through the point can reach this connection.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region IIeee1722TpConnection members

		/// <summary>
		/// Gets or sets the value for the CommunicationDirection property.
		/// </summary>
		public CommunicationDirectionType CommunicationDirection
		{
			get
			{
				// Reading before any assignment throws instead of returning the enum default.
				// Callers should test HasCommunicationDirection first, as GetPropertyValue and
				// WriteElementsAsXml both do.
				if (!HasCommunicationDirection)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpIidcConnection.CommunicationDirection' failed. A value must be assigned first.");
				}

				return _communicationDirection;
			}

			set
			{
				_communicationDirection = value;
				// Any assignment marks the value as present, including the enum's default member.
				HasCommunicationDirection = true;
			}
		}

		/// <summary>
		/// Gets or sets whether a value for the CommunicationDirection property exists.
		/// </summary>
		public bool HasCommunicationDirection
		{
			get
			{
				return _hasCommunicationDirection;
			}

			// Setting false hides the stored value without resetting it. Setting true without
			// assigning first exposes whatever the field holds, which is the enum default on a
			// fresh object.
			set
			{
				_hasCommunicationDirection = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the DestinationMacAddress property.
		/// </summary>
		public string DestinationMacAddress
		{
			get
			{
				return _destinationMacAddress;
			}

			// A value that fails the MAC address facet check is submitted to the validator as a
			// pattern constraint failure, tagged with this element's path and the property name.
			// It is still stored, so the getter always returns exactly what was set.
			set
			{
				if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DestinationMacAddress", value));
				}

				_destinationMacAddress = value;
			}
		}

		/// <summary>
		/// Gets the value for the GlobalTimeDomains property.
		/// </summary>
		public IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains
		{
			// Never returns null: the collection is created on the first read. This means even a
			// Count check, as done by the visitor and the XML writer, allocates it.
			get
			{
				if (_globalTimeDomains == null)
				{
					_globalTimeDomains = new GlobalTimeDomainRefConditionalCollection(this);
				}

				return _globalTimeDomains;
			}
		}

		/// <summary>
		/// Gets or sets the value for the MacAddressStreamId property.
		/// </summary>
		public string MacAddressStreamId
		{
			get
			{
				return _macAddressStreamId;
			}

			set
			{
				// Checked with the same MAC address facets as DestinationMacAddress; failures are
				// reported, and the value is stored anyway.
				if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MacAddressStreamId", value));
				}

				_macAddressStreamId = value;
			}
		}

		/// <summary>
		/// Gets the value for the PduRef property.
		/// </summary>
		public IPduTriggeringObjectRef PduRef
		{
			// Never returns null: the reference object is created on first read with this object
			// as parent, and callers fill it in instead of replacing it.
			get
			{
				if (_pduRef == null)
				{
					_pduRef = new PduTriggeringObjectRef((IAutosarObjectBase)this);
				}

				return _pduRef;
			}
		}

		/// <summary>
		/// Gets or sets the value for the UniqueStreamId property.
		/// </summary>
		public string UniqueStreamId
		{
			get
			{
				return _uniqueStreamId;
			}

			set
			{
				// Positive integer facets are checked on the text only; the stored value stays a
				// string, so no numeric conversion or range clamping happens here.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UniqueStreamId", value));
				}

				_uniqueStreamId = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the Version property.
		/// </summary>
		public string Version
		{
			get
			{
				return _version;
			}

			set
			{
				// Follows the report-but-store rule of the other positive integer settings.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Version", value));
				}

				_version = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the VlanPriority property.
		/// </summary>
		public string VlanPriority
		{
			get
			{
				return _vlanPriority;
			}

			set
			{
				// Follows the report-but-store rule of the other positive integer settings.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "VlanPriority", value));
				}

				_vlanPriority = value;
			}
		}

		#endregion

		#region IIeee1722TpAvConnection members

		/// <summary>
		/// Gets or sets the value for the MaxTransitTime property.
		/// </summary>
		public double MaxTransitTime
		{
			get
			{
				// Reading before any assignment throws. GetPropertyValue and WriteElementsAsXml
				// check HasMaxTransitTime first to avoid that.
				if (!HasMaxTransitTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpIidcConnection.MaxTransitTime' failed. A value must be assigned first.");
				}

				return _maxTransitTime;
			}

			set
			{
				_maxTransitTime = value;
				// Any assignment sets the presence flag, including 0.0 or a negative number; no
				// range check is made on the double.
				HasMaxTransitTime = true;
			}
		}

		/// <summary>
		/// Gets or sets whether a value for the MaxTransitTime property exists.
		/// </summary>
		public bool HasMaxTransitTime
		{
			get
			{
				return _hasMaxTransitTime;
			}

			// Setting false hides the stored number without clearing it, so a later true exposes
			// the old value again.
			set
			{
				_hasMaxTransitTime = value;
			}
		}

		/// <summary>
		/// Gets the value for the SduRefs property.
		/// </summary>
		public IPduTriggeringObjectRefCollection SduRefs
		{
			get
			{
				// Never returns null; the collection is created on first read with this object as
				// owner.
				if (_sduRefs == null)
				{
					_sduRefs = new PduTriggeringObjectRefCollection(this);
				}

				return _sduRefs;
			}
		}

		#endregion

		#region IIeee1722TpIidcConnection members

		/// <summary>
		/// Gets or sets the value for the IidcChannel property.
		/// </summary>
		public string IidcChannel
		{
			get
			{
				return _iidcChannel;
			}

			set
			{
				// Like the other IIDC numeric settings, this one is stored as text and only
				// reported, not rejected, when the positive integer check fails.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IidcChannel", value));
				}

				_iidcChannel = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the IidcDataBlockSize property.
		/// </summary>
		public string IidcDataBlockSize
		{
			get
			{
				return _iidcDataBlockSize;
			}

			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IidcDataBlockSize", value));
				}

				_iidcDataBlockSize = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the IidcFractionNumber property.
		/// </summary>
		public string IidcFractionNumber
		{
			get
			{
				return _iidcFractionNumber;
			}

			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IidcFractionNumber", value));
				}

				_iidcFractionNumber = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the IidcSourcePacketHeader property.
		/// </summary>
		public string IidcSourcePacketHeader
		{
			get
			{
				return _iidcSourcePacketHeader;
			}

			set
			{
				// Unlike the other IIDC settings, this one is checked against boolean facets, so
				// it takes a boolean literal in string form rather than a number.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IidcSourcePacketHeader", value));
				}

				_iidcSourcePacketHeader = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the IidcStreamFormat property.
		/// </summary>
		public string IidcStreamFormat
		{
			get
			{
				return _iidcStreamFormat;
			}

			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IidcStreamFormat", value));
				}

				_iidcStreamFormat = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the IidcSy property.
		/// </summary>
		public string IidcSy
		{
			get
			{
				return _iidcSy;
			}

			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IidcSy", value));
				}

				_iidcSy = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the IidcTCode property.
		/// </summary>
		public string IidcTCode
		{
			get
			{
				return _iidcTCode;
			}

			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IidcTCode", value));
				}

				_iidcTCode = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the IidcTag property.
		/// </summary>
		public string IidcTag
		{
			get
			{
				return _iidcTag;
			}

			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IidcTag", value));
				}

				_iidcTag = value;
			}
		}

		#endregion

		#region IAutosarReferrableObject members

		/// <summary>
		/// Resolves a short name among this object's own referrable children by asking each in
		/// turn: Desc, AdminData, Introduction, Annotations, VariationPoint, then
		/// GlobalTimeDomains. The first non-null hit wins, so a name present in two places resolves
		/// to the earlier one. Null means no match here. SduRefs and PduRef are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is queried without a null test, unlike the single-valued children
				// above.
				result = this.Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// The getter creates the collection if needed, so this lookup never meets a null
				// collection.
				result = this.GlobalTimeDomains[shortName];
				if (result != null)
				{
					return result;
				}

				return null;
			}
		}

		#endregion

		#region IVariationPoint factory methods

		/// <summary>
		/// Creates an instance of IVariationPoint and sets the VariationPoint property to the new instance.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// The factory-made point goes through the property setter, so it replaces any existing
			// point and gets this object as parent. The return value is the instance just stored.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion

		/// <summary>
		/// Calls the Visit() method of the given visitor objects and then calls the same method
		/// for all child objects.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">A string describing the current role of this object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped entirely, so neither it nor any of its children reach
			// the visitor.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// Children are visited one level deeper than this object. Each child is entered only
			// while CurrentLevel does not exceed MaxLevel. For example, with MaxLevel 0, this
			// object is visited, the level becomes 1, and every child is skipped.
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Reading Count here creates the collection if it did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && GlobalTimeDomains.Count > 0)
			{
				GlobalTimeDomains.AcceptVisitor(visitor, "GlobalTimeDomains");
			}
			// The getter never yields null, so this test always passes and the reference is
			// visited whenever the depth limit allows.
			if (visitor.CurrentLevel <= visitor.MaxLevel && PduRef != null)
			{
				PduRef.AcceptVisitor(visitor, "PduRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SduRefs.Count > 0)
			{
				SduRefs.AcceptVisitor(visitor, "SduRefs");
			}
			// Restores the level so the caller continues at its own depth after this subtree.
			visitor.CurrentLevel--;
		}

		#region IAutosarDataType member

		/// <summary>
		/// Hides the base static descriptor. On first read it builds this type's metadata: its XSD
		/// element name, its base descriptor, every realized interface descriptor and its property
		/// descriptors. The property descriptors are taken from the interface helpers in the same
		/// order in which the XML writer emits the elements.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(Ieee1722TpIidcConnection));
					_typeDescriptor.XsdName = @"IEEE-1722-TP-IIDC-CONNECTION";
					_typeDescriptor.QualifiedName = "IEEE1722TpIidcConnection";
					_typeDescriptor.Description = "AV IEEE1722Tp IIDC connection. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = @"IEEE1722TpConnections";
					// Links to the base descriptor so that inherited properties can be found
					// through the chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Descriptors run from the most specific connection interfaces down to the
					// general AUTOSAR object interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are copied from the interface helpers by name, so each
					// name must exist in that helper's table.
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
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor.PropertyDescriptors["IidcChannel"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor.PropertyDescriptors["IidcDataBlockSize"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor.PropertyDescriptors["IidcFractionNumber"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor.PropertyDescriptors["IidcSourcePacketHeader"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor.PropertyDescriptors["IidcStreamFormat"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor.PropertyDescriptors["IidcSy"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor.PropertyDescriptors["IidcTCode"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor.PropertyDescriptors["IidcTag"]);
				}

				return _typeDescriptor;
			}
		}

		#endregion

		#region AutosarObject members

		/// <summary>
		/// Returns the type descriptor of this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the static descriptor, so every instance reports the same shared metadata.
			return TypeDescriptor;
		}

		/// <summary>
		/// Supports the IAutosarObject interface.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance. Only names it does not know fall through to
			// this type's own properties, and found tells the caller whether the name was
			// recognised at all.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "CommunicationDirection")
			{
				found = true;
				// An unset optional value is returned as null rather than read through the
				// throwing getter; the enum is boxed when present.
				return HasCommunicationDirection ? CommunicationDirection : (object)null;
			}
			if (propertyName == "DestinationMacAddress")
			{
				found = true;
				return DestinationMacAddress;
			}
			if (propertyName == "GlobalTimeDomains")
			{
				found = true;
				return GlobalTimeDomains;
			}
			if (propertyName == "MacAddressStreamId")
			{
				found = true;
				return MacAddressStreamId;
			}
			if (propertyName == "PduRef")
			{
				found = true;
				return PduRef;
			}
			if (propertyName == "UniqueStreamId")
			{
				found = true;
				return UniqueStreamId;
			}
			if (propertyName == "Version")
			{
				found = true;
				return Version;
			}
			if (propertyName == "VlanPriority")
			{
				found = true;
				return VlanPriority;
			}
			if (propertyName == "MaxTransitTime")
			{
				found = true;
				// Same pattern as CommunicationDirection: a boxed double when set, null when not.
				return HasMaxTransitTime ? MaxTransitTime : (object)null;
			}
			if (propertyName == "SduRefs")
			{
				found = true;
				return SduRefs;
			}
			if (propertyName == "IidcChannel")
			{
				found = true;
				return IidcChannel;
			}
			if (propertyName == "IidcDataBlockSize")
			{
				found = true;
				return IidcDataBlockSize;
			}
			if (propertyName == "IidcFractionNumber")
			{
				found = true;
				return IidcFractionNumber;
			}
			if (propertyName == "IidcSourcePacketHeader")
			{
				found = true;
				return IidcSourcePacketHeader;
			}
			if (propertyName == "IidcStreamFormat")
			{
				found = true;
				return IidcStreamFormat;
			}
			if (propertyName == "IidcSy")
			{
				found = true;
				return IidcSy;
			}
			if (propertyName == "IidcTCode")
			{
				found = true;
				return IidcTCode;
			}
			if (propertyName == "IidcTag")
			{
				found = true;
				return IidcTag;
			}

			// Unknown names yield found = false and null, so the caller can tell a missing
			// property from a property whose value is null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles inherited names first. A true result from it ends the call
			// before any name here is compared.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "CommunicationDirection")
			{
				// Null clears the presence flag instead of assigning a value, mirroring the null
				// that GetPropertyValue returns for an unset value.
				if (value == null)
				{
					HasCommunicationDirection = false;
					return true;
				}
				
				// This is an unboxing cast, so the object must be a boxed
				// CommunicationDirectionType. Any other boxed type throws InvalidCastException.
				CommunicationDirection = (CommunicationDirectionType)value;
				return true;
			}
			if (propertyName == "DestinationMacAddress")
			{
				DestinationMacAddress = value as string;
				return true;
			}
			if (propertyName == "GlobalTimeDomains")
			{
				// Existing items are cleared before the new sequence is added, so the call
				// replaces the contents rather than merging. The value must enumerate
				// IGlobalTimeDomainRefConditional items.
				GlobalTimeDomains.Clear();
				IEnumerator<IGlobalTimeDomainRefConditional> enumerator = (value as IEnumerable<IGlobalTimeDomainRefConditional>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IGlobalTimeDomainRefConditional item = enumerator.Current;
					GlobalTimeDomains.Add(item);
				}
				return true;
			}
			if (propertyName == "MacAddressStreamId")
			{
				MacAddressStreamId = value as string;
				return true;
			}
			if (propertyName == "PduRef")
			{
				// Unlike an unknown name, which returns false, the PduRef name throws. That
				// reference can only be changed through the object that PduRef returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722TpIidcConnection.PduRef' is readonly.");
			}
			if (propertyName == "UniqueStreamId")
			{
				UniqueStreamId = value as string;
				return true;
			}
			if (propertyName == "Version")
			{
				Version = value as string;
				return true;
			}
			if (propertyName == "VlanPriority")
			{
				VlanPriority = value as string;
				return true;
			}
			if (propertyName == "MaxTransitTime")
			{
				if (value == null)
				{
					HasMaxTransitTime = false;
					return true;
				}
				
				// The unboxing needs an exact boxed double. For example, a boxed 5.0 works, but a
				// boxed int 5 throws InvalidCastException.
				MaxTransitTime = (double)value;
				return true;
			}
			if (propertyName == "SduRefs")
			{
				SduRefs.Clear();
				// Same replace-not-merge rule as GlobalTimeDomains, for IPduTriggeringObjectRef
				// items.
				IEnumerator<IPduTriggeringObjectRef> enumerator = (value as IEnumerable<IPduTriggeringObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IPduTriggeringObjectRef item = enumerator.Current;
					SduRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "IidcChannel")
			{
				IidcChannel = value as string;
				return true;
			}
			if (propertyName == "IidcDataBlockSize")
			{
				IidcDataBlockSize = value as string;
				return true;
			}
			if (propertyName == "IidcFractionNumber")
			{
				IidcFractionNumber = value as string;
				return true;
			}
			if (propertyName == "IidcSourcePacketHeader")
			{
				// Passes through the boolean facet check in the property setter. A value that is
				// not a string becomes null through the as cast.
				IidcSourcePacketHeader = value as string;
				return true;
			}
			if (propertyName == "IidcStreamFormat")
			{
				IidcStreamFormat = value as string;
				return true;
			}
			if (propertyName == "IidcSy")
			{
				IidcSy = value as string;
				return true;
			}
			if (propertyName == "IidcTCode")
			{
				IidcTCode = value as string;
				return true;
			}
			if (propertyName == "IidcTag")
			{
				IidcTag = value as string;
				return true;
			}

			// Returns false for a name neither the base class nor this class knows, so callers can
			// try elsewhere.
			return false;
		}

		/// <summary>
		/// Marks the  given object and all child objects under it as deleted.
		/// This method supports the deletion mechanism of the Workspace class.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted != null)
			{
				// A concrete child first has its own subtree cleared by a null call, and is then
				// flagged as deleted, before it is detached from this parent.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Collections are matched by membership and single-valued children by reference
			// equality. For a concrete child, the first match detaches it and returns.
			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			// The reference collections are checked after the inherited and variation-point
			// children.
			if ((objectToBeDeleted == null) || SduRefs.Contains(objectToBeDeleted as IPduTriggeringObjectRef))
			{
				SduRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || GlobalTimeDomains.Contains(objectToBeDeleted as IGlobalTimeDomainRefConditional))
			{
				GlobalTimeDomains.DeleteChild(objectToBeDeleted);
				return;
			}
			// PduRef is not among the searched children, so passing it ends up here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region XmlFormat members

		/// <summary>
		/// Writes all properties and child objects of this instance as XML elements to the given XML writer.
		/// This method is called by the WriteAsXml method of this class's base class.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter used to write the XML representation.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first. After them, the elements follow the fixed order that
			// ReadElementsFromXml expects: variation point, the connection settings, then the
			// transit time and SDU references, then the IIDC settings.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.HasCommunicationDirection)
			{
				xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
				// The enum's ToString gives its member name, which becomes the element text.
				xmlWriter.WriteString(this.CommunicationDirection.ToString());
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested rather than the property, so a null string writes
			// nothing while an empty string writes an empty element.
			if (_destinationMacAddress != null)
			{
				xmlWriter.WriteStartElement("DESTINATION-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DestinationMacAddress);
				xmlWriter.WriteEndElement();
			}
			// An empty collection is omitted entirely. Otherwise one wrapper element holds one
			// child element per item, in collection order.
			if (this.GlobalTimeDomains.Count > 0)
			{
				xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (GlobalTimeDomainRefConditional obj in GlobalTimeDomains)
				{
					xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_macAddressStreamId != null)
			{
				xmlWriter.WriteStartElement("MAC-ADDRESS-STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MacAddressStreamId);
				xmlWriter.WriteEndElement();
			}
			// The reference is written only when it has a target path, so the lazily created empty
			// reference adds no element.
			if (this.PduRef != null && !string.IsNullOrEmpty(this.PduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.PduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_uniqueStreamId != null)
			{
				xmlWriter.WriteStartElement("UNIQUE-STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.UniqueStreamId);
				xmlWriter.WriteEndElement();
			}
			if (_version != null)
			{
				xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Version);
				xmlWriter.WriteEndElement();
			}
			if (_vlanPriority != null)
			{
				xmlWriter.WriteStartElement("VLAN-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.VlanPriority);
				xmlWriter.WriteEndElement();
			}
			if (this.HasMaxTransitTime)
			{
				xmlWriter.WriteStartElement("MAX-TRANSIT-TIME", XmlFormatHelpers.ArNamespaceUrl);
				// The double is formatted by Float64ToString rather than by the default ToString.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MaxTransitTime));
				xmlWriter.WriteEndElement();
			}
			// Same wrapper pattern as the global time domains, with one SDU-REF element per
			// reference.
			if (this.SduRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IPduTriggeringObjectRef obj in SduRefs)
				{
					xmlWriter.WriteStartElement("SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_iidcChannel != null)
			{
				xmlWriter.WriteStartElement("IIDC-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.IidcChannel);
				xmlWriter.WriteEndElement();
			}
			if (_iidcDataBlockSize != null)
			{
				xmlWriter.WriteStartElement("IIDC-DATA-BLOCK-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.IidcDataBlockSize);
				xmlWriter.WriteEndElement();
			}
			if (_iidcFractionNumber != null)
			{
				xmlWriter.WriteStartElement("IIDC-FRACTION-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.IidcFractionNumber);
				xmlWriter.WriteEndElement();
			}
			// Written as raw text like the other IIDC settings, even though its setter checks
			// boolean facets.
			if (_iidcSourcePacketHeader != null)
			{
				xmlWriter.WriteStartElement("IIDC-SOURCE-PACKET-HEADER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.IidcSourcePacketHeader);
				xmlWriter.WriteEndElement();
			}
			if (_iidcStreamFormat != null)
			{
				xmlWriter.WriteStartElement("IIDC-STREAM-FORMAT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.IidcStreamFormat);
				xmlWriter.WriteEndElement();
			}
			if (_iidcSy != null)
			{
				xmlWriter.WriteStartElement("IIDC-SY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.IidcSy);
				xmlWriter.WriteEndElement();
			}
			if (_iidcTCode != null)
			{
				xmlWriter.WriteStartElement("IIDC-T-CODE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.IidcTCode);
				xmlWriter.WriteEndElement();
			}
			if (_iidcTag != null)
			{
				xmlWriter.WriteStartElement("IIDC-TAG", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.IidcTag);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads all properties and child objects of this instance as XML elements from the given XML reader.
		/// This method is called by the ReadFromXml method of this class's base class.
		/// </summary>
		/// <param name="xmlReader">The XmlReader used to read the XML representation.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base reads its own elements first and leaves the reader on the next node. Each
			// following block consumes its element only if that element is the current node, so
			// elements may be absent but must come in the writer's order.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Building the point through CreateVariationPoint gives it this object as parent
				// before its content is read.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
			{
				// An empty element such as <COMMUNICATION-DIRECTION/> carries no text and leaves
				// the value unset; the Read below steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
					CommunicationDirectionType value;
					// When parsing fails, nothing is assigned and HasCommunicationDirection keeps
					// its earlier state. TryParseEnum is given this object and the property name
					// for its own reporting.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "CommunicationDirection"))
					{
						this.CommunicationDirection = value;
					}
				}
				// Moves past the end element, or past the empty element, to the next sibling. For
				// <VERSION>3</VERSION>, the Read above lands on the text, ReadContentAsString
				// returns "3" and stops on the end tag, and this Read leaves it.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-MAC-ADDRESS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-MAC-ADDRESS");
					// Going through the property setter means the MAC address facet check and its
					// validator report also apply to loaded values.
					this.DestinationMacAddress = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Reads items until the matching end element. Any other node inside the
					// wrapper goes to HandleUnexpectedXmlNode; only the closing
					// GLOBAL-TIME-DOMAINS tag ends the loop.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL")
						{
							// AddNew appends a fresh item that then reads its own element; the
							// Read after it moves on to the next sibling.
							GlobalTimeDomains.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GLOBAL-TIME-DOMAINS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-ADDRESS-STREAM-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAC-ADDRESS-STREAM-ID");
					this.MacAddressStreamId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-REF")
			{
				// Content is read into the lazily created reference object instead of a new one,
				// since PduRef has no setter.
				this.PduRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIQUE-STREAM-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UNIQUE-STREAM-ID");
					this.UniqueStreamId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
					this.Version = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VLAN-PRIORITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VLAN-PRIORITY");
					this.VlanPriority = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-TRANSIT-TIME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-TRANSIT-TIME");
					// ReadContentAsDouble converts the text as an XML double, and the setter marks
					// the value as present.
					this.MaxTransitTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDU-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDU-REF")
						{
							// Each SDU-REF becomes a new collection item read in place, in
							// document order.
							SduRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SDU-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDU-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IIDC-CHANNEL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IIDC-CHANNEL");
					this.IidcChannel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IIDC-DATA-BLOCK-SIZE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IIDC-DATA-BLOCK-SIZE");
					this.IidcDataBlockSize = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IIDC-FRACTION-NUMBER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IIDC-FRACTION-NUMBER");
					this.IidcFractionNumber = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IIDC-SOURCE-PACKET-HEADER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IIDC-SOURCE-PACKET-HEADER");
					// Stored through the setter, so the boolean facet check reports invalid text
					// without rejecting it.
					this.IidcSourcePacketHeader = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IIDC-STREAM-FORMAT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IIDC-STREAM-FORMAT");
					this.IidcStreamFormat = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IIDC-SY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IIDC-SY");
					this.IidcSy = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IIDC-T-CODE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IIDC-T-CODE");
					this.IidcTCode = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// This is the last element this class reads. The reader is left on whatever node
			// follows it, for the caller to handle.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IIDC-TAG")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IIDC-TAG");
					this.IidcTag = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
