/*
 * Models a diagnostic measurement identifier as a node in an object tree, adding two optional
 * owned children to what the base identifiable object holds: a variation point and an OBD MID
 * value. Assigning either child through its property makes this object the child's parent. The
 * same two children are added, after the inherited members, to name lookup, visitor traversal,
 * string-keyed property access, deletion and XML reading and writing. A static type descriptor is
 * built on first use and shared by all instances. XML reading expects VARIATION-POINT before
 * OBD-MID, so both readers and writers must keep that element order.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;



using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to describe a measurement identifier.
  /// </summary>
  public partial class DiagnosticMeasurementIdentifier : AutosarIdentifiableObject , torneTec.DomainClasses.Autosar.Foundation.IAutosarObject , torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable , IAutosarReferrableObject , IReferrable , IMultilanguageReferrable , IPackageableElement , ICollectableElement , IHasVariationPoint , IDiagnosticMeasurementIdentifier , GalroDorElement , IDiagnosticCommonElement , GalroDorPackage_Element {
    /// <summary>
    /// The information about the variation point of the identifier. This is used for generator processing only and describes variability of the calibration id. (sws_CoreTPST00170).
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// OBD MID value held as a positive-integer variation point; it is an owned child, and the
    /// ObdMid setter gives it this object as parent.
    /// </summary>
    private IPositiveIntegerValueVariationPoint _obdMid;
    /// <summary>
    /// Shared by all instances; stays null until TypeDescriptor is first read and is then reused.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public DiagnosticMeasurementIdentifier() : base() {
    }
    
    public DiagnosticMeasurementIdentifier(IAutosarObjectBase parent) : base(parent) {
    }
    
    public DiagnosticMeasurementIdentifier(String shortName) : base(shortName) {
    }
    
    /// <summary>
    /// The setter makes this object the parent of a non-null value, which must implement
    /// IAutosarObjectBase or the cast throws. Assigning null only clears the field and leaves the
    /// old child's ParentElement as it was.
    /// </summary>
    public IVariationPoint VariationPoint { 
      get {
        return _variationPoint;
      }
      set {
        _variationPoint = value;
        if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
      }
    }
    
    /// <summary>
    /// Same ownership rule as VariationPoint: a non-null value is cast to IAutosarObjectBase and
    /// given this object as parent.
    /// </summary>
    public IPositiveIntegerValueVariationPoint ObdMid { 
      get {
        return _obdMid;
      }
      set {
        _obdMid = value;
        if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
      }
    }
    
    /// <summary>
    /// Searches children in a fixed order (Desc, AdminData, Introduction, Annotations,
    /// VariationPoint) and returns the first non-null match, or null if none matches. ObdMid,
    /// ShortNameFragments and LongName are not searched. Annotations has no null check.
    /// </summary>
    public override IAutosarReferrableObject this[String shortName] {
      get {
        IAutosarReferrableObject foundElement;
        if (Desc != null) {
          foundElement = ((IAutosarObject)Desc)[shortName];
          if (foundElement != null) { return foundElement; }
        }
        if (AdminData != null) {
          foundElement = ((IAutosarObject)AdminData)[shortName];
          if (foundElement != null) { return foundElement; }
        }
        if (Introduction != null) {
          foundElement = ((IAutosarObject)Introduction)[shortName];
          if (foundElement != null) { return foundElement; }
        }
        foundElement = Annotations[shortName];
        if (foundElement != null) { return foundElement; }
        if (VariationPoint != null) {
          foundElement = ((IAutosarObject)VariationPoint)[shortName];
          if (foundElement != null) { return foundElement; }
        }
        return null;
      }
    } //this
    
    /// <summary>
    /// Replaces any existing variation point with a new one from the factory; it goes through the
    /// property setter, so the new child's parent is this object.
    /// </summary>
    public IVariationPoint CreateVariationPoint() {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    
    /// <summary>
    /// Replaces any existing ObdMid with a new factory-made value, which the setter makes a child
    /// of this object, then returns it.
    /// </summary>
    public IPositiveIntegerValueVariationPoint CreateObdMid() {
      ObdMid = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return ObdMid;
    }
    
    #pragma warning disable
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      /// This method offers a way to apply an algorithm (implemented as visitor) to the entire
      /// object tree by automatically visiting all contained elements. Apart from the visitor,
      /// a string may be passed in as a "role" of the current object.
      if (IsDeleted) {
        return;
      }
      // This node is visited before the depth check, so it is reached even at the depth limit.
      // Example: with CurrentLevel 0 and MaxLevel 0, Visit runs, the level becomes 1, and every
      // child block below is skipped.
      visitor.Visit(this, role);
      visitor.CurrentLevel += 1;
      if (visitor.CurrentLevel <= visitor.MaxLevel) {
        // Collections are only descended into when non-empty; each child is passed the property
        // name as its role.
        if (((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0) {
          ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel) {
        if (LongName != null) {
          ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel) {
        if (Desc != null) {
          ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel) {
        if (AdminData != null) {
          ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel) {
        if (Introduction != null) {
          ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel) {
        if (((ICollection<IAnnotation>)Annotations).Count > 0) {
          ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel) {
        if (VariationPoint != null) {
          ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel) {
        if (ObdMid != null) {
          ((IAutosarObjectBase)ObdMid).AcceptVisitor(visitor, "ObdMid");
        }
      }
      // Restores the caller's depth so that sibling subtrees visited afterwards are checked
      // against the same level.
      visitor.CurrentLevel -= 1;
    } //AcceptVisitor()
    #pragma warning restore
    
    /// <summary>
    /// Builds the descriptor once and caches it. The two property descriptors are taken by name
    /// from interface helper descriptors, so those helpers must define "VariationPoint" and
    /// "ObdMid". Inherited properties are reached through BaseTypeDescriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticMeasurementIdentifier));
          _typeDescriptor.XsdName = "DIAGNOSTIC-MEASUREMENT-IDENTIFIER";
          _typeDescriptor.QualifiedName = "DiagnosticMeasurementIdentifier";
          _typeDescriptor.Description = "This meta-class represents the ability to describe a measurement identifier.";
          _typeDescriptor.RecommendedPackage = "DiagnosticMeasurementIdentifiers";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMeasurementIdentifierHelper.TypeDescriptor);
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
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMeasurementIdentifierHelper.TypeDescriptor.PropertyDescriptors["ObdMid"]);
        }
        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }
    
    /// <summary>
    /// The base class is asked first, so an inherited property name never reaches the checks below.
    /// Names are matched exactly and case-sensitively. An unknown name sets found to false and
    /// returns null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found) {
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found) { return returnValue; }

      if (propertyName == "VariationPoint") {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "ObdMid") {
        found = true;
        return ObdMid;
      }
      found = false;
      return null;
    }
    
    /// <summary>
    /// The base class gets the first chance to handle the name. Because both properties use an "as"
    /// cast, a value of the wrong type sets the property to null and still returns true.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value) {
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      switch( propertyName ) {
        case "VariationPoint":
          VariationPoint = value as IVariationPoint;
          return true;
        case "ObdMid":
          ObdMid = value as IPositiveIntegerValueVariationPoint;
          return true;
        default:
          return false;
      }
    }
    
    /// <summary>
    /// A null argument deletes every child: each branch below is entered when the argument is null,
    /// and only the last one returns. With a non-null argument the object is first cleared of its own
    /// children and flagged deleted, and only then located; if it is not found here the exception
    /// is thrown after it has already been flagged.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
      if (objectToBeDeleted != null) {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)) {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Matching uses reference identity, not Equals, so only the exact child instance is cleared.
      if (objectToBeDeleted == null || object.ReferenceEquals(LongName, objectToBeDeleted)) {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(Desc, objectToBeDeleted)) {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(AdminData, objectToBeDeleted)) {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(Introduction, objectToBeDeleted)) {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation)) {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(VariationPoint, objectToBeDeleted)) {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(ObdMid, objectToBeDeleted)) {
        ObdMid = null;
        return;
      }
      // Reached only with a non-null argument that matched none of the branches above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the base elements first, then the two optional children, each wrapped in an element
    /// in the AR namespace. The order must match ReadElementsFromXml. A null child produces no
    /// element.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter) {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ObdMid != null) {
        xmlWriter.WriteStartElement("OBD-MID", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ObdMid).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader) {
      base.ReadElementsFromXml(xmlReader);
      // Each optional element is only recognised when the reader is already positioned on it after
      // base reading. If OBD-MID came before VARIATION-POINT, VARIATION-POINT would not be read.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // Moves the reader one node past where the child's own reading stopped, so the following
        // check sees the next sibling.
        xmlReader.Read();
      }
      // The Create call already assigns ObdMid, so the extra assignment only sets the same parent
      // again.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-MID") {
        ObdMid = CreateObdMid();
        ((IXmlFormat)ObdMid).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }  
  }
}
