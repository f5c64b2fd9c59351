namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// This class represents a RootDataPrototype that is typed by an ApplicationDataType or ImplementationDataType or a DataTypeElement that is aggregated within a composite application data type (record or array).
///</summary>
public class DataPrototypeInPortInterfaceRef : AutosarObject, IDataPrototypeInPortInterfaceRef, ITransmissionComSpecProps_OnChangeDataPrototype, IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef, IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef, ISignalServiceTranslationElementProps_Element
{
  #region Constructors

    ///<summary>
    /// Creates a new instance of the DataPrototypeInPortInterfaceRef.
    ///</summary>
    public DataPrototypeInPortInterfaceRef() : base()
    {
    }

    ///<summary>
    /// Creates a new instance of the DataPrototypeInPortInterfaceRef.
    ///</summary>
    /// <param name="parent">Specifies the parent of this child.</param>
    public DataPrototypeInPortInterfaceRef(IAutosarObjectBase parent): base(parent)
    {
    }
  #endregion Constructors

	#region Properties

    /// <summary>
    /// Holds the value of the TagId property.
    ///</summary>
    private string _tagId;

    /// <summary>
    /// Gets or sets the TagId property.
    ///</summary>
    public string TagId
    {
        get
        {
            return _tagId;
        }
        set
        {
            // Validation only reports through the validator; the value is stored even when it
            // fails the positive-integer check.
            if (!value.CheckPositiveIntegerFacets())
            {
                // The path is built from the nearest referrable ancestor. Without a referrable
                // ancestor the path is just "/.../".
                FoundationMain.Validator.SubmitMessage(this,
                    FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                    GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" ,
                    "TagId",
                    value,
                    null));
            }
            _tagId = value;
        }
    }

    /// <summary>
    /// Holds the value of the DataPrototypeInClientServerInterfaceIref property.
    ///</summary>
    private IDataPrototypeInClientServerInterfaceInstanceRef _dataPrototypeInClientServerInterfaceIref;

    /// <summary>
    /// Gets or sets the DataPrototypeInClientServerInterfaceIref property.
    ///</summary>
    public IDataPrototypeInClientServerInterfaceInstanceRef DataPrototypeInClientServerInterfaceIref
    {
        get
        {
            return _dataPrototypeInClientServerInterfaceIref;
        }
        set
        {
            // Setting a value also makes this object its parent. Setting null drops the reference
            // but leaves the old child's parent unchanged.
            _dataPrototypeInClientServerInterfaceIref = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
        }
    }

    /// <summary>
    /// Holds the value of the DataPrototypeInSenderReceiverInterfaceIref property.
    ///</summary>
    private IDataPrototypeInSenderReceiverInterfaceInstanceRef _dataPrototypeInSenderReceiverInterfaceIref;

    /// <summary>
    /// Gets or sets the DataPrototypeInSenderReceiverInterfaceIref property.
    ///</summary>
    public IDataPrototypeInSenderReceiverInterfaceInstanceRef DataPrototypeInSenderReceiverInterfaceIref
    {
        get
        {
            return _dataPrototypeInSenderReceiverInterfaceIref;
        }
        set
        {
            _dataPrototypeInSenderReceiverInterfaceIref = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
        }
    }

    /// <summary>
    /// Holds the value of the DataPrototypeInServiceInterfaceIref property.
    ///</summary>
    private IDataPrototypeInServiceInterfaceInstanceRef _dataPrototypeInServiceInterfaceIref;

    /// <summary>
    /// Gets or sets the DataPrototypeInServiceInterfaceIref property.
    ///</summary>
    public IDataPrototypeInServiceInterfaceInstanceRef DataPrototypeInServiceInterfaceIref
    {
        get
        {
            return _dataPrototypeInServiceInterfaceIref;
        }
        set
        {
            _dataPrototypeInServiceInterfaceIref = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
        }
    }

    /// <summary>
    /// Holds the value of the DataPrototypeIref property.
    ///</summary>
    private IDataPrototypeInPortInterfaceRef_DataPrototypeIref _dataPrototypeIref;

    /// <summary>
    /// Gets or sets the DataPrototypeIref property.
    ///</summary>
    public IDataPrototypeInPortInterfaceRef_DataPrototypeIref DataPrototypeIref
    {
        get
        {
            return _dataPrototypeIref;
        }
        set
        {
            _dataPrototypeIref = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	#endregion Properties
	#region Methods

    ///<summary>
    /// Creates an instance of the DataPrototypeInClientServerInterfaceIref class.
    ///</summary>
    public IDataPrototypeInClientServerInterfaceInstanceRef CreateDataPrototypeInClientServerInterfaceIref()
    {
        // Any existing reference is replaced, not added to; the earlier child is dropped without
        // being marked deleted.
        this.DataPrototypeInClientServerInterfaceIref = V4xxMain.Factory.CreateDataPrototypeInClientServerInterfaceInstanceRef();
        return this.DataPrototypeInClientServerInterfaceIref;
    }
    ///<summary>
    /// Creates an instance of the DataPrototypeInSenderReceiverInterfaceIref class.
    ///</summary>
    public IDataPrototypeInSenderReceiverInterfaceInstanceRef CreateDataPrototypeInSenderReceiverInterfaceIref()
    {
        this.DataPrototypeInSenderReceiverInterfaceIref = V4xxMain.Factory.CreateDataPrototypeInSenderReceiverInterfaceInstanceRef();
        return this.DataPrototypeInSenderReceiverInterfaceIref;
    }
    ///<summary>
    /// Creates an instance of the DataPrototypeInServiceInterfaceIref class.
    ///</summary>
    public IDataPrototypeInServiceInterfaceInstanceRef CreateDataPrototypeInServiceInterfaceIref()
    {
        this.DataPrototypeInServiceInterfaceIref = V4xxMain.Factory.CreateDataPrototypeInServiceInterfaceInstanceRef();
        return this.DataPrototypeInServiceInterfaceIref;
    }
    ///<summary>
    /// Creates an instance of the DataPrototypeIref class.
    ///</summary>
    public IDataPrototypeInPortInterfaceRef_DataPrototypeIref CreateDataPrototypeIref()
    {
        this.DataPrototypeIref = V4xxMain.Factory.CreateDataPrototypeInPortInterfaceRef_DataPrototypeIref();
        return this.DataPrototypeIref;
    }

    /// <summary>
    /// Accepts the visitor at the specific visitor.VisitXXX() method.
    /// </summary>
    /// <param name="visitor">Specifies the visitor.</param>
    /// <param name="role">Optional argument that describes the role the visited element plays in the parent/child relationship.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
        // A deleted node and its whole subtree are skipped, including the Visit call for the node
        // itself.
        if (IsDeleted)
        {
            return;
        }
        // The node is visited before its children, and children are visited in the same order they
        // are written to XML.
        visitor.Visit(this, role);
        // Depth is raised once for all four children and lowered after them, so each child is
        // checked against MaxLevel at the same depth.
        visitor.CurrentLevel++;
        // With MaxLevel 0 the node itself is visited, but CurrentLevel becomes 1 and no child is
        // visited.
        if (visitor.CurrentLevel <= visitor.MaxLevel && DataPrototypeInClientServerInterfaceIref != null)
        {
            this.DataPrototypeInClientServerInterfaceIref.AcceptVisitor(visitor, "DataPrototypeInClientServerInterfaceIref");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && DataPrototypeInSenderReceiverInterfaceIref != null)
        {
            this.DataPrototypeInSenderReceiverInterfaceIref.AcceptVisitor(visitor, "DataPrototypeInSenderReceiverInterfaceIref");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && DataPrototypeInServiceInterfaceIref != null)
        {
            this.DataPrototypeInServiceInterfaceIref.AcceptVisitor(visitor, "DataPrototypeInServiceInterfaceIref");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && DataPrototypeIref != null)
        {
            this.DataPrototypeIref.AcceptVisitor(visitor, "DataPrototypeIref");
        }
        visitor.CurrentLevel--;
    }

	#endregion Methods

	#region Type Descriptor

    ///<summary>
    /// Gets the metadata for this type.
	///</summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the metadata for this type.
    ///</summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
            // Built lazily without a lock, so two threads reading it at first use may each build a
            // descriptor; the last one assigned is kept.
            if (_typeDescriptor == null)
            {
                _typeDescriptor = new TypeDescriptor(typeof(DataPrototypeInPortInterfaceRef));
                _typeDescriptor.XsdName = "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF";
                _typeDescriptor.QualifiedName = "DataPrototypeInPortInterfaceRef";
                _typeDescriptor.Description = "This class represents a RootDataPrototype that is typed by an ApplicationDataType or ImplementationDataType or a DataTypeElement that is aggregated within a composite application data type (record or array).";
                // Links to the base metadata so that lookups for inherited properties can fall
                // through to AutosarObject.
                _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInPortInterfaceRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeReferenceHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                // TagId is taken from the data prototype reference descriptor, and the four
                // references from the port interface reference descriptor, so property metadata is
                // shared with those interfaces rather than built here.
                _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeReferenceHelper.TypeDescriptor.PropertyDescriptors["TagId"]);
                _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInPortInterfaceRefHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeInClientServerInterfaceIref"]);
                _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInPortInterfaceRefHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeInSenderReceiverInterfaceIref"]);
                _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInPortInterfaceRefHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeInServiceInterfaceIref"]);
                _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInPortInterfaceRefHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeIref"]);
            }
            return _typeDescriptor;
		}
	}

    /// <summary>
    /// Gets the metadata for this type directly from the instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the property with the given name at runtime.
    /// This method can be used instead of reflection to access property values.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Indicates if the property was found.</param>
    /// <returns>Value of the property or null.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        object val;
        // Base-class properties are looked up first, so a base property with the same name would
        // hide the one here.
        val = base.GetPropertyValue(propertyName, ref found);

        if (found)
        {
            return val;
        }

        if (propertyName == "TagId")
        {
            found = true;
            return this.TagId;
        }
        if (propertyName == "DataPrototypeInClientServerInterfaceIref")
        {
            found = true;
            return this.DataPrototypeInClientServerInterfaceIref;
        }
        if (propertyName == "DataPrototypeInSenderReceiverInterfaceIref")
        {
            found = true;
            return this.DataPrototypeInSenderReceiverInterfaceIref;
        }
        if (propertyName == "DataPrototypeInServiceInterfaceIref")
        {
            found = true;
            return this.DataPrototypeInServiceInterfaceIref;
        }
        if (propertyName == "DataPrototypeIref")
        {
            found = true;
            return this.DataPrototypeIref;
        }
        // Reset explicitly so a stale true from the caller is never returned for an unknown name.
        found = false;
        return null;
    }

    /// <summary>
    /// Sets the value of the property with the given name at runtime.
    /// This method can be used instead of reflection to access property values.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Property value.</param>
    /// <returns>True if the property was found otherwise, returns false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
        // As with reading, base properties are tried first and win on a name clash.
        if (base.SetPropertyValue(propertyName, value))
        {
            return true;
        }
        if (propertyName == "TagId")
        {
            // The "as" casts turn a value of the wrong type into null, which clears the property
            // and still returns true.
            this.TagId = value as string;
            return true;
        }
        if (propertyName == "DataPrototypeInClientServerInterfaceIref")
        {
            this.DataPrototypeInClientServerInterfaceIref = value as IDataPrototypeInClientServerInterfaceInstanceRef;
            return true;
        }
        if (propertyName == "DataPrototypeInSenderReceiverInterfaceIref")
        {
            this.DataPrototypeInSenderReceiverInterfaceIref = value as IDataPrototypeInSenderReceiverInterfaceInstanceRef;
            return true;
        }
        if (propertyName == "DataPrototypeInServiceInterfaceIref")
        {
            this.DataPrototypeInServiceInterfaceIref = value as IDataPrototypeInServiceInterfaceInstanceRef;
            return true;
        }
        if (propertyName == "DataPrototypeIref")
        {
            this.DataPrototypeIref = value as IDataPrototypeInPortInterfaceRef_DataPrototypeIref;
            return true;
        }
        return false;
    }
    #endregion
    #region Delete Methods

    /// <summary>
    /// Deletes the given child.
    /// </summary>
    /// <param name="objectToBeDeleted">Specifies the child to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
        if (objectToBeDeleted != null)
        {
            // Depth first: a null argument makes the child clear its own children before it is
            // marked deleted, so the whole subtree is flagged.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
        }
        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if (objectToBeDeleted == null || DataPrototypeInClientServerInterfaceIref == objectToBeDeleted)
        {
            DataPrototypeInClientServerInterfaceIref = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || DataPrototypeInSenderReceiverInterfaceIref == objectToBeDeleted)
        {
            DataPrototypeInSenderReceiverInterfaceIref = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || DataPrototypeInServiceInterfaceIref == objectToBeDeleted)
        {
            DataPrototypeInServiceInterfaceIref = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || DataPrototypeIref == objectToBeDeleted)
        {
            DataPrototypeIref = null;
        }
        else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion Delete Methods

  #region XML Persistence

    /// <summary>
    /// This method can be used to write child elements in liniearized form.
    /// The method will do nothing if no child is written at all.
    /// </summary>
    /// <param name="xmlWriter">Specifies the XmlWriter to be used to save this object.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
        // Base elements are written first, ahead of this type's elements, matching the order
        // ReadElementsFromXml expects.
        base.WriteElementsAsXml(xmlWriter);

        // The backing field is tested rather than the property, so an unset tag id writes no empty
        // TAG-ID element.
        if (_tagId != null)
        {
            xmlWriter.WriteStartElement("TAG-ID", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.TagId);
            xmlWriter.WriteEndElement();
        }
        if (this.DataPrototypeInClientServerInterfaceIref != null)
        {
            // The wrapper element is opened here and the child writes only its own content inside
            // it.
            xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-IREF", XmlFormatHelpers.ArNamespaceUrl);
            this.DataPrototypeInClientServerInterfaceIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
        }
        if (this.DataPrototypeInSenderReceiverInterfaceIref != null)
        {
            xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-IREF", XmlFormatHelpers.ArNamespaceUrl);
            this.DataPrototypeInSenderReceiverInterfaceIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
        }
        if (this.DataPrototypeInServiceInterfaceIref != null)
        {
            xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-SERVICE-INTERFACE-IREF", XmlFormatHelpers.ArNamespaceUrl);
            this.DataPrototypeInServiceInterfaceIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
        }
        if (this.DataPrototypeIref != null)
        {
            xmlWriter.WriteStartElement("DATA-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
            this.DataPrototypeIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Reads all linearized XML elements for this instance.
    /// The method will do nothing if the XML Reader doesn't point to the given element.
    /// </summary>
    /// <param name="xmlReader">The xml reader to read from.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
        base.ReadElementsFromXml(xmlReader);

        // Elements are matched in a fixed order (tag id, client/server, sender/receiver, service,
        // data prototype), the same order the writer uses; one that arrives out of this order is
        // left unread here.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TAG-ID")
        {
            // An empty element has no text node to check, so only the closing Read is needed to
            // move past it.
            if (!xmlReader.IsEmptyElement)
            {
                // Moves from the start tag onto its text content before checking it.
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "TAG-ID");
                // Goes through the property setter, so a tag id read from the file is validated in
                // the same way as one set in code.
                this.TagId = xmlReader.ReadContentAsString();
            }
            // Steps past the end tag, or past the empty element, so the next check sees the
            // following sibling.
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-IREF")
        {
                // The create method already stores the new object and sets its parent; the
                // assignment repeats the store.
                this.DataPrototypeInClientServerInterfaceIref = CreateDataPrototypeInClientServerInterfaceIref();
                this.DataPrototypeInClientServerInterfaceIref.ReadFromXml(xmlReader);
                // ReadFromXml is expected to leave the reader on this element's end tag; this Read
                // moves on to the next sibling.
                xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-IREF")
        {
                this.DataPrototypeInSenderReceiverInterfaceIref = CreateDataPrototypeInSenderReceiverInterfaceIref();
                this.DataPrototypeInSenderReceiverInterfaceIref.ReadFromXml(xmlReader);
                xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-IREF")
        {
                this.DataPrototypeInServiceInterfaceIref = CreateDataPrototypeInServiceInterfaceIref();
                this.DataPrototypeInServiceInterfaceIref.ReadFromXml(xmlReader);
                xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IREF")
        {
                this.DataPrototypeIref = CreateDataPrototypeIref();
                this.DataPrototypeIref.ReadFromXml(xmlReader);
                xmlReader.Read();
        }
    }
	#endregion

}
