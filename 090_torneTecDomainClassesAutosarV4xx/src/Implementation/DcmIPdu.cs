namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>represents the IPdus handled by Dcm.</summary>
	public class DcmIPdu : AutosarIdentifiableObject, IDcmIPdu
	{
		private IVariationPoint _variationPoint;
		private string _hasDynamicLength;
		private string _length;
		private string _metaDataLength;
		private IContainedIPduProps _containedIPduProps;
		private DiagPduType _diagPduType;
		private bool _hasDiagPduType;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Parameterless constructor; initializes all properties to valid values.</summary>
		public DcmIPdu()
		{
			// Nothing special to do here yet.
		}

		/// <summary>Constructor; initializes a new instance of <see cref="DcmIPdu"/>.</summary>
		/// <param name="parent">The parent of the new object instance.</param>
		public DcmIPdu(IAutosarObjectBase parent)
			: base(parent)
		{
			// Nothing special to do here yet.
		}

		/// <summary>Constructor; initializes a new instance of <see cref="DcmIPdu"/>.</summary>
		/// <param name="shortName">The name of the new object instance within its namespace.</param>
		public DcmIPdu(string shortName)
			: base(shortName)
		{
			// Nothing special to do here yet.
		}

		#region Properties
		/// <summary>Property: Getter/setter for 'VariationPoint'; declares an optional range of variability.</summary>
		/// <remarks>Note: 'minOccurs="0"', 'maxOccurs="1"'.</remarks>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					// "Back-fitting the parent" since it might not have been set during the add to collection process.
					value.ParentElement = this;
				}
			}
		}
		/// <summary>Property: Getter/setter for 'HasDynamicLength'; This attribute denotes whether the length is dynamic or not.</summary>
		public string HasDynamicLength
		{
			get
			{
				return _hasDynamicLength;
			}
			set
			{
				// An invalid value is reported to the validator but is still stored, so any string
				// that is read in is kept for writing back out.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "HasDynamicLength", value, null));
				}
				_hasDynamicLength = value;
			}
		}
		/// <summary>Property: Getter/setter for 'Length'; This attribute defines the length of the I-PDU in bytes.</summary>
		public string Length
		{
			get
			{
				return _length;
			}
			set
			{
				if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Length", value, null));
				}
				_length = value;
			}
		}
		/// <summary>Property: Getter/setter for 'MetaDataLength'; Defines the size of meta-data (e.g. UDS header) in bytes.</summary>
		public string MetaDataLength
		{
			get
			{
				return _metaDataLength;
			}
			set
			{
				// The value is kept as a string and only checked against the positive-integer
				// facet. It is never converted to a number here.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MetaDataLength", value, null));
				}
				_metaDataLength = value;
			}
		}

		/// <summary>Property: Getter/setter for 'ContainedIPduProps'; Physical communication properties of this PDU, when it is transported inside a contained PDU in a container.</summary>
		public IContainedIPduProps ContainedIPduProps
		{
			get
			{
				return _containedIPduProps;
			}
			set
			{
				_containedIPduProps = value;
				if (value != null)
				{
					// "Back-fitting the parent" since it might not have been set during the add to collection process.
					value.ParentElement = this;
				}
			}
		}
		/// <summary>Property: Getter/setter for 'DiagPduType'; Type of Diagnostic PDU.</summary>
		public DiagPduType DiagPduType
		{
			get
			{
				// A default enum value cannot be told apart from an unset one, so the flag tracks
				// whether a value was ever assigned.
				if (!HasDiagPduType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property '" + "DcmIPdu.DiagPduType" + "' failed. A value must be assigned first.");
				}
				return _diagPduType;
			}
			set
			{
				_diagPduType = value;
				// Assigning any value, including the default member, marks the property as set.
				HasDiagPduType = true;
			}
		}
		/// <summary>Indication flag for optional property 'DiagPduType'.</summary>
		public bool HasDiagPduType
		{
			get
			{
				return _hasDiagPduType;
			}
			// Setting the flag to false leaves the stored value in place. Setting it to true with
			// no earlier assignment exposes the default enum value.
			set
			{
				_hasDiagPduType = value;
			}
		}
		#endregion properties

		/// <summary>Index-based property accessor for referrable child objects.</summary>
		/// <param name="shortName">The 'short-name' of a child object.</param>
		/// <returns>The argument's referrable object or <b>null</b>.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				// The search goes through the descriptive children in a fixed order and returns
				// the first match. ShortNameFragments, LongName and ContainedIPduProps are not
				// searched.
				if (Desc != null)
				{
					obj = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)Desc)[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if (AdminData != null)
				{
					obj = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)AdminData)[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if (Introduction != null)
				{
					obj = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)Introduction)[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				// Annotations is indexed without a null check, so this code relies on the
				// collection being non-null.
				obj = Annotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				if (VariationPoint != null)
				{
					obj = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)VariationPoint)[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				return null;
			}
		}

		#region Add methods
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		public IContainedIPduProps CreateContainedIPduProps()
		{
			ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();
			return ContainedIPduProps;
		}

		#endregion Add methods

		/// <summary>Accepts the given visitor(s) to allow visiting the object structure from outside.</summary>
		/// <param name="visitor">The visitor object to use.</param>
		/// <param name="role">Can be provided if it is not clear how to determine the role, i.e. the visitor traverses just a part of the (virtual) object model.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object does not visit its own children, so a subtree that was deleted is
			// skipped as a whole.
			if (IsDeleted)
			{
				return;	// Don't visit a child that has been deleted already.
			}
			// Visit this class.
			visitor.Visit<DcmIPdu>(this, role);

			// Visit child objects if things are fine.
			visitor.CurrentLevel++;
			// CurrentLevel now counts this object's children. Once it exceeds MaxLevel, the
			// children are skipped, but this object has still been visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ContainedIPduProps != null)
				{
					((IAutosarObjectBase)ContainedIPduProps).AcceptVisitor(visitor, "ContainedIPduProps");
				}
			}
			// This restores the level so that the siblings visited by the caller start from the
			// same depth.
			visitor.CurrentLevel--;
		}
		#region MetaData
		/// <summary>Static property to get the meta-data for the element type 'DcmIPdu'.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily without locking. Two threads that race here could
				// each build one, and the last one assigned wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DcmIPdu));
					_typeDescriptor.XsdName = "DCM-I-PDU";
					_typeDescriptor.QualifiedName = "DcmIPdu";
					_typeDescriptor.Description = "Represents the IPdus handled by Dcm.";
					_typeDescriptor.RecommendedPackage = "Pdus";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDcmIPduHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are taken from the interface descriptors, so those
					// interface descriptors must already define these names.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
					_typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IDcmIPduHelper.TypeDescriptor.PropertyDescriptors["DiagPduType"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>Virtual method to be able to get the type descriptor for the derived element types.</summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion MetaData

		#region Mapping Methods
		/// <summary>Gets a property value based on its property name.</summary>
		/// <param name="propertyName">The name of the property (i.e., XSD element name).</param>
		/// <param name="found"><b>true</b> if the value was found, otherwise <b>false</b>.</param>
		/// <returns>The property value found or <b>null</b>.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object st = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return st;
			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			else if (propertyName == "HasDynamicLength")
			{
				found = true;
				return HasDynamicLength;
			}
			else if (propertyName == "Length")
			{
				found = true;
				return Length;
			}
			else if (propertyName == "MetaDataLength")
			{
				found = true;
				return MetaDataLength;
			}
			else if (propertyName == "ContainedIPduProps")
			{
				found = true;
				return ContainedIPduProps;
			}
			else if (propertyName == "DiagPduType")
			{
				found = true;
				// This returns null instead of throwing when the optional value is not set. It
				// matches the way SetPropertyValue treats null.
				if (HasDiagPduType)
				{
					return DiagPduType;
				}
				return null;
			}
			found = false;
			return null;
		}

		/// <summary>Sets a property value based on an object's property name.</summary>
		/// <param name="propertyName">The name of the property (i.e., XSD element name).</param>
		/// <param name="value">The new value.</param>
		/// <returns><b>true</b> if set successfully; otherwise <b>false</b>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Properties of the base class take precedence, so a name handled there never reaches
			// the checks below.
			if ((base.SetPropertyValue(propertyName, value)))
			{
				return true;
			}
			else if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through 'as', and the call still reports
				// success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "HasDynamicLength")
			{
				// A value that is not a string is stored as null. A string that fails the facet
				// check is still stored, and only a validator message is raised.
				HasDynamicLength = value as string;
				return true;
			}
			else if (propertyName == "Length")
			{
				Length = value as string;
				return true;
			}
			else if (propertyName == "MetaDataLength")
			{
				MetaDataLength = value as string;
				return true;
			}
			else if (propertyName == "ContainedIPduProps")
			{
				ContainedIPduProps = value as IContainedIPduProps;
				return true;
			}
			else if (propertyName == "DiagPduType")
			{
				// Assigning null clears the optional enum without touching the stored value. Any
				// other value that is not a DiagPduType throws InvalidCastException.
				if (value == null)
				{
					HasDiagPduType = false;
					return true;
				}
				DiagPduType = (DiagPduType)value;
				return true;
			}
			return false;
		}

		/// <summary>Deletes a child object (internal version of 'DeleteChild', works recursively and sets the deletion flag).</summary>
		/// <param name="objectToBeDeleted">The child object to be deleted. If 'null', any object with the deletion flag set to true will be physically removed from the children collections.</param>
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// Check what to do.
			if (objectToBeDeleted != null)
			{
				// The child first clears its own descendants, because after it is detached it no
				// longer has a parent to act through.
				objectToBeDeleted.DeleteChild(null);	// Let the child do the job before it is taken away from us, otherwise no chance to do anything.
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null  ||  ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null  ||  LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null  ||  Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null  ||  AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null  ||  Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null  ||  Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null  ||  VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null  ||  ContainedIPduProps == objectToBeDeleted)
			{
				ContainedIPduProps = null;
			}
			else
			{
				// This is reached only for a non-null object that is none of this object's
				// children. By then that object has already been marked deleted and its own
				// children cleared.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion Mapping Methods

		#region Serialization and Deserialization Methods
		/// <summary>Serializes the element to an XML file.</summary>
		/// <param name="xmlWriter">The XmlWriter object to serialize the element.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first. The order here must match the
			// read order in ReadElementsFromXml, which reads strictly in sequence.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested so that an unset value writes no element at all. An
			// empty string is still written as an empty element.
			if (_hasDynamicLength != null)
			{
				xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(HasDynamicLength);
				xmlWriter.WriteEndElement();
			}
			if (_length != null)
			{
				xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Length);
				xmlWriter.WriteEndElement();
			}
			if (_metaDataLength != null)
			{
				xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MetaDataLength);
				xmlWriter.WriteEndElement();
			}
			if (ContainedIPduProps != null)
			{
				xmlWriter.WriteStartElement("CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ContainedIPduProps).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// The getter throws while the flag is false, so it is checked before the getter is
			// used.
			if (HasDiagPduType)
			{
				xmlWriter.WriteStartElement("DIAG-PDU-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores, but the XML form uses hyphens.
				// ReadElementsFromXml reverses this replacement, so a round trip gives the same
				// value.
				xmlWriter.WriteString(this.DiagPduType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>Deserializes the element from an XML file.</summary>
		/// <param name="xmlReader">The XmlReader object to read the serialized XML data.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads the inherited elements first and leaves the reader on the first
			// element that belongs to this class.
			base.ReadElementsFromXml(xmlReader);

			// Each element is read only if the reader is positioned on it, so the checks must
			// follow the order in which WriteElementsAsXml writes them. An element that is out of
			// order is not consumed here and is left for the caller.
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment sets the
				// same instance again and back-fits its parent once more.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
			{
				// For an empty element the value stays unchanged, and only the element itself is
				// skipped by the Read below.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
					HasDynamicLength = xmlReader.ReadContentAsString();
				}
				// This Read moves past the end tag, or past the empty element, so the reader sits
				// on the next sibling for the next check.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
					Length = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "META-DATA-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
					MetaDataLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "CONTAINED-I-PDU-PROPS")
			{
				ContainedIPduProps = CreateContainedIPduProps();
				((IXmlFormat)ContainedIPduProps).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "DIAG-PDU-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-PDU-TYPE");
					DiagPduType enumValue;
					// The XML form uses hyphens where the enum member names use underscores, so
					// the text is mapped back before parsing; WriteElementsAsXml does the reverse
					// mapping. If parsing fails, DiagPduType and HasDiagPduType stay as they were.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "DiagPduType"))
					{
						DiagPduType = enumValue;
					}
				}
				xmlReader.Read();
			}
		}
		#endregion Serialization and Deserialization Methods
	}
}
