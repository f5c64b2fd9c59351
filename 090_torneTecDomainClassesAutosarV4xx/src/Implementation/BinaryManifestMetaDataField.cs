namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Xml;

  /// <summary>
  /// This meta-class provides the ability to define a meta-data field for the binary
  /// manifest descriptor.
  /// </summary>
  public class BinaryManifestMetaDataField : AutosarIdentifiableObject, IBinaryManifestMetaDataField
  {
    private string _address;
    private ISymbolString _symbol;
    private string _size;
    private IVerbatimString _value;
    private static ITypeDescriptor _typeDescriptor;

    /// <inheritdoc/>
    public BinaryManifestMetaDataField() : base()
    {
    }

    /// <inheritdoc/>
    public BinaryManifestMetaDataField(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <inheritdoc/>
    public BinaryManifestMetaDataField(string shortName) : base(shortName)
    {
    }
    #region Properties

    /// <summary>
    /// Gets or sets the value for attribute ADDRESS.
    /// </summary>
    /// <value>The value for the ADDRESS attribute.</value>
    /// <category>General</category>
    public string Address
    {
      get { return _address; }
      set
      {
        if (DomainClassHelpers.CheckAddressFacets(value) == false)
        {
          // Unlike the pointer value, this class is referrable, so its own ElementPath is used in
          // the message.
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.ElementPath, "Address", value, null));
        }
        _address = value;
      }
    }

    /// <summary>
    /// Gets or sets the value for aggregation role SYMBOL.
    /// </summary>
    /// <value>The value for the SYMBOL role.</value>
    /// <category>Aggregations</category>
    public ISymbolString Symbol
    {
      get { return _symbol; }
      set
      {
        _symbol = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the value for attribute SIZE.
    /// </summary>
    /// <value>The value for the SIZE attribute.</value>
    /// <category>General</category>
    public string Size
    {
      get { return _size; }
      set
      {
        // SIZE is kept as a string; a value that fails the positive-integer check is reported and
        // still stored.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.ElementPath, "Size", value, null));
        }
        _size = value;
      }
    }

    /// <summary>
    /// Gets or sets the value for aggregation role VALUE.
    /// </summary>
    /// <value>The value for the VALUE role.</value>
    /// <category>Aggregations</category>
    public IVerbatimString Value
    {
      get { return _value; }
      set
      {
        _value = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion
    #region IReferrable Support

    /// <summary>
    /// Retrieves the child with the specified short name.
    /// </summary>
    /// <value>
    /// The retrieved child. If no matching element can be found, null is returned.
    /// </value>
    /// <category>General</category>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrable;
        // Only the descriptive children, Desc, AdminData, Introduction and the annotations, are
        // searched, in that order; the first match wins and SYMBOL and VALUE are never returned.
        if (this.Desc != null)
        {
          referrable = ((IAutosarObject)Desc)[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }
        if (this.AdminData != null)
        {
          referrable = ((IAutosarObject)AdminData)[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }
        if (this.Introduction != null)
        {
          referrable = ((IAutosarObject)Introduction)[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }
        referrable = this.Annotations[shortName];
        if (referrable != null)
        {
          return referrable;
        }
        return null;
      }
    }
    #endregion
    #region Factory methods

    /// <summary>
    /// Creates the value for the role SYMBOL.
    /// </summary>
    /// <returns>The created element.</returns>
    /// <category>Aggregations</category>
    public ISymbolString CreateSymbol()
    {
      Symbol = V4xxMain.Factory.CreateSymbolString();
      return Symbol;
    }

    /// <summary>
    /// Creates the value for the role VALUE.
    /// </summary>
    /// <returns>The created element.</returns>
    /// <category>Aggregations</category>
    public IVerbatimString CreateValue()
    {
      Value = V4xxMain.Factory.CreateVerbatimString();
      return Value;
    }
    #endregion

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);

      visitor.CurrentLevel++;
      // The depth limit is tested again before each role, so every direct child sits at the same
      // depth.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortNameFragments.Count > 0)
        {
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          this.Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Symbol != null)
        {
          Symbol.AcceptVisitor(visitor, "Symbol");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Value != null)
        {
          Value.AcceptVisitor(visitor, "Value");
        }
      }
      visitor.CurrentLevel--;
    }
    #region ITypeDescripted Support

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <value>The type descriptor instance.</value>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BinaryManifestMetaDataField));
          _typeDescriptor.XsdName = @"BINARY-MANIFEST-META-DATA-FIELD";
          _typeDescriptor.QualifiedName = @"BinaryManifestMetaDataField";
          _typeDescriptor.Description = @"This meta-class provides the ability to define a meta-data field for the binary manifest descriptor.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestMetaDataFieldHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestAddressableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestAddressableObjectHelper.TypeDescriptor.PropertyDescriptors["Address"]);
          _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestAddressableObjectHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
          _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestMetaDataFieldHelper.TypeDescriptor.PropertyDescriptors["Size"]);
          _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestMetaDataFieldHelper.TypeDescriptor.PropertyDescriptors["Value"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor instance for a particular domain object instance.
    /// </summary>
    /// <returns>The type descriptor instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of a particular property of an AUTOSAR domain object instance.
    /// </summary>
    /// <param name="propertyName">The name of the property to look for.</param>
    /// <param name="found"><c>true</c> if a property with the given name was found; otherwise <c>false</c>.</param>
    /// <returns>A <see cref="System.Object"/> that can be used to "box" the property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName)
      {
        case @"Address":
          {
            found = true;
            return this.Address;
          }
        case @"Symbol":
          {
            found = true;
            return this.Symbol;
          }
        case @"Size":
          {
            found = true;
            return this.Size;
          }
        case @"Value":
          {
            found = true;
            return this.Value;
          }
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a particular property of an AUTOSAR domain object instance.
    /// </summary>
    /// <param name="propertyName">The name of the property to look for.</param>
    /// <param name="value">A <see cref="System.Object"/> that contains the property value within its "box".</param>
    /// <returns>A bool value indicating whether the property was found or not.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }
      switch (propertyName)
      {
        case @"Address":
          {
            this.Address = value as string;
            return true;
          }
        case @"Symbol":
          {
            this.Symbol = value as ISymbolString;
            return true;
          }
        case @"Size":
          {
            this.Size = value as string;
            return true;
          }
        case @"Value":
          {
            this.Value = value as IVerbatimString;
            return true;
          }
      }
      return false;
    }
    #endregion

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // LongName is cleared here but not searched by the indexer, so an object can be deletable
      // without being found by short name.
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
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Symbol == objectToBeDeleted)
      {
        Symbol = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Value == objectToBeDeleted)
      {
        Value = null;
        return;
      }
      // Reached only when a non-null object belongs to no role; it has already been marked deleted
      // by this point.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the identifiable elements first; the order here, ADDRESS, SYMBOL,
      // SIZE, VALUE, must match the order ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (_address != null)
      {
        xmlWriter.WriteStartElement("ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Address);
        xmlWriter.WriteEndElement();
      }
      if (Symbol != null)
      {
        xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
        Symbol.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_size != null)
      {
        xmlWriter.WriteStartElement("SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Size);
        xmlWriter.WriteEndElement();
      }
      if (Value != null)
      {
        xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
        Value.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each optional element is read only when the reader is on it, so the order must stay
      // ADDRESS, SYMBOL, SIZE, VALUE.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS");
          Address = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
      {
        Symbol = this.CreateSymbol();
        Symbol.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIZE")
      {
        // An empty SIZE element leaves Size unchanged and runs no positive-integer check.
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE");
          Size = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
      {
        // CreateValue replaces any existing VALUE before its content is read.
        Value = this.CreateValue();
        Value.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
