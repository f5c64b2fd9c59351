namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;

	/// <summary>
	/// This element allows the specification of ranges for the CanFD bit timing configuration parameters. These ranges are taken as requirements and shall be respected by the ECU developer.
	/// </summary>
	public class CanControllerFdConfigurationRequirements : AutosarObject, ICanControllerFdConfigurationRequirements
	{
		#region private fields...
		private string _maxNumberOfTimeQuantaPerBit;
		private double _maxSamplePoint;
		private bool _hasMaxSamplePoint;
		private double _maxSyncJumpWidth;
		private bool _hasMaxSyncJumpWidth;
		private double _maxTrcvDelayCompensationOffset;
		private bool _hasMaxTrcvDelayCompensationOffset;
		private string _minNumberOfTimeQuantaPerBit;
		private double _minSamplePoint;
		private bool _hasMinSamplePoint;
		private double _minSyncJumpWidth;
		private bool _hasMinSyncJumpWidth;
		private double _minTrcvDelayCompensationOffset;
		private bool _hasMinTrcvDelayCompensationOffset;
		private string _paddingValue;
		private string _txBitRateSwitch;
		#endregion
		#region constructor...
		/// <summary>
		/// Standard ctor.
		/// </summary>
		public CanControllerFdConfigurationRequirements() {}
		/// <summary>
		/// Ctor for object creation with specified parent.
		/// </summary>
		public CanControllerFdConfigurationRequirements(IAutosarObjectBase parent) : base(parent) {}
		#endregion
		#region ICanControllerFdConfigurationRequirements implementation
		/// <summary>
		/// Maximum number of time quanta per bit. This parameter is given as a range of values, hereby representing the valid values
		/// for the CanFdControllerTimeQuantaPerBit parameter inside the CanController.
		/// </summary>
		public string MaxNumberOfTimeQuantaPerBit
		{
			get
			{
				return _maxNumberOfTimeQuantaPerBit;
			}
			set
			{
				// A value that fails the integer check is only reported to the validator. It is
				// still stored below, so it can be read back and written out again to XML
				// unchanged. A null value is also stored, and a null field means the element is
				// not written at all.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
				  // The reported path is the path of the nearest referrable ancestor with "/.../"
				  // added, because this element has no path of its own. Without a referrable
				  // ancestor the path is just "/.../".
				  FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxNumberOfTimeQuantaPerBit", value, null));
				}
				_maxNumberOfTimeQuantaPerBit = value;
			}
		}
		/// <summary>
		/// Maximum sample-point for the bit timing. The values to be given are fractions of the total bit time, for example 0.75
		/// (= 75 %). 
		/// </summary>
		public double MaxSamplePoint
		{
			get
			{
				// The field holds 0.0 until it is assigned, so the getter throws instead of
				// returning a default that could be mistaken for a real limit. Callers should test
				// HasMaxSamplePoint first, as GetPropertyValue and WriteElementsAsXml do.
				if (!HasMaxSamplePoint)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerFdConfigurationRequirements.MaxSamplePoint' failed. A value must be assigned first.");
				return _maxSamplePoint;
			}
			set
			{

				// The value is stored with no range check. For example, 1.5 is accepted even
				// though the property is meant to be a fraction of the bit time.
				_maxSamplePoint = value;
				// Assigning any value, including 0.0, marks the property as present. Only setting
				// HasMaxSamplePoint to false unsets it again.
				HasMaxSamplePoint = true;
			}
		}
		/// <summary>
		/// This returns true if the optional property <see cref="MaxSamplePoint"/> is assigned.
		/// </summary>
		public bool HasMaxSamplePoint
		{
			get
			{
				return _hasMaxSamplePoint;
			}
			// Setting this flag to false hides the stored value but does not clear it. Setting it
			// to true without a value exposes the old field content, which is 0.0 if nothing was
			// ever assigned.
			set
			{
				_hasMaxSamplePoint = value;
			}
		}
		/// <summary>
		/// Maximum Synchronization Jump Width for the bit timing. The values to be given are in seconds
		/// </summary>
		public double MaxSyncJumpWidth
		{
			get
			{
				if (!HasMaxSyncJumpWidth)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerFdConfigurationRequirements.MaxSyncJumpWidth' failed. A value must be assigned first.");
				return _maxSyncJumpWidth;
			}
			set
			{

				_maxSyncJumpWidth = value;
				HasMaxSyncJumpWidth = true;
			}
		}
		/// <summary>
		/// This returns true if the optional property <see cref="MaxSyncJumpWidth"/> is assigned.
		/// </summary>
		public bool HasMaxSyncJumpWidth
		{
			get
			{
				return _hasMaxSyncJumpWidth;
			}
			set
			{
				_hasMaxSyncJumpWidth = value;
			}
		}
		/// <summary>
		/// Maximum Transceiver Delay Compensation Offset for the bit timing. The values to be given are fractions of the
		/// bitrate switch PHASE1 value, 0.5 would mean 50%.  
		/// </summary>
		public double MaxTrcvDelayCompensationOffset
		{
			get
			{
				if (!HasMaxTrcvDelayCompensationOffset)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerFdConfigurationRequirements.MaxTrcvDelayCompensationOffset' failed. A value must be assigned first.");
				return _maxTrcvDelayCompensationOffset;
			}
			set
			{

				_maxTrcvDelayCompensationOffset = value;
				HasMaxTrcvDelayCompensationOffset = true;
			}
		}
		/// <summary>
		/// This returns true if the optional property <see cref="MaxTrcvDelayCompensationOffset"/> is assigned.
		/// </summary>
		public bool HasMaxTrcvDelayCompensationOffset
		{
			get
			{
				return _hasMaxTrcvDelayCompensationOffset;
			}
			set
			{
				_hasMaxTrcvDelayCompensationOffset = value;
			}
		}
		/// <summary>
		/// Minimum number of time quanta per bit. This parameter is given as a range of values, hereby representing the valid
		/// values for the CanFdControllerTimeQuantaPerBit parameter inside the CanController.
		/// </summary>
		public string MinNumberOfTimeQuantaPerBit
		{
			get
			{
				return _minNumberOfTimeQuantaPerBit;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
				  FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinNumberOfTimeQuantaPerBit", value, null));
				}
				_minNumberOfTimeQuantaPerBit = value;
			}
		}
		/// <summary>
		/// Minimum sample-point for the bit timing. The values to be given are fractions of the total bit time, for example 0.75
		/// (= 75 %).
		/// </summary>
		public double MinSamplePoint
		{
			get
			{
				if (!HasMinSamplePoint)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerFdConfigurationRequirements.MinSamplePoint' failed. A value must be assigned first.");
				return _minSamplePoint;
			}
			set
			{

				_minSamplePoint = value;
				HasMinSamplePoint = true;
			}
		}
		/// <summary>
		/// This returns true if the optional property <see cref="MinSamplePoint"/> is assigned.
		/// </summary>
		public bool HasMinSamplePoint
		{
			get
			{
				return _hasMinSamplePoint;
			}
			set
			{
				_hasMinSamplePoint = value;
			}
		}
		/// <summary>
		/// Minimum Synchronization Jump Width for the bit timing. The values to be given are in seconds.
		/// </summary>
		public double MinSyncJumpWidth
		{
			get
			{
				if (!HasMinSyncJumpWidth)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerFdConfigurationRequirements.MinSyncJumpWidth' failed. A value must be assigned first.");
				return _minSyncJumpWidth;
			}
			set
			{

				_minSyncJumpWidth = value;
				HasMinSyncJumpWidth = true;
			}
		}
		/// <summary>
		/// This returns true if the optional property <see cref="MinSyncJumpWidth"/> is assigned.
		/// </summary>
		public bool HasMinSyncJumpWidth
		{
			get
			{
				return _hasMinSyncJumpWidth;
			}
			set
			{
				_hasMinSyncJumpWidth = value;
			}
		}
		/// <summary>
		/// Minimum Transceiver Delay Compensation Offset for the bit timing. The values to be given are fractions of the
		/// bitrate switch PHASE1 value, 0.5 would mean 50%.  
		/// </summary>
		public double MinTrcvDelayCompensationOffset
		{
			get
			{
				if (!HasMinTrcvDelayCompensationOffset)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerFdConfigurationRequirements.MinTrcvDelayCompensationOffset' failed. A value must be assigned first.");
				return _minTrcvDelayCompensationOffset;
			}
			set
			{

				_minTrcvDelayCompensationOffset = value;
				HasMinTrcvDelayCompensationOffset = true;
			}
		}
		/// <summary>
		/// This returns true if the optional property <see cref="MinTrcvDelayCompensationOffset"/> is assigned.
		/// </summary>
		public bool HasMinTrcvDelayCompensationOffset
		{
			get
			{
				return _hasMinTrcvDelayCompensationOffset;
			}
			set
			{
				_hasMinTrcvDelayCompensationOffset = value;
			}
		}
		/// <summary>
		/// Indicates the CAN frame padding is active or inactive. The CAN basic software does not assure that the CAN frame size
		/// corresponds to the range of valid CAN FD frame sizes. In case of  PaddingValue = false() the ECU developer needs
		/// to make sure that only valid CAN FD frame sizes are used. The supported sizes by the platform are in CanFrameSizesEcuc.
		/// In case of  PaddingValue = true() the CAN basic software ensures that only valid CAN FD frame sizes are send out. Thatis,
		/// frames are padded to the next valid frame size if necessary; DLC field will always be set according to the size of
		/// the CAN frame actually used.
		/// </summary>
		public string PaddingValue
		{
			get
			{
				return _paddingValue;
			}
			set
			{
				// PaddingValue is checked as a positive integer, not with the boolean check that
				// TxBitRateSwitch uses. As with the other string properties, a value that fails is
				// reported and then stored anyway.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
				  FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PaddingValue", value, null));
				}
				_paddingValue = value;
			}
		}
		/// <summary>
		/// Defines if the bitrate switching on transmitting is active.
		/// </summary>
		public string TxBitRateSwitch
		{
			get
			{
				return _txBitRateSwitch;
			}
			set
			{
				// A failing value is reported and still kept, so that text read from a file is
				// never lost.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
				  FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TxBitRateSwitch", value, null));
				}
				_txBitRateSwitch = value;
			}
		}
		#endregion
		#region IVisitable implementation...
		/// <summary>
		/// Deleted objects are skipped entirely. The visitor receives the concrete type, so that it
		/// can dispatch to a handler for this class.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit<CanControllerFdConfigurationRequirements>(this, role);
		}
		#endregion
		#region type information...
		static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access and cached. There is no lock, so
				// two threads arriving at the same time may each build one, and the last
				// assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CanControllerFdConfigurationRequirements));
					_typeDescriptor.XsdName = "CAN-CONTROLLER-FD-CONFIGURATION-REQUIREMENTS";
					_typeDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements";
					_typeDescriptor.Description = "This element allows the specification of ranges for the CanFD bit timing configuration parameters. These ranges are taken as requirements and shall be respected by the ECU developer.";
					// Chaining to the AutosarObject descriptor lets type lookups walk up to the
					// properties that the base class owns.
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The property descriptors are shared with the interface helper's descriptor,
					// not copied. The names used here must match the keys that the helper
					// registers, or the indexer lookup fails.
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfTimeQuantaPerBit"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxSamplePoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxSyncJumpWidth"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxTrcvDelayCompensationOffset"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinNumberOfTimeQuantaPerBit"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinSamplePoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinSyncJumpWidth"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinTrcvDelayCompensationOffset"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["PaddingValue"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["TxBitRateSwitch"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Returns the type descriptor instance which holds type information about the type represented by this instance.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		#region IDomainClassAccess implementation...
		/// <summary>
		/// The base class is asked first, so a base property with the same name takes precedence
		/// over any branch here. Unknown names leave found false and return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			if (propertyName == "MaxNumberOfTimeQuantaPerBit")
			{
				found = true;
				return this.MaxNumberOfTimeQuantaPerBit;
			}
			// For optional double properties, null means not assigned, and the getter, which would
			// throw in that case, is never called. A set value comes back as a boxed double.
			if (propertyName == "MaxSamplePoint")
			{
				found = true;
				if (this.HasMaxSamplePoint)
					return this.MaxSamplePoint;
				return null;
			}
			if (propertyName == "MaxSyncJumpWidth")
			{
				found = true;
				if (this.HasMaxSyncJumpWidth)
					return this.MaxSyncJumpWidth;
				return null;
			}
			if (propertyName == "MaxTrcvDelayCompensationOffset")
			{
				found = true;
				if (this.HasMaxTrcvDelayCompensationOffset)
					return this.MaxTrcvDelayCompensationOffset;
				return null;
			}
			if (propertyName == "MinNumberOfTimeQuantaPerBit")
			{
				found = true;
				return this.MinNumberOfTimeQuantaPerBit;
			}
			if (propertyName == "MinSamplePoint")
			{
				found = true;
				if (this.HasMinSamplePoint)
					return this.MinSamplePoint;
				return null;
			}
			if (propertyName == "MinSyncJumpWidth")
			{
				found = true;
				if (this.HasMinSyncJumpWidth)
					return this.MinSyncJumpWidth;
				return null;
			}
			if (propertyName == "MinTrcvDelayCompensationOffset")
			{
				found = true;
				if (this.HasMinTrcvDelayCompensationOffset)
					return this.MinTrcvDelayCompensationOffset;
				return null;
			}
			if (propertyName == "PaddingValue")
			{
				found = true;
				return this.PaddingValue;
			}
			if (propertyName == "TxBitRateSwitch")
			{
				found = true;
				return this.TxBitRateSwitch;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// This is the counterpart of GetPropertyValue: null unsets an optional double instead of
		/// being stored. Returns false only when neither the base class nor this class knows the
		/// name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "MaxNumberOfTimeQuantaPerBit")
			{
				// Because of the "as" cast, a value that is not a string, for example a boxed int,
				// becomes null. That null then clears the property instead of failing.
				this.MaxNumberOfTimeQuantaPerBit = value as string;
				return true;
			}
			if (propertyName == "MaxSamplePoint")
			{
				if (value == null)
				{
					this.HasMaxSamplePoint = false;
					return true;
				}
				// The cast requires a boxed double. A boxed int or float throws
				// InvalidCastException, and a string also throws.
				this.MaxSamplePoint = (double)value;
				return true;
			}
			if (propertyName == "MaxSyncJumpWidth")
			{
				if (value == null)
				{
					this.HasMaxSyncJumpWidth = false;
					return true;
				}
				this.MaxSyncJumpWidth = (double)value;
				return true;
			}
			if (propertyName == "MaxTrcvDelayCompensationOffset")
			{
				if (value == null)
				{
					this.HasMaxTrcvDelayCompensationOffset = false;
					return true;
				}
				this.MaxTrcvDelayCompensationOffset = (double)value;
				return true;
			}
			if (propertyName == "MinNumberOfTimeQuantaPerBit")
			{
				this.MinNumberOfTimeQuantaPerBit = value as string;
				return true;
			}
			if (propertyName == "MinSamplePoint")
			{
				if (value == null)
				{
					this.HasMinSamplePoint = false;
					return true;
				}
				this.MinSamplePoint = (double)value;
				return true;
			}
			if (propertyName == "MinSyncJumpWidth")
			{
				if (value == null)
				{
					this.HasMinSyncJumpWidth = false;
					return true;
				}
				this.MinSyncJumpWidth = (double)value;
				return true;
			}
			if (propertyName == "MinTrcvDelayCompensationOffset")
			{
				if (value == null)
				{
					this.HasMinTrcvDelayCompensationOffset = false;
					return true;
				}
				this.MinTrcvDelayCompensationOffset = (double)value;
				return true;
			}
			if (propertyName == "PaddingValue")
			{
				this.PaddingValue = value as string;
				return true;
			}
			if (propertyName == "TxBitRateSwitch")
			{
				this.TxBitRateSwitch = value as string;
				return true;
			}
			return false;
		}
		#endregion
		#region IXmlFormat implementation...
		/// <summary>
		/// The base elements are written first and the order below matches the read order. Optional
		/// doubles are written only when their Has flag is set, and strings only when they are
		/// non-null.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The field is tested rather than the property, but both are the same string. An empty
			// string is not null, so it still writes an empty element.
			if (_maxNumberOfTimeQuantaPerBit != null)
			{
				xmlWriter.WriteStartElement("MAX-NUMBER-OF-TIME-QUANTA-PER-BIT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MaxNumberOfTimeQuantaPerBit);
				xmlWriter.WriteEndElement();
			}
			if (HasMaxSamplePoint)
			{
				xmlWriter.WriteStartElement("MAX-SAMPLE-POINT", XmlFormatHelpers.ArNamespaceUrl);
				// Float64ToString is used for the text so that it uses the same formatting
				// wherever doubles are written. ReadContentAsDouble then parses that text on load.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MaxSamplePoint));
				xmlWriter.WriteEndElement();
			}
			if (HasMaxSyncJumpWidth)
			{
				xmlWriter.WriteStartElement("MAX-SYNC-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MaxSyncJumpWidth));
				xmlWriter.WriteEndElement();
			}
			if (HasMaxTrcvDelayCompensationOffset)
			{
				xmlWriter.WriteStartElement("MAX-TRCV-DELAY-COMPENSATION-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MaxTrcvDelayCompensationOffset));
				xmlWriter.WriteEndElement();
			}
			if (_minNumberOfTimeQuantaPerBit != null)
			{
				xmlWriter.WriteStartElement("MIN-NUMBER-OF-TIME-QUANTA-PER-BIT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MinNumberOfTimeQuantaPerBit);
				xmlWriter.WriteEndElement();
			}
			if (HasMinSamplePoint)
			{
				xmlWriter.WriteStartElement("MIN-SAMPLE-POINT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinSamplePoint));
				xmlWriter.WriteEndElement();
			}
			if (HasMinSyncJumpWidth)
			{
				xmlWriter.WriteStartElement("MIN-SYNC-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinSyncJumpWidth));
				xmlWriter.WriteEndElement();
			}
			if (HasMinTrcvDelayCompensationOffset)
			{
				xmlWriter.WriteStartElement("MIN-TRCV-DELAY-COMPENSATION-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinTrcvDelayCompensationOffset));
				xmlWriter.WriteEndElement();
			}
			if (_paddingValue != null)
			{
				xmlWriter.WriteStartElement("PADDING-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PaddingValue);
				xmlWriter.WriteEndElement();
			}
			if (_txBitRateSwitch != null)
			{
				xmlWriter.WriteStartElement("TX-BIT-RATE-SWITCH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TxBitRateSwitch);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Elements are matched in one fixed order, each test looking only at the reader's current
		/// node. An element that appears out of this sequence is not consumed here and stays
		/// current for the caller. Reordering these blocks changes which files load fully, so they
		/// must keep the same order as WriteElementsAsXml.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element &&
			 	xmlReader.LocalName == "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT")
			{
				// A self-closing element such as <MAX-SAMPLE-POINT/> has no text or end tag. The
				// property is then left untouched, and for the double properties its Has flag
				// stays as it was.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// CheckTextNode runs before the content is read, so that a child element or
					// other non-text node in this place is reported instead of being read as text.
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT");
					MaxNumberOfTimeQuantaPerBit = xmlReader.ReadContentAsString();
				}
				// For a non-empty element, ReadContentAs* stops on the end tag, so this Read moves
				// past it. For an empty element, it moves past the element itself. Either way the
				// next block starts on the following sibling.
				xmlReader.Read(); // Read End Element
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
			 	xmlReader.LocalName == "MAX-SAMPLE-POINT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SAMPLE-POINT");
					// ReadContentAsDouble throws on text that is not a valid xs:double. No
					// validator message is submitted in that case, unlike for the string
					// properties.
					MaxSamplePoint = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read(); // Read End Element
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
			 	xmlReader.LocalName == "MAX-SYNC-JUMP-WIDTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SYNC-JUMP-WIDTH");
					MaxSyncJumpWidth = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read(); // Read End Element
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
			 	xmlReader.LocalName == "MAX-TRCV-DELAY-COMPENSATION-OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-TRCV-DELAY-COMPENSATION-OFFSET");
					MaxTrcvDelayCompensationOffset = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read(); // Read End Element
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
			 	xmlReader.LocalName == "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT");
					MinNumberOfTimeQuantaPerBit = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // Read End Element
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
			 	xmlReader.LocalName == "MIN-SAMPLE-POINT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-SAMPLE-POINT");
					MinSamplePoint = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read(); // Read End Element
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
			 	xmlReader.LocalName == "MIN-SYNC-JUMP-WIDTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-SYNC-JUMP-WIDTH");
					MinSyncJumpWidth = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read(); // Read End Element
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
			 	xmlReader.LocalName == "MIN-TRCV-DELAY-COMPENSATION-OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-TRCV-DELAY-COMPENSATION-OFFSET");
					MinTrcvDelayCompensationOffset = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read(); // Read End Element
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
			 	xmlReader.LocalName == "PADDING-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "PADDING-VALUE");
					PaddingValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // Read End Element
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
			 	xmlReader.LocalName == "TX-BIT-RATE-SWITCH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "TX-BIT-RATE-SWITCH");
					TxBitRateSwitch = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // Read End Element
			}
		}
		#endregion
	}
}
