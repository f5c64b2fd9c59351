using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Reference to an ArtifactChecksum. Dest holds the kind of target and is always written out as
	/// an XML attribute.
	/// </summary>
	public class ArtifactChecksumObjectRef : AutosarObjectRef, IArtifactChecksumObjectRef
	{
		private static ITypeDescriptor _typeDescriptor = null;
		private ArtifactChecksumSubtypesEnum _dest;
		private string _blueprintValue;


		/// <summary>
		/// Creates a new instance of the class ArtifactChecksumObjectRef without initializing it.
		/// </summary>
		public ArtifactChecksumObjectRef() : base()
		{
		}
		/// <summary>
		/// Creates a new instance of the class ArtifactChecksumObjectRef and links it to the specified parent.
		/// </summary>
		/// <param name="parent">The parent of this object.</param>
		public ArtifactChecksumObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region IArtifactChecksumObjectRef Members

		/// <summary>
		/// This attribute describes how the 'value' of this associated value shall be resolved.
		/// </summary>
		public ArtifactChecksumSubtypesEnum Dest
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
		/// Describes the values standing for the associated Meta-Model element in case of exchanging values. &lt;p&gt;NOTE: properties of this association are stereotyped isOfIType.&lt;/p&gt;
		/// </summary>
		public string BlueprintValue
		{
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}

		#endregion


		/// <summary>
		/// Returns the target object of this reference or null if the reference points to nothing.
		/// </summary>
		public IArtifactChecksum Target
		{
			get
			{
				// Target is returned only when Dest names the ARTIFACT_CHECKSUM kind; any other
				// Dest value gives null even if an object is stored.
				if (Dest == ArtifactChecksumSubtypesEnum.ARTIFACT_CHECKSUM)
				{
					return TargetAsReferrable as IArtifactChecksum;
				}
				return null;
			}
			set
			{
				// Setting Target also sets Dest, so that reading Target afterwards returns the
				// stored object.
				TargetAsReferrable = value;
				Dest = ArtifactChecksumSubtypesEnum.ARTIFACT_CHECKSUM;
			}
		}


		/// <summary>
		/// Calls a specific visit method of the visitor.
		/// </summary>
		/// <param name="role">The name of the current property/collection containing this object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			// A reference has no children, so no level tracking is needed.
			visitor.Visit(this, role);
		}


		/// <summary>
		///Returns the ITypeDescriptor of this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ArtifactChecksumObjectRef))
					{
						XsdName = "ArtifactChecksumObjectRef",
						QualifiedName = "ArtifactChecksumObjectRef",
					};
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IArtifactChecksumObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Add PropertyDescriptors.
					_typeDescriptor.PropertyDescriptors.Add(IArtifactChecksumObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

	   /// <summary>
		///Returns the ITypeDescriptor of this class.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		#region IReflective Members

		/// <summary>
		/// Gets the value of the property [identified by the propertyName parameter] and indicates whether such a property exists.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			switch (propertyName)
			{
				case "Dest":
					{
						found = true;
						return Dest;
					}
				case "BlueprintValue":
					{
						found = true;
						return BlueprintValue;
					}
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value [contained in property parameter] of the additional property.
		/// </summary>
		/// <returns>True if the value could be set; false if the value could not be set or the property does not exist.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "Dest":
					{
						// A direct cast: a null value or a value of another type throws instead of
						// returning false.
						Dest = (ArtifactChecksumSubtypesEnum)value;
						return true;
					}
				case "BlueprintValue":
					{
						BlueprintValue = value as string;
						return true;
					}
			}
			return false;
		}

		#endregion


		#region IXmlFormat

		/// <summary>
		/// Reads the attributes from XML.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			switch (xmlReader.LocalName)
			{
				case "DEST":
					{
						ArtifactChecksumSubtypesEnum result;
						// Enum names use underscores, while the XML uses hyphens, e.g.
						// ARTIFACT-CHECKSUM becomes ARTIFACT_CHECKSUM. When parsing fails, Dest
						// keeps its current value.
						if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "Dest"))
						{
							Dest = result;
						}
						return;
					}
				case "BLUEPRINT-VALUE":
					{
						BlueprintValue = xmlReader.ReadContentAsString();
						return;
					}
			}
		}

		/// <summary>
		/// Stores all XML attributes in this object and its children.
		/// </summary>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// Dest is always written, even when it was never set, in which case its default enum
			// value is used.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		#endregion
	}
}
