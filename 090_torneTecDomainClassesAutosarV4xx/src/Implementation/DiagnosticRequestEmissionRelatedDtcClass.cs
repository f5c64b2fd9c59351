/*
 * Models one AUTOSAR diagnostic service class element on top of the identifiable-object base,
 * adding three properties: an optional variation point, an access-permission reference created on
 * demand, and an optional validity enum. Named-property access, child lookup by short name,
 * visitor traversal, child deletion and XML read/write first cover or defer to the base members
 * and then handle these three properties. The optional enum is tracked by a separate has-value
 * flag. Its setter raises the flag, and the getter, the property accessors and XML writing check
 * it before using the value. XML reading takes the three child elements only in the fixed order
 * VARIATION-POINT, ACCESS-PERMISSION-REF, ACCESS-PERMISSION-VALIDITY.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Using Directives

  using System;
  using System.ComponentModel;
  using System.Xml;

  using torneTec.DomainClasses.Autosar;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  #endregion // Using Directives

  /// <summary>
  /// This meta-class represents the ability to define common properties for all instances
  /// of the "Request Emission Related DTC" OBD diagnostic service.
  /// </summary>
  public class DiagnosticRequestEmissionRelatedDtcClass : AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestEmissionRelatedDtcClass
  {
    #region Fields

    /// <summary>
    /// Aggregated child; assigning it through the property makes this object the child's parent.
    /// </summary>
    private IVariationPoint _variationPoint;
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
    /// <summary>
    /// Enums have no null state, so this value only counts while _hasAccessPermissionValidity is
    /// true.
    /// </summary>
    private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
    /// <summary>
    /// Raised by the AccessPermissionValidity setter; clearing it hides the stored enum value
    /// without resetting it.
    /// </summary>
    private bool _hasAccessPermissionValidity;

    #endregion // Fields

    /// <summary>
    /// Public constructor
    /// </summary>
    public DiagnosticRequestEmissionRelatedDtcClass()
    {
    }

    /// <summary>
    /// Public constructor
    /// </summary>
    public DiagnosticRequestEmissionRelatedDtcClass(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Public constructor
    /// </summary>
    public DiagnosticRequestEmissionRelatedDtcClass(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Element {IDiagnosticRequestEmissionRelatedDtcClass}.VariationPoint
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning null only drops the field; the previously held child keeps whatever
        // ParentElement it had.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Element {IDiagnosticServiceClass}.AccessPermissionRef
    /// </summary>
    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // Created on first read with this object as parent, so from then on the property never
        // returns null and XML reading can fill it without a null check.
        if (_accessPermissionRef == null)
        {
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        }
        return _accessPermissionRef;
      }
    }

    /// <summary>
    /// Element {IDiagnosticServiceClass}.AccessPermissionValidity
    /// </summary>
    public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
    {
      get
      {
        // Reading before any assignment, or after the flag was cleared, throws instead of
        // returning the enum's default.
        if (!HasAccessPermissionValidity)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property " +
            "'DiagnosticRequestEmissionRelatedDtcClass.AccessPermissionValidity'" +
            " failed. A value must be assigned first.");
        }
        return _accessPermissionValidity;
      }
      set
      {
        _accessPermissionValidity = value;
        // Any assignment, including the enum's default member, marks the value as present, so it
        // is then serialized.
        HasAccessPermissionValidity = true;
      }
    }

    /// <inheritdoc />
    public bool HasAccessPermissionValidity
    {
      get
      {
        return _hasAccessPermissionValidity;
      }

      set
      {
        _hasAccessPermissionValidity = value;
      }
    }

    /// <inheritdoc/>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;

        // Children are searched in a fixed order and the first non-null match wins; for example, a
        // name found in both Desc and AdminData resolves to the Desc result.
        if (Desc != null)
        {
          obj = Desc[shortName];
          if (null != obj)
          {
            return obj;
          }
        }

        if (AdminData != null)
        {
          obj = AdminData[shortName];
          if (null != obj)
          {
            return obj;
          }
        }

        if (Introduction != null)
        {
          obj = Introduction[shortName];
          if (null != obj)
          {
            return obj;
          }
        }

        obj = Annotations[shortName];
        if (null != obj)
        {
          return obj;
        }

        // The variation point is searched last; the access-permission reference and the enum are
        // not searched, so null comes back when none of these children knows the name.
        if (VariationPoint != null)
        {
          obj = VariationPoint[shortName];
          if (null != obj)
          {
            return obj;
          }
        }

        return null;
      }
    }

    /// <summary>
    /// Creates and initializes an aggregated element {IHasVariationPoint}.VariationPoint
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter, so any earlier variation point is replaced and the new
      // one is parented to this object.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <inheritdoc/>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element contributes nothing, and neither does its subtree.
      if (IsDeleted)
      {
        // do nothing if element is to be deleted
        return;
      }
      visitor.Visit(this, role);
      // Children are visited one level deeper, and each branch checks MaxLevel again; visiting at
      // level 0 with MaxLevel 0 raises CurrentLevel to 1, so this node is visited but every child
      // branch is skipped.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Reading AccessPermissionRef creates it if absent, so this branch runs whenever the level
      // limit allows.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AccessPermissionRef != null))
      {
        AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
      }
      // Restoring the level keeps the counter right for siblings visited after this node.
      visitor.CurrentLevel--;
    }

    #region Static TypeDescriptor Retrieval

    /// <summary>
    /// Built on first access to TypeDescriptor and then shared by every instance of the class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// TypeDescriptor for type DiagnosticRequestEmissionRelatedDtcClass
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestEmissionRelatedDtcClass));
          _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASS";
          _typeDescriptor.QualifiedName = "DiagnosticRequestEmissionRelatedDTCClass";
          _typeDescriptor.Description = "This meta-class represents the ability to define"
 +
    " common properties for all instances" + @" of the ""Request Emission Related DTC"" OBD"
 +
    " diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticRequestEmissionRelatedDTCs";
          // Links to the base type's descriptor; only the three properties of this class are added
          // below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // realized interface-descriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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

          // realized properties            
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          // Property descriptors come from the interface helpers that declare them, keyed by the
          // same names GetPropertyValue and SetPropertyValue match.
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
        }
        return _typeDescriptor;
      }
    }

    /// <inheritdoc/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion // Static TypeDescriptor Retrieval

    #region GetPropertyValue

    /// <inheritdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first; the names of this class are only checked when the base
      // reports not found.
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return obj;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "AccessPermissionRef")
      {
        found = true;
        return AccessPermissionRef;
      }
      if (propertyName == "AccessPermissionValidity")
      {
        found = true;
        // An unset enum is reported as null here rather than throwing, as the property getter
        // does.
        if (HasAccessPermissionValidity)
        {
          return AccessPermissionValidity;
        }
        return null;
      }
      found = false;
      return null;
    }
    #endregion // GetPropertyValue

    #region SetPropertyValue

    /// <inheritdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // Any value that is not an IVariationPoint, including null, clears the variation point
        // through the as-cast.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "AccessPermissionRef")
      {
        // The reference object itself cannot be swapped; its contents are changed through the
        // object the getter returns.
        throw new AutosarArgumentOutOfRangeException("Object reference property " +
          "'DiagnosticRequestEmissionRelatedDtcClass.AccessPermissionRef' is readonly.");
      }
      if (propertyName == "AccessPermissionValidity")
      {
        // Null clears the presence flag; any other value must unbox to the enum type, otherwise
        // the cast throws.
        if (value == null)
        {
          HasAccessPermissionValidity = false;
        }
        else
        {
          AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
        }
        return true;
      }
      // Unknown names return false so the caller can tell they were not handled here.
      return false;
    }

    #endregion // SetPropertyValue

    #region DeleteChild

    /// <inheritdoc/>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The removed child first clears all of its own children and is then flagged deleted,
        // which also makes later visitor passes skip it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) ||
        (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This is the last branch, so it needs no early return; a non-null object that matched no
      // branch reaches the else and throws.
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
      }
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child " +
          "of the given parent.");
    }
    #endregion // DeleteChild

    #region XML Serialization/Deserialization

    /// <inheritdoc/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, then this class's elements in the order
      // ReadElementsFromXml checks for them.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A null or empty target path leaves the element out, so an unused reference created by the
      // getter is not written.
      if ((AccessPermissionRef != null) && (!String.IsNullOrEmpty(AccessPermissionRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPermissionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasAccessPermissionValidity)
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens; a member A_B is
        // written as A-B and read back through the reverse replace.
        xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each element is consumed only if the reader is positioned on it, and after each one the
      // reader is advanced so the next check sees the following sibling.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns and parents the new object before its contents are
        // read.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
      {
        AccessPermissionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) &&
        (xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY"))
      {
        // An empty ACCESS-PERMISSION-VALIDITY element leaves the presence flag and the value
        // unchanged.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
          DiagnosticAccessPermissionValidityEnum valueParsed;
          // Hyphens are turned back into underscores before parsing; if the text does not parse,
          // the flag and value stay as they were.
          if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),
            out valueParsed, this, "AccessPermissionValidity"))
          {
            AccessPermissionValidity = valueParsed;
          }
        }
        // Moves past the end tag, or past the empty element itself.
        xmlReader.Read();
      }
    }
    #endregion // XML Serialization/Deserialization
  }
}
