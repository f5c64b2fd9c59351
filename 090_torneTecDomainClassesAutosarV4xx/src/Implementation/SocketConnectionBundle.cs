namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	///   <para>This elements groups SocketConnections, i.e. specifies socket connections belonging to the bundle and describes properties which are common for all socket connections in the bundle. [LifeCycleStatus = OBSOLETE!!!]</para>
	/// </summary>
	public class SocketConnectionBundle : AutosarReferrableObject, ISocketConnectionBundle
	{
		#region Field

		/// <summary>
		/// The collections and the server port reference are created lazily by their getters. Code
		/// inside this class that needs "not set" to mean empty should read these fields, because
		/// the getters never return null.
		/// </summary>
		private ISocketConnectionCollection _bundledConnections;
		private string _differentiatedServiceField;
		private string _flowLabel;
		private string _pathMtuDiscoveryEnabled;
		private ISocketConnectionIpduIdentifierCollection _pdus;
		private ISocketAddressObjectRef _serverPortRef;
		private UdpChecksumCalculationEnum _udpChecksumHandling;
		/// <summary>
		/// Set by the UdpChecksumHandling setter and cleared only through SetPropertyValue with
		/// null. While false, the enum field holds a stale value or the default.
		/// </summary>
		private Boolean _hasUdpChecksumHandling;
		private IVariationPoint _variationPoint;

		#endregion

		#region Constructor

		public SocketConnectionBundle()
			: base()
		{
		}

		public SocketConnectionBundle(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public SocketConnectionBundle(String shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Property

		/// <summary>
		///   <para>Connection belonging to this bundle, i.e. this connection can be split into single socket connections due to limitations of network stacks (e.g. limited number of ports to be assigned). Nevertheless the single socket connections have common characteristics that are described in this BundledConnections.</para>
		///   <para>Type: SocketConnection (orderd, aggregated, containment)</para>
		///   <para>Stereotypes: atpSplitable</para>
		/// </summary>
		public ISocketConnectionCollection BundledConnections
		{
			get
			{
				if (_bundledConnections == null)
				{
					_bundledConnections = new SocketConnectionCollection(this);
				}
				return _bundledConnections;
			}
		}

		/// <summary>
		///   <para>Contains the DSCP value (6Bit) used for IPv4 and updated Diffserv interpretation for IPv6. The setting is incorporated in the corresponding IP Header for outgoing messages. Note that the incorporation of the DSCP value into the header depends on the network stack.</para>
		///   <para>Type: PositiveInteger (1..1, attribute)</para>
		/// </summary>
		public String DifferentiatedServiceField
		{
			get
			{
				return _differentiatedServiceField;
			}
			set
			{
				// A value that fails the facet check is still stored. The failure is only reported
				// to the validator, so loading XML with bad values never throws here.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DifferentiatedServiceField", value));
				}
				_differentiatedServiceField = value;
			}
		}

		/// <summary>
		///   <para>Defines some flow label value used for IPv6 based socket connections.</para>
		///   <para>Type: PositiveInteger (1..1, attribute)</para>
		/// </summary>
		public String FlowLabel
		{
			get
			{
				return _flowLabel;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FlowLabel", value));
				}
				_flowLabel = value;
			}
		}

		/// <summary>
		///   <para>Enables /disables the path MTU discovery.</para>
		///   <para>Type: Boolean (1..1, attribute)</para>
		/// </summary>
		public String PathMtuDiscoveryEnabled
		{
			get
			{
				return _pathMtuDiscoveryEnabled;
			}
			set
			{
				// The Boolean facet is only checked here. The value stays the raw string from the
				// model, so no conversion to bool happens.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PathMtuDiscoveryEnabled", value));
				}
				_pathMtuDiscoveryEnabled = value;
			}
		}

		/// <summary>
		///   <para>IPDUs transmitted via connections of this bundle.</para>
		///   <para>Type: SocketConnectionIpduIdentifier (orderd, aggregated, containment)</para>
		///   <para>Stereotypes: atpSplitable; Length: * </para>
		/// </summary>
		public ISocketConnectionIpduIdentifierCollection Pdus
		{
			get
			{
				if (_pdus == null)
				{
					_pdus = new SocketConnectionIpduIdentifierCollection(this);
				}
				return _pdus;
			}
		}

		/// <summary>
		///   <para>Defines the IP address and Port on the ECU on the ECU to which the PDUs are sent. Please note that nevertheless a dedicated address has to be assigned it is allowed to use ANY address to identify a communication controller.</para>
		///   <para>Type: SocketAddressObjectRef (1..1, aggregated, noSplit)</para>
		///   <para>Stereotypes: atpSplitable</para>
		/// </summary>
		public ISocketAddressObjectRef ServerPortRef
		{
			get
			{
				if (_serverPortRef == null)
				{
					_serverPortRef = new SocketAddressObjectRef(this);
				}
				return _serverPortRef;
			}
		}

		/// <summary>
		///   <para>If set to udpChecksumNotCalculated an UDP datagram is transmitted without calculating a checksum. If set to udpChecksumEnabled the UDP datagram is transmitted with a calculated checksum.</para>
		///   <para>Type: UdpChecksumCalculationEnum (0..1, attribute)</para>
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">The property 'UdpChecksumHandling' is optional and has no value assigned. Check for existence first.</exception>
		public UdpChecksumCalculationEnum UdpChecksumHandling
		{
			get
			{
				// Callers must check HasUdpChecksumHandling first. GetPropertyValue and
				// WriteElementsAsXml both do this to avoid the exception.
				if (!HasUdpChecksumHandling)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnectionBundle.UdpChecksumHandling' failed. A value must be assigned first.");
				}
				return _udpChecksumHandling;
			}
			set
			{
				_udpChecksumHandling = value;
				HasUdpChecksumHandling = true;
			}
		}

		/// <summary>
		///   <para>Contains the optional attribute 'UdpChecksumHandling'.</para>
		///   <para>Type: UdpChecksumCalculationEnum (0..1, attribute)</para>
		/// </summary>
		public Boolean HasUdpChecksumHandling
		{
			get
			{
				return _hasUdpChecksumHandling;
			}
			set
			{
				_hasUdpChecksumHandling = value;
			}
		}

		/// <summary>
		///   <para>Specifies different characteristics for the various choices.</para>
		///   <para>Type: VariationPoint (0..1, aggregated, containment)</para>
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning null detaches the element without clearing the old element's
				// ParentElement.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Indexer

		#region Properties

		/// <summary>
		///   <para>Returns the element with the given ShortName from this collection or null, if no element with this ShortName exists.</para>
		/// </summary>
		/// <param name="shortName">The ShortName of the element to be returned.</param>
		public override IAutosarReferrableObject this[String shortName]
		{
			get
			{
				// Bundled connections are searched before the variation point. If a short name
				// occurs in both, the connection wins.
				IAutosarReferrableObject item = this.BundledConnections[shortName];
				if (item != null)
				{
					return item;
				}
				if (this.VariationPoint != null)
				{
					item = this.VariationPoint[shortName];
					if (item != null)
					{
						return item;
					}
				}
				return null;
			}
		}

		#endregion

		#endregion

		#region Create methods

		/// <summary>
		///   <para>Creates an aggregated VariationPoint object and returns it to the caller. The aggregation relation is always owned by the source instance of this aggregation relation itself. Therefore this method is provided as a convenience method to make the object model more comfortable to use by hiding the object creation.</para>
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion

		#region IVisitable implementation

		/// <summary>
		///   <para>Calls the respective visitor method for this object and enters the visitor to aggregated objects and collections.</para>
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role of this object in the relation to the source object. This parameter is needed, if this kind of relation stereotype role container. Otherwise it should be left empty.</param>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			// A deleted bundle is skipped completely. Its children are not visited and the
			// visitor's level is not changed.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				// Visiting stops as soon as CurrentLevel passes MaxLevel, so with MaxLevel 0 only
				// this object itself is visited. The increment above and the decrement below must
				// stay paired, or every sibling visited later sees a wrong depth.
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.BundledConnections.Count > 0)
			{
				this.BundledConnections.AcceptVisitor(visitor, "BundledConnections");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Pdus.Count > 0)
			{
				this.Pdus.AcceptVisitor(visitor, "Pdus");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServerPortRef != null)
			{
				this.ServerPortRef.AcceptVisitor(visitor, "ServerPortRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the depth for the caller. A return added between the increment and this
			// line would leave the visitor one level too deep.
			visitor.CurrentLevel--;
		}

		#endregion

		#region ITypeDescriptorProvider implementation

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		///   <para>Returns an object holding the complete runtime type information for this instance.</para>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SocketConnectionBundle));
					_typeDescriptor.XsdName = "SOCKET-CONNECTION-BUNDLE";
					_typeDescriptor.QualifiedName = "SocketConnectionBundle";
					_typeDescriptor.Description = "This elements groups SocketConnections, i.e. specifies socket connections belonging to the bundle and describes properties which are common for all socket connections in the bundle. [LifeCycleStatus = OBSOLETE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "obsolete";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					//realized interface properties
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor.PropertyDescriptors["BundledConnections"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor.PropertyDescriptors["DifferentiatedServiceField"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor.PropertyDescriptors["FlowLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor.PropertyDescriptors["PathMtuDiscoveryEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor.PropertyDescriptors["Pdus"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor.PropertyDescriptors["ServerPortRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor.PropertyDescriptors["UdpChecksumHandling"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		///   <para>Returns an object holding the complete runtime type information for this type. This method is an implementation of the interface IAutosarObject.</para>
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region PropertyAccessor implementation

		/// <summary>
		///   <para>Returns the value of a model property with the given name.</para>
		/// </summary>
		/// <param name="propertyName">The name of the property. The value must exist in the code typeDescriptor data.</param>
		/// <param name="found">A flag to indicate if the operation was successful.</param>
		/// <returns>The object assigned to the given property name.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Properties of the base class are resolved first, so a base property with the same
			// name hides any case below.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			switch (propertyName)
			{
				case "BundledConnections":
					found = true;
					return this.BundledConnections;
				case "DifferentiatedServiceField":
					found = true;
					return this.DifferentiatedServiceField;
				case "FlowLabel":
					found = true;
					return this.FlowLabel;
				case "PathMtuDiscoveryEnabled":
					found = true;
					return this.PathMtuDiscoveryEnabled;
				case "Pdus":
					found = true;
					return this.Pdus;
				case "ServerPortRef":
					found = true;
					return this.ServerPortRef;
				case "UdpChecksumHandling":
					found = true;
					// An unset optional value comes back as null instead of throwing, which makes
					// null mean "not set" for callers that read by name.
					return this.HasUdpChecksumHandling ? (object)this.UdpChecksumHandling : null;
				case "VariationPoint":
					found = true;
					return this.VariationPoint;
				default:
					{
						found = false;
						return null;
					}
			}
		}

		/// <summary>
		///   <para>Sets a new value to the model property with the given name.</para>
		/// </summary>
		/// <param name="propertyName">The name of the property. The value must exist in the code typeDescriptor data.</param>
		/// <param name="value">The new value.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "BundledConnections":
					this.BundledConnections.Clear();
					// A value that is not an IEnumerable of ISocketConnection makes the cast yield
					// null and the GetEnumerator call throw. This happens after the collection was
					// already cleared.
					var enumeratorBundledConnections = (value as System.Collections.Generic.IEnumerable<ISocketConnection>).GetEnumerator();
					while (enumeratorBundledConnections.MoveNext())
					{
						var current = enumeratorBundledConnections.Current;
						this.BundledConnections.Add(current);
					}
					// Both collection cases leave the switch and reach the final return true.
					break;
				case "DifferentiatedServiceField":
					this.DifferentiatedServiceField = value as string;
					return true;
				case "FlowLabel":
					this.FlowLabel = value as string;
					return true;
				case "PathMtuDiscoveryEnabled":
					this.PathMtuDiscoveryEnabled = value as string;
					return true;
				case "Pdus":
					this.Pdus.Clear();
					var enumeratorPdus = (value as System.Collections.Generic.IEnumerable<ISocketConnectionIpduIdentifier>).GetEnumerator();
					while (enumeratorPdus.MoveNext())
					{
						var current = enumeratorPdus.Current;
						this.Pdus.Add(current);
					}
					break;
				case "ServerPortRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnectionBundle.ServerPortRef' is readonly.");
				case "UdpChecksumHandling":
					// Null is the way to clear the optional value through this accessor, matching
					// how GetPropertyValue reports it.
					if (value == null)
					{
						this.HasUdpChecksumHandling = false;
						return true;
					}
					// Any non-null value that is not this enum type makes this unboxing cast throw
					// an InvalidCastException.
					this.UdpChecksumHandling = (UdpChecksumCalculationEnum)value;
					return true;
				case "VariationPoint":
					this.VariationPoint = value as IVariationPoint;
					return true;
				default:
					{
						return false;
					}
			}
			return true;
		}
		#endregion

		#region IAutosarObjectBase methods implementation.
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to clear its own children before it is marked
				// deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.BundledConnections.Contains(objectToBeDeleted as ISocketConnection))
			{
				this.BundledConnections.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Pdus.Contains(objectToBeDeleted as ISocketConnectionIpduIdentifier))
			{
				this.Pdus.DeleteChild(objectToBeDeleted);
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

		#region XML Reader/Writer

		/// <summary>
		///   <para>Provides the XML format for all aggregated properties.</para>
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its elements first. Elements must appear in this fixed order
			// because ReadElementsFromXml expects the same sequence and checks each name only
			// once.
			base.WriteElementsAsXml(xmlWriter);

			// Write BundledConnections element(s).
			if (this.BundledConnections.Count > 0)
			{
				xmlWriter.WriteStartElement("BUNDLED-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
				for (var i = 0; i < this.BundledConnections.Count; i++)
				{
					// The cast assumes every item is the concrete SocketConnection. Any other
					// ISocketConnection implementation throws here.
					var item = (SocketConnection)this.BundledConnections[i];
					xmlWriter.WriteStartElement("SOCKET-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Write DifferentiatedServiceField element.
			if (this._differentiatedServiceField != null)
			{
				xmlWriter.WriteStartElement("DIFFERENTIATED-SERVICE-FIELD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DifferentiatedServiceField);
				xmlWriter.WriteEndElement();
			}
			// Write FlowLabel element.
			if (this._flowLabel != null)
			{
				xmlWriter.WriteStartElement("FLOW-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.FlowLabel);
				xmlWriter.WriteEndElement();
			}
			// Write PathMtuDiscoveryEnabled element.
			if (this._pathMtuDiscoveryEnabled != null)
			{
				xmlWriter.WriteStartElement("PATH-MTU-DISCOVERY-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PathMtuDiscoveryEnabled);
				xmlWriter.WriteEndElement();
			}
			// Write Pdus element(s).
			if (this.Pdus.Count > 0)
			{
				xmlWriter.WriteStartElement("PDUS", XmlFormatHelpers.ArNamespaceUrl);
				for (var i = 0; i < this.Pdus.Count; i++)
				{
					var item = (SocketConnectionIpduIdentifier)this.Pdus[i];
					xmlWriter.WriteStartElement("SOCKET-CONNECTION-IPDU-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Write ServerPortRef element.
			if (this.ServerPortRef != null && !string.IsNullOrEmpty(this.ServerPortRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SERVER-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
				(this.ServerPortRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Write UdpChecksumHandling element.
			if (this.HasUdpChecksumHandling)
			{
				xmlWriter.WriteStartElement("UDP-CHECKSUM-HANDLING", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in enum names map to hyphens in XML. For example, a name A_B is
				// written as "A-B", and the reader reverses this.
				xmlWriter.WriteString(this.UdpChecksumHandling.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// Write VariationPoint element.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				(this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		///   <para>Reads the XML format of a single element.</para>
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each element below is read only if it is the current node, in the same fixed order
			// as writing. An element that is out of order is not recognised by a later check, and
			// it is left for the caller to handle.
			base.ReadElementsFromXml(xmlReader);

			// Read BundledConnections element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUNDLED-CONNECTIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-CONNECTION")
						{
							(this.BundledConnections.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BUNDLED-CONNECTIONS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BUNDLED-CONNECTIONS");
					}
				}
				// Moves past the end tag, or past the self-closing tag when the element is empty,
				// so the next check sees the following sibling.
				xmlReader.Read();
			}

			// Read DifferentiatedServiceField element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIFFERENTIATED-SERVICE-FIELD")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIFFERENTIATED-SERVICE-FIELD");
					this.DifferentiatedServiceField = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Read FlowLabel element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-LABEL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FLOW-LABEL");
					this.FlowLabel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Read PathMtuDiscoveryEnabled element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATH-MTU-DISCOVERY-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PATH-MTU-DISCOVERY-ENABLED");
					this.PathMtuDiscoveryEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Read Pdus element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDUS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-CONNECTION-IPDU-IDENTIFIER")
						{
							(this.Pdus.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDUS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDUS");
					}
				}
				xmlReader.Read();
			}

			// Read ServerPortRef element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVER-PORT-REF")
			{
				(this.ServerPortRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read UdpChecksumHandling element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-CHECKSUM-HANDLING")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-CHECKSUM-HANDLING");
					UdpChecksumCalculationEnum tmpUdpChecksumHandling;
					// If parsing fails, the value stays unset. TryParseEnum is given this object
					// and the property name, presumably for reporting the failure.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpUdpChecksumHandling, this, "UdpChecksumHandling"))
					{
						this.UdpChecksumHandling = tmpUdpChecksumHandling;
					}
				}
				xmlReader.Read();
			}

			// Read VariationPoint element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The variation point is replaced on every read instead of being merged, and
				// CreateVariationPoint already assigns it.
				this.VariationPoint = this.CreateVariationPoint();
				(this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
