#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives

	using System;
	using System.Xml;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.ComponentModel;

	#endregion

	public class GenericModelReference : AutosarObject, IGenericModelReference
	{
		#region Fields

		/// <summary>
		/// Used for the property 'Base'.
		/// </summary>
		private string _base = null;

		/// <summary>
		/// Used for the property 'Dest'.
		/// </summary>
		private string _dest = null;

		/// <summary>
		/// Used for the property 'Ref'.
		/// </summary>
		private string _ref = null;

		/// <summary>
		/// Used to hold the <see cref="ITypeDescriptor" /> object for this class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Public constructor of the class.
		/// </summary>
		public GenericModelReference()
		{
		}

		/// <summary>
		/// Public constructor of the class setting the given parent.
		/// </summary>
		/// <param name="parent">Parent of the new instance.</param>
		public GenericModelReference(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Represents the property 'Base' of the XML attribute 'BASE'.
		/// </summary>
		public string Base
		{
			get
			{
				return _base;
			}
			set
			{
				_base = value;
			}
		}

		/// <summary>
		/// Represents the property 'Dest' of the XML attribute 'DEST'.
		/// </summary>
		public string Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}

		/// <summary>
		/// Represents the property 'Ref' of the XML element 'REF'.
		/// </summary>
		public string Ref
		{
			get
			{
				return _ref;
			}
			set
			{
				// Failing references are reported against the nearest referrable ancestor's path
				// with "/.../" appended, because this object has no path of its own. A failing
				// value is still stored.
				if (!DomainClassHelpers.CheckRefFacets(value))				{
					// GetAncestor is called only when the check fails, so a valid Ref can be set
					// on an object that has no referrable ancestor.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ref", value, null));				}
				_ref = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// This has no child objects, so only the node itself is visited and the visitor level is
		/// left unchanged.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// deleted objects are not visited
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
		}

		#endregion

		#region TypeDescriptor

		/// <summary>
		/// Gets the static type descriptor of this type.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily like the other descriptors and without locking. The base descriptor
				// is that of AutosarObject, not of a referrable type.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(GenericModelReference));
					_typeDescriptor.XsdName = "GENERIC-MODEL-REFERENCE";
					_typeDescriptor.QualifiedName = "GenericModelReference";
					_typeDescriptor.Description = "This meta-class represents the ability to express a late binding reference to a model element. The model element can be from every model. Even if it is modeled according to the association representation, it is not limited to refer to AUTOSAR model elements.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericModelReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IGenericModelReferenceHelper.TypeDescriptor.PropertyDescriptors["Base"]);
					_typeDescriptor.PropertyDescriptors.Add(IGenericModelReferenceHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IGenericModelReferenceHelper.TypeDescriptor.PropertyDescriptors["Ref"]);
				}
				return _typeDescriptor;
			}
		}

		#endregion

		#region Methods

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Property Accessor

		/// <summary>
		/// Gets the value of a property where the property is determined by its name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Handle inherited properties
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
			{
				return baseValue;
			}

			// Property Base
			if (propertyName == "Base")
			{
				found = true;
				return this.Base;
			}

			// Property Dest
			if (propertyName == "Dest")
			{
				found = true;
				return this.Dest;
			}

			// Property Ref
			if (propertyName == "Ref")
			{
				found = true;
				return this.Ref;
			}


			found = false;
			return null;
		}

		/// <summary>
		/// Sets a new value for the specified property.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Handle inherited properties
			if (base.SetPropertyValue(propertyName, value) == true)
			{
				return true;
			}

			// Property Base
			if (propertyName == "Base")
			{
				this.Base = value as string;
				return true;
			}

			// Property Dest
			if (propertyName == "Dest")
			{
				this.Dest = value as string;
				return true;
			}

			// Property Ref
			if (propertyName == "Ref")
			{
				this.Ref = value as string;
				return true;
			}

		return false;
		}

		#endregion
		#region File I/O

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// write attribute Base
			if (Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(this.Base);
				xmlWriter.WriteEndAttribute();
			}

			// write attribute Dest
			if (Dest != null)
			{
				xmlWriter.WriteStartAttribute("DEST");
				xmlWriter.WriteString(this.Dest);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// write element Ref
			if (_ref != null)
			{
				xmlWriter.WriteStartElement("REF", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Ref);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// This is called for the attribute the reader is currently positioned on. Only BASE
			// and DEST are handled here, and other names are left to the base class.
			if (xmlReader.LocalName == "BASE")
			{
				this.Base = xmlReader.ReadContentAsString();
				return;
			}

			if (xmlReader.LocalName == "DEST")
			{
				this.Dest = xmlReader.ReadContentAsString();
				return;
			}

		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// REF is the only element here. An empty <REF/> leaves Ref unchanged and is skipped by
			// the single Read.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REF")
			{
				// read element @Ref that is of simple type 'String'
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REF");
					// Goes through the Ref setter, so pattern failures found while loading are
					// reported but still stored.
					this.Ref = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}


		#endregion
	}
}
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
