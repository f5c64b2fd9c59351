/*
 * Models one AUTOSAR element with an optional variation point, a reference to an access permission
 * and an optional access permission validity flagged by its own presence field. The type exposes
 * these through typed properties and through name-based GetPropertyValue/SetPropertyValue, a
 * lazily built static type descriptor, a depth-limited visitor walk, a short-name indexer and
 * DeleteChild. XML round-tripping writes the children in a fixed order after the base class's
 * elements, and reading expects them in that same order. Each override calls the base class first
 * and only handles what the base did not.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticClearResetEmissionRelatedInfoClass : AutosarIdentifiableObject, IDiagnosticClearResetEmissionRelatedInfoClass
  {
    #region IDiagnosticClearResetEmissionRelatedInfoClass implementation

    private IVariationPoint _variationPoint;
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

    /// <summary>
    /// Holds the last value set; it is meaningful only while _hasAccessPermissionValidity is true.
    /// </summary>
    private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
    private bool _hasAccessPermissionValidity;

    #endregion

    #region Constructor

    public DiagnosticClearResetEmissionRelatedInfoClass()
    {
    }

    public DiagnosticClearResetEmissionRelatedInfoClass(IAutosarObjectBase parent) : base(parent)
    {
    }

    public DiagnosticClearResetEmissionRelatedInfoClass(string shortName) : base(shortName)
    {
    }

    #endregion

    #region IDiagnosticClearResetEmissionRelatedInfoClass Members

    #region IHasVariationPoint members

    public IVariationPoint VariationPoint
    {
      get => _variationPoint;
      // Assigning also makes this object the variation point's parent, so later tree walks and
      // deletes can find their way back up.
      set
      {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    #endregion

    #region IDiagnosticServiceClass members

    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // Created on first read with this object as parent, so the getter never returns null and
        // every caller, including the visitor and the XML writer, instantiates it.
        if (_accessPermissionRef == null)
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        return _accessPermissionRef;
      }
    }

    public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
    {
      get
      {
        // Reading the optional value before any assignment throws instead of returning a default
        // enum member, so callers should check HasAccessPermissionValidity first.
        if (!HasAccessPermissionValidity)
          throw new AutosarPropertyValueNotSetException(
              "Getter for optional property 'DiagnosticClearResetEmissionRelatedInfoClass.AccessPermissionValidity' failed. A value must be assigned first.");
        return _accessPermissionValidity;
      }
      set
      {
        _accessPermissionValidity = value;
        // Any assignment, including the enum's default member, marks the value as present.
        HasAccessPermissionValidity = true;
      }
    }

    /// <summary>
    /// Setting this to false hides the value without clearing the stored field, so setting it back
    /// to true exposes the earlier value again.
    /// </summary>
    public bool HasAccessPermissionValidity
    {
      get => _hasAccessPermissionValidity;
      set => _hasAccessPermissionValidity = value;
    }

    #endregion

    #region IAutosarObject members

    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Looks up a short name in Desc, AdminData, Introduction, Annotations and then
        // VariationPoint, returning the first non-null hit; null means no child knows the name.
        IAutosarReferrableObject obj;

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

        // Unlike the optional children above, Annotations is read without a null check.
        obj = Annotations[shortName];
        if (obj != null)
          return obj;

        if (VariationPoint != null)
        {
          obj = VariationPoint[shortName];
          if (obj != null)
            return obj;
        }

        return null;
      }
    }

    #endregion

    #region IDiagnosticClearResetEmissionRelatedInfoClass creator methods

    /// <summary>
    /// Builds a fresh variation point through the V4xx factory and assigns it through the property,
    /// replacing any existing one and setting its parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #endregion

    #region IAutosarObject implementation (except The IAutosarObject virtual indexers and creator methods)
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped together with their whole subtree.
      if (IsDeleted) return;

      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Because the getter creates the reference on demand, this visit always creates it and
      // visits it.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (AccessPermissionRef != null) AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
      visitor.CurrentLevel--;
    }
    #endregion

    #region IAutosarObject TypeDescriptor
    /// <summary>
    /// Built once on the first access to TypeDescriptor and then reused for every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearResetEmissionRelatedInfoClass));
          _typeDescriptor.XsdName = "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO-CLASS";
          _typeDescriptor.QualifiedName = "DiagnosticClearResetEmissionRelatedInfoClass";
          _typeDescriptor.Description = "This meta-class represents the ability to define common properties for all instances of the \"Clear Reset Emission Related Data\" OBD diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticClearResetEmissionRelatedInfos";
          // Inherited descriptors come through the base type descriptor; only the three properties
          // this class adds are registered below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);

        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IAutosarObject property value getter and setter

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      #region Check base types
      // The base class is asked first; only names it does not recognise fall through to this
      // class's properties.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      #endregion

      switch (propertyName)
      {
        #region IHasVariationPoint properties

        case "VariationPoint":
        {
          found = true;
          return VariationPoint;
        }

        #endregion

        #region IDiagnosticServiceClass properties

        case "AccessPermissionRef":
        {
          found = true;
          return AccessPermissionRef;
        }
        case "AccessPermissionValidity":
        {
          found = true;
          // An unset validity yields null here rather than the exception thrown by the property
          // getter.
          return HasAccessPermissionValidity ? (object)AccessPermissionValidity : null;
        }

        #endregion

        default:
          found = false;
          return null;
      }
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      switch (propertyName)
      {
        #region IHasVariationPoint properties

        case "VariationPoint":
        {
          VariationPoint = value as IVariationPoint;
          return true;
        }

        #endregion

        #region IDiagnosticServiceClass properties

        case "AccessPermissionRef":
        {
          // The reference object is owned by this instance and cannot be replaced by name; edit
          // its contents instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticClearResetEmissionRelatedInfoClass.AccessPermissionRef' is readonly.");
        }
        case "AccessPermissionValidity":
        {
          // Null clears presence; any other value is unboxed to the enum, so a value of another
          // type throws an invalid cast exception.
          if (value == null)
            HasAccessPermissionValidity = false;
          else
            AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
          return true;
        }
        #endregion

      }
      return false;
    }

    #endregion

    #region IAutosarObject object tree editing methods

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first deletes its own children by being passed null and is then flagged as
      // deleted before it is unlinked here.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument clears every child slot in turn, since each block returns early only for a
      // non-null argument; a non-null argument clears only the first slot that holds it.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
        { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
        { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
        { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
        { Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
        { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // A non-null object that none of the slots holds ends in an exception, after it has already
      // been emptied and flagged above.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
        VariationPoint = null;
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region IXmlFormat implementation

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The reference is written only when it has a non-empty target path, so an unused lazily
      // created reference leaves no element.
      if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPermissionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasAccessPermissionValidity)
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in the enum member name become hyphens, the form that ReadElementsFromXml
        // turns back with the reverse replacement.
        xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each child is read only when the reader is already on its element, so the elements must
      // appear in the same order as WriteElementsAsXml writes them; an element out of order is not
      // read here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property; the variation point then reads its
        // own element.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves past the end of the child just read so the next check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
      {
        AccessPermissionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
      {
        // An empty ACCESS-PERMISSION-VALIDITY element leaves the value unset.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
          // Hyphens are turned back into underscores before parsing; if parsing fails, the value
          // stays unset.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
            out DiagnosticAccessPermissionValidityEnum diagnosticServiceClassAccessPermissionValidityEnumResult, this,
            "AccessPermissionValidity"))
            AccessPermissionValidity = diagnosticServiceClassAccessPermissionValidityEnumResult;
        }
        // Moves past the end tag, or past the empty element itself.
        xmlReader.Read();
      }
    }

    #endregion
  }
}
