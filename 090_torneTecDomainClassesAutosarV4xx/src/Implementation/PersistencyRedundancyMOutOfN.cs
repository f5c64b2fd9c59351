using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class provides the ability to describe redundancy via an "M out of N"
  /// approach. In this case N is the number of copies created and M is the minimum number
  /// of identical copies to justify a reliable read access to the data.
  /// </summary>
  public class PersistencyRedundancyMOutOfN : AutosarObject, IPersistencyRedundancyMOutOfN
  {

    #region Construction

    /// <summary>
    /// Creates a new instance of type 'PersistencyRedundancyMOutOfN'.
    /// </summary>
    /// <remarks>
    /// The created instance does not have any parent.
    /// </remarks>
    public PersistencyRedundancyMOutOfN()
      : base()
    {
    }

    /// <summary>
    /// Creates a new instance of type 'PersistencyRedundancyMOutOfN'.
    /// </summary>
    /// <param name="parent">
    /// The parent this object should belong to.
    /// </param>
    /// <remarks>
    /// This constructor establishes an aggregation relationship if the specified parent object
    /// has appropriate type. Moreover, it adds a new element to parent's sub element collection.
    /// If 'parent' is <see langword="null"/>, then no aggregation relationship could be established and
    /// a new object of class 'PersistencyRedundancyMOutOfN' will be created.
    /// </remarks>
    public PersistencyRedundancyMOutOfN(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Attributes and Methods

    /// <summary>
    /// The enum cannot be null, so a separate flag tracks whether Scope has been assigned.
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
        // Reading Scope while it is unset throws. Check HasScope first when the value may be
        // absent.
        if (!HasScope)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyRedundancyMOutOfN.Scope' failed. A value must be assigned first.");
        return _scope;
      }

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
      // Clearing the flag hides, but does not reset, the stored enum value.
      set => _hasScope = value;
    }

    /// <summary>
    /// M and N are kept as text. The code never compares M with N, so M greater than N is accepted.
    /// </summary>
    private string _m; // = null.

    /// <summary>
    /// Gets or sets the 'M' attribute.
    /// </summary>
    public string M
    {
      get => _m;

      set
      {
        // A failed check is only reported to the validator. The value is still stored, so it is
        // written back out exactly as it was read.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "M", value));

        _m = value;
      }
    }

    private string _n; // = null.

    /// <summary>
    /// Gets or sets the 'N' attribute.
    /// </summary>
    public string N
    {
      get => _n;

      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "N", value));

        _n = value;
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
      // Deleted objects are never passed to the visitor.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }

    #endregion

    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the descriptor of type 'PersistencyRedundancyMOutOfN'.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once, on first access, and reused afterwards.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PersistencyRedundancyMOutOfN));
          _typeDescriptor.XsdName = "PERSISTENCY-REDUNDANCY-M-OUT-OF-N";
          _typeDescriptor.QualifiedName = "PersistencyRedundancyMOutOfN";
          _typeDescriptor.Description = "This meta-class provides the ability to describe redundancy via an \"M out of N\" approach. In this case N is the number of copies created and M is the minimum number of identical copies to justify a reliable read access to the data.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyMOutOfNHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The order of the descriptors matches the order of the XML elements: SCOPE, M, N.
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyRedundancyMOutOfNHelper.TypeDescriptor.PropertyDescriptors["M"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyRedundancyMOutOfNHelper.TypeDescriptor.PropertyDescriptors["N"]);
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
      // Names handled by the base class take precedence over the ones below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "Scope")
      {
        found = true;
        // Null stands for an unset Scope, so probing by name never throws.
        return HasScope ? (object)Scope : null;
      }

      if (propertyName == "M")
      {
        found = true;
        return M;
      }

      if (propertyName == "N")
      {
        found = true;
        return N;
      }

      // This lets callers tell an unknown name apart from a known property that holds null.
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
        // Null clears Scope. A value of another type fails the cast with InvalidCastException.
        if (value == null)
          HasScope = false;
        else
          Scope = (PersistencyRedundancyHandlingScopeEnum)value;
        return true;
      }

      if (propertyName == "M")
      {
        // A non-string value becomes null, which clears M without any error.
        M = value as string;
        return true;
      }

      if (propertyName == "N")
      {
        N = value as string;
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
      // The base content is written first. The sequence SCOPE, M, N must stay in step with
      // ReadElementsFromXml.
      base.WriteElementsAsXml(xmlWriter);

      if (HasScope)
      {
        xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in enum names become hyphens in the XML. For example, A_B is written as
        // "A-B".
        xmlWriter.WriteString(Scope.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      // A null field means absent, and no element is written for it.
      if (_m != null)
      {
        xmlWriter.WriteStartElement("M", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(M);
        xmlWriter.WriteEndElement();
      }

      if (_n != null)
      {
        xmlWriter.WriteStartElement("N", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(N);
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
      // Each element is optional but expected in a fixed order. One that arrives out of order is
      // not consumed here.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
      {
        // An empty element has no text. It is passed over by the Read below and leaves the value
        // unset.
        if (!xmlReader.IsEmptyElement)
        { //element is not empty
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
          PersistencyRedundancyHandlingScopeEnum value;
          // Hyphens are restored to underscores before parsing. If parsing fails, Scope is left
          // unset.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Scope"))
            Scope = value;
        }
        // This steps past the end tag, or the empty element, so that the next check looks at the
        // following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "M")
      {
        if (!xmlReader.IsEmptyElement)
        { //element is not empty
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "M");
          // This assignment runs the setter's positive-integer check, so any bad text in the file
          // is reported here.
          M = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "N")
      {
        if (!xmlReader.IsEmptyElement)
        { //element is not empty
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "N");
          N = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion

    #endregion
  }
}
