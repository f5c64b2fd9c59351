/*
 * Models one AUTOSAR communication-control diagnostic service instance: a variation point, two
 * lazily created object references and a custom sub-function number held as text. Values reach it
 * through typed properties, through the name-based GetPropertyValue and SetPropertyValue pair, or
 * from XML via ReadElementsFromXml. They leave it through WriteElementsAsXml and the depth-limited
 * walk in AcceptVisitor. The XML, property-access and deletion overrides call the base class first
 * and then handle only the members added here, so inherited elements always come before the four
 * own ones. A static TypeDescriptor, built on first access, lists the type's realized interfaces
 * and those four properties for code that works on the model by name.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Class DiagnosticComControl

  public class DiagnosticComControl : AutosarIdentifiableObject, IDiagnosticComControl
  {
    #region Constructors

    /// <summary>
    /// The parameterless constructor leaves the object unattached, while the other two overloads
    /// hand the parent or short name to the base class.
    /// </summary>
    public DiagnosticComControl() { }
    public DiagnosticComControl(IAutosarObjectBase parent) : base(parent) { }
    public DiagnosticComControl(string shortName) : base(shortName) { }

    #endregion
    #region Implementation of IHasVariationPoint

    IVariationPoint _variationPoint = null;
    /// <summary>
    /// Assigning a point sets its ParentElement to this element, whereas assigning null only clears
    /// the field and leaves the previous point's parent untouched.
    /// </summary>
    public IVariationPoint VariationPoint { get { return _variationPoint; } set { _variationPoint = value; if (value != null) { value.ParentElement = this; } } }

    #endregion
    #region Implementation of IDiagnosticComControl

    IDiagnosticAccessPermissionObjectRef _accessPermissionRef = null;

    /// <summary>
    /// Gets the property AccessPermissionRef.
    /// </summary>
    /// <remarks>m0..1 m!r access-permission-ref</remarks>
    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      // The getter never returns null, because the first read creates an empty reference owned by
      // this element, so the null checks on this property in AcceptVisitor and WriteElementsAsXml
      // always pass.
      get
      {
        if (_accessPermissionRef == null) { _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this); }
        return _accessPermissionRef;
      }
    }

    IDiagnosticComControlClassObjectRef _comControlClassRef = null;

    /// <summary>
    /// Gets the property ComControlClassRef.
    /// </summary>
    /// <remarks>m0..1 m!r com-control-class-ref</remarks>
    public IDiagnosticComControlClassObjectRef ComControlClassRef
    {
      // Like AccessPermissionRef, it is created on first read and has no setter, which is why
      // SetPropertyValue rejects this name.
      get
      {
        if (_comControlClassRef == null) { _comControlClassRef = new DiagnosticComControlClassObjectRef(this); }
        return _comControlClassRef;
      }
    }

    string _customSubFunctionNumber = null;

    /// <summary>
    /// Gets or sets the property CustomSubFunctionNumber.
    /// </summary>
    /// <remarks>m0..1 sd-instance 
    /// <c>format="integer"</c></remarks>
    public string CustomSubFunctionNumber
    {
      get { return _customSubFunctionNumber; }
      // The value is stored whatever the check yields, so a failed check only submits a
      // pattern-constraint message tagged with this element's path and the property name; for
      // example "abc" is reported and still kept.
      set
      {
        if (! DomainClassHelpers.CheckPositiveIntegerFacets(value)) { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CustomSubFunctionNumber", value, null)); }
        _customSubFunctionNumber = value;
      }
    }

    #endregion
    #region Implementation of IAutosarObject

    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches child objects in a fixed order (Desc, AdminData, Introduction, Annotations,
      // VariationPoint) and returns the first non-null match, or null if none has the short name;
      // LongName, ShortNameFragments and the two references are not searched.
      get
      {
        IAutosarReferrableObject result;
        if(Desc != null) {
          result = ((IAutosarObject)Desc)[shortName];
          if (result != null) { return result; }
        }
        if (AdminData != null) {
          result = ((IAutosarObject)AdminData)[shortName];
          if (result != null) { return result; }
        }
        if (Introduction != null) {
          result = ((IAutosarObject)Introduction)[shortName];
          if (result != null) { return result; }
        }
        result = Annotations[shortName];
        if (result != null) { return result; }
        if (VariationPoint != null) {
          result = ((IAutosarObject)VariationPoint)[shortName];
          if (result != null) { return result; }
        }
        return null;
      }
    }

    #endregion
    #region Implementation of IComplexXmlFormat

    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter so the new point gets this element as parent, and any
      // existing point is replaced rather than reused.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #region Implementation of IVisitable

    /// <summary>
    /// Accepts a visitor to be used to traverse recursively through this object tree.
    /// </summary>
    /// <remarks>The visitor's property <see cref="IVisitor.CurrentLevel"/> should be set to <c>0</c> before calling
    /// this method.
    /// The visitor's method <see cref="IVisitor.Visit{TResult}"/> will be called immediately.</remarks>
    /// <param name="visitor">The visitor to be used. May not be <c>null</c>.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped together with its whole subtree, and the visitor is not even
      // called for it.
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      // The level is raised before the children are checked, so each child is compared against
      // MaxLevel one level deeper: with CurrentLevel 0 and MaxLevel 0 only this object is visited,
      // while with MaxLevel 1 its children are visited too but not theirs.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) { ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) { LongName.AcceptVisitor(visitor, "LongName"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) { Desc.AcceptVisitor(visitor, "Desc"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) { AdminData.AcceptVisitor(visitor, "AdminData"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) { Introduction.AcceptVisitor(visitor, "Introduction"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) { Annotations.AcceptVisitor(visitor, "Annotations"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
      // Because the getter creates the reference on demand, this child is visited whenever depth
      // allows, even when it has no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null) { AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ComControlClassRef != null) { ComControlClassRef.AcceptVisitor(visitor, "ComControlClassRef"); }
      // Restores the level so that siblings visited after this object by the caller are checked at
      // the same depth.
      visitor.CurrentLevel--;
    }

    #endregion
    #region Implementation of IHasTypeDescriptor

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in a static field shared by every instance, so
        // later changes to the descriptor are seen by all of them.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticComControl));
          _typeDescriptor.XsdName = "DIAGNOSTIC-COM-CONTROL";
          _typeDescriptor.QualifiedName = "DiagnosticComControl";
          _typeDescriptor.Description = "This represents an instance of the \"Communication Control\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticCommunicationControls";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticComControlHelper.TypeDescriptor);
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
          // The four property descriptors added here are exactly the names handled by
          // GetPropertyValue and SetPropertyValue below, each taken from the interface helper that
          // declares it.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlHelper.TypeDescriptor.PropertyDescriptors["ComControlClassRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlHelper.TypeDescriptor.PropertyDescriptors["CustomSubFunctionNumber"]);
        }
        return _typeDescriptor;
      }
    }
    static ITypeDescriptor _typeDescriptor;

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DiagnosticComControl.TypeDescriptor;
    }

    #endregion
    #region Implementation of CanBeSetPropertyCanBeReadProperty

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited names are resolved by the base first, and when it sets found, its result wins;
      // only otherwise are the own names tried.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) { return result; }
      // A match sets found to true even when the value is null, so callers can tell "property
      // exists but is empty" apart from "unknown name".
      if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
      if (propertyName == "AccessPermissionRef") { found = true; return AccessPermissionRef; }
      if (propertyName == "ComControlClassRef") { found = true; return ComControlClassRef; }
      if (propertyName == "CustomSubFunctionNumber") { found = true; return CustomSubFunctionNumber; }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returning false for unknown names lets a caller tell that neither the base nor this class
      // owns the property.
      if(base.SetPropertyValue(propertyName, value)) { return true; }
      // The `as` casts turn a value of the wrong type into null: passing the integer 5 for
      // CustomSubFunctionNumber stores null rather than failing.
      if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
      // The two references have no setter, so naming either throws instead of returning false.
      if (propertyName == "AccessPermissionRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticComControl.AccessPermissionRef' is readonly."); }
      if (propertyName == "ComControlClassRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticComControl.ComControlClassRef' is readonly."); }
      if (propertyName == "CustomSubFunctionNumber") { CustomSubFunctionNumber = value as string; return true; }
      return false;
    }

    #endregion
    #region Implementation of IBaseType

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Children of the object are deleted first and it is flagged deleted before being detached.
      // A null argument matches every branch below and each one runs, so every child is cleared;
      // only the last branch returns.
      if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // With a null argument this is the final clearing step and returns, so the throw below is
      // reached only by a non-null object that no branch matched.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return; }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region Implementation of IXmlFormat

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first and the own elements follow in a fixed order, which
      // ReadElementsFromXml expects in the same sequence.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An untouched, lazily created reference has an empty TargetPath and is omitted, so reading
      // the property alone never adds an element to the output.
      if(AccessPermissionRef != null && ! string.IsNullOrEmpty(AccessPermissionRef.TargetPath)) {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPermissionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(ComControlClassRef != null && ! string.IsNullOrEmpty(ComControlClassRef.TargetPath)) {
        xmlWriter.WriteStartElement("COM-CONTROL-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ComControlClassRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The field is tested rather than any validity check, so an empty or invalid string is still
      // written as it is.
      if(_customSubFunctionNumber != null) {
        xmlWriter.WriteStartElement("CUSTOM-SUB-FUNCTION-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CustomSubFunctionNumber);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each optional element is matched only in this order, so an element that appears out of
      // sequence is not consumed here and is left for the caller.
      base.ReadElementsFromXml(xmlReader);
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader past the element just read so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF") {
        AccessPermissionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-CONTROL-CLASS-REF") {
        ComControlClassRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CUSTOM-SUB-FUNCTION-NUMBER") {
        // An empty CUSTOM-SUB-FUNCTION-NUMBER element leaves the property unchanged; otherwise the
        // reader steps into the content, checks it is a text node, and reads it through the
        // validating setter.
        if(! xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CUSTOM-SUB-FUNCTION-NUMBER");
          CustomSubFunctionNumber = xmlReader.ReadContentAsString();
        }
        // ReadContentAsString stops at the end tag, so this Read moves past it, and for an empty
        // element it moves past the element itself.
        xmlReader.Read();
      }
    }

    #endregion
  }

  #endregion
}
