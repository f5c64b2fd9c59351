/*
 * Represents one "Write Data by Identifier" diagnostic service instance as a node in an AUTOSAR
 * object tree. It holds an optional variation point plus three object references that are created
 * empty on first access. Generic callers reach the same four members through several paths: lookup
 * by short name, visitor traversal, string-keyed property get and set, child deletion, and XML
 * reading and writing. Each of these first hands off to the base class and then handles this
 * class's own members in a fixed order. The XML writer and reader depend on matching element
 * order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticWriteDataByIdentifier : AutosarIdentifiableObject,
                                                   IDiagnosticWriteDataByIdentifier
  {

    #region Private fields

    /// <summary>
    /// Set only through the VariationPoint property, so the stored child always has its parent link
    /// pointing here.
    /// </summary>
    IVariationPoint _variationPoint;
    /// <summary>
    /// The three reference fields stay null until their getter first runs, and from then on they
    /// hold an empty reference owned by this object.
    /// </summary>
    IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
    IDiagnosticAbstractDataIdentifierObjectRef _dataIdentifierRef;
    IDiagnosticWriteDataByIdentifierClassObjectRef _writeClassRef;
    /// <summary>
    /// Static cache shared by every instance; the TypeDescriptor getter fills it on first use.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    public DiagnosticWriteDataByIdentifier() { }

    public DiagnosticWriteDataByIdentifier(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public DiagnosticWriteDataByIdentifier(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Implementation of IHasVariationPoint

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Assigning a non-null point re-parents it to this object. Assigning null only clears the
      // field and leaves the old child's parent link as it was.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    #endregion

    #region Implementation of IDiagnosticServiceInstance

    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // The getter creates the reference with this object as its owner, so it never returns
        // null. Any caller that reads it, including the visitor, the XML writer and
        // GetPropertyValue, therefore brings an empty reference into being.
        if (_accessPermissionRef == null)
        {
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        }
        return _accessPermissionRef;
      }
    }

    #endregion

    #region Implementation of IDiagnosticDataByIdentifier

    public IDiagnosticAbstractDataIdentifierObjectRef DataIdentifierRef
    {
      get
      {
        if (_dataIdentifierRef == null)
        {
          _dataIdentifierRef = new DiagnosticAbstractDataIdentifierObjectRef(this);
        }
        return _dataIdentifierRef;
      }
    }

    #endregion

    #region Implementation of IDiagnosticWriteDataByIdentifier

    public IDiagnosticWriteDataByIdentifierClassObjectRef WriteClassRef
    {
      get
      {
        if (_writeClassRef == null)
        {
          _writeClassRef = new DiagnosticWriteDataByIdentifierClassObjectRef(this);
        }
        return _writeClassRef;
      }
    }

    #endregion

    #region IAutosarObject members

    /// <summary>
    /// Finds a named descendant by asking Desc, AdminData, Introduction, Annotations and
    /// VariationPoint in that order, and returns the first non-null hit. Annotations is not
    /// null-checked, because the code treats it as always present. The short-name fragments,
    /// LongName and the three references are not searched, so a name found only there yields null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject object_;
        if (Desc != null)
        {
          object_ = Desc[shortName];
          if (object_ != null)
          {
            return object_;
          }
        }
        if (AdminData != null)
        {
          object_ = AdminData[shortName];
          if (object_ != null)
          {
            return object_;
          }
        }
        if (Introduction != null)
        {
          object_ = Introduction[shortName];
          if (object_ != null)
          {
            return object_;
          }
        }
        object_ = Annotations[shortName];
        if (object_ != null)
        {
          return object_;
        }
        if (VariationPoint != null)
        {
          object_ = VariationPoint[shortName];
          if (object_ != null)
          {
            return object_;
          }
        }
        return null;
      }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Replaces any existing variation point with a new one from the V4xx factory. It goes through
    /// the property setter, so the new point is parented to this object.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #endregion

    #region Visitor pattern

    /// <summary>
    /// A deleted object is skipped together with its whole subtree. Otherwise the visitor sees this
    /// object at the current level, and then the level is raised by one for the children.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // Each child is visited only while the raised level is still within MaxLevel. For example,
      // with CurrentLevel 0 and MaxLevel 0 the level becomes 1 after the self visit, so no child
      // is visited. The role string passed with each child names the property it came from.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      // These null checks always pass, since the getters create the references. Visiting therefore
      // creates all three references and visits even the empty ones.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AccessPermissionRef != null))
      {
        ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DataIdentifierRef != null))
      {
        ((IAutosarObjectBase)DataIdentifierRef).AcceptVisitor(visitor, "DataIdentifierRef");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (WriteClassRef != null))
      {
        ((IAutosarObjectBase)WriteClassRef).AcceptVisitor(visitor, "WriteClassRef");
      }
      // Restores the level the caller passed in, so that sibling objects visited afterwards are
      // checked against the same depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region IAutosarObjectType members

    /// <summary>
    /// The descriptor is built once per process and records the XSD element name, the base type
    /// descriptor, and every interface the class realizes.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticWriteDataByIdentifier));
          //Properties from AUTOSAR meta model
          _typeDescriptor.XsdName = "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER";
          _typeDescriptor.QualifiedName = "DiagnosticWriteDataByIdentifier";
          _typeDescriptor.Description = "This represents an instance of the \"Write Data by Identifier\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticDataByIdentifiers";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticWriteDataByIdentifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataByIdentifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only the four properties added at this level are registered here, each taken by key
          // from the descriptor of the interface helper that declares it.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataByIdentifierHelper.TypeDescriptor.PropertyDescriptors["DataIdentifierRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticWriteDataByIdentifierHelper.TypeDescriptor.PropertyDescriptors["WriteClassRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gives instance callers the shared static descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region IAutosarObject properties

    /// <summary>
    /// The base class gets the first chance. If it does not find the name, the four local
    /// properties are matched. For example, "DataIdentifierRef" sets found to true and returns the
    /// reference, creating it if needed. An unknown name sets found to false and returns null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "AccessPermissionRef")
      {
        found = true;
        return this.AccessPermissionRef;
      }
      if (propertyName == "DataIdentifierRef")
      {
        found = true;
        return this.DataIdentifierRef;
      }
      if (propertyName == "WriteClassRef")
      {
        found = true;
        return this.WriteClassRef;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true when the base class or the VariationPoint branch handles the name, and false
    /// for an unknown name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // The "as" cast turns a value of any other type into null, so such a value clears the
        // variation point and still reports success.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "AccessPermissionRef")
      {
        // The three reference properties have no setter, so trying to set them by name throws
        // instead of returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticWriteDataByIdentifier.AccessPermissionRef' is readonly.");
      }
      if (propertyName == "DataIdentifierRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticWriteDataByIdentifier.DataIdentifierRef' is readonly.");
      }
      if (propertyName == "WriteClassRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticWriteDataByIdentifier.WriteClassRef' is readonly.");
      }
      return false;
    }

    #endregion

    #region Deletion of child objects

    /// <summary>
    /// Removes the given child from this object, or every child when passed null. Object references
    /// are not handled here, so passing one of them reaches the final throw.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Clears the target's own subtree before marking the target deleted, so nothing below it
        // is left live.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // With a specific target, the method stops at the first branch that matches it. For
        // example, passing Desc skips the fragment and LongName branches, sets Desc to null, and
        // returns.
        if (objectToBeDeleted != null) return;
      }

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

      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // This is the last branch, so it returns for a null argument as well as for a matching
      // variation point.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      // Reached only when a non-null target matched none of the branches above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region IXmlFormatType members

    /// <summary>
    /// Writes the base elements first, then the four local elements in the order the reader
    /// expects. A reference is written only when its target path is non-empty, so a reference that
    /// was created but never set produces no element.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (AccessPermissionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)AccessPermissionRef).TargetPath))
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (DataIdentifierRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DataIdentifierRef).TargetPath))
      {
        xmlWriter.WriteStartElement("DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)DataIdentifierRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (WriteClassRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)WriteClassRef).TargetPath))
      {
        xmlWriter.WriteStartElement("WRITE-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)WriteClassRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Expects the reader to be left on the next sibling node after the base elements. Each
    /// optional element is checked once, in the same order the writer uses. An element that arrives
    /// out of that order is not consumed here.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint has already stored and parented the new point, so this assignment
        // sets the same object again.
        VariationPoint = CreateVariationPoint();
        ((Foundation.IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // Moves the reader past the element just read, so the next check sees the following node.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
      {
        ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-IDENTIFIER-REF")
      {
        ((IXmlFormat)DataIdentifierRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "WRITE-CLASS-REF")
      {
        ((IXmlFormat)WriteClassRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

    }

    #endregion

  }
}
