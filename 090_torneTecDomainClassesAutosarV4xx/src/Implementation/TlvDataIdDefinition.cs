namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Xml;
	
	using System.ComponentModel; 
	
	/// <summary>
	///    This meta-class represents the ability to define the tlvDataId.
	///    
	///    Tags: atp.recommendedPackage=TlvDataTypeMappingSets
	/// </summary>
	public class TlvDataIdDefinition : AutosarObject, ITlvDataIdDefinition
	{
		#region fields
		/// <summary>
		/// backing field for Id.
		/// </summary>
		private string _id;
		/// <summary>
		/// backing field for TlvArgumentRef.
		/// </summary>
		private IArgumentDataPrototypeObjectRef _tlvArgumentRef;
		/// <summary>
		/// backing field for TlvImplementationDataTypeElementRef.
		/// </summary>
		private IAbstractImplementationDataTypeElementObjectRef _tlvImplementationDataTypeElementRef;
		/// <summary>
		/// backing field for TlvRecordElementRef.
		/// </summary>
		private IApplicationRecordElementObjectRef _tlvRecordElementRef;
		/// <summary>
		/// Type descriptor for the <see cref="TlvDataIdDefinition"/> class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion fields
		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TlvDataIdDefinition"/> class.
		/// </summary>
		public TlvDataIdDefinition()
        {
        }
        
		/// <summary>
		/// Initializes a new instance of the <see cref="TlvDataIdDefinition"/> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public TlvDataIdDefinition(IAutosarObjectBase parent)
			: base(parent)
        {
        }
        #endregion constructors
		#region properties

		/// <summary>
		/// implements ITlvDataIdDefinition.Id
		/// </summary>
		[DescriptionAttribute(@"This attribute defines the id of a tlvDataIdDefinition.")]
		[CategoryAttribute("[9] Atomic"), Browsable(false)]
		public string Id
		{
			get
			{
				return _id;
			}
			set
			{
				// A value that fails the positive-integer check is only reported to the validator,
				// not rejected; the assignment below still runs, so the model keeps whatever was
				// read or set.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The message path is built from the nearest referrable ancestor, because this
					// object has no short name of its own. Without a referrable ancestor the path
					// is just "/.../".
					FoundationMain.Validator.SubmitMessage(
						this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+ "/.../", 
							"Id", 
							value, 
							null));

				}
				_id = value;
			}
		}
		/// <summary>
		/// implements ITlvDataIdDefinition.TlvArgumentRef
		/// </summary>
		[DescriptionAttribute(@"Reference to an argument datum.")]
		[CategoryAttribute("[2] Aggregation"), Browsable(false)]
		public IArgumentDataPrototypeObjectRef TlvArgumentRef
		{
			get
			{
				// The reference object is created on first read and never replaced, so callers
				// always get a non-null instance and edit its target in place rather than
				// assigning a new one.
				if(_tlvArgumentRef == null)
				{
					_tlvArgumentRef = new ArgumentDataPrototypeObjectRef(this);
				}
				return _tlvArgumentRef;
			}
		}
		/// <summary>
		/// implements ITlvDataIdDefinition.TlvImplementationDataTypeElementRef
		/// </summary>
		[DescriptionAttribute(@"Reference to an implementation data type that defines the type of the tlv data element.")]
		[CategoryAttribute("[2] Aggregation"), Browsable(false)]
		public IAbstractImplementationDataTypeElementObjectRef TlvImplementationDataTypeElementRef
		{
			get
			{
				if(_tlvImplementationDataTypeElementRef == null)
				{
					_tlvImplementationDataTypeElementRef = new AbstractImplementationDataTypeElementObjectRef(this);
				}
				return _tlvImplementationDataTypeElementRef;
			}
		}
		/// <summary>
		/// implements ITlvDataIdDefinition.TlvRecordElementRef
		/// </summary>
		[DescriptionAttribute(@"Reference to an element data contained in a record.")]
		[CategoryAttribute("[2] Aggregation"), Browsable(false)]
		public IApplicationRecordElementObjectRef TlvRecordElementRef
		{
			get
			{
				if(_tlvRecordElementRef == null)
				{
					_tlvRecordElementRef = new ApplicationRecordElementObjectRef(this);
				}
				return _tlvRecordElementRef;
			}
		}
		#endregion properties
		#region methods
		/// <summary>
		/// Accepts the specified visitor and sets the current context, if enabled.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their whole subtree are skipped, so a visitor never reaches
			// references of an object that was removed.
			if (this.IsDeleted)
			{
				return;
			}
			// The visitor sees this object before its children, and the level is raised only
			// around the child visits, so a visitor with MaxLevel equal to the current level sees
			// this object but none of its references.
			visitor.Visit((TlvDataIdDefinition)this, role);
			visitor.CurrentLevel = visitor.CurrentLevel + 1;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.TlvArgumentRef != null)
				{	
					((IAutosarObjectBase)TlvArgumentRef).AcceptVisitor(visitor, "TlvArgumentRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.TlvImplementationDataTypeElementRef != null)
				{	
					((IAutosarObjectBase)TlvImplementationDataTypeElementRef).AcceptVisitor(visitor, "TlvImplementationDataTypeElementRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.TlvRecordElementRef != null)
				{	
					((IAutosarObjectBase)TlvRecordElementRef).AcceptVisitor(visitor, "TlvRecordElementRef");
				}
			}
			// The level must be restored on every path that raised it; skipping this would shift
			// the depth limit for all later siblings in the same walk.
			visitor.CurrentLevel = visitor.CurrentLevel - 1;
		}

		/// <summary>
		/// Gets the type descriptor representing the type.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and cached in a static field; this lazy check has
				// no lock, so two threads arriving first may each build one and the later
				// assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (TlvDataIdDefinition));
					_typeDescriptor.XsdName = "TLV-DATA-ID-DEFINITION"; 
					_typeDescriptor.QualifiedName = "TlvDataIdDefinition"; 
					_typeDescriptor.Description = "This meta-class represents the ability to define the tlvDataId."; 
					// The base descriptor is linked so that property lookups through the
					// descriptor chain also find the inherited AutosarObject properties.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid"; 

					// realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITlvDataIdDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// attributes
					// Id
					_typeDescriptor.PropertyDescriptors.Add(ITlvDataIdDefinitionHelper.TypeDescriptor.PropertyDescriptors["Id"]);

					// object references
					// TlvArgumentRef
					_typeDescriptor.PropertyDescriptors.Add(ITlvDataIdDefinitionHelper.TypeDescriptor.PropertyDescriptors["TlvArgumentRef"]);
					// TlvImplementationDataTypeElementRef
					_typeDescriptor.PropertyDescriptors.Add(ITlvDataIdDefinitionHelper.TypeDescriptor.PropertyDescriptors["TlvImplementationDataTypeElementRef"]);
					// TlvRecordElementRef
					_typeDescriptor.PropertyDescriptors.Add(ITlvDataIdDefinitionHelper.TypeDescriptor.PropertyDescriptors["TlvRecordElementRef"]);

				}
				return _typeDescriptor;
			}
		}



		/// <summary>
		/// return the type descriptor derived from this object
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the specific property.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Is true if the property was found.</param>
		/// <returns>Returns the value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Try the base property groups
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}


			// Try the primitive properties of current object.
			if (propertyName == "Id")
			{
				found = true;
				return Id; // Primitive/Enumeration attribute/objectRef  Id
			}
			// Try the object reference properties of current object.
			if (propertyName == "TlvArgumentRef")
			{
				found = true;
				return TlvArgumentRef;
			}
			if (propertyName == "TlvImplementationDataTypeElementRef")
			{
				found = true;
				return TlvImplementationDataTypeElementRef;
			}
			if (propertyName == "TlvRecordElementRef")
			{
				found = true;
				return TlvRecordElementRef;
			}

			// Resetting found matters because the base call may have left it set; callers rely on
			// it to tell an unknown name from a null value.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a specific property.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The property value.</param>
		/// <returns>true if the property was found, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}


			// Primitive/Enum attributes/objectRef
			if (propertyName == "Id")
			{
				// A value that is not a string becomes null through the "as" cast, which clears
				// the Id and omits the ID element on write.
				Id = value as string;
				return true;
			}
			// Object reference properties.
			if (propertyName == "TlvArgumentRef")
			{
			    // The three references can only be edited through the objects their getters
			    // return; assigning them by name is refused with an exception instead of returning
			    // false.
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'TlvDataIdDefinition.TlvArgumentRef' is readonly.");
			}
			if (propertyName == "TlvImplementationDataTypeElementRef")
			{
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'TlvDataIdDefinition.TlvImplementationDataTypeElementRef' is readonly.");
			}
			if (propertyName == "TlvRecordElementRef")
			{
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'TlvDataIdDefinition.TlvRecordElementRef' is readonly.");
			}

			return false;
		}
		#region xmlserialization
		
		/// <summary>
		/// Write out the elements of the autosar object in xml format.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first because the reader consumes elements in the same
			// fixed order; reordering these blocks breaks round-tripping.
			base.WriteElementsAsXml(xmlWriter);
			// Id
			if (this._id != null)
			{
				xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
				// Serialize attribute Id
				xmlWriter.WriteString(this.Id);
				xmlWriter.WriteEndElement();
			}
			// TlvArgumentRef
            if (TlvArgumentRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)TlvArgumentRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TLV-ARGUMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
    			((IXmlFormat)TlvArgumentRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			// TlvImplementationDataTypeElementRef
            if (TlvImplementationDataTypeElementRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)TlvImplementationDataTypeElementRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
    			((IXmlFormat)TlvImplementationDataTypeElementRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			// TlvRecordElementRef
            if (TlvRecordElementRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)TlvRecordElementRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TLV-RECORD-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
    			((IXmlFormat)TlvRecordElementRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
		}

		/// <summary>
		/// Reads the elements of the autosar object in xml format.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Id
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ID")
			{
                // An empty ID element leaves Id unchanged instead of setting it to an empty
                // string.
                if (!xmlReader.IsEmptyElement)
                {
    				// This moves from the start tag onto the text node that CheckTextNode inspects
    				// before the content is read.
    				xmlReader.Read();
    				XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
                    Id = xmlReader.ReadContentAsString();
                }
                // After ReadContentAsString the reader rests on the end tag, or on the
                // self-closing tag for an empty element; this Read moves past either one to the
                // next sibling.
                xmlReader.Read();
			}
			// TlvArgumentRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-ARGUMENT-REF")
			{
				((IXmlFormat)TlvArgumentRef).ReadFromXml(xmlReader);
				// The reference reader leaves the cursor on this element's last node, so one Read
				// is needed to reach the next sibling before the next name test.
				xmlReader.Read();
			}
			// TlvImplementationDataTypeElementRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF")
			{
				((IXmlFormat)TlvImplementationDataTypeElementRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// TlvRecordElementRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-RECORD-ELEMENT-REF")
			{
				((IXmlFormat)TlvRecordElementRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
		#endregion methods
	}
}
