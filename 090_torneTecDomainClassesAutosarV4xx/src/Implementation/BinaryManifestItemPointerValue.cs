namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Xml;

  /// <summary>
  /// This meta-class has the ability to provide a value for a pointer in the context of a binary manifest item.
  /// </summary>
  public class BinaryManifestItemPointerValue : AutosarObject, IBinaryManifestItemPointerValue
  {
    private string _address;
    private ISymbolString _symbol;
    private static ITypeDescriptor _typeDescriptor;

    /// <inheritdoc/>
    public BinaryManifestItemPointerValue() : base()
    {
    }

    /// <inheritdoc/>
    public BinaryManifestItemPointerValue(IAutosarObjectBase parent) : base(parent)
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
        // A value that fails the address check is still stored after the message is sent, so
        // invalid input is reported, not rejected.
        if (DomainClassHelpers.CheckAddressFacets(value) == false)
        {
          // This class is not referrable, so the path is taken from the nearest referrable
          // ancestor with "/.../" appended; without such an ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Address", value, null));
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
        // Assigning null clears the role without detaching the old child, whose ParentElement
        // still points here.
        _symbol = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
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
      // Replaces any existing SYMBOL, so calling this twice drops the first instance.
      Symbol = V4xxMain.Factory.CreateSymbolString();
      return Symbol;
    }
    #endregion

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their whole subtree are skipped by visitors.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);

      // Depth is counted before children are visited and restored afterwards, so MaxLevel limits
      // how deep the walk goes; with MaxLevel 0 only this node is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Symbol != null)
        {
          Symbol.AcceptVisitor(visitor, "Symbol");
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
        // Built lazily on first access and cached for the type; the check is not locked, so two
        // threads may each build one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BinaryManifestItemPointerValue));
          _typeDescriptor.XsdName = @"BINARY-MANIFEST-ITEM-POINTER-VALUE";
          _typeDescriptor.QualifiedName = @"BinaryManifestItemPointerValue";
          _typeDescriptor.Description = @"This meta-class has the ability to provide a value for a pointer in the context of a binary manifest item.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemPointerValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The property descriptors are reused from the interface helper, so names here must
          // match "Address" and "Symbol" in the switch statements below.
          _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestItemPointerValueHelper.TypeDescriptor.PropertyDescriptors["Address"]);
          _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestItemPointerValueHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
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
      // Base properties are looked up first, so a base property with the same name shadows the one
      // here.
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
            // A value of the wrong type is turned into null by "as" and clears the property, yet
            // the call still reports the name as found.
            this.Address = value as string;
            return true;
          }
        case @"Symbol":
          {
            this.Symbol = value as ISymbolString;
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
        // A null argument clears every child role; a non-null one first has its own subtree
        // deleted and is then marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || Symbol == objectToBeDeleted)
      {
        Symbol = null;
        return;
      }
      // Reached only when a non-null object is not the current SYMBOL; by then that object has
      // already been marked deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The field is tested rather than the property; an unset address writes no element, while an
      // empty string writes an empty ADDRESS.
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
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Elements are read in schema order, ADDRESS then SYMBOL; if they come in another order, the
      // later one is not read here.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS")
      {
        // For an empty ADDRESS element the address keeps its previous value; it is not set to an
        // empty string.
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS");
          Address = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the self-closing tag, so the reader is positioned on the
        // next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
      {
        // The SYMBOL wrapper element is handed to the child, which reads its content; the Read
        // that follows steps past it.
        Symbol = this.CreateSymbol();
        Symbol.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
