#region Using directives

using torneTec.DomainClasses.Autosar.Foundation; // IAutosarObject, IXmlFormat
// Level 0
using torneTec.DomainClasses.Autosar.Foundation.Implementation; // TypeDescriptor
using torneTec.DomainClasses.Autosar.V4xx.Implementation; // Factory, IAutosarReferrableObjectHelper, IReferrableHelper, ISingleLanguageReferrableHelper, XmlFormatHelpers
// Level 2
using System.Xml; // XmlWriter, XmlNodeType, XmlReader
// Qualified using directives
using FoundationMain = torneTec.DomainClasses.Autosar.Foundation.FoundationMain;
using XmlFormatUtilities = torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities;

#endregion // Using directives

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to refer to an external document which can be
	/// rendered as printed matter.
	/// </summary>
	public class Xdoc : AutosarReferrableObject, IXdoc
	{
		#region Fields
		/// <summary>
		/// Fields start as null; a null string field is left out of the XML written by
		/// WriteElementsAsXml, while an empty string is written as an empty element.
		/// </summary>
		private ISingleLanguageLongName _longName1;
		private string _number;
		private string _state;
		private string _date;
		private string _publisher;
		private IUrl _url;
		private string _position;
		/// <summary>
		/// The descriptor for instances of this class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion // Fields

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Xdoc"/> class
		/// with default values.
		/// </summary>
		public Xdoc()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Xdoc"/> class
		/// with default values.
		/// </summary>
		/// <param name="parent">The parent element of this object.</param>
		public Xdoc(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Xdoc"/> class
		/// with default values.
		/// </summary>
		/// <param name="shortName">The short name of the object.</param>
		public Xdoc(string shortName) : base(shortName)
		{
		}
		#endregion // Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets the single-language long name of this element.
		/// </summary>
		public ISingleLanguageLongName LongName1
		{
			// Setting this property also makes this element the parent of the assigned long name;
			// assigning null clears the field and leaves the old child's parent unchanged.
			get { return _longName1; }
			set
			{
				_longName1 = value;
				if (value != null) { value.ParentElement = this; }
			}
		}

		/// <summary>
		/// Gets or sets the number property of this element.
		/// </summary>
		public string Number
		{
			get { return _number; }
			set { _number = value; }
		}

		/// <summary>
		/// Gets or sets the state property of this element.
		/// </summary>
		public string State
		{
			get { return _state; }
			set { _state = value; }
		}

		/// <summary>
		/// Gets or sets the date property of this element.
		/// </summary>
		public string Date
		{
			get { return _date; }
			set
			{
				// An invalid date is still stored after the validator is told, so a value read
				// from XML is kept even when it fails the date facets; the check does not reject
				// the value.
				if (!DomainClassHelpers.CheckDateFacets(value))
				{
					// The error reports the element path and the property name "Date" so the
					// message can be traced back to this element.
					FoundationMain.Validator.SubmitMessage(this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Date", value, null));
				}
				_date = value;
			}
		}

		/// <summary>
		/// Gets or sets the publisher property of this element.
		/// </summary>
		public string Publisher
		{
			get { return _publisher; }
			set { _publisher = value; }
		}

		/// <summary>
		/// Gets or sets the URL of this element.
		/// </summary>
		public IUrl Url
		{
			// Setting this property also makes this element the parent of the URL element.
			get { return _url; }
			set
			{
				_url = value;
				if (value != null) { value.ParentElement = this; }
			}
		}

		/// <summary>
		/// Gets or sets the position property of this element.
		/// </summary>
		public string Position
		{
			get { return _position; }
			set { _position = value; }
		}
		#endregion // Properties

		#region Factory methods
		/// <summary>
		/// Creates a new instance of <see cref="ISingleLanguageLongName"/>.
		/// </summary>
		/// <returns>The created single-language long name element.</returns>
		public ISingleLanguageLongName CreateLongName1()
		{
			// The value goes through the LongName1 setter so the new object gets this element as
			// its parent, and it replaces any earlier long name.
			LongName1 = V4xxMain.Factory.CreateSingleLanguageLongName();
			return LongName1;
		}

		/// <summary>
		/// Creates a new instance of <see cref="IUrl"/>.
		/// </summary>
		/// <returns>The created URL element.</returns>
		public IUrl CreateUrl()
		{
			// The value goes through the Url setter so the new URL gets its parent set, and it
			// replaces any earlier URL.
			Url = V4xxMain.Factory.CreateUrl();
			return Url;
		}
		#endregion // Factory methods

		#region Visitor acceptor
		/// <summary>
		/// Accepts the visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role information passed to the visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped together with its whole subtree, so visitors never
			// reach the children of deleted elements.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children and lowered at the end; each child is
			// visited only while CurrentLevel is at most MaxLevel. For example, with MaxLevel 0
			// only this element is visited, and with MaxLevel 1 its direct children are visited
			// too.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName1 != null)
			{
				LongName1.AcceptVisitor(visitor, "LongName1");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Url != null)
			{
				Url.AcceptVisitor(visitor, "Url");
			}
			visitor.CurrentLevel--;
		}
		#endregion // Visitor acceptor

		#region Type descriptor
		/// <summary>
		/// The type descriptor for instances of this element or derived elements.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access and then cached in a static
				// field, so every instance shares one descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(Xdoc));
					_typeDescriptor.XsdName = "XDOC";
					_typeDescriptor.QualifiedName = "Xdoc";
					_typeDescriptor.Description = "This meta-class represents the ability to refer to an external document which can be rendered as printed matter.";
					// Inherited properties come from the base descriptor, so only the properties
					// declared here are added below.
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IXdocHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISingleLanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Descriptors are added in the same order as the XML elements that
					// WriteElementsAsXml writes.
					_typeDescriptor.PropertyDescriptors.Add(
						ISingleLanguageReferrableHelper.TypeDescriptor.PropertyDescriptors["LongName1"]
						);
					_typeDescriptor.PropertyDescriptors.Add(
						IXdocHelper.TypeDescriptor.PropertyDescriptors["Number"]
						);
					_typeDescriptor.PropertyDescriptors.Add(
						IXdocHelper.TypeDescriptor.PropertyDescriptors["State"]
						);
					_typeDescriptor.PropertyDescriptors.Add(
						IXdocHelper.TypeDescriptor.PropertyDescriptors["Date"]
						);
					_typeDescriptor.PropertyDescriptors.Add(
						IXdocHelper.TypeDescriptor.PropertyDescriptors["Publisher"]
						);
					_typeDescriptor.PropertyDescriptors.Add(
						IXdocHelper.TypeDescriptor.PropertyDescriptors["Url"]
						);
					_typeDescriptor.PropertyDescriptors.Add(
						IXdocHelper.TypeDescriptor.PropertyDescriptors["Position"]
						);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor of this object.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion // Type descriptor

		#region IAutosarObject Members

		/// <summary>
		/// Gets the value of the property specified by <paramref name="propertyName"/>.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found"><c>true</c> if the property was found and <paramref name="propertyName"/>
		/// is set, otherwise <c>false</c>.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a base property with the same name takes
			// precedence over the cases below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			switch (propertyName)
			{
				case "LongName1":
				{
					found = true;
					return LongName1;
				}
				case "Number":
				{
					found = true;
					return Number;
				}
				case "State":
				{
					found = true;
					return State;
				}
				case "Date":
				{
					found = true;
					return Date;
				}
				case "Publisher":
				{
					found = true;
					return Publisher;
				}
				case "Url":
				{
					found = true;
					return Url;
				}
				case "Position":
				{
					found = true;
					return Position;
				}
			}
			// An unknown name gives found = false and returns null, which keeps it apart from a
			// known property whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property specified by <paramref name="propertyName"/> to the given <paramref name="value"/>.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>
		/// <c>true</c> if the property was successfully set, otherwise <c>false</c>.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance to handle the name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "LongName1":
				{
					// A value of the wrong type becomes null through "as", which clears the
					// property, and the call still returns true.
					LongName1 = value as ISingleLanguageLongName;
					return true;
				}
				case "Number":
				{
					this.Number = value as string;
					return true;
				}
				case "State":
				{
					this.State = value as string;
					return true;
				}
				case "Date":
				{
					// This goes through the Date setter, so the date facet check also runs when
					// the value is set by name.
					this.Date = value as string;
					return true;
				}
				case "Publisher":
				{
					this.Publisher = value as string;
					return true;
				}
				case "Url":
				{
					Url = value as IUrl;
					return true;
				}
				case "Position":
				{
					this.Position = value as string;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Deletes the specified child of this element. If <paramref name="objectToBeDeleted" />
		/// is <c>null</c>, all children are deleted.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted or <c>null</c>.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own children are deleted before the child is marked deleted, so the
			// whole subtree ends up flagged.
			if (objectToBeDeleted != null)
			{
				// Mark the child as deleted
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName1 == objectToBeDeleted)
			{
				LongName1 = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Url == objectToBeDeleted)
			{
				Url = null;
				return;
			}
			// An object that is not one of this element's children raises an exception, but by
			// then it has already been marked deleted.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion // IAutosarObject Members

		/// <summary>
		/// Writes the element to the specified XML writer as AUTOSAR XML document fragment.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first. The order of the child elements below has to
			// match the order in ReadElementsFromXml, because the reader checks each element only
			// once, in sequence.
			base.WriteElementsAsXml(xmlWriter);
			if (LongName1 != null)
			{
				xmlWriter.WriteStartElement("LONG-NAME-1", XmlFormatHelpers.ArNamespaceUrl);
				LongName1.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested directly, so a null value writes no element at all.
			if (_number != null)
			{
				xmlWriter.WriteStartElement("NUMBER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Number);
				xmlWriter.WriteEndElement();
			}
			if (_state != null)
			{
				xmlWriter.WriteStartElement("STATE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(State);
				xmlWriter.WriteEndElement();
			}
			if (_date != null)
			{
				xmlWriter.WriteStartElement("DATE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Date);
				xmlWriter.WriteEndElement();
			}
			if (_publisher != null)
			{
				xmlWriter.WriteStartElement("PUBLISHER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Publisher);
				xmlWriter.WriteEndElement();
			}
			if (Url != null)
			{
				xmlWriter.WriteStartElement("URL", XmlFormatHelpers.ArNamespaceUrl);
				Url.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_position != null)
			{
				xmlWriter.WriteStartElement("POSITION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Position);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads element information from an AUTOSAR XML document fragment.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each child is looked for once, in a fixed order, after the base elements. An element
			// that is out of order, or an unknown element, is not consumed here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME-1")
			{
				// CreateLongName1 already assigns the property, so assigning it again here changes
				// nothing.
				LongName1 = CreateLongName1();
				LongName1.ReadFromXml(xmlReader);
				// This moves past the end of the child element so the reader sits on the next
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMBER")
			{
				// An empty element such as <NUMBER/> has no text node, so the property keeps its
				// earlier value and only the element itself is skipped.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// This checks that the current node is text before its content is read.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NUMBER");
					Number = xmlReader.ReadContentAsString();
				}
				// ReadContentAsString stops at the end tag; this Read moves past it. For an empty
				// element, it moves past the element itself.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATE");
					State = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATE");
					// Reading uses the Date setter, so a malformed date in the file is reported
					// but still stored.
					Date = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PUBLISHER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PUBLISHER");
					Publisher = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "URL")
			{
				Url = CreateUrl();
				Url.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "POSITION");
					Position = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
