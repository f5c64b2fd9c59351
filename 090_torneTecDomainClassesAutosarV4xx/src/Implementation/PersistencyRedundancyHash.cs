using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class formally describes the usage of a Hash for the implementation of redundancy.
  /// </summary>
  public class PersistencyRedundancyHash : AutosarObject, IPersistencyRedundancyHash
  {

    #region Construction

    /// <summary>
    /// Creates a new instance of type 'PersistencyRedundancyHash'.
    /// </summary>
    /// <remarks>
    /// The created instance does not have any parent.
    /// </remarks>
    public PersistencyRedundancyHash()
      : base()
    {
    }

    /// <summary>
    /// Creates a new instance of type 'PersistencyRedundancyHash'.
    /// </summary>
    /// <param name="parent">
    /// The parent this object should belong to.
    /// </param>
    /// <remarks>
    /// This constructor establishes an aggregation relationship if the specified parent object
    /// has appropriate type. Moreover, it adds a new element to parent's sub element collection.
    /// If 'parent' is <see langword="null"/>, then no aggregation relationship could be established and
    /// a new object of class 'PersistencyRedundancyHash' will be created.
    /// </remarks>
    public PersistencyRedundancyHash(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Attributes and Methods

    /// <summary>
    /// The enum is a value type and cannot be null, so a separate flag records whether Scope has
    /// been assigned.
    /// </summary>
    private PersistencyRedundancyHandlingScopeEnum _scope;
    private bool _hasScope;

    /// <summary>
    /// Gets or sets the 'scope' attribute.
    /// </summary>
    public PersistencyRedundancyHandlingScopeEnum Scope
    {
      get
      {
        // Reading Scope before a value is assigned throws rather than returning the default enum
        // value. Callers that only probe should check HasScope first.
        if (!HasScope)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyRedundancyHash.Scope' failed. A value must be assigned first.");
        return _scope;
      }

      // Any assignment, including the enum's default value, marks Scope as present.
      set
      {
        _scope = value;
        HasScope = true;
      }
    }

    /// <summary>
    /// Tells whether the 'scope' attribute exists.
    /// </summary>
    public bool HasScope
    {
      get => _hasScope;
      // Setting HasScope to false hides the stored value without resetting it. The getter then
      // throws, and the XML writer omits SCOPE.
      set => _hasScope = value;
    }

    /// <summary>
    /// Null means "absent", and WriteElementsAsXml then omits the element. No value check is
    /// applied to this string.
    /// </summary>
    private string _algorithmFamily; // = null.

    /// <summary>
    /// Gets or sets the 'algorithmFamily' attribute.
    /// </summary>
    public string AlgorithmFamily
    {
      get => _algorithmFamily;
      set => _algorithmFamily = value;
    }

    /// <summary>
    /// The length is kept as text, so values outside the range of a fixed-size integer are stored
    /// unchanged.
    /// </summary>
    private string _length; // = null.

    /// <summary>
    /// Gets or sets the 'length' attribute.
    /// </summary>
    public string Length
    {
      get => _length;

      set
      {
        // A value that fails the positive-integer check is only reported to the validator. It is
        // still stored below, so invalid input from a file survives a read/write round trip.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "Length", value));

        _length = value;
      }
    }

    private string _initializationVectorLength; // = null.

    /// <summary>
    /// Gets or sets the 'initializationVectorLength' attribute.
    /// </summary>
    public string InitializationVectorLength
    {
      get => _initializationVectorLength;

      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "InitializationVectorLength", value));

        _initializationVectorLength = value;
      }
    }

    /// <summary>
    /// Accepts a visitor (Visitor Design Pattern).
    /// </summary>
    /// <param name="visitor">
    /// The visitor to be accepted.
    /// </param>
    /// <param name="role">
    /// The role or position the visited object plays regarding its container.
    /// This parameter serves for special cases only and typically remains <see langword="null"/>.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped silently, so a visitor never sees them.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }

    #endregion

    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the descriptor of type 'PersistencyRedundancyHash'.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once, on first access, and the same instance is returned
        // afterwards.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PersistencyRedundancyHash));
          _typeDescriptor.XsdName = "PERSISTENCY-REDUNDANCY-HASH";
          _typeDescriptor.QualifiedName = "PersistencyRedundancyHash";
          _typeDescriptor.Description = "This meta-class formally describes the usage of a Hash for the implementation of redundancy.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyHashHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyChecksumHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interfaces that declare each attribute. They
          // are added in the same order the XML elements are written and read.
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyRedundancyChecksumHelper.TypeDescriptor.PropertyDescriptors["AlgorithmFamily"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyRedundancyChecksumHelper.TypeDescriptor.PropertyDescriptors["Length"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyRedundancyHashHelper.TypeDescriptor.PropertyDescriptors["InitializationVectorLength"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets a descriptor for this instance object (see <see cref="ITypeDescriptor"/>).
    /// </summary>
    /// <returns>
    /// The descriptor for this class.
    /// </returns>
    public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;


    /// <summary>
    /// (internal) Retrievs the value of a specified property from this instance object.
    /// </summary>
    /// <param name="propertyName">
    /// The name of the property to be retrieved.
    /// </param>
    /// <param name="found">
    /// Will be set to <see langword="true"/> if this object supports a 
    /// value retrieval for a property with name <paramref name="propertyName"/>;
    /// otherwise <paramref name="found"/> will be set to <see langword="false"/>.
    /// </param>
    /// <returns>
    /// The value of the requested property, if found, otherwise <see langword="undefined"/>.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it handles is never answered here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "Scope")
      {
        found = true;
        // An unset Scope yields null instead of throwing, which matches how SetPropertyValue
        // treats null.
        return HasScope ? (object)Scope : null;
      }

      if (propertyName == "AlgorithmFamily")
      {
        found = true;
        return AlgorithmFamily;
      }

      if (propertyName == "Length")
      {
        found = true;
        return Length;
      }

      if (propertyName == "InitializationVectorLength")
      {
        found = true;
        return InitializationVectorLength;
      }

      // Unknown names report found = false so the caller can tell them apart from a property whose
      // value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// (internal) Sets a value to a specified property of this instance object.
    /// </summary>
    /// <param name="propertyName">
    /// The name of the property to be set.
    /// </param>
    /// <param name="value">
    /// The new value of the property. <see langword="null"/> indicates an undefined value such 
    /// as the absence of an optional property value.
    /// </param>
    /// <returns>
    /// <see langword="true"/> if this object supports the value setting for a property 
    /// with name <paramref name="propertyName"/>, otherwise <see langword="false"/>.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "Scope")
      {
        // Null clears Scope. Any non-null value must be the enum type, otherwise the cast throws
        // InvalidCastException.
        if (value == null)
          HasScope = false;
        else
          Scope = (PersistencyRedundancyHandlingScopeEnum)value;
        return true;
      }

      if (propertyName == "AlgorithmFamily")
      {
        // A non-string value becomes null and so clears the attribute, without any exception.
        AlgorithmFamily = value as string;
        return true;
      }

      if (propertyName == "Length")
      {
        // This goes through the Length setter, so the positive-integer check and its report still
        // apply.
        Length = value as string;
        return true;
      }

      if (propertyName == "InitializationVectorLength")
      {
        InitializationVectorLength = value as string;
        return true;
      }

      return false;
    }
    #endregion

    #region XML

    #region WriteElementsAsXml

    /// <summary>
    /// (internal) Writes the contained elements of this instance object as XML to a given writer.
    /// </summary>
    /// <param name="xmlWriter">
    /// The writer for writing the XML data.
    /// </param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Base elements come first. The element order here must match the order ReadElementsFromXml
      // expects.
      base.WriteElementsAsXml(xmlWriter);

      if (HasScope)
      {
        xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names use underscores where the XML uses hyphens. For example, a member named A_B
        // is written as "A-B".
        xmlWriter.WriteString(Scope.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      // The backing field is tested directly: null means absent, and the element is left out.
      if (_algorithmFamily != null)
      {
        xmlWriter.WriteStartElement("ALGORITHM-FAMILY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AlgorithmFamily);
        xmlWriter.WriteEndElement();
      }

      if (_length != null)
      {
        xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Length);
        xmlWriter.WriteEndElement();
      }

      if (_initializationVectorLength != null)
      {
        xmlWriter.WriteStartElement("INITIALIZATION-VECTOR-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(InitializationVectorLength);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region ReadElementsFromXml

    /// <summary>
    /// (internal) Reads the contained elements of this instance object as XML from a given reader.
    /// </summary>
    /// <param name="xmlReader">
    /// The reader for reading the XML data.
    /// </param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Elements are consumed in a fixed sequence, one optional step each. An element that appears
      // out of order is left for the caller to deal with.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
      {
        // An empty element like <SCOPE/> has no text node. It is skipped by the single Read below
        // and leaves Scope unset.
        if (!xmlReader.IsEmptyElement)
        { //element is not empty
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
          PersistencyRedundancyHandlingScopeEnum value;
          // Hyphens are turned back into underscores to undo the mapping used when writing. If
          // parsing fails, Scope stays unset.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Scope"))
            Scope = value;
        }
        // This moves past the end tag, or past the empty element, so the next check sees the
        // following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ALGORITHM-FAMILY")
      {
        if (!xmlReader.IsEmptyElement)
        { //element is not empty
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALGORITHM-FAMILY");
          AlgorithmFamily = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        { //element is not empty
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
          Length = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INITIALIZATION-VECTOR-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        { //element is not empty
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIALIZATION-VECTOR-LENGTH");
          InitializationVectorLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion

    #endregion
  }
}
