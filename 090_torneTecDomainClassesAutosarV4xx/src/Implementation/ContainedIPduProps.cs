/*
 * Models one contained-PDU properties element: five optional numeric fields kept as strings, three
 * optional typed values that each pair with a Has flag, and a reference to a PDU triggering. The
 * string setters check each value, report a failure to the shared validator and keep the value
 * anyway. GetPropertyValue and SetPropertyValue give access by property name and hand off to the
 * base class first. WriteElementsAsXml and ReadElementsFromXml use the same fixed element order.
 * The reader takes only the element it is positioned on, so elements arriving out of this order
 * are not read here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Implementation class for ContainedIPduProps
	/// </summary>
	[Serializable()]
	public class ContainedIPduProps : AutosarObject, IContainedIPduProps
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public ContainedIPduProps()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ContainedIPduProps(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		#region IContainedIPduProps Members


		/// <summary>
		/// Holds a valid value only while HasCollectionSemantics is true; clearing the flag leaves
		/// the old value here.
		/// </summary>
		private ContainedIPduCollectionSemanticsEnum _collectionSemantics;
		/// <summary>
		/// Property CollectionSemantics - implements IContainedIPduProps.CollectionSemantics
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">
		/// Thrown when a value must be set first.
		/// </exception>
		public ContainedIPduCollectionSemanticsEnum CollectionSemantics
		{
			get
			{
				// Throws instead of returning the enum's default, so a caller must test
				// HasCollectionSemantics first, as GetPropertyValue and WriteElementsAsXml do.
				if (!HasCollectionSemantics)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'ContainedIPduProps.CollectionSemantics' failed. " +
						"A value must be assigned first.");
				}
				return _collectionSemantics;
			}
			set
			{
	 			_collectionSemantics = value;
				// Every assignment marks the value as present; only setting HasCollectionSemantics
				// to false, or passing null through SetPropertyValue, removes it.
				HasCollectionSemantics = true;}
		}
		private bool _hasCollectionSemantics;
		/// <summary>
		/// Property HasCollectionSemantics - implements IContainedIPduProps.HasCollectionSemantics
		/// </summary>
		public bool HasCollectionSemantics
		{
			get { return _hasCollectionSemantics; }
			// Setting this to true without assigning a value makes the getter return whatever the
			// backing field holds, which is the enum default for a new object.
			set { _hasCollectionSemantics = value; }
		}
		private IPduTriggeringObjectRef _containedPduTriggeringRef;
		/// <summary>
		/// Property ContainedPduTriggeringRef - implements IContainedIPduProps.ContainedPduTriggeringRef
		/// </summary>
		public IPduTriggeringObjectRef ContainedPduTriggeringRef
		{
			get
			{
				// Created lazily with this object as its parent, so the getter never returns null.
				// Reading it from AcceptVisitor, GetPropertyValue or the XML code therefore
				// creates an empty reference.
				if (_containedPduTriggeringRef == null) _containedPduTriggeringRef = new PduTriggeringObjectRef(this); 
				return _containedPduTriggeringRef;
			}
		}

		private string _headerIdLongHeader;
		/// <summary>
		/// Property HeaderIdLongHeader - implements IContainedIPduProps.HeaderIdLongHeader
		/// </summary>
		public string HeaderIdLongHeader
		{
			get { return _headerIdLongHeader;}
			set
			{
				// A failed check does not reject the value. It files a pattern-constraint message
				// whose path is the nearest referrable ancestor's ElementPath plus "/.../". With
				// no such ancestor, the null-conditional gives null and the path is just "/.../".
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					var errorText = FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
								   (GetAncestor<IAutosarReferrableObject>())?.ElementPath + @"/.../", 
								   @"HeaderIdLongHeader", value);
					FoundationMain.Validator.SubmitMessage(this, errorText);
				}
				// Stored even when the check failed, so the getter and the XML writer return the
				// rejected text unchanged.
				_headerIdLongHeader = value;
			}
		}
		private string _headerIdShortHeader;
		/// <summary>
		/// Property HeaderIdShortHeader - implements IContainedIPduProps.HeaderIdShortHeader
		/// </summary>
		public string HeaderIdShortHeader
		{
			get { return _headerIdShortHeader;}
			set
			{
				// Same check, report and store steps as HeaderIdLongHeader, with only the property
				// name changed.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					var errorText = FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
								   (GetAncestor<IAutosarReferrableObject>())?.ElementPath + @"/.../", 
								   @"HeaderIdShortHeader", value);
					FoundationMain.Validator.SubmitMessage(this, errorText);
				}
				_headerIdShortHeader = value;
			}
		}
		private string _offset;
		/// <summary>
		/// Property Offset - implements IContainedIPduProps.Offset
		/// </summary>
		public string Offset
		{
			get { return _offset;}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					var errorText = FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
								   (GetAncestor<IAutosarReferrableObject>())?.ElementPath + @"/.../", 
								   @"Offset", value);
					FoundationMain.Validator.SubmitMessage(this, errorText);
				}
				_offset = value;
			}
		}
		private string _priority;
		/// <summary>
		/// Property Priority - implements IContainedIPduProps.Priority
		/// </summary>
		public string Priority
		{
			get { return _priority;}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					var errorText = FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
								   (GetAncestor<IAutosarReferrableObject>())?.ElementPath + @"/.../", 
								   @"Priority", value);
					FoundationMain.Validator.SubmitMessage(this, errorText);
				}
				_priority = value;
			}
		}
		/// <summary>
		/// Optional like CollectionSemantics: meaningful only while HasTimeout is true, and the
		/// getter throws otherwise.
		/// </summary>
		private double _timeout;
		/// <summary>
		/// Property Timeout - implements IContainedIPduProps.Timeout
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">
		/// Thrown when a value must be set first.
		/// </exception>
		public double Timeout
		{
			get
			{
				if (!HasTimeout)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'ContainedIPduProps.Timeout' failed. " +
						"A value must be assigned first.");
				}
				return _timeout;
			}
			set
			{
	 			_timeout = value;
				HasTimeout = true;}
		}
		private bool _hasTimeout;
		/// <summary>
		/// Property HasTimeout - implements IContainedIPduProps.HasTimeout
		/// </summary>
		public bool HasTimeout
		{
			get { return _hasTimeout; }
			set { _hasTimeout = value; }
		}
		private PduCollectionTriggerEnum _trigger;
		/// <summary>
		/// Property Trigger - implements IContainedIPduProps.Trigger
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">
		/// Thrown when a value must be set first.
		/// </exception>
		public PduCollectionTriggerEnum Trigger
		{
			get
			{
				// Throws when unset; SetPropertyValue with null clears HasTrigger and leaves the
				// stored value in place.
				if (!HasTrigger)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'ContainedIPduProps.Trigger' failed. " +
						"A value must be assigned first.");
				}
				return _trigger;
			}
			set
			{
	 			_trigger = value;
				HasTrigger = true;}
		}
		private bool _hasTrigger;
		/// <summary>
		/// Property HasTrigger - implements IContainedIPduProps.HasTrigger
		/// </summary>
		public bool HasTrigger
		{
			get { return _hasTrigger; }
			set { _hasTrigger = value; }
		}
		private string _updateIndicationBitPosition;
		/// <summary>
		/// Property UpdateIndicationBitPosition - implements IContainedIPduProps.UpdateIndicationBitPosition
		/// </summary>
		public string UpdateIndicationBitPosition
		{
			get { return _updateIndicationBitPosition;}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					var errorText = FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
								   (GetAncestor<IAutosarReferrableObject>())?.ElementPath + @"/.../", 
								   @"UpdateIndicationBitPosition", value);
					FoundationMain.Validator.SubmitMessage(this, errorText);
				}
				_updateIndicationBitPosition = value;
			}
		}


		#endregion

		#region IVisitable Members

		/// <summary>
		/// Implements  IVisitable.AcceptVisitor
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{ 
			// A deleted object is not visited at all, and neither is its reference.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised before the child and lowered afterward, so it is back at its
			// entry value when this returns. For example, at CurrentLevel 0 with MaxLevel 0 the
			// level becomes 1, the reference is skipped, and the level returns to 0.
			++visitor.CurrentLevel;
			if (visitor.CurrentLevel <= visitor.MaxLevel) 
			{			
				if (ContainedPduTriggeringRef != null) 
				{
					((IAutosarObjectBase)ContainedPduTriggeringRef).AcceptVisitor(visitor, "ContainedPduTriggeringRef");
				}
			}
			--visitor.CurrentLevel;
		}

		#endregion


		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Type descriptor.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{ 
			get 
			{ 
				// Built on first read and cached in a static field that every instance shares. Its
				// property descriptors are taken by name from the interface helper's descriptor.
				if (_typeDescriptor == null)
				{  
					_typeDescriptor = new TypeDescriptor(typeof(ContainedIPduProps));
					_typeDescriptor.XsdName = @"CONTAINED-I-PDU-PROPS";
					_typeDescriptor.QualifiedName = @"ContainedIPduProps";
					_typeDescriptor.Description = @"Defines the aspects of an IPdu which can be collected inside a ContainerIPdu.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor.PropertyDescriptors[@"CollectionSemantics"]);
					_typeDescriptor.PropertyDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor.PropertyDescriptors[@"ContainedPduTriggeringRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor.PropertyDescriptors[@"HeaderIdLongHeader"]);
					_typeDescriptor.PropertyDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor.PropertyDescriptors[@"HeaderIdShortHeader"]);
					_typeDescriptor.PropertyDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor.PropertyDescriptors[@"Offset"]);
					_typeDescriptor.PropertyDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor.PropertyDescriptors[@"Priority"]);
					_typeDescriptor.PropertyDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor.PropertyDescriptors[@"Timeout"]);
					_typeDescriptor.PropertyDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor.PropertyDescriptors[@"Trigger"]);
					_typeDescriptor.PropertyDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor.PropertyDescriptors[@"UpdateIndicationBitPosition"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Type descriptor accessor - redirects to the static property.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }


		/// <summary>
		/// Implements AutosarObject.GetPropertyValue
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first try; if it sets found, its result wins over any case
			// below.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
			switch (propertyName)
			{
				case "CollectionSemantics":
					found = true;
					// Optional values come back as null when unset, because calling the getter
					// would throw.
					if (HasCollectionSemantics) {
						return CollectionSemantics;	 
					}
					return null;
				case "ContainedPduTriggeringRef":
					found = true;
					return ContainedPduTriggeringRef;
				case "HeaderIdLongHeader":
					found = true;
					return HeaderIdLongHeader;
				case "HeaderIdShortHeader":
					found = true;
					return HeaderIdShortHeader;
				case "Offset":
					found = true;
					return Offset;
				case "Priority":
					found = true;
					return Priority;
				case "Timeout":
					found = true;
					if (HasTimeout) {
						return Timeout;	 
					}
					return null;
				case "Trigger":
					found = true;
					if (HasTrigger) {
						return Trigger;	 
					}
					return null;
				case "UpdateIndicationBitPosition":
					found = true;
					return UpdateIndicationBitPosition;
			}
			// An unknown name resets found to false, so the caller can tell it apart from a known
			// property whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Implements AutosarObject.SetPropertyValue
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue (propertyName, value)) return true;
			switch (propertyName)
			{
				case @"CollectionSemantics" : 
					// Null clears the presence flag. A value of another type fails the unboxing
					// cast with an InvalidCastException.
					if (value == null) {HasCollectionSemantics = false;} 
					else {CollectionSemantics = (ContainedIPduCollectionSemanticsEnum)value;}
					return true;
				case "ContainedPduTriggeringRef":
					// The reference object can't be replaced; its target is changed through the
					// object the getter returns.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'ContainedIPduProps.ContainedPduTriggeringRef' is readonly.");
				case @"HeaderIdLongHeader" :
					// The as cast turns any non-string value into null, and that null still goes
					// through the setter's check.
					HeaderIdLongHeader = value as string;
					return true;
				case @"HeaderIdShortHeader" :
					HeaderIdShortHeader = value as string;
					return true;
				case @"Offset" :
					Offset = value as string;
					return true;
				case @"Priority" :
					Priority = value as string;
					return true;
				case @"Timeout" :
					if (value == null) {HasTimeout = false;} 
					else {Timeout = (double)value;}
					return true;
				case @"Trigger" :
					if (value == null) {HasTrigger = false;} 
					else {Trigger = (PduCollectionTriggerEnum)value;}
					return true;
				case @"UpdateIndicationBitPosition" :
					UpdateIndicationBitPosition = value as string;
					return true;
			}
			return false;
		}

		/// <summary>
		/// Implements AutosarObject.WriteElementsAsXml
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The order of the elements written here has to match the order ReadElementsFromXml
			// expects.
			base.WriteElementsAsXml(xmlWriter);
			if (HasCollectionSemantics)
			{
				xmlWriter.WriteStartElement("COLLECTION-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens; ReadElementsFromXml turns them back
				// before parsing.
				xmlWriter.WriteString(CollectionSemantics.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// The reference is written only when it has a non-empty target path, so the empty one
			// that the getter creates is left out.
			if (ContainedPduTriggeringRef != null && !String.IsNullOrEmpty((ContainedPduTriggeringRef as IAutosarObjectRef).TargetPath))
			{
				xmlWriter.WriteStartElement("CONTAINED-PDU-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
				(ContainedPduTriggeringRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The test is on null only, so an empty string is still written as an empty element.
			if (_headerIdLongHeader != null)
			{
				xmlWriter.WriteStartElement("HEADER-ID-LONG-HEADER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(HeaderIdLongHeader);
				xmlWriter.WriteEndElement();
			} 
			if (_headerIdShortHeader != null)
			{
				xmlWriter.WriteStartElement("HEADER-ID-SHORT-HEADER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(HeaderIdShortHeader);
				xmlWriter.WriteEndElement();
			} 
			if (_offset != null)
			{
				xmlWriter.WriteStartElement("OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Offset);
				xmlWriter.WriteEndElement();
			} 
			if (_priority != null)
			{
				xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Priority);
				xmlWriter.WriteEndElement();
			} 
			if (HasTimeout)
			{
				xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				// Written through the helper's float formatting and read back with
				// ReadContentAsDouble.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Timeout));
				xmlWriter.WriteEndElement();
			}
			if (HasTrigger)
			{
				xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
				// Unlike CollectionSemantics, the Trigger name is written as is, and it is read
				// back without any hyphen replacement.
				xmlWriter.WriteString(Trigger.ToString());
				xmlWriter.WriteEndElement();
			}
			if (_updateIndicationBitPosition != null)
			{
				xmlWriter.WriteStartElement("UPDATE-INDICATION-BIT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UpdateIndicationBitPosition);
				xmlWriter.WriteEndElement();
			} 
		}
		/// <summary>
		/// Implements AutosarObject.ReadElementsFromXml
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// The base class reads its elements first. Each block below reads only if the reader
			// sits on its element, so a missing element just passes control on to the next check.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COLLECTION-SEMANTICS")
			{
				// For an empty element the single Read below moves past it. Otherwise, Read steps
				// into the text, ReadContentAsString reads it up to the end tag, and that same
				// Read steps past the end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); //Move to the content of the element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "COLLECTION-SEMANTICS");
					ContainedIPduCollectionSemanticsEnum parseValue;
					// The property is assigned only when parsing succeeds; otherwise
					// HasCollectionSemantics keeps its earlier state.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parseValue, this, "CollectionSemantics")) CollectionSemantics = parseValue;
				}
				xmlReader.Read(); //Move over the end tag
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-PDU-TRIGGERING-REF")
			{
				(ContainedPduTriggeringRef as IXmlFormat).ReadFromXml(xmlReader);
				// The reference reads its own content; this Read then moves past the element's end
				// tag.
				xmlReader.Read(); //Move over the end tag
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HEADER-ID-LONG-HEADER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); //Move to the content of the element				
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HEADER-ID-LONG-HEADER");
					HeaderIdLongHeader = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); //Move over the end tag
			} 
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HEADER-ID-SHORT-HEADER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); //Move to the content of the element				
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HEADER-ID-SHORT-HEADER");
					HeaderIdShortHeader = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); //Move over the end tag
			} 
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); //Move to the content of the element				
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET");
					Offset = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); //Move over the end tag
			} 
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); //Move to the content of the element				
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
					Priority = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); //Move over the end tag
			} 
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); //Move to the content of the element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT");
					// Text that is not a valid double makes ReadContentAsDouble raise an
					// exception; valid text also sets HasTimeout.
					Timeout = xmlReader.ReadContentAsDouble();		  
				}
				xmlReader.Read(); //Move over the end tag
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRIGGER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); //Move to the content of the element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRIGGER");
					PduCollectionTriggerEnum parseValue;
					// Parsed without changing hyphens to underscores, to match how the writer
					// emits Trigger.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out parseValue, this, "Trigger")) Trigger = parseValue;
				}
				xmlReader.Read(); //Move over the end tag
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPDATE-INDICATION-BIT-POSITION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); //Move to the content of the element				
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-INDICATION-BIT-POSITION");
					UpdateIndicationBitPosition = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); //Move over the end tag
			} 
		}
	}
}
