using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
    /// This meta-class contains attributes shared by all instances of the "Write Data by
        /// Identifier" diagnostic service.
/// </summary>
  public class DiagnosticWriteDataByIdentifierClass: AutosarIdentifiableObject, IDiagnosticWriteDataByIdentifierClass
  {
    // contained classes
    private IVariationPoint _variationPoint;
    // contained objectrefs
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
    // attributes
    private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
    /// <summary>
    /// The flag, not the enum value, decides whether the validity is set; the backing field keeps
    /// its last value after the flag is cleared, so a default enum value is never taken to mean
    /// "set".
    /// </summary>
    private bool _hasAccessPermissionValidity;

    /// <summary>
    /// Constructor.
    /// </summary>
    public DiagnosticWriteDataByIdentifierClass()
    { }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The aggregating top level object.</param>
    public DiagnosticWriteDataByIdentifierClass(IAutosarObjectBase parent): base(parent)
    { }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">The unique name within the scope of this object. This is a mandatory attribute.</param>
    public DiagnosticWriteDataByIdentifierClass(string shortName): base(shortName)
    { }

    /// <summary>
    /// Getter/setter for VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // Only a non-null value is re-parented; assigning null leaves the previous child's
        // ParentElement pointing here.
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Getter for AccessPermissionRef.
    /// </summary>
    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // Created lazily on first read, so this getter never returns null and the reference always
        // has this object as parent.
        if (_accessPermissionRef == null)
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        return _accessPermissionRef;
      }
    }

    /// <summary>
    /// Getter/setter for AccessPermissionValidity.
    /// </summary>
    public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
    {
      get
      {
        // Reading before any assignment, or after HasAccessPermissionValidity was set to false,
        // throws instead of returning the enum default.
        if (!HasAccessPermissionValidity)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticWriteDataByIdentifierClass.AccessPermissionValidity' failed. A value must be assigned first.");
        return _accessPermissionValidity;
      }
      set
      {
        _accessPermissionValidity = value;
        // Assigning any value, the enum default included, marks the property as set, so it will be
        // written to XML.
        HasAccessPermissionValidity = true;
      }
    }

    /// <summary>
    /// Getter/setter for HasAccessPermissionValidity.
    /// </summary>
    public bool HasAccessPermissionValidity
    {
      get { return _hasAccessPermissionValidity; }
      set { _hasAccessPermissionValidity = value; }
    }

    /// <summary>
    /// The unique (per meta-class) name used in path specifications.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarObject;

        // forward query to contained aggregations
        if (Desc != null)
        {
          // Lookup order decides which child wins when two share a short name: Desc, AdminData,
          // Introduction, Annotations, then VariationPoint.
          autosarObject = Desc[shortName];
          if (autosarObject != null)
            return autosarObject;
        }
        if (AdminData != null)
        {
          autosarObject = AdminData[shortName];
          if (autosarObject != null)
            return autosarObject;
        }
        if (Introduction != null)
        {
          autosarObject = Introduction[shortName];
          if (autosarObject != null)
            return autosarObject;
        }
        // Annotations is used without a null check, unlike the other children, so it is expected
        // to be always present.
        autosarObject = Annotations[shortName];
        if (autosarObject != null)
          return autosarObject;
        if (VariationPoint != null)
        {
          autosarObject = VariationPoint[shortName];
          if (autosarObject != null)
            return autosarObject;
        }

        return null;
      }
    }

    /// <summary>
    /// Creates a local instance of VariationPoint within the VariationPoint property.
    /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter, so the new instance is parented to this object;
            // any previous VariationPoint is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Accept a visitor in a hierarchical structure in order to execute an action.
    /// </summary>
    /// <param name="visitor">The visitor who is called for every object.</param>
    /// <param name="role">The role name of the child object relative to the parent object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // Depth is raised before children are visited and lowered afterwards, so each child is
      // compared against MaxLevel one level deeper than this object.
      visitor.CurrentLevel++;

      // scan contained composites and visit objects inside
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor (visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor (visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor (visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor (visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor (visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor (visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor (visitor, "VariationPoint");
      // AccessPermissionRef is created on demand, so this check always passes and the reference is
      // visited even when it has no target path.
      if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
        AccessPermissionRef.AcceptVisitor (visitor, "AccessPermissionRef");

      // Must balance the increment above, or sibling objects visited later would see a wrong
      // depth.
      visitor.CurrentLevel--;
    }

    #region Implementation of IAutosarObject.

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns an object containing type information (i.e. class name, namespace name, property names and types...).
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached for the process; the check is not locked, so
        // concurrent first calls may each build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticWriteDataByIdentifierClass));
          _typeDescriptor.XsdName = "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASS";
          _typeDescriptor.QualifiedName = "DiagnosticWriteDataByIdentifierClass";
          _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Write Data by Identifier\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticDataByIdentifiers";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticWriteDataByIdentifierClassHelper.TypeDescriptor);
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
          // Property descriptors are reused from the interface helpers, so names must match the
          // switch cases in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns an object containing type information (i.e. class name, namespace name, property names and types...).
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of an attribute or a child (aggregation or ref) identified by its name.
    /// </summary>
    public override object GetPropertyValue (string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it handles is never reached by the cases below.
      object val = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return val;
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "AccessPermissionRef":
          found = true;
          return AccessPermissionRef;
        case "AccessPermissionValidity":
          found = true;
          // An unset validity is reported as null with found = true, rather than letting the
          // getter throw.
          if (this.HasAccessPermissionValidity) return AccessPermissionValidity;
          return null;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of an attribute or a child (aggregation or ref) identified by its name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue (propertyName,value))
        return true;
      switch (propertyName)
      {
        case "VariationPoint":
          VariationPoint = value as IVariationPoint;
          return true;
        case "AccessPermissionRef":
          // The reference object itself cannot be replaced; callers change its target through the
          // returned object instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticWriteDataByIdentifierClass.AccessPermissionRef' is readonly.");
        case "AccessPermissionValidity":
          // Null clears the set flag, which is the only way through this method to make the
          // validity unset again.
          if (value == null) { HasAccessPermissionValidity = false; return true; }
          // A value that is not this enum type throws an InvalidCastException.
          AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
          return true;
      }

      return false;
    }

    /// <summary>
    /// Deletes a given child object. This will also set the IsDeleted property of the object to be deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // flag as deleted for parent model synchronization
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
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
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }

            // AccessPermissionRef is not matched by any branch above, so passing it ends here
            // after it has already been flagged as deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region Implementation of IXmlFormat.

    /// <summary>
    /// Writes the attributes of an AUTOSAR object in XML format.
    /// </summary>
    /// <param name="xmlWriter">The output stream.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference without a target path is left out, since the lazy getter makes an empty
      // reference exist on every object.
      if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPermissionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasAccessPermissionValidity)
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML names use hyphens, e.g. a member A_B is
        // written as "A-B".
        xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads from an XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader used to read the child nodes.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml (xmlReader);

      // Elements are matched one after another in this fixed order; an element out of this order
      // is not read by these checks.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment only repeats it.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
      {
        AccessPermissionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
      {
        // An empty element leaves the validity unset; only the closing Read below is done.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
          DiagnosticAccessPermissionValidityEnum eValue;
          // An unrecognised value leaves the property unset; TryParseEnum is handed this object
          // and the property name for reporting the failure.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out eValue, this, "AccessPermissionValidity"))
            AccessPermissionValidity = eValue;
        }
        // Moves past the end tag, or past the empty element, so the next sibling is positioned for
        // the following checks.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
