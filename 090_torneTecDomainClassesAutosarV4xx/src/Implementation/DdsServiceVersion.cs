/*
 * Holds the major and minor version strings of a Dds service version and exposes them in three
 * ways: as typed properties, through name-based property access, and as XML child elements. Both
 * setters check the value and report a failure to the shared validator, but they store the value
 * either way. Name-based access and XML reading and writing each let the base class act first and
 * then handle only the two version elements. XML reading follows the same fixed order that writing
 * produces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Definition of a Dds service version.
	/// </summary>
	public class DdsServiceVersion : AutosarObject, IDdsServiceVersion
	{
		#region Private member variables

		/// <summary>
		/// Null means the element is absent, and it is then left out of the XML output.
		/// </summary>
		private String _majorVersion;
		private String _minorVersion;

		#endregion

		#region Constructors

		public DdsServiceVersion()
		{
		}

		public DdsServiceVersion(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public String MajorVersion
		{
			get 
			{ 
				return _majorVersion;
			}

			set 
			{
				// A value that fails the check is still stored below, because the failure is only
				// reported, so values read from a file survive even when they are invalid.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The path is taken from the nearest referrable ancestor. Without a referrable
					// ancestor the path is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs
						(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MajorVersion", value, null));
				}

				_majorVersion = value;
			}
		}

		public String MinorVersion
		{
			get 
			{ 
				return _minorVersion;
			}

			set 
			{
				// As with MajorVersion, a failing value is reported but not rejected.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs
						(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinorVersion", value, null));
				}

				_minorVersion = value;
			}
		}
		#endregion

		#region IAutosarObjectBase Members

		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			// Deleted objects are skipped, so a visitor never sees them.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
		}

		#endregion
		#region IAutosarObject Helpers
		
		static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and then cached in a static field that
				// all instances share. Its property descriptors are reused from the interface
				// helper's descriptor rather than created here.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DdsServiceVersion));
					_typeDescriptor.XsdName = "DDS-SERVICE-VERSION";
					_typeDescriptor.QualifiedName = "DdsServiceVersion";
					_typeDescriptor.Description = @"Definition of a Dds service version.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsServiceVersionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDdsServiceVersionHelper.TypeDescriptor.PropertyDescriptors["MajorVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsServiceVersionHelper.TypeDescriptor.PropertyDescriptors["MinorVersion"]);
				}
				return _typeDescriptor;
			}
		}
 
 		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion
		#region IAutosarObject Members

		public override Object GetPropertyValue(String propertyName, ref Boolean found)
		{
			// Unknown names fall through to found = false with a null result. For example,
			// "MinorVersion" not found by the base sets found to true and returns the stored
			// string.
			Object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}

			switch (propertyName)
			{
				case "MajorVersion":
					found = true;
					return ((IDdsServiceVersion)this).MajorVersion;
				case "MinorVersion":
					found = true;
					return ((IDdsServiceVersion)this).MinorVersion;
			}

			found = false;
			return null;
		}

		public override Boolean SetPropertyValue (String propertyName,Object value)
		{
			// A value that is not a string becomes null through the as cast, which clears the
			// property and still passes through the setter's check.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "MajorVersion":
					((IDdsServiceVersion)this).MajorVersion = value as String;
					return true;
				case "MinorVersion":
					((IDdsServiceVersion)this).MinorVersion = value as String;
					return true;
			}
			return false;
		}
		#endregion

		#region IXmlFormat Members


		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (_majorVersion != null)
			{
				xmlWriter.WriteStartElement("MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(((IDdsServiceVersion)this).MajorVersion);
				xmlWriter.WriteEndElement();
			}
			if (_minorVersion != null)
			{
				xmlWriter.WriteStartElement("MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(((IDdsServiceVersion)this).MinorVersion);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Both elements are optional but must appear in this order, because a MINOR-VERSION
			// before MAJOR-VERSION would leave the later MAJOR-VERSION unread here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAJOR-VERSION")
			{
				// a guard to prevent XmlTextReader exceptions
				if (!xmlReader.IsEmptyElement)
				{
					// This steps into the text content. An empty element skips this block and
					// leaves the property unchanged.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAJOR-VERSION");
					((IDdsServiceVersion)this).MajorVersion = xmlReader.ReadContentAsString();
				}
				// This moves past the end tag, or past the empty element, so the next check sees
				// the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINOR-VERSION")
			{
				// a guard to prevent XmlTextReader exceptions
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINOR-VERSION");
					((IDdsServiceVersion)this).MinorVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
