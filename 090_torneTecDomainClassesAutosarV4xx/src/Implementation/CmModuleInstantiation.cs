/*
 * A Communication Management instantiation with three own properties: a lazily created collection
 * of grant references and two flag strings that are checked against boolean facets. Lookup by
 * short name, visitor traversal, access to properties by name, child deletion and XML reading and
 * writing each run over this object's inherited children and its own properties in a fixed order.
 * XML writing and reading must use the same element order, because the reader only takes each
 * optional element when it is the current node. Type metadata is kept in a single static
 * descriptor that is built on first access.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;

  /// <summary>
  /// Implements the meta-class "CmModuleInstantiation".
  /// </summary>
  public class CmModuleInstantiation : AutosarIdentifiableObject, ICmModuleInstantiation, IMachine_ModuleInstantiation
  {
    /// <summary>
    /// This stays null until GrantRefs is first read. The getter then creates the collection with
    /// this object as its owner.
    /// </summary>
    private IGrantObjectRefCollection _grantRefs;

    /// <summary>
    /// This holds the raw text. Null means the value is absent, and no element is written for it in
    /// XML.
    /// </summary>
    private string _localComAccessControlEnabled;

    private string _remoteAccessControlEnabled;

    private static ITypeDescriptor _typeDescriptor;

    #region Constructors
    public CmModuleInstantiation()
    {
    }

    public CmModuleInstantiation(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public CmModuleInstantiation(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region Implementation of ICmModuleInstantiation

    #region GrantRefs
    /// <summary>
    /// Reading this property always gives a collection, even an empty one. The visitor, deletion
    /// and XML code read it, so they create it as a side effect.
    /// </summary>
    public IGrantObjectRefCollection GrantRefs
    {
      get
      {
        if (this._grantRefs == null)
        {
          this._grantRefs = new GrantObjectRefCollection(this);
        }

        return this._grantRefs;
      }
    }
    #endregion // GrantRefs

    #region LocalComAccessControlEnabled
    public string LocalComAccessControlEnabled
    {
      get
      {
        return this._localComAccessControlEnabled;
      }

      // Values that fail the boolean facet check are reported to the validator but are still
      // stored. The setter never rejects a value.
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this, 
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "LocalComAccessControlEnabled", value, null));
        }

        this._localComAccessControlEnabled = value;
      }
    }
    #endregion // LocalComAccessControlEnabled

    #region RemoteAccessControlEnabled
    public string RemoteAccessControlEnabled
    {
      get
      {
        return this._remoteAccessControlEnabled;
      }

      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this, 
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RemoteAccessControlEnabled", value, null));
        }

        this._remoteAccessControlEnabled = value;
      }
    }
    #endregion // RemoteAccessControlEnabled

    #endregion //// ICmModuleInstantiation members

    #region Implementation of IMachine_ModuleInstantiation

    #endregion //// IMachine_ModuleInstantiation members

    #region Object access
    /// <summary>
    /// The lookup searches Desc, AdminData, Introduction and then Annotations, and returns the
    /// first hit that is not null. The base indexer, LongName and GrantRefs are not searched, and
    /// the result is null when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        if (this.Desc != null)
        {
          result = ((IAutosarObject)this.Desc)[shortName];
          if (result != null)
          {
            return result;
          }
        }

        if (this.AdminData != null)
        {
          result = ((IAutosarObject)this.AdminData)[shortName];
          if (result != null)
          {
            return result;
          }
        }

        if (this.Introduction != null)
        {
          result = ((IAutosarObject)this.Introduction)[shortName];
          if (result != null)
          {
            return result;
          }
        }

        result = this.Annotations[shortName];
        if (result != null)
        {
          return result;
        }

        return null;
      }
    }

    /// <summary>
    /// A deleted object is skipped together with its whole subtree. Children are visited one level
    /// deeper than this object. For example, with CurrentLevel 0 and MaxLevel 0, this object is
    /// visited, the level becomes 1, and no child is visited because 1 is greater than 0.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit<CmModuleInstantiation>(this, role);
      visitor.CurrentLevel++;

      // Empty collections and null children are skipped, so the visitor is never called with them.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)this.ShortNameFragments).Count > 0)
      {
        ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)this.Annotations).Count > 0)
      {
        ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IGrantObjectRef>)this.GrantRefs).Count > 0)
      {
        ((IAutosarObjectBase)this.GrantRefs).AcceptVisitor(visitor, "GrantRefs");
      }

      // Restoring the level lets the siblings of this object be visited at the same depth.
      visitor.CurrentLevel--;
    }
    #endregion

    #region Type description
    /// <summary>
    /// The descriptor is built once and shared by every instance. Its own property descriptors are
    /// taken from the interface helper's descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CmModuleInstantiation));
          _typeDescriptor.XsdName = "CM-MODULE-INSTANTIATION";
          _typeDescriptor.QualifiedName = "CmModuleInstantiation";
          _typeDescriptor.Description = "This meta-class represents the ability to define a definition of a Communication Management instantiation. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";

          ICollection<ITypeDescriptor> interfaces = _typeDescriptor.RealizedInterfaceDescriptors;
          interfaces.Add(ICmModuleInstantiationHelper.TypeDescriptor);
          interfaces.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
          interfaces.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
          interfaces.Add(IAtpStructureElementHelper.TypeDescriptor);
          interfaces.Add(IAtpClassifierHelper.TypeDescriptor);
          interfaces.Add(IAtpFeatureHelper.TypeDescriptor);
          interfaces.Add(IIdentifiableHelper.TypeDescriptor);
          interfaces.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          interfaces.Add(IReferrableHelper.TypeDescriptor);
          interfaces.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          interfaces.Add(IAutosarObjectHelper.TypeDescriptor);

          ICollection<IPropertyDescriptor> properties = _typeDescriptor.PropertyDescriptors;
          // These names must match the strings used in GetPropertyValue and SetPropertyValue.
          properties.Add(ICmModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["GrantRefs"]);
          properties.Add(ICmModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["LocalComAccessControlEnabled"]);
          properties.Add(ICmModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["RemoteAccessControlEnabled"]);
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Property access
    /// <summary>
    /// Base properties are checked first, so they take precedence. The found flag lets callers tell
    /// a null value from an unknown name.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }

      if (propertyName == "GrantRefs")
      {
        found = true;
        return this.GrantRefs;
      }

      if (propertyName == "LocalComAccessControlEnabled")
      {
        found = true;
        return this.LocalComAccessControlEnabled;
      }

      if (propertyName == "RemoteAccessControlEnabled")
      {
        found = true;
        return this.RemoteAccessControlEnabled;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// The base class handles inherited names first. A false result means the name belongs to
    /// neither the base class nor this class.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "GrantRefs")
      {
        // The collection is cleared before it is refilled, so the result holds exactly the given
        // sequence and nothing is appended. The value must be an IEnumerable<IGrantObjectRef>.
        ICollection<IGrantObjectRef> grantRefs = this.GrantRefs;
        grantRefs.Clear();
        foreach (IGrantObjectRef grantRef in value as IEnumerable<IGrantObjectRef>)
        {
          grantRefs.Add(grantRef);
        }

        return true;
      }

      if (propertyName == "LocalComAccessControlEnabled")
      {
        // A value that is not a string becomes null through the cast, and the setter's facet check
        // still runs on it.
        this.LocalComAccessControlEnabled = value as string;
        return true;
      }

      if (propertyName == "RemoteAccessControlEnabled")
      {
        this.RemoteAccessControlEnabled = value as string;
        return true;
      }

      return false;
    }
    #endregion

    #region Deletion
    /// <summary>
    /// For a non-null argument, the object first has its own children deleted and is marked as
    /// deleted. Then the slot that holds it is found and detached, and the method returns.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)this.ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || object.ReferenceEquals(this.LongName, objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || object.ReferenceEquals(this.Desc, objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || object.ReferenceEquals(this.AdminData, objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || object.ReferenceEquals(this.Introduction, objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || ((ICollection<IGrantObjectRef>)this.GrantRefs).Contains(objectToBeDeleted as IGrantObjectRef))
      {
        ((IAutosarObjectBase)this.GrantRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Annotations is checked last and its branch returns unconditionally, which also ends the
      // call for a null argument.
      if (objectToBeDeleted == null || ((ICollection<IAnnotation>)this.Annotations).Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
        return;
      }

      // This is reached only when a non-null object matches none of the slots above.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region XML serialization
    /// <summary>
    /// The base elements are written first, then GRANT-REFS, then the two flags. An empty grant
    /// collection or a null flag leaves its element out completely.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (((ICollection<IGrantObjectRef>)this.GrantRefs).Count > 0)
      {
        xmlWriter.WriteStartElement("GRANT-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IGrantObjectRef grantRef in (IEnumerable<IGrantObjectRef>)this.GrantRefs)
        {
          xmlWriter.WriteStartElement("GRANT-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)grantRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      if (this._localComAccessControlEnabled != null)
      {
        xmlWriter.WriteStartElement("LOCAL-COM-ACCESS-CONTROL-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.LocalComAccessControlEnabled);
        xmlWriter.WriteEndElement();
      }

      if (this._remoteAccessControlEnabled != null)
      {
        xmlWriter.WriteStartElement("REMOTE-ACCESS-CONTROL-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.RemoteAccessControlEnabled);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// The reader is expected to be positioned right after the base elements. Each optional element
    /// is consumed only if it is the current node, in the same order that WriteElementsAsXml uses.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GRANT-REFS")
      {
        // An empty GRANT-REFS element has no end tag, so the loop is skipped. The Read after the
        // if statement moves past the element in both cases.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only at the matching GRANT-REFS end tag. Any other node is passed to
          // HandleUnexpectedXmlNode, and this branch does not advance the reader itself.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GRANT-REF")
            {
              ((IXmlFormat)this.GrantRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GRANT-REFS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GRANT-REFS");
            }
          }
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-COM-ACCESS-CONTROL-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // This steps into the text node. ReadContentAsString stops at the end tag, and the Read
          // after the block moves past it. For an empty element the property stays null.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOCAL-COM-ACCESS-CONTROL-ENABLED");
          // The value is assigned through the setter, so text that fails the facet check is
          // reported but still kept.
          this.LocalComAccessControlEnabled = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-ACCESS-CONTROL-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REMOTE-ACCESS-CONTROL-ENABLED");
          this.RemoteAccessControlEnabled = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
    }
    #endregion

  }
}
