using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This denotes an engineering object being part of the process. It is a specialization of the abstract class EngineeringObject for usage within AUTOSAR.
	/// </summary>
	public class AutosarEngineeringObject : AutosarObject, IAutosarEngineeringObject
	{
		private string _shortLabel;
		private string _category;
		private IList<string> _revisionLabels;
		private string _domain;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Orders objects that have no ShortLabel before those that have one, then by ShortLabel
		/// using the shared comparison mode, and leaves ties to the base comparison.
		/// </summary>
		public override int CompareTo(object obj)
		{
			IAutosarEngineeringObject otherAsIAutosarEngineeringObject = obj as IAutosarEngineeringObject;
			if (otherAsIAutosarEngineeringObject == null)
			{
				// A null argument always sorts before this object, so it returns 1 rather than
				// deferring to the base.
				if (obj == null)
				{
					return 1;
				}
				return base.CompareTo(obj);
			}
			// When both labels are set and equal, the comparison falls through to the base so that
			// equal labels still get a stable order.
			if (this.ShortLabel != null && otherAsIAutosarEngineeringObject.ShortLabel != null)
			{
				int result = String.Compare(this.ShortLabel, otherAsIAutosarEngineeringObject.ShortLabel, FoundationMain.StringComparisonMode);
				if (result != 0)
				{
					return result;
				}
			}
			else
			{
				// Exactly one side has a label here; a null label counts as the smaller value.
				if (this.ShortLabel != null)
				{
					return 1;
				}
				if (otherAsIAutosarEngineeringObject.ShortLabel != null)
				{
					return -1;
				}
			}
			return base.CompareTo(obj);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="AutosarEngineeringObject"/> class.
		/// </summary>
		public AutosarEngineeringObject()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AutosarEngineeringObject"/> class with the indicated parent.
		/// </summary>
		public AutosarEngineeringObject(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Gets or sets the ShortLabel.
		/// </summary>
		public string ShortLabel
		{
			get
			{
				return this._shortLabel;
			}
			set
			{
				this._shortLabel = value;
			}
		}


		/// <summary>
		/// Gets or sets the Category.
		/// </summary>
		public string Category
		{
			get
			{
				return this._category;
			}
			set
			{
				this._category = value;
			}
		}


		/// <summary>
		/// Zero or one Revision Label in the format MM.mm.rr, for example 1.0.0.
		/// </summary>
		public IList<string> RevisionLabels
		{
			get
			{
				// The list is created on first access, so this getter never returns null and an
				// object that is never read allocates no list.
				if (this._revisionLabels == null)
				{
					this._revisionLabels = new List<string>();
				}
				return this._revisionLabels;
			}
		}


		/// <summary>
		/// Gets or sets the Domain.
		/// </summary>
		public string Domain
		{
			get
			{
				return this._domain;
			}
			set
			{
				this._domain = value;
			}
		}


		/// <summary>
		/// Accepts the specified visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role that the current object plays in the parent property (can be null).</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role); //AUTOSAR-ENGINEERING-OBJECT
		}

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> that describes the current type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is built once and cached in a static field; the null check
					// has no lock, so concurrent first calls may each build one and the last one
					// assigned wins.
					_typeDescriptor = new TypeDescriptor(typeof(AutosarEngineeringObject));
					_typeDescriptor.XsdName = "AUTOSAR-ENGINEERING-OBJECT";
					_typeDescriptor.QualifiedName = "AutosarEngineeringObject";
					_typeDescriptor.Description = "This denotes an engineering object being part of the process. It is a specialization of the abstract class EngineeringObject for usage within AUTOSAR.";
					// The base descriptor is fetched here, which builds the AutosarObject
					// descriptor first if it does not exist yet.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarEngineeringObjectHelper.TypeDescriptor); // Implementation of torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarEngineeringObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEngineeringObjectHelper.TypeDescriptor); // Implementation of torneTec.DomainClasses.Autosar.V4xx.Implementation.IEngineeringObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); // Implementation of torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObject

					// Property descriptors come from the interface helper by name, so a renamed
					// property there makes this lookup fail.
					_typeDescriptor.PropertyDescriptors.Add(IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					_typeDescriptor.PropertyDescriptors.Add(IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["RevisionLabels"]);
					_typeDescriptor.PropertyDescriptors.Add(IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["Domain"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="ITypeDescriptor"/> that describes the current type of the object instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the property that is specified by the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property to get the value for.</param>
		/// <param name="found">Set to <c>true</c> if the given property name could be resolved.</param>
		/// <returns>The value of the property or <see langword="null" /> if the specified property could not be resolved.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance to resolve the name, so a property it defines
			// under the same name hides the one handled here.
			object retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return retVal;
			}

			if (propertyName == "ShortLabel")
			{
				found = true;
				return this.ShortLabel;
			}
			if (propertyName == "Category")
			{
				found = true;
				return this.Category;
			}
			if (propertyName == "RevisionLabels")
			{
				found = true;
				return this.RevisionLabels;
			}
			if (propertyName == "Domain")
			{
				found = true;
				return this.Domain;
			}

			// Reset explicitly because the base call may have changed the flag.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the indicated value for the indicated property.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The value to set for the indicated property.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// As with reading, a name claimed by the base class is never handled here.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "ShortLabel")
			{
				// A value that is not a string is stored as null rather than causing an error.
				this.ShortLabel = value as string; return true;
			}
			if (propertyName == "Category")
			{
				this.Category = value as string; return true;
			}
			if (propertyName == "RevisionLabels")
			{
				// The existing labels are cleared before the new ones are added, so the setter
				// replaces the list instead of appending to it. A null value, or one that is not a
				// string sequence, throws in the foreach after the list has already been emptied.
				this.RevisionLabels.Clear();
				foreach (var value2 in (value as System.Collections.Generic.IEnumerable<System.String>))
				{
					this.RevisionLabels.Add(value2);
				}
				return true;
			}
			if (propertyName == "Domain")
			{
				this.Domain = value as string; return true;
			}

			return false;
		}

		/// <summary>
		/// Writes the sub elements as xml.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Null fields are left out of the output entirely, but an empty string still writes an
			// empty element.
			if (this._shortLabel != null)
			{
				xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortLabel);
				xmlWriter.WriteEndElement();
			}
			if (this._category != null)
			{
				xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Category);
				xmlWriter.WriteEndElement();
			}
			// An empty list writes no wrapper element, so reading the output back gives an empty
			// list either way.
			if (this.RevisionLabels.Count > 0)
			{
				xmlWriter.WriteStartElement("REVISION-LABELS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in this.RevisionLabels)
				{
					xmlWriter.WriteStartElement("REVISION-LABEL", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(item);
					xmlWriter.WriteEndElement(); // "REVISION-LABEL";
				}
				xmlWriter.WriteEndElement(); // "REVISION-LABELS";
			}
			if (this._domain != null)
			{
				xmlWriter.WriteStartElement("DOMAIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Domain);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the sub elements from xml.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Elements are read in a fixed order matching the write order, and each one is
			// optional; an element that appears out of order is not consumed here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
			{
				// For an empty element such as <SHORT-LABEL/> the value stays unchanged and only
				// the reader position moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-LABEL");
					this.ShortLabel = xmlReader.ReadContentAsString();
				}
				// Moves past the closing tag, or past the self-closing element, onto the next
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABELS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABEL")
						{
							// An empty REVISION-LABEL adds an empty label. ReadContentAsString stops
							// on the end tag and the next Read steps past it.
							string value1 = String.Empty;
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								value1 = xmlReader.ReadContentAsString();
							}
							// Labels read from XML are appended to any labels already in the list.
							this.RevisionLabels.Add(value1);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REVISION-LABELS")
						{
							break;
						}
						else
						{
							// Any other node inside the wrapper goes to the shared handler, which
							// has to advance the reader or this loop never ends.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REVISION-LABELS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOMAIN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DOMAIN");
					this.Domain = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}


	}
}
