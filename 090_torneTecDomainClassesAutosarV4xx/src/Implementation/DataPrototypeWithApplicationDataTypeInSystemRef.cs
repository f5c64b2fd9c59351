namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This class represents a DataPrototype that is typed by an ApplicationDataType and may be aggregated within a composite application data type (record or array). [LifeCycleStatus = REMOVED!!!]
  /// </summary>
  [NominalType]
  public class DataPrototypeWithApplicationDataTypeInSystemRef : AutosarObject, IDataPrototypeInSystemRef, IDataPrototypeWithApplicationDataTypeInSystemRef, IDataPrototypeTransformationProps_DataPrototypeRef
  {
    #region Basic methods
    #region Constructors and Destructors

    /// <summary>
    /// Constructor 1.
    /// </summary>
    public DataPrototypeWithApplicationDataTypeInSystemRef() { }
    
    /// <summary>
    /// Constructor 2.
    /// </summary>
    /// <param name="parent">Parent IAutosarObjectBase</param>
    public DataPrototypeWithApplicationDataTypeInSystemRef(IAutosarObjectBase parent) : base(parent) { }

    #endregion

    #region Child element access by index or short name
    #endregion
    #region Visitor handling

    /// <summary>
    /// Visitor handling
    /// </summary>
    /// <param name="visitor">Visitor</param>
    /// <param name="role">Role</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null) 
    { 
      if ( IsDeleted ) return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
                // The only child is DataPrototypeIref; TagId is a plain string and is not visited.
                if ((visitor.CurrentLevel <= visitor.MaxLevel) && DataPrototypeIref != null)
          {
            ((IAutosarObjectBase)DataPrototypeIref).AcceptVisitor(visitor, "DataPrototypeIref");
          }
          visitor.CurrentLevel--;
    }

    #endregion
    #region Meta-model description

    /// <summary>
    /// TypeDescriptor instance (holding the stereotypes, property descriptors, etc. for the DataPrototypeWithApplicationDataTypeInSystemRef meta-class).
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the static type descriptor instance.
    /// </summary>
    /// <value>The type descriptor instance.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DataPrototypeWithApplicationDataTypeInSystemRef));
          _typeDescriptor.XsdName = @"DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF";
          _typeDescriptor.QualifiedName = @"DataPrototypeWithApplicationDataTypeInSystemRef";
          _typeDescriptor.Description = @"This class represents a DataPrototype that is typed by an ApplicationDataType and may be aggregated within a composite application data type (record or array). [LifeCycleStatus = REMOVED!!!]";
          
          // Inheritance
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          // Marked removed in the meta-model while the class can still be read, written and
          // edited.
          _typeDescriptor.LifeCycleStatus = @"removed";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeWithApplicationDataTypeInSystemRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInSystemRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
          // Properties
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSystemRefHelper.TypeDescriptor.PropertyDescriptors["TagId"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeWithApplicationDataTypeInSystemRefHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeIref"]);         }
        return _typeDescriptor;
      }
    }
    #endregion
    #region Meta-model helper methods

    /// <summary>
    /// Gets the typed object's TypeDescriptor.
    /// </summary>
    /// <returns>The corresponding ITypeDescriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor() { return DataPrototypeWithApplicationDataTypeInSystemRef.TypeDescriptor; }
    
    /// <summary>
    /// Getter for property values. 
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">True if the requested property exists in this class.</param>
    /// <returns>The corresponding property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;
      // Own properties are checked only after the base reports not found, so a base property of
      // the same name takes precedence.
      switch (propertyName)
      {
        case @"TagId":
          found = true;
          return TagId;
        case @"DataPrototypeIref":
          found = true;
          return DataPrototypeIref;
        }
      
      found = false;
      return null;
    }
    
    /// <summary>
    /// Setter for property values. 
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">New value of the property.</param>
    /// <returns>True if the requested property exists in this class, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      	return true;
      switch (propertyName)
        {
        case @"TagId":
          // Values of the wrong type become null through the as-cast, and the call still returns
          // true.
          TagId = value as string;
          return true;
        case @"DataPrototypeIref":
          DataPrototypeIref = value as IApplicationDataPrototypeInSystemInstanceRef;
          return true;
        }
      return false;
    }

    #endregion
    #region Deletion method

    /// <summary>
    /// Deletes a child element.
    /// </summary>
    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // With a non-null child and a null DataPrototypeIref the check below falls through to the
        // exception, after the child is already marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
        // With null, DataPrototypeIref is cleared and the method returns.
        if ((objectToBeDeleted == null) || (DataPrototypeIref == objectToBeDeleted))
        {
          DataPrototypeIref = null;
          return;
        }
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #endregion

#region Property TagId of type TAG-ID

    String _tagId;
    public String TagId
    {
      get { return _tagId; }
      set
      {
        // An invalid value is reported to the validator but still stored, so reading a file with a
        // bad TAG-ID keeps the text. Without a referrable ancestor the path is just "/.../".
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TagId", value, null));
        }
        _tagId = value;
      }
    }

    #endregion

#region XmlFormat for element TagId
    /// <summary>
    /// Writes the XML elements of this object.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Element order TAG-ID then DATA-PROTOTYPE-IREF must match the read order below, since the
      // reader expects them in sequence.
      if (_tagId != null)
      {
        xmlWriter.WriteStartElement("TAG-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TagId);
        xmlWriter.WriteEndElement();
    }
      if (DataPrototypeIref != null)
      {
        xmlWriter.WriteStartElement("DATA-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        DataPrototypeIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Read the XML content for elements TagId and DataPrototypeIref
    /// </summary>
    /// <param name="xmlReader">XmlReader</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each element is optional and read only if the reader is positioned on it; an empty TAG-ID
      // element is skipped and leaves TagId unchanged.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TAG-ID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TAG-ID");
          TagId = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the empty element, so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DATA-PROTOTYPE-IREF"))
      {
        // Creating through the property setter makes this object the parent before the nested
        // content is read.
        DataPrototypeIref = CreateDataPrototypeIref();
        DataPrototypeIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
    }
    #endregion




#region Property DataPrototypeIref of type DATA-PROTOTYPE-IREF

    IApplicationDataPrototypeInSystemInstanceRef _dataPrototypeIref;
    public IApplicationDataPrototypeInSystemInstanceRef DataPrototypeIref
    {
      get { return _dataPrototypeIref; }
      set
      {
        // Assigning a new reference does not detach or reset the parent of the previous one.
        _dataPrototypeIref = value;
        if (value != null)
            value.ParentElement = this;
      }
    }

    public IApplicationDataPrototypeInSystemInstanceRef CreateDataPrototypeIref()
    {
        // Replaces any existing reference with a fresh one from the factory.
        DataPrototypeIref = V4xxMain.Factory.CreateApplicationDataPrototypeInSystemInstanceRef();
        return DataPrototypeIref;
    }
    #endregion
  }
}
