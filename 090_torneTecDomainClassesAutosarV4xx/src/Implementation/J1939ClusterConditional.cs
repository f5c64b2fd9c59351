/*
 * Models a J1939 cluster's content as a tree node: string settings, a list of physical channels,
 * and optional bus-off recovery and variation point children, each adopted by setting its
 * ParentElement to this object. Setters for numeric and boolean text run a facet check and report
 * a failure to the validator, but they still store the value. The indexer, visitor walk, deletion
 * and generic property access all reach the same three children. XML writing emits the elements in
 * one fixed order, and reading expects that same order. Each read step consumes one element and
 * leaves the reader on the next sibling.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element was generated/modified due to an atpVariation stereotype.
	/// </summary>
	[CLSCompliant(true)]
	public class J1939ClusterConditional : AutosarObject, IJ1939ClusterConditional
	{
		#region IAutosarObject Implementation (a little bit)

		/// <summary>
		/// Retrieves the element specified by <paramref name="shortName"/> out of the model.
		/// Note: The value of the parameter <paramref name="shortName"/> is the 
		/// short name that is retrieved e.g. through IAutosarObject.ShortName.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The physical channels are searched before the variation point, so a channel wins
				// when both contain an element with the same short name. The bus-off recovery
				// child is not searched at all. Reading PhysicalChannels here creates the empty
				// collection if it does not exist yet.
				IAutosarReferrableObject result = this.PhysicalChannels[shortName];
				if (result != null) return result;
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null) return result;
				}

				return null;
			}
		}

		#endregion

		#region CreateXXX Methods

		public ICanClusterBusOffRecovery CreateBusOffRecovery()
		{
            // Going through the property setter makes this object the new child's ParentElement.
            // Any previous bus-off recovery is simply replaced.
            this.BusOffRecovery = V4xxMain.Factory.CreateCanClusterBusOffRecovery();
            return this.BusOffRecovery;
		}

		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion

		#region IAutosarObject Members

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree, so the visitor never
			// sees its children.
			if (this.IsDeleted) return;
			visitor.Visit(this, role);
			// Children are visited one level deeper than this object. For example, with MaxLevel 0
			// and CurrentLevel 0, this object is visited, the level becomes 1, and all three
			// children are skipped because 1 > 0.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.PhysicalChannels.Count > 0) { this.PhysicalChannels.AcceptVisitor(visitor, "PhysicalChannels"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.BusOffRecovery != null) { this.BusOffRecovery.AcceptVisitor(visitor, "BusOffRecovery"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.VariationPoint != null) { this.VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
			// Restoring the level means the next sibling visited by the caller starts at this
			// object's level again.
			visitor.CurrentLevel--;
		}
		#endregion
		
		#region Constructors

		public J1939ClusterConditional()
			: base()
		{
		}

		public J1939ClusterConditional(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Type Descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on the first access and cached, so later calls return
				// the same instance for every J1939ClusterConditional.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(J1939ClusterConditional));
					_typeDescriptor.XsdName = "J-1939-CLUSTER-CONDITIONAL";
					_typeDescriptor.QualifiedName = "J1939ClusterConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ClusterConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ClusterContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// The property descriptors are borrowed from the interface helpers. They are
					// listed in the same order that GetPropertyValue checks names and that the XML
					// writer emits elements.
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["Baudrate"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannels"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolName"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["Speed"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor.PropertyDescriptors["BusOffRecovery"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor.PropertyDescriptors["CanFdBaudrate"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor.PropertyDescriptors["CanXlBaudrate"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939ClusterContentHelper.TypeDescriptor.PropertyDescriptors["NetworkId"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939ClusterContentHelper.TypeDescriptor.PropertyDescriptors["Request2Support"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939ClusterContentHelper.TypeDescriptor.PropertyDescriptors["UsesAddressArbitration"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Instance access forwards to the static descriptor, so all instances share one
		/// descriptor.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Null means the value is unset. WriteElementsAsXml omits the BAUDRATE element when this
		/// field is null.
		/// </summary>
		private string _baudrate;

		public string Baudrate
		{
			get
			{
				return _baudrate;
			}
			set
			{
					// Every value is stored even when the check fails; the failure is only
					// reported to the validator. Without a referrable ancestor the path is
					// just "/.../".
					if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
						FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Baudrate", value));
				_baudrate = value;
			}
		}

		private CommunicationClusterContent_PhysicalChannelsCollection _physicalChannels;

		public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
		{
			get
			{
				// The collection is created on first read with this object as its owner, so the
				// getter never returns null. Count checks elsewhere therefore create an empty
				// collection as a side effect.
				if (_physicalChannels == null)
				{
					_physicalChannels = new CommunicationClusterContent_PhysicalChannelsCollection(this);
				}
				return _physicalChannels;
			}
		}

		private string _protocolName;

		public string ProtocolName
		{
			get
			{
				return _protocolName;
			}
			set
			{
				_protocolName = value;
			}
		}

		private string _protocolVersion;

		public string ProtocolVersion
		{
			get
			{
				return _protocolVersion;
			}
			set
			{
				_protocolVersion = value;
			}
		}

		private string _speed;

		public string Speed
		{
			get
			{
				return _speed;
			}
			set
			{
					// Speed uses the integer check, not the positive-unlimited check used for the
					// baud rates. As with the other setters, a failing value is reported and then
					// kept.
					if (!DomainClassHelpers.CheckIntegerFacets(value))
						FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Speed", value));
				_speed = value;
			}
		}

		private ICanClusterBusOffRecovery _busOffRecovery;

		public ICanClusterBusOffRecovery BusOffRecovery
		{
			get
			{
				return _busOffRecovery;
			}
			set
			{	
				// The field is assigned before the child is adopted. A null value clears the slot
				// without touching the previous child's ParentElement.
				_busOffRecovery = value;
					if (value != null) value.ParentElement = this;
			}
		}

		private string _canFdBaudrate;

		public string CanFdBaudrate
		{
			get
			{
				return _canFdBaudrate;
			}
			set
			{
					if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
						FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CanFdBaudrate", value));
				_canFdBaudrate = value;
			}
		}

		private string _canXlBaudrate;

		public string CanXlBaudrate
		{
			get
			{
				return _canXlBaudrate;
			}
			set
			{
					if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
						FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CanXlBaudrate", value));
				_canXlBaudrate = value;
			}
		}

		private string _networkId;

		public string NetworkId
		{
			get
			{
				return _networkId;
			}
			set
			{
					// NetworkId is checked with the positive-integer facets, while the baud rates
					// use the positive-unlimited variant.
					if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
						FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NetworkId", value));
				_networkId = value;
			}
		}

		private string _request2Support;

		public string Request2Support
		{
			get
			{
				return _request2Support;
			}
			set
			{
					// The boolean is held as text. A value failing the boolean check is still
					// stored and later written to XML unchanged.
					if (!DomainClassHelpers.CheckBooleanFacets(value))
						FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Request2Support", value));
				_request2Support = value;
			}
		}

		private string _usesAddressArbitration;

		public string UsesAddressArbitration
		{
			get
			{
				return _usesAddressArbitration;
			}
			set
			{
					if (!DomainClassHelpers.CheckBooleanFacets(value))
						FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UsesAddressArbitration", value));
				_usesAddressArbitration = value;
			}
		}

		private IVariationPoint _variationPoint;

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{	
				_variationPoint = value;
					// This adopts the new child the same way the BusOffRecovery setter does, so
					// the variation point's ParentElement becomes this object.
					if (value != null) value.ParentElement = this;
			}
		}

		#endregion

		#region Methods

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names the base class resolves take precedence and are never looked up here.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found) return returnValue;
			if (propertyName == "Baudrate")
			{
				// A found flag of true with a null result means the property exists but is unset.
				// An unknown name is reported through found being false instead.
				found = true;
				return this.Baudrate;
			}
			if (propertyName == "PhysicalChannels")
			{
				found = true;
				return this.PhysicalChannels;
			}
			if (propertyName == "ProtocolName")
			{
				found = true;
				return this.ProtocolName;
			}
			if (propertyName == "ProtocolVersion")
			{
				found = true;
				return this.ProtocolVersion;
			}
			if (propertyName == "Speed")
			{
				found = true;
				return this.Speed;
			}
			if (propertyName == "BusOffRecovery")
			{
				found = true;
				return this.BusOffRecovery;
			}
			if (propertyName == "CanFdBaudrate")
			{
				found = true;
				return this.CanFdBaudrate;
			}
			if (propertyName == "CanXlBaudrate")
			{
				found = true;
				return this.CanXlBaudrate;
			}
			if (propertyName == "NetworkId")
			{
				found = true;
				return this.NetworkId;
			}
			if (propertyName == "Request2Support")
			{
				found = true;
				return this.Request2Support;
			}
			if (propertyName == "UsesAddressArbitration")
			{
				found = true;
				return this.UsesAddressArbitration;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			// Reached only for names that neither the base class nor this class knows.
			found = false;
			return null;
		}
		#endregion

		#region OverridableMethods

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles its own properties first. A true result there ends the call
			// before any name below is compared.
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "Baudrate")
			{
				// The as-cast turns a non-string value into null. That null still passes through
				// the setter and its facet check.
				Baudrate = value as String;
				return true;
			}
			if (propertyName == "PhysicalChannels")
			{
				// This replaces the whole list: the existing channels are cleared, then each
				// element of the given sequence is added in order.
				PhysicalChannels.Clear();
				IEnumerable<ICommunicationClusterContent_PhysicalChannel> valueList = value as IEnumerable<ICommunicationClusterContent_PhysicalChannel>;
				foreach(ICommunicationClusterContent_PhysicalChannel ev in valueList)
				{
					this.PhysicalChannels.Add(ev);
				}
				return true;
			}
			if (propertyName == "ProtocolName")
			{
				ProtocolName = value as String;
				return true;
			}
			if (propertyName == "ProtocolVersion")
			{
				ProtocolVersion = value as String;
				return true;
			}
			if (propertyName == "Speed")
			{
				Speed = value as String;
				return true;
			}
			if (propertyName == "BusOffRecovery")
			{
				// A value that is not a bus-off recovery becomes null, which empties the slot.
				BusOffRecovery = value as ICanClusterBusOffRecovery;
				return true;
			}
			if (propertyName == "CanFdBaudrate")
			{
				CanFdBaudrate = value as String;
				return true;
			}
			if (propertyName == "CanXlBaudrate")
			{
				CanXlBaudrate = value as String;
				return true;
			}
			if (propertyName == "NetworkId")
			{
				NetworkId = value as String;
				return true;
			}
			if (propertyName == "Request2Support")
			{
				Request2Support = value as String;
				return true;
			}
			if (propertyName == "UsesAddressArbitration")
			{
				UsesAddressArbitration = value as String;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			// False lets a caller or subclass know the name was not handled here.
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are removed first by passing null, and only then is the
			// target flagged as deleted. A null target skips this block.
			if (objectToBeDeleted != null)
			{
			    objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (this.PhysicalChannels.Contains(objectToBeDeleted as ICommunicationClusterContent_PhysicalChannel)) )
			{
				// The collection performs the actual removal of the channel. On a null target it
				// also receives null.
				this.PhysicalChannels.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.BusOffRecovery == objectToBeDeleted))
			{
				// The setter stores null and skips the ParentElement assignment because the value
				// is null.
				BusOffRecovery = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}
			// Reached only for a non-null object that is neither a channel, the bus-off recovery
			// nor the variation point.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");}

		#endregion

		#region IXmlFormat Members

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its elements first, so this class's elements follow them
			// inside the same parent element.
			base.WriteElementsAsXml(xmlWriter);
			// The backing field is tested, so an unset value produces no element at all.
			if (this._baudrate != null)
			{
				xmlWriter.WriteStartElement("BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Baudrate);
				xmlWriter.WriteEndElement();
			}
			// The PHYSICAL-CHANNELS wrapper is written only when at least one channel exists.
			if (this.PhysicalChannels.Count > 0)
			{
				xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ICommunicationClusterContent_PhysicalChannel> _enumerator = this.PhysicalChannels.GetEnumerator();
				// The flag tracks whether the last MoveNext found another element, which decides
				// whether the outer loop runs another pass.
				bool _doFetchNextElement = _enumerator.MoveNext();
				while (_doFetchNextElement)
				{
					// Each pass writes runs of consecutive channels in the fixed kind order CAN,
					// Ethernet, FlexRay, LIN, TTCAN, user-defined. For example, with [Can, Lin,
					// Can] the first pass writes Can then Lin and leaves the flag true. The second
					// pass writes the last Can, so document order is kept.
					_doFetchNextElement = false;
					while (_enumerator.Current is ICanPhysicalChannel)
					{
						ICanPhysicalChannel _current = (ICanPhysicalChannel)_enumerator.Current;
						xmlWriter.WriteStartElement("CAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
						_current.WriteAsXml(xmlWriter);
    					xmlWriter.WriteEndElement();
						_doFetchNextElement = _enumerator.MoveNext();
					}
					while (_enumerator.Current is IEthernetPhysicalChannel)
					{
						IEthernetPhysicalChannel _current = (IEthernetPhysicalChannel)_enumerator.Current;
						xmlWriter.WriteStartElement("ETHERNET-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
						_current.WriteAsXml(xmlWriter);
    					xmlWriter.WriteEndElement();
						_doFetchNextElement = _enumerator.MoveNext();
					}
					while (_enumerator.Current is IFlexrayPhysicalChannel)
					{
						IFlexrayPhysicalChannel _current = (IFlexrayPhysicalChannel)_enumerator.Current;
						xmlWriter.WriteStartElement("FLEXRAY-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
						_current.WriteAsXml(xmlWriter);
    					xmlWriter.WriteEndElement();
						_doFetchNextElement = _enumerator.MoveNext();
					}
					while (_enumerator.Current is ILinPhysicalChannel)
					{
						ILinPhysicalChannel _current = (ILinPhysicalChannel)_enumerator.Current;
						xmlWriter.WriteStartElement("LIN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
						_current.WriteAsXml(xmlWriter);
    					xmlWriter.WriteEndElement();
						_doFetchNextElement = _enumerator.MoveNext();
					}
					while (_enumerator.Current is ITtcanPhysicalChannel)
					{
						ITtcanPhysicalChannel _current = (ITtcanPhysicalChannel)_enumerator.Current;
						xmlWriter.WriteStartElement("TTCAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
						_current.WriteAsXml(xmlWriter);
    					xmlWriter.WriteEndElement();
						_doFetchNextElement = _enumerator.MoveNext();
					}
					while (_enumerator.Current is IUserDefinedPhysicalChannel)
					{
						IUserDefinedPhysicalChannel _current = (IUserDefinedPhysicalChannel)_enumerator.Current;
						xmlWriter.WriteStartElement("USER-DEFINED-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
						_current.WriteAsXml(xmlWriter);
    					xmlWriter.WriteEndElement();
						_doFetchNextElement = _enumerator.MoveNext();
					}
				}
				// This closes PHYSICAL-CHANNELS after every channel element has been written.
				xmlWriter.WriteEndElement();
			}
			if (this._protocolName != null)
			{
				xmlWriter.WriteStartElement("PROTOCOL-NAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ProtocolName);
				xmlWriter.WriteEndElement();
			}
			if (this._protocolVersion != null)
			{
				xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ProtocolVersion);
				xmlWriter.WriteEndElement();
			}
			if (this._speed != null)
			{
				xmlWriter.WriteStartElement("SPEED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Speed);
				xmlWriter.WriteEndElement();
			}
			// The child writes its own content, and the BUS-OFF-RECOVERY wrapper element is
			// written here around it.
			if (this.BusOffRecovery != null)
			{
				xmlWriter.WriteStartElement("BUS-OFF-RECOVERY", XmlFormatHelpers.ArNamespaceUrl);
				BusOffRecovery.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this._canFdBaudrate != null)
			{
				xmlWriter.WriteStartElement("CAN-FD-BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.CanFdBaudrate);
				xmlWriter.WriteEndElement();
			}
			if (this._canXlBaudrate != null)
			{
				xmlWriter.WriteStartElement("CAN-XL-BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.CanXlBaudrate);
				xmlWriter.WriteEndElement();
			}
			if (this._networkId != null)
			{
				xmlWriter.WriteStartElement("NETWORK-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NetworkId);
				xmlWriter.WriteEndElement();
			}
			if (this._request2Support != null)
			{
				xmlWriter.WriteStartElement("REQUEST-2-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Request2Support);
				xmlWriter.WriteEndElement();
			}
			if (this._usesAddressArbitration != null)
			{
				xmlWriter.WriteStartElement("USES-ADDRESS-ARBITRATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.UsesAddressArbitration);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base class has read its elements, the reader is on the first element that
			// belongs to this class, if there is one.
			base.ReadElementsFromXml(xmlReader);

			// Each block tests the current node and is skipped when its element is absent. An
			// element that appears out of this order is not matched by any later block and is left
			// at the reader's position.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BAUDRATE"))
			{
				// An empty element such as <BAUDRATE/> leaves the property unset. Otherwise Read
				// moves onto the text, and ReadContentAsString reads it and stops at the end tag.
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BAUDRATE");
					this.Baudrate = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag, or past the empty element, so the next block sees the
				// following sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHYSICAL-CHANNELS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
					// Channel children are read until the closing PHYSICAL-CHANNELS tag appears.
					// Any other node goes to HandleUnexpectedXmlNode, so the loop ends only if
					// that call advances the reader or throws.
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL"))
						{
							// A channel of the matching kind is added to the collection first and
							// then filled from the reader. The Read after it moves past the
							// channel's end.
							ICommunicationClusterContent_PhysicalChannel _current = this.PhysicalChannels.AddNewCanPhysicalChannel();
							_current.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL"))
						{
							ICommunicationClusterContent_PhysicalChannel _current = this.PhysicalChannels.AddNewEthernetPhysicalChannel();
							_current.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL"))
						{
							ICommunicationClusterContent_PhysicalChannel _current = this.PhysicalChannels.AddNewFlexrayPhysicalChannel();
							_current.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL"))
						{
							ICommunicationClusterContent_PhysicalChannel _current = this.PhysicalChannels.AddNewLinPhysicalChannel();
							_current.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL"))
						{
							ICommunicationClusterContent_PhysicalChannel _current = this.PhysicalChannels.AddNewTtcanPhysicalChannel();
							_current.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "USER-DEFINED-PHYSICAL-CHANNEL"))
						{
							ICommunicationClusterContent_PhysicalChannel _current = this.PhysicalChannels.AddNewUserDefinedPhysicalChannel();
							_current.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PHYSICAL-CHANNELS"))
							    break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-CHANNELS");
						}
					}
				}
				// Steps past the closing tag, or past an empty <PHYSICAL-CHANNELS/>, where no
				// channel is read.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROTOCOL-NAME"))
			{
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-NAME");
					this.ProtocolName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROTOCOL-VERSION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
					this.ProtocolVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SPEED"))
			{
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SPEED");
					this.Speed = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BUS-OFF-RECOVERY"))
			{
				// CreateBusOffRecovery already stores and adopts the new child, so this assignment
				// sets the same object again. ReadFromXml then fills it, and Read moves past its
				// end.
				this.BusOffRecovery = this.CreateBusOffRecovery();
				BusOffRecovery.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-FD-BAUDRATE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-FD-BAUDRATE");
					this.CanFdBaudrate = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-XL-BAUDRATE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-XL-BAUDRATE");
					this.CanXlBaudrate = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NETWORK-ID"))
			{
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NETWORK-ID");
					this.NetworkId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUEST-2-SUPPORT"))
			{
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUEST-2-SUPPORT");
					this.Request2Support = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "USES-ADDRESS-ARBITRATION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "USES-ADDRESS-ARBITRATION");
					this.UsesAddressArbitration = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// As with the bus-off recovery, the create call stores the variation point before
				// its content is read from XML.
				this.VariationPoint = this.CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
