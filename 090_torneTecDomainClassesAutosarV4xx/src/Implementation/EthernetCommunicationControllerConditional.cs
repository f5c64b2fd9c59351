namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Collections.Generic;

	/// <summary>
	///	 The possible configuration for an Ethernet communication controller.
	/// </summary>
	/// <remarks>
	///	 This element was generated/modified due to an atpVariation stereotype.
	/// </remarks>
	public class EthernetCommunicationControllerConditional : AutosarObject, IEthernetCommunicationControllerConditional
	{
		#region Fields

		private string _wakeUpByControllerSupported;
		private IAbstractCanCommunicationControllerObjectRef _canXlConfigRef;
		private ICouplingPortCollection _couplingPorts;
		private EthernetMacLayerTypeEnum _macLayerType;
		private bool _hasMacLayerType;
		private string _macUnicastAddress;
		private string _maximumReceiveBufferLength;
		private string _maximumTransmissionUnit;
		private string _maximumTransmitBufferLength;
		private string _slaveActAsPassiveCommunicationSlave;
		private double _slaveQualifiedUnexpectedLinkDownTime;
		private bool _hasSlaveQualifiedUnexpectedLinkDownTime;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>
		///	 Initializes a new instance of the
		///	 <see cref="EthernetCommunicationControllerConditional">
		///	 EthernetCommunicationControllerConditional </see> class.
		/// </summary>
		public EthernetCommunicationControllerConditional()
		{
		}

		/// <summary>
		///	 Initializes a new instance of the
		///	 <see cref="EthernetCommunicationControllerConditional">
		///	 EthernetCommunicationControllerConditional </see> class.
		/// </summary>
		///	 <param name="parent"> Must not be <see langword="null"/>.</param>
		public EthernetCommunicationControllerConditional(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region IEthernetCommunicationControllerConditional implementation

		/// <summary>
		///	 If this is set true then the communication controller will support wake
		///	 up on link on its own.
		/// </summary>
		public string WakeUpByControllerSupported
		{
			get { return _wakeUpByControllerSupported; }

			set
			{
				// Invalid input is reported to the validator but is still stored, so the model can
				// hold and re-emit a non-conforming value. Without a referrable ancestor the path
				// is just "/.../".
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "WakeUpByControllerSupported", value));
				}

				_wakeUpByControllerSupported = value;
			}
		}

		/// <summary>
		///	 Gets the reference object for CanXlConfigRef.
		/// </summary>
		public IAbstractCanCommunicationControllerObjectRef CanXlConfigRef
		{
			get
			{
				// The reference object is created on first access, so this getter never returns
				// null. The null checks in the visitor and writer therefore always pass.
				if (_canXlConfigRef == null)
				{
					_canXlConfigRef = new AbstractCanCommunicationControllerObjectRef(this);
				}

				return _canXlConfigRef;
			}
		}

		/// <summary>
		///	 The configuration of the coupling ports(s) which shall be targeted by this
		///	 communication controller configuration.
		/// </summary>
		public ICouplingPortCollection CouplingPorts
		{
			get
			{
				// The collection is created lazily with this object as its owner, so callers can
				// use it without a null check.
				if (_couplingPorts == null)
				{
					_couplingPorts = new CouplingPortCollection(this);
				}

				return _couplingPorts;
			}
		}

		/// <summary>
		///	 Selection for OSI-Layer conform Data Link Layer (Layer 2) because of
		///	 different (vendor) implementations.
		/// </summary>
		public EthernetMacLayerTypeEnum MacLayerType
		{
			// This optional value has no default. Reading it before a value is assigned, or after
			// HasMacLayerType is set to false, throws.
			get { if (!HasMacLayerType) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthernetCommunicationControllerConditional.MacLayerType' failed. A value must be assigned first."); } return _macLayerType; }
			// Assigning any value, including the enum's default member, marks the property as
			// present.
			set { _macLayerType = value; HasMacLayerType = true; }
		}

		/// <summary>
		///	 Explicitly checks if the optional property has been set (i.e. has value) or not.
		/// </summary>
		/// <remarks>
		/// Referring to this property without assigning value will cause an exception.
		/// </remarks>
		public bool HasMacLayerType
		{
			get { return _hasMacLayerType; }
			// Setting this to false makes the property count as unset, so it is not written to
			// XML. The stored value is kept.
			set { _hasMacLayerType = value; }
		}

		/// <summary>
		///	 The MAC-Unicast-Address of the controller.
		/// </summary>
		public string MacUnicastAddress
		{
			get { return _macUnicastAddress; }

			set
			{
				// As with the other facet checks, a failed MAC-address pattern check only submits
				// a message. The value is assigned anyway.
				if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MacUnicastAddress", value));
				}

				_macUnicastAddress = value;
			}
		}

		/// <summary>
		///	 Maximum receiving frame-length accepted from controller.
		/// </summary>
		public string MaximumReceiveBufferLength
		{
			get { return _maximumReceiveBufferLength; }

			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaximumReceiveBufferLength", value));
				}

				_maximumReceiveBufferLength = value;
			}
		}

		/// <summary>
		///	 Maximum transmission-unit of this controller. This should follow
		///	 recommendations of the IEEE to avoid incompatibilities.
		/// </summary>
		public string MaximumTransmissionUnit
		{
			get { return _maximumTransmissionUnit; }

			set
			{
				// This check requires a positive integer, while the buffer lengths only use the
				// general integer check.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaximumTransmissionUnit", value));
				}

				_maximumTransmissionUnit = value;
			}
		}

		/// <summary>
		///	 This is the maximum frame length the HW controller accepts to transmit.
		/// </summary>
		public string MaximumTransmitBufferLength
		{
			get { return _maximumTransmitBufferLength; }

			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaximumTransmitBufferLength", value));
				}

				_maximumTransmitBufferLength = value;
			}
		}

		/// <summary>
		///	 Shall slaves act in passive listener mode, not initiating any
		///	 communication cycle ?
		/// </summary>
		public string SlaveActAsPassiveCommunicationSlave
		{
			get { return _slaveActAsPassiveCommunicationSlave; }

			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SlaveActAsPassiveCommunicationSlave", value));
				}

				_slaveActAsPassiveCommunicationSlave = value;
			}
		}

		/// <summary>
		///	 For slaves: time after unqualified quite a communication was performed.
		/// </summary>
		public double SlaveQualifiedUnexpectedLinkDownTime
		{
			get { if (!HasSlaveQualifiedUnexpectedLinkDownTime) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthernetCommunicationControllerConditional.SlaveQualifiedUnexpectedLinkDownTime' failed. A value must be assigned first."); } return _slaveQualifiedUnexpectedLinkDownTime; }
			// Every assignment marks the value present, including 0.0.
			set { _slaveQualifiedUnexpectedLinkDownTime = value; HasSlaveQualifiedUnexpectedLinkDownTime = true; }
		}

		/// <summary>
		///	 Explicitly checks if the optional property has been set (i.e. has value) or not.
		/// </summary>
		/// <remarks>
		/// Referring to this property without assigning value will cause an exception.
		/// </remarks>
		public bool HasSlaveQualifiedUnexpectedLinkDownTime
		{
			get { return _hasSlaveQualifiedUnexpectedLinkDownTime; }
			set { _hasSlaveQualifiedUnexpectedLinkDownTime = value; }
		}

		/// <summary>
		///	 This element was generated/modified due to an atpVariation stereotype.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			set
			{
				// The new variation point is re-parented to this object. A previously assigned
				// point keeps its own ParentElement.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Additional public methods

		/// <summary>
		///	 Returns the element whose Name is <paramref name="shortName"/>
		///	 or null, if no match is found.
		///	 This method also searches in the embedded objects considering V4.xx variation points.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				// Coupling ports are searched before the variation point, so a duplicate short
				// name resolves to the port.
				result = this.CouplingPorts[shortName];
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

				return null;
			}
		}

		/// <summary>
		///	 This method creates a
		///	 <see cref="IVariationPoint">IVariationPoint</see>
		///	 instance to this instance.
		/// </summary>
		/// <returns>The created instance. </returns>
		///	 <seealso cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory"/>
		public IVariationPoint CreateVariationPoint()
		{
			// This replaces any existing variation point rather than adding to it.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();

			return VariationPoint;
		}

		#endregion

		#region IAutosarObject implementation

		/// <inheritdoc/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements and their children are never reported to the visitor.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);


			// Each child is visited only while the depth stays within MaxLevel. The matching
			// decrement at the end restores the level for siblings.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (CanXlConfigRef != null)
				{
					CanXlConfigRef.AcceptVisitor(visitor, "CanXlConfigRef");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (CouplingPorts.Count > 0)
				{
					CouplingPorts.AcceptVisitor(visitor, "CouplingPorts");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}

			visitor.CurrentLevel--;
		}

		#endregion

		#region ITypeDescriptorContext implementation
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and cached in a static field. The initialisation
				// has no locking.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EthernetCommunicationControllerConditional));
					_typeDescriptor.XsdName = "ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL";
					_typeDescriptor.QualifiedName = "EthernetCommunicationControllerConditional";
					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationControllerConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// These property descriptors are taken from the interface helpers, so they are
					// shared with other types that realise the same interfaces.
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["WakeUpByControllerSupported"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["CanXlConfigRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["CouplingPorts"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MacLayerType"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MacUnicastAddress"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MaximumReceiveBufferLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MaximumTransmissionUnit"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MaximumTransmitBufferLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["SlaveActAsPassiveCommunicationSlave"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["SlaveQualifiedUnexpectedLinkDownTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region Property access
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first. A name defined in both places therefore
			// resolves to the base implementation.
			var result = base.GetPropertyValue(propertyName, ref found);
			if( found )return result;
			switch(propertyName)
			{
				case "WakeUpByControllerSupported":
					found = true;
					return this.WakeUpByControllerSupported;
				case "CanXlConfigRef":
					found = true;
					return this.CanXlConfigRef;
				case "CouplingPorts":
					found = true;
					return this.CouplingPorts;
				case "MacLayerType":
					found = true;
					// An unset optional value returns null instead of throwing, so reflective
					// callers can read every property safely. Found is still true because the
					// property exists.
					return this.HasMacLayerType ? (EthernetMacLayerTypeEnum?)this.MacLayerType : default;
				case "MacUnicastAddress":
					found = true;
					return this.MacUnicastAddress;
				case "MaximumReceiveBufferLength":
					found = true;
					return this.MaximumReceiveBufferLength;
				case "MaximumTransmissionUnit":
					found = true;
					return this.MaximumTransmissionUnit;
				case "MaximumTransmitBufferLength":
					found = true;
					return this.MaximumTransmitBufferLength;
				case "SlaveActAsPassiveCommunicationSlave":
					found = true;
					return this.SlaveActAsPassiveCommunicationSlave;
				case "SlaveQualifiedUnexpectedLinkDownTime":
					found = true;
					// Same rule as MacLayerType: an unset value yields a null double?, not the
					// getter's exception.
					return this.HasSlaveQualifiedUnexpectedLinkDownTime ? (double?)this.SlaveQualifiedUnexpectedLinkDownTime : default;
				case "VariationPoint":
					found = true;
					return this.VariationPoint;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties take precedence. The switch below is only consulted when the base
			// does not recognise the name.
			if(base.SetPropertyValue(propertyName, value)) {return true;}
			switch(propertyName)
			{
				case "WakeUpByControllerSupported":
					this.WakeUpByControllerSupported = value as string;
					return true;
				case "CanXlConfigRef":
					// The reference object can only be changed through its own members. Replacing
					// it through this path is refused.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetCommunicationControllerConditional.CanXlConfigRef' is readonly.");
				case "CouplingPorts":
					this.CouplingPorts.Clear();foreach (ICouplingPort couplingPort in value as IEnumerable<ICouplingPort>) { this.CouplingPorts.Add(couplingPort); }
					return true;
				case "MacLayerType":
					// A null value clears the Has flag and leaves the stored value as it is. A
					// non-null value must unbox to this enum type, or the cast throws.
					if (value == null) { this.HasMacLayerType = false; } else { this.MacLayerType = (EthernetMacLayerTypeEnum)value; }
					return true;
				case "MacUnicastAddress":
					this.MacUnicastAddress = value as string;
					return true;
				case "MaximumReceiveBufferLength":
					this.MaximumReceiveBufferLength = value as string;
					return true;
				case "MaximumTransmissionUnit":
					this.MaximumTransmissionUnit = value as string;
					return true;
				case "MaximumTransmitBufferLength":
					this.MaximumTransmitBufferLength = value as string;
					return true;
				case "SlaveActAsPassiveCommunicationSlave":
					this.SlaveActAsPassiveCommunicationSlave = value as string;
					return true;
				case "SlaveQualifiedUnexpectedLinkDownTime":
					// A null value only resets the Has flag. A boxed value that is not exactly a
					// double, for example a boxed int, makes the unboxing cast throw.
					if (value == null) { this.HasSlaveQualifiedUnexpectedLinkDownTime = false; } else { this.SlaveQualifiedUnexpectedLinkDownTime = (double)value; }
					return true;
				case "VariationPoint":
					this.VariationPoint = value as IVariationPoint;
					return true;
			}
			return false;
		}
		#endregion

		#region IUntypedAutosarObject implementation

		/// <summary>
		///	 Deletes the
		///	 <paramref name="objectToBeDeleted">
		///	 specified </paramref>
		///	 child substructure element and a possibly empty container.
		///	 Objects to be deleted can either be directly owned children substructure
		///	 objects or collection child substructure objects.
		/// </summary>
		///	 <param name="objectToBeDeleted"> The child substructure object to be deleted. </param>
		///	 <exception cref="ArgumentOutOfRangeException">
		///	 Thrown if the argument does not match any owned children substructure
		///	 objects, either collection or not collection, and there is no direct
		///	 child collection in which the specified object is contained.
		///	 </exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The subtree is cleared first and then the object is flagged as deleted, so
				// visitors skip it even if it is still held elsewhere.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument falls into this branch and is passed on to the collection. When
			// called with null, CouplingPorts handles the recursive clean-up and the method
			// goes on to the VariationPoint branch.
			if (objectToBeDeleted == null || this.CouplingPorts.Contains(objectToBeDeleted as ICouplingPort))
			{
				((IAutosarObjectBase)this.CouplingPorts).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat implementation

		/// <summary>
		///	 Writes the child elements.
		/// </summary>
		///	 <param name="xmlWriter"> The
		///	 <see cref="XmlWriter">XmlWriter</see>
		///	 instance. </param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Element WakeUpByControllerSupported
			base.WriteElementsAsXml(xmlWriter);

			// A null string means the value is absent and no element is written. An empty string
			// still produces an empty element.
			if (_wakeUpByControllerSupported != null)
			{
				xmlWriter.WriteStartElement("WAKE-UP-BY-CONTROLLER-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(WakeUpByControllerSupported);
				xmlWriter.WriteEndElement();
			}

			// Element CanXlConfigRef
			if ((CanXlConfigRef != null) && !string.IsNullOrEmpty(CanXlConfigRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CAN-XL-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) CanXlConfigRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Element CouplingPorts
			if (this.CouplingPorts.Count > 0)
			{
				xmlWriter.WriteStartElement("COUPLING-PORTS", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to the concrete CouplingPort class. Another implementation of
				// ICouplingPort in the collection would throw here.
				foreach (CouplingPort child in this.CouplingPorts)
				{
					xmlWriter.WriteStartElement("COUPLING-PORT", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Element MacLayerType
			if (this.HasMacLayerType)
			{
				xmlWriter.WriteStartElement("MAC-LAYER-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores, while the XML literals use hyphens. Changing
				// this mapping also requires changing the reader's reverse Replace.
				xmlWriter.WriteString(MacLayerType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			// Element MacUnicastAddress
			if (_macUnicastAddress != null)
			{
				xmlWriter.WriteStartElement("MAC-UNICAST-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MacUnicastAddress);
				xmlWriter.WriteEndElement();
			}

			// Element MaximumReceiveBufferLength
			if (_maximumReceiveBufferLength != null)
			{
				xmlWriter.WriteStartElement("MAXIMUM-RECEIVE-BUFFER-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MaximumReceiveBufferLength);
				xmlWriter.WriteEndElement();
			}

			// Element MaximumTransmissionUnit
			if (_maximumTransmissionUnit != null)
			{
				xmlWriter.WriteStartElement("MAXIMUM-TRANSMISSION-UNIT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MaximumTransmissionUnit);
				xmlWriter.WriteEndElement();
			}

			// Element MaximumTransmitBufferLength
			if (_maximumTransmitBufferLength != null)
			{
				xmlWriter.WriteStartElement("MAXIMUM-TRANSMIT-BUFFER-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MaximumTransmitBufferLength);
				xmlWriter.WriteEndElement();
			}

			// Element SlaveActAsPassiveCommunicationSlave
			if (_slaveActAsPassiveCommunicationSlave != null)
			{
				xmlWriter.WriteStartElement("SLAVE-ACT-AS-PASSIVE-COMMUNICATION-SLAVE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SlaveActAsPassiveCommunicationSlave);
				xmlWriter.WriteEndElement();
			}

			// Element SlaveQualifiedUnexpectedLinkDownTime
			if (this.HasSlaveQualifiedUnexpectedLinkDownTime)
			{
				xmlWriter.WriteStartElement("SLAVE-QUALIFIED-UNEXPECTED-LINK-DOWN-TIME", XmlFormatHelpers.ArNamespaceUrl);
				// The number is written through the domain helper so the text matches what
				// ReadContentAsDouble accepts back.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.SlaveQualifiedUnexpectedLinkDownTime));
				xmlWriter.WriteEndElement();
			}

			// Element VariationPoint
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		///	 Reads the child elements.
		/// </summary>
		///	 <param name="xmlReader"> The
		///	 <see cref="XmlReader">XmlReader</see>
		///	 instance. </param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Element WakeUpByControllerSupported
			base.ReadElementsFromXml(xmlReader);
			// Elements are read in the same fixed order the writer emits them. Each block only
			// fires if the reader is already on that element, so an element out of order is not
			// consumed here and is left for the caller to handle.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKE-UP-BY-CONTROLLER-SUPPORTED")
			{
				// For an empty element the value is left unset and only the element itself is
				// skipped.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKE-UP-BY-CONTROLLER-SUPPORTED");
					this.WakeUpByControllerSupported = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Element CanXlConfigRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-XL-CONFIG-REF")
			{
				((IXmlFormat) this.CanXlConfigRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Element CouplingPorts
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT")
						{
							((IXmlFormat) this.CouplingPorts.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COUPLING-PORTS")
						{
							break;
						}
						else
						{
							// This helper must advance the reader. Otherwise the loop would never
							// end.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COUPLING-PORTS");
						}
					}
				}
				// This steps past the closing tag, or past the empty element.
				xmlReader.Read();
			}

			// Element MacLayerType
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-LAYER-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAC-LAYER-TYPE");
					EthernetMacLayerTypeEnum tmpMacLayerType;
					// The XML form uses hyphens where the enum names use underscores. This mirrors
					// the Replace in the writer, so a value survives a round trip. If parsing
					// fails, MacLayerType and HasMacLayerType keep their old values.
					if (XmlFormatUtilities.TryParseEnum<EthernetMacLayerTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),  out tmpMacLayerType, this, "MacLayerType"))
					{
						this.MacLayerType = tmpMacLayerType;
					}
				}
				xmlReader.Read();
			}

			// Element MacUnicastAddress
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-UNICAST-ADDRESS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAC-UNICAST-ADDRESS");
					this.MacUnicastAddress = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Element MaximumReceiveBufferLength
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-RECEIVE-BUFFER-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-RECEIVE-BUFFER-LENGTH");
					this.MaximumReceiveBufferLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Element MaximumTransmissionUnit
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-TRANSMISSION-UNIT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-TRANSMISSION-UNIT");
					this.MaximumTransmissionUnit = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Element MaximumTransmitBufferLength
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-TRANSMIT-BUFFER-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-TRANSMIT-BUFFER-LENGTH");
					this.MaximumTransmitBufferLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Element SlaveActAsPassiveCommunicationSlave
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SLAVE-ACT-AS-PASSIVE-COMMUNICATION-SLAVE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLAVE-ACT-AS-PASSIVE-COMMUNICATION-SLAVE");
					this.SlaveActAsPassiveCommunicationSlave = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Element SlaveQualifiedUnexpectedLinkDownTime
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SLAVE-QUALIFIED-UNEXPECTED-LINK-DOWN-TIME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLAVE-QUALIFIED-UNEXPECTED-LINK-DOWN-TIME");
					// XmlReader parses using invariant XML number rules, not the current culture.
					this.SlaveQualifiedUnexpectedLinkDownTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			// Element VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh variation point replaces any existing one before its contents are read.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat) this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
}
