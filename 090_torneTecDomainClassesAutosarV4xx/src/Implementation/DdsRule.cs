/*
 * Holds ten optional string values of a DDS firewall rule, and moves them between the object
 * model, a name-based property interface and AUTOSAR XML. Every setter runs the same
 * positive-integer facet check. On failure it submits a pattern-constraint message to the shared
 * validator while still storing the value. XML writing and reading both let the base class go
 * first and then handle the ten elements alphabetically from APP-ID to WRITER-ENTITY-ID, so a
 * reader must present them in that order. A lazily built static type descriptor, shared by all
 * instances, registers the same ten names that GetPropertyValue and SetPropertyValue compare
 * against.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helper Class for Entity DdsRule
	public class DdsRule : AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDdsRule
	{
		/// <summary>
		/// Every field starts null, and null stands for an absent value. No XML element is written
		/// for it, and an empty element on read leaves it null.
		/// </summary>
		private System.String _appId;
		
		private System.String _hostId;
		
		private System.String _instanceId;
		
		private System.String _majorProtocolVersion;
		
		private System.String _minorProtocolVersion;
		
		private System.String _productId;
		
		private System.String _readerEntityId;
		
		private System.String _submessageType;
		
		private System.String _vendorId;
		
		private System.String _writerEntityId;
		
		#region Constructors...
		
		public DdsRule()
		{
		}
		
		public DdsRule(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion
		#region Properties...
		
		#region Qualified Properties...
		// Qualified property: AppId, singular property
		public System.String AppId
		{ 
			get
			{
				return _appId;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The message path is the nearest referrable ancestor's ElementPath plus
					// "/.../"; an ancestor path "/Pkg/Rule" gives "/Pkg/Rule/.../". With no
					// referrable ancestor, ?. yields null, which concatenation treats as empty, so
					// the path is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "AppId", value, null));
				}


				// The value is assigned even when the check failed, so a flagged AppId is kept and
				// later written to XML unchanged.
				_appId = value;
			}
		}
		
		// Qualified property: HostId, singular property
		public System.String HostId
		{ 
			get
			{
				return _hostId;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// Same report-then-store behaviour as AppId; only the property name in the
					// message changes.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "HostId", value, null));
				}


				_hostId = value;
			}
		}
		
		// Qualified property: InstanceId, singular property
		public System.String InstanceId
		{ 
			get
			{
				return _instanceId;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The property name passed as a literal string is how the validator message
					// identifies this field.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "InstanceId", value, null));
				}


				_instanceId = value;
			}
		}
		
		// Qualified property: MajorProtocolVersion, singular property
		public System.String MajorProtocolVersion
		{ 
			get
			{
				return _majorProtocolVersion;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The protocol version gets the same positive-integer facet check as the
					// identifier fields, with no separate version format.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "MajorProtocolVersion", value, null));
				}


				_majorProtocolVersion = value;
			}
		}
		
		// Qualified property: MinorProtocolVersion, singular property
		public System.String MinorProtocolVersion
		{ 
			get
			{
				return _minorProtocolVersion;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// Like MajorProtocolVersion, this is checked and stored on its own; nothing
					// here compares the two versions.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "MinorProtocolVersion", value, null));
				}


				_minorProtocolVersion = value;
			}
		}
		
		// Qualified property: ProductId, singular property
		public System.String ProductId
		{ 
			get
			{
				return _productId;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// Same reporting path as the other setters; a failed check never prevents the
					// assignment.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "ProductId", value, null));
				}


				_productId = value;
			}
		}
		
		// Qualified property: ReaderEntityId, singular property
		public System.String ReaderEntityId
		{ 
			get
			{
				return _readerEntityId;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// Reader and writer entity ids are independent fields, and neither setter
					// looks at the other.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "ReaderEntityId", value, null));
				}


				_readerEntityId = value;
			}
		}
		
		// Qualified property: SubmessageType, singular property
		public System.String SubmessageType
		{ 
			get
			{
				return _submessageType;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The submessage type is held as a string and checked with the same
					// positive-integer facet as every other field of this class.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "SubmessageType", value, null));
				}


				_submessageType = value;
			}
		}
		
		// Qualified property: VendorId, singular property
		public System.String VendorId
		{ 
			get
			{
				return _vendorId;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// A flagged VendorId is still stored and is serialized as VENDOR-ID whenever
					// it is non-null.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "VendorId", value, null));
				}


				_vendorId = value;
			}
		}
		
		// Qualified property: WriterEntityId, singular property
		public System.String WriterEntityId
		{ 
			get
			{
				return _writerEntityId;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// Last of the ten setters; same check, report and unconditional assignment.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "WriterEntityId", value, null));
				}


				_writerEntityId = value;
			}
		}
		#endregion // Qualified Properties
		#endregion // Properties

		// override accept visitor
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted rules are skipped, so a visitor never receives them.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		//meta model
		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets the type descriptor of this object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			// The descriptor is built on first access and cached in a static field for every
			// instance. Each property descriptor is looked up by name in IDdsRuleHelper's
			// descriptor, so those keys must match the ten names used in GetPropertyValue and
			// SetPropertyValue.
			get
			{
				// lazy initialization
				if (_typeDescriptor == null)
				{
					// create the ITypeDescriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DdsRule));
					_typeDescriptor.XsdName = "DDS-RULE";
					_typeDescriptor.QualifiedName = "DdsRule";
					// Description and LifeCycleStatus are metadata carried by the descriptor;
					// nothing in this class reads them.
					_typeDescriptor.Description = "Configuration of a DDS firewall rule [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// register all realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsRuleHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// register all properties
					_typeDescriptor.PropertyDescriptors.Add(IDdsRuleHelper.TypeDescriptor.PropertyDescriptors["AppId"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsRuleHelper.TypeDescriptor.PropertyDescriptors["HostId"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsRuleHelper.TypeDescriptor.PropertyDescriptors["InstanceId"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsRuleHelper.TypeDescriptor.PropertyDescriptors["MajorProtocolVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsRuleHelper.TypeDescriptor.PropertyDescriptors["MinorProtocolVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsRuleHelper.TypeDescriptor.PropertyDescriptors["ProductId"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsRuleHelper.TypeDescriptor.PropertyDescriptors["ReaderEntityId"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsRuleHelper.TypeDescriptor.PropertyDescriptors["SubmessageType"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsRuleHelper.TypeDescriptor.PropertyDescriptors["VendorId"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsRuleHelper.TypeDescriptor.PropertyDescriptors["WriterEntityId"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of this object instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a base property with one of these names would
			// shadow the rule's own value.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found) { return baseValue; }
			
			if (propertyName == "AppId") { found = true; return this.AppId; }
			if (propertyName == "HostId") { found = true; return this.HostId; }
			if (propertyName == "InstanceId") { found = true; return this.InstanceId; }
			if (propertyName == "MajorProtocolVersion") { found = true; return this.MajorProtocolVersion; }
			if (propertyName == "MinorProtocolVersion") { found = true; return this.MinorProtocolVersion; }
			if (propertyName == "ProductId") { found = true; return this.ProductId; }
			if (propertyName == "ReaderEntityId") { found = true; return this.ReaderEntityId; }
			if (propertyName == "SubmessageType") { found = true; return this.SubmessageType; }
			if (propertyName == "VendorId") { found = true; return this.VendorId; }
			if (propertyName == "WriterEntityId") { found = true; return this.WriterEntityId; }

			// found is set to false explicitly so the caller can tell an unknown name from a known
			// property whose value is null.
			found = false; return null;

		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// When the base accepts the name, none of the ten rule properties is touched.
			if (base.SetPropertyValue(propertyName, value)) { return true; }
			
			// value as string gives null for a non-string argument, for example a boxed int 5.
			// That null goes through the setter and its check, and the method still returns true
			// because the name matched.
			if (propertyName == "AppId") { this.AppId = value as string; return true; }
			if (propertyName == "HostId") { this.HostId = value as string; return true; }
			if (propertyName == "InstanceId") { this.InstanceId = value as string; return true; }
			if (propertyName == "MajorProtocolVersion") { this.MajorProtocolVersion = value as string; return true; }
			if (propertyName == "MinorProtocolVersion") { this.MinorProtocolVersion = value as string; return true; }
			if (propertyName == "ProductId") { this.ProductId = value as string; return true; }
			if (propertyName == "ReaderEntityId") { this.ReaderEntityId = value as string; return true; }
			if (propertyName == "SubmessageType") { this.SubmessageType = value as string; return true; }
			if (propertyName == "VendorId") { this.VendorId = value as string; return true; }
			if (propertyName == "WriterEntityId") { this.WriterEntityId = value as string; return true; }
			// False means neither the base nor this class knows the name, so nothing was set.
			return false;
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, so the rule's ten elements always follow whatever
			// the base emits.
			base.WriteElementsAsXml(xmlWriter);
			// The field is tested rather than the property; both hold the same value, since the
			// getter returns the field directly.
			if (this._appId != null)
			{
				xmlWriter.WriteStartElement(@"APP-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.AppId);
				xmlWriter.WriteEndElement();
			}
			if (this._hostId != null)
			{
				xmlWriter.WriteStartElement(@"HOST-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.HostId);
				xmlWriter.WriteEndElement();
			}
			if (this._instanceId != null)
			{
				xmlWriter.WriteStartElement(@"INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.InstanceId);
				xmlWriter.WriteEndElement();
			}
			// Protocol versions are written as two separate elements, major before minor, matching
			// the read order.
			if (this._majorProtocolVersion != null)
			{
				xmlWriter.WriteStartElement(@"MAJOR-PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MajorProtocolVersion);
				xmlWriter.WriteEndElement();
			}
			if (this._minorProtocolVersion != null)
			{
				xmlWriter.WriteStartElement(@"MINOR-PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MinorProtocolVersion);
				xmlWriter.WriteEndElement();
			}
			if (this._productId != null)
			{
				xmlWriter.WriteStartElement(@"PRODUCT-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ProductId);
				xmlWriter.WriteEndElement();
			}
			if (this._readerEntityId != null)
			{
				xmlWriter.WriteStartElement(@"READER-ENTITY-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ReaderEntityId);
				xmlWriter.WriteEndElement();
			}
			if (this._submessageType != null)
			{
				xmlWriter.WriteStartElement(@"SUBMESSAGE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SubmessageType);
				xmlWriter.WriteEndElement();
			}
			if (this._vendorId != null)
			{
				xmlWriter.WriteStartElement(@"VENDOR-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.VendorId);
				xmlWriter.WriteEndElement();
			}
			// WRITER-ENTITY-ID is written last, matching the last block of ReadElementsFromXml.
			if (this._writerEntityId != null)
			{
				xmlWriter.WriteStartElement(@"WRITER-ENTITY-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.WriterEntityId);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each block fires only when the reader sits on that exact element, so a rule whose
			// elements arrive out of alphabetical order leaves the later-checked ones for the
			// caller. An element that is absent simply leaves its field unchanged.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"APP-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// This Read steps onto the text node so CheckTextNode can inspect it.
					// ReadContentAsString then consumes the text and stops on the end tag.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"APP-ID");
					this.AppId = xmlReader.ReadContentAsString();
				}
				// For a filled element this skips the end tag; for an empty one such as <APP-ID/>
				// it skips the element itself, leaving AppId unset.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"HOST-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"HOST-ID");
					this.HostId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"INSTANCE-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"INSTANCE-ID");
					this.InstanceId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// Major and minor protocol versions are read in that order, so a minor version placed
			// before the major one is not picked up here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MAJOR-PROTOCOL-VERSION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAJOR-PROTOCOL-VERSION");
					this.MajorProtocolVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MINOR-PROTOCOL-VERSION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MINOR-PROTOCOL-VERSION");
					this.MinorProtocolVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PRODUCT-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"PRODUCT-ID");
					this.ProductId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"READER-ENTITY-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"READER-ENTITY-ID");
					this.ReaderEntityId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SUBMESSAGE-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SUBMESSAGE-TYPE");
					// Values read from XML go through the public setter, so a non-conforming
					// SUBMESSAGE-TYPE text produces a validator message during loading but is
					// still stored.
					this.SubmessageType = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VENDOR-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"VENDOR-ID");
					this.VendorId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// Last of the ten blocks. Whatever node the reader is on afterwards is left to the
			// caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"WRITER-ENTITY-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"WRITER-ENTITY-ID");
					this.WriterEntityId = xmlReader.ReadContentAsString();
				}
				// Advances past WRITER-ENTITY-ID, whether it was empty or held text, so the caller
				// resumes after the rule's elements.
				xmlReader.Read();
			}
		}
	} // End of Entity Class DdsRule
} // End of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
