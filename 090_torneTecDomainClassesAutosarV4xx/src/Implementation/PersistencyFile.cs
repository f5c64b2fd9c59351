using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Model element for one file of a persistency deployment. UpdateStrategy is optional and tracked
  /// by a separate flag; ContentUri and FileName are plain references where null means "not set".
  /// </summary>
  public class PersistencyFile : AutosarIdentifiableObject, IPersistencyFile //Realized Interface IPersistencyFile and the following inherited interfaces: IPersistencyDeploymentElement, IIdentifiable,IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IComparable, IAdaptableObject, IXmlFormat
  {
    #region Member Variables
    private PersistencyElementLevelUpdateStrategyEnum _updateStrategy;
    /// <summary>
    /// Set to true by the UpdateStrategy setter and only cleared directly. An enum field cannot
    /// hold null, so this flag is what tells "unset" apart from the enum's default value.
    /// </summary>
    private bool _hasUpdateStrategy;
    private string _contentUri;
    private string _fileName;

    /// <summary>
    /// Built lazily on first access to TypeDescriptor and shared by all instances. The null check
    /// is not locked, so two threads arriving first could each build one.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion
    #region Constructors

    /// <summary>
    /// Creates a new instance of PersistencyFile.
    /// </summary>
    public PersistencyFile()
      : base()
    {
    }

    /// <summary>
    /// Creates a new instance of PersistencyFile with the given parent object.
    /// </summary>
    /// <param name="parent">The parent of this PersistencyFile.</param>
    public PersistencyFile(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new instance of PersistencyFile with the given short name.
    /// </summary>
    /// <param name="shortName">The short name of this PersistencyFile.</param>
    public PersistencyFile(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Public Properties

    #region Own Properties

    /// <summary>
    /// Read/write property for optional bsw UpdateStrategy.
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">Thrown on read of optional property
    /// that has no value assigned.</exception>
    /// <seealso cref="HasUpdateStrategy"/>
    public PersistencyElementLevelUpdateStrategyEnum UpdateStrategy //Implements InterfaceMethod UpdateStrategy; 
    {
      get
      {
        // Reading an unassigned optional value throws rather than returning the enum default.
        // Callers check HasUpdateStrategy first, as GetPropertyValue and WriteElementsAsXml do.
        if (!HasUpdateStrategy)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyFile.UpdateStrategy' failed. A value must be assigned first.");

        return _updateStrategy;
      }
      set //set {valid}
      {
        _updateStrategy = value;
        // Assigning any value, including the enum default, marks the property as present.
        HasUpdateStrategy = true;
      }
    }

    /// <summary>
    /// Read/write property to check/set whether the optional property
    /// UpdateStrategy has a value assigned.
    /// </summary>
    /// <seealso cref="UpdateStrategy"/>
    public bool HasUpdateStrategy
    {
      get //get {valid}
      {
        return _hasUpdateStrategy;
      }
      set //set {valid}
      {
        // Clearing the flag leaves the old value in _updateStrategy. The getter still throws until
        // a new value is assigned.
        _hasUpdateStrategy = value;
      }
    }

    /// <summary>
    /// Read-write property for ContentUri
    /// </summary>    
    public string ContentUri //Implements InterfaceMethod ContentUri;
    {
      get
      {
        return _contentUri;
      }
      set
      {
        _contentUri = value;
      }
    }

    /// <summary>
    /// Read-write property for FileName
    /// </summary>    
    public string FileName //Implements InterfaceMethod FileName;
    {
      get
      {
        return _fileName;
      }
      set
      {
        _fileName = value;
      }
    }
    #endregion

    #region Inherited Properties

    /// <summary>
    /// Text Indexer. See: <see cref="IAutosarObject.this[string]"/> for a detailed description.
    /// </summary>
    /// <param name="shortName">The short name of the searched object.</param>
    /// <returns>The searched object or null if no object with the given short name exists.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches only the optional child objects and Annotations, in a fixed order, and returns
      // the first match. This class's own values are not referrable, so they are not searched.
      get
      {
        IAutosarReferrableObject obj;

        // first search in the own properties
        if (Desc != null)
        {
          obj = Desc[shortName];
          if (obj != null)
            return obj;
        }

        if (AdminData != null)
        {
          obj = AdminData[shortName];
          if (obj != null)
            return obj;
        }

        if (Introduction != null)
        {
          obj = Introduction[shortName];
          if (obj != null)
            return obj;
        }

        // secondly search in collections
        obj = Annotations[shortName];
        // Annotations is dereferenced without a null check, so the base class is expected to
        // always provide the collection.
        if (obj != null)
          return obj;

        // finally search internally
        return null;
      }
    }
    #endregion

    #endregion

    #region Public Methods

    #region Inherited Methods

    /// <summary> 
    /// Calls the visit method of the visitor and all child elements to accept this visitor.
    /// <param name="visitor">The visitor which will be accepted by this PersistencyFile and it's child elements.</param>
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null) //Overridden method
    {
      // If this object has been deleted, we must not process this object furthermore
      if (this.IsDeleted)
        return;

      // The visitor sees this element before its children, at the caller's level.
      visitor.Visit(this, role);

      // Children are visited one level deeper. Each child is skipped once CurrentLevel passes
      // MaxLevel, and the level is restored below so sibling traversal stays balanced.
      visitor.CurrentLevel++;

      // Get the list of child elements.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
        this.LongName.AcceptVisitor(visitor, "LongName");

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
        this.Desc.AcceptVisitor(visitor, "Desc");

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
        this.Introduction.AcceptVisitor(visitor, "Introduction");

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
        this.Annotations.AcceptVisitor(visitor, "Annotations");

      visitor.CurrentLevel--;
    }
    #endregion

    #region Methods from Interfaces

    #region Type descriptor support

    /// <summary>
    /// Gets the type descriptor containing all meta information about this auto type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Properties are set only after the field is assigned, so a concurrent reader could see
          // a partly filled descriptor.
          _typeDescriptor = new TypeDescriptor(typeof(PersistencyFile));

          _typeDescriptor.XsdName = "PERSISTENCY-FILE";
          _typeDescriptor.QualifiedName = "PersistencyFile";
          _typeDescriptor.Description = "This meta-class represents the model of a file as part of the persistency on deployment level.";
          _typeDescriptor.RecommendedPackage = "PersistencyFiles";
          // Links to the base descriptor so that inherited properties are resolved through the
          // chain rather than repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Add realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyFileHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Add own properties
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentElementHelper.TypeDescriptor.PropertyDescriptors["UpdateStrategy"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyFileHelper.TypeDescriptor.PropertyDescriptors["ContentUri"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyFileHelper.TypeDescriptor.PropertyDescriptors["FileName"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor of the auto type.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return PersistencyFile.TypeDescriptor;
    }
    #endregion

    #region GetPropertyValue, SetPropertyValue

    /// <summary>
    /// Gets the value of a given Property.
    /// </summary>
    /// <param name="propertyName">Defines the value of interest.</param>
    /// <param name="found">True if the property name is known.</param>
    /// <returns>The value requested.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence. A name the base recognises never reaches the checks
      // below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "UpdateStrategy")
      {
        found = true;
        // An unset optional value is reported as null instead of letting the getter throw. found
        // stays true because the name is known.
        if (HasUpdateStrategy)
          return UpdateStrategy;
        else
          return null;
      }
      if (propertyName == "ContentUri")
      {
        found = true;
        return ContentUri;
      }
      if (propertyName == "FileName")
      {
        found = true;
        return FileName;
      }
      // Unknown names report found = false, so callers can tell "unknown" apart from "known but
      // null".
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a given Property.
    /// </summary>
    /// <param name="propertyName">Defines the value to set. If the propertyName
    /// is not recognized or the type does not match an exception is thrown.</param>
    /// <param name="value">The value to set.</param>
    /// <returns>True if the value could be set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "UpdateStrategy")
      {
        // null clears the optional flag. Any other value is cast directly, so a value of a
        // different type throws InvalidCastException.
        if (value == null)
          HasUpdateStrategy = false;
        else
          UpdateStrategy = (PersistencyElementLevelUpdateStrategyEnum)value;
        return true;
      }
      if (propertyName == "ContentUri")
      {
        // The "as" cast turns a value that is not a string into null, silently clearing the
        // property instead of throwing.
        ContentUri = value as string;
        return true;
      }
      if (propertyName == "FileName")
      {
        FileName = value as string;
        return true;
      }
      return false;
    }
    #endregion

    #region DeleteChild
    /// <summary>
    /// Deletes the given child node from the list of child nodes of this element.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // mark as deleted
      if (objectToBeDeleted != null)
      {
        // The child's own subtree is processed first with a null argument before the child is
        // flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); return; }
      // Reached only when a non-null object is none of this element's children.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    } // of DeleteChild
    #endregion

    #region XML handling

    /// <summary>
    /// Writes the property elements to an XML writer.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    /// <remarks>The XML writer must be in state Element, but no Attribute.</remarks>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write XML elements of the base classes
      base.WriteElementsAsXml(xmlWriter);

      // Write the own properties

      if (this.HasUpdateStrategy)
      {
        xmlWriter.WriteStartElement("UPDATE-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in the enum name become hyphens for the XML token. The reader reverses this,
        // so enum member names must not contain literal hyphens. For example, a member A_B is
        // written as A-B.
        xmlWriter.WriteString(this.UpdateStrategy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement(); // UPDATE-STRATEGY
      }

      // The backing fields are tested, so null values are omitted. An empty string is still
      // written as an empty element.
      if (_contentUri != null)
      {
        xmlWriter.WriteStartElement("CONTENT-URI", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ContentUri);
        xmlWriter.WriteEndElement(); // CONTENT-URI
      }

      if (_fileName != null)
      {
        xmlWriter.WriteStartElement("FILE-NAME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.FileName);
        xmlWriter.WriteEndElement(); // FILE-NAME
      }

    }

    /// <summary>
    /// Reads the property elements from an XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read XML elements of the base classes.
      base.ReadElementsFromXml(xmlReader);

      // Read the own properties

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-STRATEGY")
      {
        // An empty element carries no text. The property stays unset, and only the final Read
        // below advances past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-STRATEGY");

          PersistencyElementLevelUpdateStrategyEnum value;
          // When the token is not a valid member, TryParseEnum returns false and the property
          // stays unset instead of the read failing.
          if (XmlFormatUtilities.TryParseEnum<PersistencyElementLevelUpdateStrategyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "UpdateStrategy"))
            this.UpdateStrategy = value;
        }
        // Moves past the end tag, or past the empty element, so that the next check sees the
        // following sibling.
        xmlReader.Read(); // now on the next element node
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTENT-URI")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTENT-URI");

          this.ContentUri = xmlReader.ReadContentAsString();

          // no else case required: ContentUri not instantiated (remains null)
        }
        xmlReader.Read(); // now on the next element node
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILE-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "FILE-NAME");

          this.FileName = xmlReader.ReadContentAsString();

          // no else case required: FileName not instantiated (remains null)
        }
        xmlReader.Read(); // now on the next element node
      }

    }

    #endregion // XML handling

    #endregion // of Methods from Interfaces

    #endregion // of Methods
  }
}
