using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Model element pairing a checksum string with the URI of the artifact it was computed over;
	/// both values are optional and stay null until set or read from XML.
	/// </summary>
	public class ArtifactChecksum : AutosarIdentifiableObject, IArtifactChecksum
	{
		private string _checksumValue;
		private string _uri;
		private static ITypeDescriptor _typeDescriptor = null;


		/// <summary>
		/// Creates a new instance of the class ArtifactChecksum without initializing it.
		/// </summary>
		public ArtifactChecksum() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of the class ArtifactChecksum and links it to the specified parent.
		/// </summary>
		/// <param name="parent">The parent of this object.</param>
		public ArtifactChecksum(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance of the class ArtifactChecksum and initializes it with the specified value.
		/// </summary>
		/// <param name="shortName">The name of this object.</param>
		public ArtifactChecksum(string shortName) : base(shortName)
		{
		}


		#region IArtifactChecksum Members

		/// <summary>
		/// The value of the checksum calculated by means of a specific checksum algorithm.<br></br>E.g. x23451234023489a1b2f4d4e5
		/// </summary>
		public string ChecksumValue
		{
			get
			{
				return _checksumValue;
			}
			set
			{
				_checksumValue = value;
			}
		}

		/// <summary>
		/// The Uniform Resource Identifier (URI) that provides the location of the artifact on which the checksum algorithm has been executed.
		/// </summary>
		public string Uri
		{
			get
			{
				return _uri;
			}
			set
			{
				_uri = value;
			}
		}

		#endregion


		/// <summary>
		/// Returns the child object with the specified short name.
		/// </summary>
		/// <param name="shortName">The name of the child object.</param>
		/// <returns>The object with the specified shortName; null if an appropriate child does not exist.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Children are searched in a fixed order (Desc, AdminData, Introduction,
				// Annotations), so the first match in that order wins when several contain the
				// same short name.
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = ((IAutosarObject)Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = ((IAutosarObject)AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is dereferenced without a null check, so this lookup relies on the
				// collection always being present.
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				return null;
			}
		}


		/// <summary>
		/// Deleted objects are skipped together with their whole subtree. Each child is visited
		/// only while the depth stays within the visitor's MaxLevel.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// The level is raised before the children and lowered afterwards, so every child is
			// checked one level deeper than this object; an exception thrown by a child leaves the
			// counter raised.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			visitor.CurrentLevel--;
		}


		#region ITypeDescriptor

		/// <summary>
		///Returns the ITypeDescriptor of this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access and cached in a static field; there is no locking,
				// so concurrent first calls may each build a descriptor and the last one stays.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ArtifactChecksum))
					{
						XsdName = "ARTIFACT-CHECKSUM",
						QualifiedName = "ArtifactChecksum",
						Description = "This meta-class provides the ability to associate a checksum with a given artifact identified by its URI.",
					};
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IArtifactChecksumHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Add PropertyDescriptors.
					_typeDescriptor.PropertyDescriptors.Add(IArtifactChecksumHelper.TypeDescriptor.PropertyDescriptors["ChecksumValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IArtifactChecksumHelper.TypeDescriptor.PropertyDescriptors["Uri"]);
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

		#endregion


		#region IReflective Members

		/// <summary>
		/// Gets the value of the property [identified by the propertyName parameter] and indicates whether such a property exists.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class handles inherited property names first; only names it does not know
			// fall through to the switch.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			switch (propertyName)
			{
				case "ChecksumValue":
					{
						found = true;
						return ChecksumValue;
					}
				case "Uri":
					{
						found = true;
						return Uri;
					}
			}
			// Unknown names report found = false and return null, so callers must check found to
			// tell a missing property from a null value.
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
				case "ChecksumValue":
					{
						// A non-string value is stored as null through the "as" cast, yet true is
						// still returned.
						ChecksumValue = value as string;
						return true;
					}
				case "Uri":
					{
						Uri = value as string;
						return true;
					}
			}
			return false;
		}

		#endregion


		#region AutosarObjectsWithBackReferences

		/// <summary>
		/// Deletes the specified child object.
		/// This method is used by the AUTOSAR Model API Implementation internally. Do not use it in your own code.
		/// </summary>
		/// <param name="objectToBeDeleted">Link to child</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child first clears its own descendants (DeleteChild(null)) and is then flagged
			// deleted, so the visitor skips it even if it is still referenced somewhere.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Thrown when the object belongs to none of the child slots. By then the object
				// has already been flagged as deleted.
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion


		#region IXmlFormat

		/// <summary>
		/// Writes all XML elements of this object and its children.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first because the reader consumes elements in the same
			// fixed order. Null values are left out entirely, while empty strings still produce an
			// element.
			base.WriteElementsAsXml(xmlWriter);

			if (_checksumValue != null)
			{
				xmlWriter.WriteStartElement("CHECKSUM-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ChecksumValue);
				xmlWriter.WriteEndElement();
			}

			if (_uri != null)
			{
				xmlWriter.WriteStartElement("URI", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Uri);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads all XML elements of this object and its children.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Elements are read strictly in sequence: CHECKSUM-VALUE must come before URI,
			// otherwise the reader will not find it here.
			base.ReadElementsFromXml(xmlReader);

			// Read "CHECKSUM-VALUE" element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECKSUM-VALUE")
			{
				// An empty element such as <URI/> leaves the property unchanged; the trailing Read
				// steps past the end tag or the empty element in both cases.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHECKSUM-VALUE");
					ChecksumValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Read "URI" element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "URI")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "URI");
					Uri = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
