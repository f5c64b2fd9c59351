/*
 * Models a diagnostic data identifier that is defined at run time. It adds an optional variation
 * point and an optional Id child to what AutosarIdentifiableObject provides. Both children are
 * attached through property setters that make this object their ParentElement, and the Create
 * methods build new children with the shared factory and pass them through those setters.
 * Name-keyed property access and the cached TypeDescriptor always let the base class answer first.
 * XML output and input handle the base elements first, then VARIATION-POINT, then ID, and the
 * visitor and DeleteChild walk the children in one fixed order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticDynamicDataIdentifier : AutosarIdentifiableObject, IDiagnosticDynamicDataIdentifier, IDiagnosticAbstractDataIdentifier, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IXmlFormat, GalroDorPackage_Element
  {
    /// <summary>
    /// Owned child; assign it through VariationPoint so that its ParentElement is set.
    /// </summary>
    private IVariationPoint _variationPoint;
    private IPositiveIntegerValueVariationPoint _id;
    /// <summary>
    /// Shared by all instances: it is null until TypeDescriptor is first read, then built once and
    /// reused.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public DiagnosticDynamicDataIdentifier()
    {
    }
    public DiagnosticDynamicDataIdentifier(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    public DiagnosticDynamicDataIdentifier(string shortName)
      : base(shortName)
    {
    }
    public IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        // The field is stored before the null check, so assigning null empties it, and the object
        // held before keeps whatever ParentElement it had.
        this._variationPoint = value;
        if (value == null)
          return;
        ((IAutosarObjectBase) value).ParentElement = (IAutosarObjectBase) this;
      }
    }
    public IPositiveIntegerValueVariationPoint Id
    {
      get
      {
        return this._id;
      }
      set
      {
        // Follows the same ownership rule as VariationPoint: a non-null Id gets this object as its
        // parent, while null only clears the field.
        this._id = value;
        if (value == null)
          return;
        ((IAutosarObjectBase) value).ParentElement = (IAutosarObjectBase) this;
      }
    }
    /// <summary>
    /// Looks up a short name in Desc, AdminData, Introduction, Annotations and VariationPoint, in
    /// that order, and returns the first non-null hit. Children that are null are skipped, and null
    /// means none of them resolved the name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (this.Desc != null)
        {
          IAutosarReferrableObject autosarReferrableObject = ((IAutosarObject) this.Desc)[shortName];
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
        if (this.AdminData != null)
        {
          IAutosarReferrableObject autosarReferrableObject = ((IAutosarObject) this.AdminData)[shortName];
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
        if (this.Introduction != null)
        {
          IAutosarReferrableObject autosarReferrableObject = ((IAutosarObject) this.Introduction)[shortName];
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
        // Annotations is indexed without a null test, as it is also counted directly in
        // AcceptVisitor.
        IAutosarReferrableObject autosarReferrableObject1 = this.Annotations[shortName];
        if (autosarReferrableObject1 != null)
          return autosarReferrableObject1;
        if (this.VariationPoint != null)
        {
          IAutosarReferrableObject autosarReferrableObject2 = ((IAutosarObject) this.VariationPoint)[shortName];
          if (autosarReferrableObject2 != null)
            return autosarReferrableObject2;
        }
        return (IAutosarReferrableObject) null;
      }
    }
    /// <summary>
    /// Replaces any existing variation point with a new one from the factory; going through the
    /// setter makes this object its parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    /// <summary>
    /// Follows the same pattern for Id: the previous Id, if any, is dropped, and the new one is
    /// parented here.
    /// </summary>
    public IPositiveIntegerValueVariationPoint CreateId()
    {
      this.Id = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return this.Id;
    }
    /// <summary>
    /// A deleted object is skipped together with its whole subtree. CurrentLevel is raised once for
    /// all children, so a child is visited only while that level is within MaxLevel. For example,
    /// with CurrentLevel 0 on entry and MaxLevel 0, only this object is visited, because the level
    /// becomes 1 before any child is checked.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;
      visitor.Visit<DiagnosticDynamicDataIdentifier>(this, role);
      ++visitor.CurrentLevel;
      // Each child receives its property name as the role; empty collections and null children are
      // not visited.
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
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Id != null)
        this.Id.AcceptVisitor(visitor, "Id");
      // Must pair with the increment above so that the siblings of this object are visited at the
      // correct depth.
      --visitor.CurrentLevel;
    }
    /// <summary>
    /// Built lazily on first read. It links to the base descriptor for inherited members, lists
    /// each realized interface, and adds only the two properties introduced here, taking their
    /// descriptors from the interface helpers that declare them.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (DiagnosticDynamicDataIdentifier._typeDescriptor == null)
        {
          DiagnosticDynamicDataIdentifier._typeDescriptor = (ITypeDescriptor) new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DiagnosticDynamicDataIdentifier));
          DiagnosticDynamicDataIdentifier._typeDescriptor.XsdName = "DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER";
          DiagnosticDynamicDataIdentifier._typeDescriptor.QualifiedName = "DiagnosticDynamicDataIdentifier";
          DiagnosticDynamicDataIdentifier._typeDescriptor.Description = "This meta-class represents the ability to define a diagnostic data identifier (DID) at run-time.";
          DiagnosticDynamicDataIdentifier._typeDescriptor.RecommendedPackage = "DiagnosticDataIdentifiers";
          DiagnosticDynamicDataIdentifier._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          DiagnosticDynamicDataIdentifier._typeDescriptor.LifeCycleStatus = "valid";
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDynamicDataIdentifierHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractDataIdentifierHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          DiagnosticDynamicDataIdentifier._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The descriptors are looked up by name, so the helper descriptors must already contain
          // "VariationPoint" and "Id".
          DiagnosticDynamicDataIdentifier._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          DiagnosticDynamicDataIdentifier._typeDescriptor.PropertyDescriptors.Add(IDiagnosticAbstractDataIdentifierHelper.TypeDescriptor.PropertyDescriptors["Id"]);
        }
        return DiagnosticDynamicDataIdentifier._typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DiagnosticDynamicDataIdentifier.TypeDescriptor;
    }
    /// <summary>
    /// The base class gets the first chance. Only a name it does not report as found is matched
    /// against VariationPoint and Id, and any other name leaves found false with a null result.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return propertyValue;
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return (object) this.VariationPoint;
        case "Id":
          found = true;
          return (object) this.Id;
        default:
          found = false;
          return (object) null;
      }
    }
    /// <summary>
    /// The base class is tried first. Values are converted with as, so a value of the wrong type
    /// stores null and the call still returns true; false means the name matched nothing.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "VariationPoint":
          this.VariationPoint = value as IVariationPoint;
          return true;
        case "Id":
          this.Id = value as IPositiveIntegerValueVariationPoint;
          return true;
        default:
          return false;
      }
    }
    /// <summary>
    /// A target that is not null first clears its own children and is marked deleted, and only then
    /// is unlinked here. A null target clears every child, since every branch tests
    /// for null first.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild((IAutosarObjectBase) null);
        objectToBeDeleted.IsDeleted = true;
      }
      // Each branch returns after unlinking a matching target. With a null target no branch
      // returns, so the children are cleared one after another and the walk ends in the Id branch.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
        { this.LongName = (IMultilanguageLongName) null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
        { this.Desc = (IMultiLanguageOverviewParagraph) null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
        { this.AdminData = (IAdminData) null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
        { this.Introduction = (IDocumentationBlock) null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
        { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
        { this.VariationPoint = (IVariationPoint) null; if (objectToBeDeleted != null) return; }
      // Reached last. A non-null target that matched none of the children above ends in the
      // exception.
      if (objectToBeDeleted == null || this.Id == objectToBeDeleted)
      {
        this.Id = (IPositiveIntegerValueVariationPoint) null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    /// <summary>
    /// Child elements follow the base output in this order, VARIATION-POINT before ID, because
    /// ReadElementsFromXml expects that same order.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.Id == null)
        return;
      xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
      this.Id.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }
    /// <summary>
    /// The reader must be on the first node after the base elements. Each optional child is read
    /// only when the current node is its element, and Read then moves beyond that child. So ID is
    /// recognised only directly after VARIATION-POINT or after the base content.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType != XmlNodeType.Element || !(xmlReader.LocalName == "ID"))
        return;
      this.Id = this.CreateId();
      this.Id.ReadFromXml(xmlReader);
      xmlReader.Read();
    }
  }
}
