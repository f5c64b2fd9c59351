#region Using directives

using torneTec.DomainClasses.Autosar.Foundation; // IAutosarObject, IXmlFormat
// Level 0
using torneTec.DomainClasses.Autosar.Foundation.Implementation; // TypeDescriptor
using torneTec.DomainClasses.Autosar.V4xx.Implementation; // Factory, IAutosarReferrableObjectHelper, IReferrableHelper, ISingleLanguageReferrableHelper, XmlFormatHelpers
// Level 2
using System.Xml; // XmlWriter, XmlNodeType, XmlReader
// Qualified using directives
using XmlFormatUtilities = torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities;

#endregion // Using directives

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This represents to reference an external file within a documentation.
	/// </summary>
	public class Xfile : AutosarReferrableObject, IXfile
	{
		#region Fields
		/// <summary>
		/// The XML is written and read in the order long name, URL, tool, tool version.
		/// </summary>
		private ISingleLanguageLongName _longName1;
		private IUrl _url;
		private string _tool;
		private string _toolVersion;
		/// <summary>
		/// The descriptor for instances of this class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion // Fields

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Xfile"/> class
		/// with default values.
		/// </summary>
		public Xfile()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Xfile"/> class
		/// with default values.
		/// </summary>
		/// <param name="parent">The parent element of this object.</param>
		public Xfile(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Xfile"/> class
		/// with default values.
		/// </summary>
		/// <param name="shortName">The short name of the object.</param>
		public Xfile(string shortName) : base(shortName)
		{
		}
		#endregion // Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets the single-language long name of this element.
		/// </summary>
		public ISingleLanguageLongName LongName1
		{
			get { return _longName1; }
			set
			{
				_longName1 = value;
				if (value != null) { value.ParentElement = this; }
			}
		}

		/// <summary>
		/// Gets or sets the URL of this element.
		/// </summary>
		public IUrl Url
		{
			get { return _url; }
			set
			{
				_url = value;
				// Assigning a non-null URL makes this element its parent.
				if (value != null) { value.ParentElement = this; }
			}
		}

		/// <summary>
		/// Gets or sets the tool property of this element.
		/// </summary>
		public string Tool
		{
			get { return _tool; }
			set { _tool = value; }
		}

		/// <summary>
		/// Gets or sets the tool-version property of this element.
		/// </summary>
		public string ToolVersion
		{
			get { return _toolVersion; }
			set { _toolVersion = value; }
		}
		#endregion // Properties

		#region Factory methods
		/// <summary>
		/// Creates a new instance of <see cref="ISingleLanguageLongName"/>.
		/// </summary>
		/// <returns>The created single-language long name element.</returns>
		public ISingleLanguageLongName CreateLongName1()
		{
			LongName1 = V4xxMain.Factory.CreateSingleLanguageLongName();
			return LongName1;
		}

		/// <summary>
		/// Creates a new instance of <see cref="IUrl"/>.
		/// </summary>
		/// <returns>The created URL element.</returns>
		public IUrl CreateUrl()
		{
			// The factory result goes through the setter so that its parent is set.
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
			// A deleted element does not visit itself or any of its children.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Each child is visited only while CurrentLevel is at most MaxLevel; the level is
			// lowered again on the way out.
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
				// The descriptor is built once on first access and then shared by all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(Xfile));
					_typeDescriptor.XsdName = "XFILE";
					_typeDescriptor.QualifiedName = "Xfile";
					_typeDescriptor.Description = "This represents to reference an external file within a documentation.";
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IXfileHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISingleLanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(
						ISingleLanguageReferrableHelper.TypeDescriptor.PropertyDescriptors["LongName1"]
						);
					_typeDescriptor.PropertyDescriptors.Add(
						IXfileHelper.TypeDescriptor.PropertyDescriptors["Url"]
						);
					_typeDescriptor.PropertyDescriptors.Add(
						IXfileHelper.TypeDescriptor.PropertyDescriptors["Tool"]
						);
					_typeDescriptor.PropertyDescriptors.Add(
						IXfileHelper.TypeDescriptor.PropertyDescriptors["ToolVersion"]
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
			// A property of the base class with the same name is found first.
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
				case "Url":
				{
					found = true;
					return Url;
				}
				case "Tool":
				{
					found = true;
					return Tool;
				}
				case "ToolVersion":
				{
					found = true;
					return ToolVersion;
				}
			}
			// found = false tells an unknown name apart from a property whose value is null.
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
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "LongName1":
				{
					// A value of the wrong type is cast to null, which clears the property, and
					// the call still reports success.
					LongName1 = value as ISingleLanguageLongName;
					return true;
				}
				case "Url":
				{
					Url = value as IUrl;
					return true;
				}
				case "Tool":
				{
					Tool = value as string;
					return true;
				}
				case "ToolVersion":
				{
					ToolVersion = value as string;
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
			// The child's subtree is deleted and flagged before it is detached from this element.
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
			// A non-child object has already been flagged as deleted when this exception is
			// thrown.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion // IAutosarObject Members

		/// <summary>
		/// Writes the element to the specified XML writer as AUTOSAR XML document fragment.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The element order written here must match the single, ordered pass in
			// ReadElementsFromXml.
			base.WriteElementsAsXml(xmlWriter);
			if (LongName1 != null)
			{
				xmlWriter.WriteStartElement("LONG-NAME-1", XmlFormatHelpers.ArNamespaceUrl);
				LongName1.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Url != null)
			{
				xmlWriter.WriteStartElement("URL", XmlFormatHelpers.ArNamespaceUrl);
				Url.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A null field writes no element; an empty string writes an empty element.
			if (_tool != null)
			{
				xmlWriter.WriteStartElement("TOOL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Tool);
				xmlWriter.WriteEndElement();
			}
			if (_toolVersion != null)
			{
				xmlWriter.WriteStartElement("TOOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ToolVersion);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads element information from an AUTOSAR XML document fragment.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each element is matched only in this order, and an element that is out of order is
			// not consumed here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME-1")
			{
				LongName1 = CreateLongName1();
				LongName1.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "URL")
			{
				Url = CreateUrl();
				Url.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOOL")
			{
				// An empty element leaves the property unchanged and is only skipped.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TOOL");
					Tool = xmlReader.ReadContentAsString();
				}
				// This moves past the end tag, or past an empty element, to the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOOL-VERSION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TOOL-VERSION");
					ToolVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
