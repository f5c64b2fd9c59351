using System;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specifies the linker attributes used to describe how the Linker shall be invoked.
	/// </summary>
	public class Linker
	:
		AutosarIdentifiableObject
	,
		ILinker
	{
		#region Private fields
		private string _name;
		private string _options;
		private string _vendor;
		private string _version;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Linker"/> class.
		/// </summary>
		public Linker() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="Linker"/> class.
		/// </summary>
		/// <param name="parent">The parent of the instance.</param>
		public Linker(IAutosarObjectBase parent) : base(parent) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="Linker"/> class.
		/// </summary>
		/// <param name="shortName">Name of the object.</param>
		public Linker(string shortName) : base(shortName) { }

		#endregion

		#region Properties

		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		public string Options
		{
			get { return this._options; }
			set { this._options = value; }
		}

		public string Vendor
		{
			get { return this._vendor; }
			set { this._vendor = value; }
		}

		public string Version
		{
			get { return this._version; }
			set { this._version = value; }
		}

		#endregion

		#region Indexers

		/// <summary>
		/// Indexer for retrieving and setting child elements of extensible sub-elements with the [shortName] key.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// The sub-elements are searched in a fixed order and the first non-null hit is
			// returned, so if two of them hold the same short name, the earlier one wins.
			get
			{
				//--- Inherited (extensible sub-elements) ---
				IAutosarReferrableObject referrableObject;
				
				// Desc
				if (this.Desc != null)
				{
					referrableObject = this.Desc[shortName];
					if (referrableObject != null) return referrableObject;
				}
				// AdminData
				if (this.AdminData != null)
				{
					referrableObject = this.AdminData[shortName];
					if (referrableObject != null) return referrableObject;
				}
				// Introduction
				if (this.Introduction != null)
				{
					referrableObject = this.Introduction[shortName];
					if (referrableObject != null) return referrableObject;
				}
				// Annotations
				referrableObject = this.Annotations[shortName];
				if (referrableObject != null) return referrableObject;
				
				// Null means no extensible sub-element holds an object with this short name.
				return null;
			}
		}

		#endregion

		#region AcceptVisitor method

		/// <summary>
		/// Takes the given visitor for a visit.
		/// <para>
		/// This method is part of the Visitor pattern.
		/// </para>
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">
		/// A parameter which allows the specification of a role transported by the accept method.
		/// </param>
		/// <remarks>
		/// Calls the VisitLinker() method on the visitor object.
		/// </remarks>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted instance is skipped entirely: it is neither visited itself nor traversed
			// into.
			if (this.IsDeleted) return;
			visitor.Visit(this, role);

			// Children are visited one level deeper. Each child is entered only while CurrentLevel
			// stays within MaxLevel, so MaxLevel limits how deep the walk goes.
			visitor.CurrentLevel++;

			// ShortNameFragment (inherited)
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

			// LongName (inherited)
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");

			// Desc (inherited)
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");

			// AdminData (inherited)
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");

			// Introduction (inherited)
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");

			// Annotation (inherited)
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");

			// Restores the level so that siblings of this instance are visited at the same depth
			// as this instance.
			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor

		/// <summary>
		/// Gets the static TypeDescriptor object for the type.
		/// </summary>
		/// <value>Returns the TypeDescriptor object for the Linker class.</value>
		public static ITypeDescriptor TypeDescriptor { get
		{
			// The descriptor is built on first access and then reused for all later calls.
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new TypeDescriptor(typeof(Linker));

				_typeDescriptor.XsdName           = "LINKER";
				_typeDescriptor.QualifiedName     = "Linker";
				_typeDescriptor.Description       =
					"Specifies the linker attributes used to describe how the linker shall be invoked.";
				// Inherited property descriptors are reached through the base descriptor; only the
				// four ILinker properties are added here.
				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus   = "valid";

				// Realized Interface Descriptors
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinkerHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

				// PropertyDescriptors
				//--- self (from: ILinker) ---
				_typeDescriptor.PropertyDescriptors.Add(ILinkerHelper.TypeDescriptor.PropertyDescriptors["Name"]);
				// The descriptors are shared with ILinkerHelper, looked up by the same names that
				// GetPropertyValue and SetPropertyValue accept.
				_typeDescriptor.PropertyDescriptors.Add(ILinkerHelper.TypeDescriptor.PropertyDescriptors["Options"]);
				_typeDescriptor.PropertyDescriptors.Add(ILinkerHelper.TypeDescriptor.PropertyDescriptors["Vendor"]);
				_typeDescriptor.PropertyDescriptors.Add(ILinkerHelper.TypeDescriptor.PropertyDescriptors["Version"]);
			}
			return Linker._typeDescriptor;
		} }
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the type descriptor for this instance.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor() { return Linker.TypeDescriptor; }

		/// <summary>
		/// Gets the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Indicates, if the property was found.</param>
		/// <returns>Returns the value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are checked first, so a base property with the same name is
			// resolved before the ones below.
			object resultValue = base.GetPropertyValue(propertyName, ref found); if (found) return resultValue;
			//--- self (from: ILinker) ---
			if (propertyName == "Name")
			{
				found = true;
				return Name;
			}
			if (propertyName == "Options")
			{
				found = true;
				return Options;
			}
			if (propertyName == "Vendor")
			{
				found = true;
				return Vendor;
			}
			if (propertyName == "Version")
			{
				found = true;
				return Version;
			}
			
			// Signals to the caller that the name matched neither an inherited nor an ILinker
			// property.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the given value for the property with the given name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>Returns a value indicating, if the value could be set.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties take precedence over the four below.
			if (base.SetPropertyValue(propertyName, value)) return true;
			//--- self (from: ILinker) ---
			if (propertyName == "Name")
			{
				// A non-string value becomes null here, yet the call still reports success.
				this.Name = value as System.String;
				return true;
			}
			if (propertyName == "Options")
			{
				this.Options = value as System.String;
				return true;
			}
			if (propertyName == "Vendor")
			{
				this.Vendor = value as System.String;
				return true;
			}
			if (propertyName == "Version")
			{
				this.Version = value as System.String;
				return true;
			}
			
			// False means the name is not a known property; nothing was changed.
			return false;
		}

		#endregion TypeDescriptor

		#region Delete methods

		/// <summary>
		/// Deletes the given child of the current instance.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		/// <remarks>Removes the given child from the current parent element. If the child was the last child, the collection or reference will also be deleted.</remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child is first told to run its own null-argument deletion over its descendants,
			// then flagged as deleted.
			if (objectToBeDeleted != null) {
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			//--- self (LINKER) ---
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// A null argument always lands in this branch, because the null check comes first
				// in the condition.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Reached when the object is neither a short name fragment, one of the
				// single-valued children, nor an annotation of this instance.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion Delete methods

		#region From XML methods

		/// <summary>
		/// Writes the elements of the current instance in XML format.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Only null fields are omitted; an empty string still produces an empty element.
			if (this._name != null)
			{
				// Elements are written in the order NAME, OPTIONS, VENDOR, VERSION, which
				// ReadElementsFromXml expects when reading back.
				xmlWriter.WriteStartElement("NAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Name);
				xmlWriter.WriteEndElement();
			}
			if (this._options != null)
			{
				xmlWriter.WriteStartElement("OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Options);
				xmlWriter.WriteEndElement();
			}
			if (this._vendor != null)
			{
				xmlWriter.WriteStartElement("VENDOR", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Vendor);
				xmlWriter.WriteEndElement();
			}
			if (this._version != null)
			{
				xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Version);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements from the given XML reader into the current instance.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class consumes its own elements first, leaving the reader on the first
			// element that may belong to LINKER.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAME")
			{
				// For an empty element such as <NAME/>, the property keeps its current value.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NAME");
					// ReadContentAsString advances past the text, leaving the reader on the end
					// tag.
					this.Name = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, onto the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "OPTIONS");
					this.Options = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VENDOR");
					this.Vendor = xmlReader.ReadContentAsString();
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
		}

		#endregion
	}
}
