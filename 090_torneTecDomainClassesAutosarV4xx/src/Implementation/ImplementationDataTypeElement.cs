/*
 * Represents one locally declared element of an implementation data type as a node in an object
 * tree. It holds three optional enum settings, each paired with a has-flag, plus a boolean-as-text
 * flag and child objects that get this node as their parent when assigned. It also holds a lazily
 * created collection of nested elements of the same type. The shortName indexer, visitor
 * traversal, property access by name, child deletion, XML writing and XML reading all walk these
 * members in one fixed order. Each override calls the base implementation first, so inherited
 * members are handled before the members declared here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The tree node type, serialized under the XSD name IMPLEMENTATION-DATA-TYPE-ELEMENT, as
  /// declared in its TypeDescriptor.
  /// </summary>
  public class ImplementationDataTypeElement : AutosarIdentifiableObject, IImplementationDataTypeElement {
    public ImplementationDataTypeElement() {
    }

    public ImplementationDataTypeElement(IAutosarObjectBase parent) : base(parent) {
    }

    public ImplementationDataTypeElement(string shortName) : base(shortName) {
    }

    /// <summary>
    /// The flag is what marks the value as present, because the stored enum alone cannot tell an
    /// unset value from the enum's default member.
    /// </summary>
    ArrayImplPolicyEnum _arrayImplPolicy = default(ArrayImplPolicyEnum);
    bool _hasArrayImplPolicy = default(bool);

    /// <summary>
    /// Reading this while unset throws instead of returning the default member. Assigning any
    /// value, including the default member, marks it as set.
    /// </summary>
    public ArrayImplPolicyEnum ArrayImplPolicy {
      get {
        if (!this.HasArrayImplPolicy) {
          throw new AutosarPropertyValueNotSetException(("Getter for optional property 'ImplementationDataTypeElement.ArrayImplPolicy' failed. A value must be assigned first."));
        }
        return this._arrayImplPolicy;
      }
      set {
        this._arrayImplPolicy = value;
        this.HasArrayImplPolicy = true;
      }
    }

    /// <summary>
    /// Setting this to false makes the property read as unset, although the stored enum value is
    /// kept. GetPropertyValue then reports null and WriteElementsAsXml leaves the element out.
    /// </summary>
    public bool HasArrayImplPolicy {
      get {
        return this._hasArrayImplPolicy;
      }
      set {
        this._hasArrayImplPolicy = value;
      }
    }

    IPositiveIntegerValueVariationPoint _arraySize = default(IPositiveIntegerValueVariationPoint);

    /// <summary>
    /// Only a non-null value gets this node as its ParentElement. Assigning null just drops the
    /// reference.
    /// </summary>
    public IPositiveIntegerValueVariationPoint ArraySize {

      get {
        return this._arraySize;
      }

      set {
        this._arraySize = value;
        if ((value != null)) {
          ((IAutosarObjectBase)(value)).ParentElement = this;
        }
      }
    }

    ArraySizeHandlingEnum _arraySizeHandling = default(ArraySizeHandlingEnum);
    bool _hasArraySizeHandling = default(bool);

    /// <summary>
    /// Follows the same set-flag rules as ArrayImplPolicy: the getter throws while
    /// HasArraySizeHandling is false.
    /// </summary>
    public ArraySizeHandlingEnum ArraySizeHandling {
      get {
        if (!this.HasArraySizeHandling) {
          throw new AutosarPropertyValueNotSetException(("Getter for optional property 'ImplementationDataTypeElement.ArraySizeHandling' failed. A value must be assigned first."));
        }
        return this._arraySizeHandling;
      }
      set {
        this._arraySizeHandling = value;
        this.HasArraySizeHandling = true;
      }
    }

    public bool HasArraySizeHandling {
      get {
        return this._hasArraySizeHandling;
      }
      set {
        this._hasArraySizeHandling = value;
      }
    }

    ArraySizeSemanticsEnum _arraySizeSemantics = default(ArraySizeSemanticsEnum);
    bool _hasArraySizeSemantics = default(bool);

    /// <summary>
    /// Follows the same set-flag rules as ArrayImplPolicy: the getter throws while
    /// HasArraySizeSemantics is false.
    /// </summary>
    public ArraySizeSemanticsEnum ArraySizeSemantics {
      get {
        if (!this.HasArraySizeSemantics) {
          throw new AutosarPropertyValueNotSetException(("Getter for optional property 'ImplementationDataTypeElement.ArraySizeSemantics' failed. A value must be assigned first."));
        }
        return this._arraySizeSemantics;
      }
      set {
        this._arraySizeSemantics = value;
        this.HasArraySizeSemantics = true;
      }
    }

    public bool HasArraySizeSemantics {
      get {
        return this._hasArraySizeSemantics;
      }
      set {
        this._hasArraySizeSemantics = value;
      }
    }

    /// <summary>
    /// Stored as text rather than bool, so the exact lexical form read from XML is written back
    /// unchanged. Null means absent.
    /// </summary>
    string _isOptional = default(string);

    /// <summary>
    /// A value that fails the boolean facet check is reported to the validator as a pattern
    /// constraint failure, but it is still stored. Invalid text is kept and flagged, not rejected.
    /// </summary>
    public string IsOptional {
      get {
        return _isOptional;
      }
      set {
        if (!DomainClassHelpers.CheckBooleanFacets(value)) {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsOptional", value, null));
        }
        _isOptional = value;
      }
    }

    IImplementationDataTypeElementCollection _subElements = default(IImplementationDataTypeElementCollection);

    /// <summary>
    /// Created on first read with this node as its owner, so any access, even Count in the visitor
    /// or the writer, creates an empty collection. There is no setter: replacing the contents goes
    /// through SetPropertyValue, which clears it and refills it.
    /// </summary>
    public IImplementationDataTypeElementCollection SubElements {
      get {
        if ((this._subElements == null)) {
          this._subElements = new ImplementationDataTypeElementCollection(this);
        }
        return this._subElements;
      }
    }

    ISwDataDefProps _swDataDefProps = default(ISwDataDefProps);

    public ISwDataDefProps SwDataDefProps {
      get {
        return this._swDataDefProps;
      }
      set {
        this._swDataDefProps = value;
        if ((value != null)) {
          ((IAutosarObjectBase)(value)).ParentElement = this;
        }
      }
    }

    IVariationPoint _variationPoint = default(IVariationPoint);

    public IVariationPoint VariationPoint {
      get {
        return this._variationPoint;
      }
      set {
        this._variationPoint = value;
        if ((value != null)) {
          ((IAutosarObjectBase)(value)).ParentElement = this;
        }
      }
    }


    /// <summary>
    /// Searches the members in a fixed order: SubElements, Desc, AdminData, Introduction,
    /// Annotations, SwDataDefProps, then VariationPoint. It returns the first non-null hit, so a
    /// sub-element with a given short name hides any match further down the list. ArraySize,
    /// LongName and ShortNameFragments are not part of the search. If nothing matches, it returns
    /// null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] {
      get {
        IAutosarReferrableObject result = default(IAutosarReferrableObject);
        result = this.SubElements[shortName];
        if ((result != null)) {
          return result;
        }

        if ((this.Desc != null)) {
          result = ((IAutosarObject)(this.Desc))[shortName];
          if ((result != null)) {
            return result;
          }

        }

        if ((this.AdminData != null)) {
          result = ((IAutosarObject)(this.AdminData))[shortName];
          if ((result != null)) {
            return result;
          }

        }

        if ((this.Introduction != null)) {
          result = ((IAutosarObject)(this.Introduction))[shortName];
          if ((result != null)) {
            return result;
          }

        }

        result = this.Annotations[shortName];
        if ((result != null)) {
          return result;
        }

        if ((this.SwDataDefProps != null)) {
          result = ((IAutosarObject)(this.SwDataDefProps))[shortName];
          if ((result != null)) {
            return result;
          }

        }

        if ((this.VariationPoint != null)) {
          result = ((IAutosarObject)(this.VariationPoint))[shortName];
          if ((result != null)) {
            return result;
          }

        }

        return null;
      }
    }

    /// <summary>
    /// Replaces any existing ArraySize with a new object from the factory. Going through the setter
    /// makes this node its parent, and the new object is returned for filling. ReadElementsFromXml
    /// relies on this method.
    /// </summary>
    public IPositiveIntegerValueVariationPoint CreateArraySize() {
      this.ArraySize = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return this.ArraySize;
    }

    /// <summary>
    /// Same pattern as CreateArraySize, applied to SwDataDefProps.
    /// </summary>
    public ISwDataDefProps CreateSwDataDefProps() {
      this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
      return this.SwDataDefProps;
    }

    /// <summary>
    /// Same pattern as CreateArraySize, applied to VariationPoint.
    /// </summary>
    public IVariationPoint CreateVariationPoint() {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }


    /// <summary>
    /// A deleted node is skipped together with its whole subtree. Otherwise this node is visited
    /// with its role, the level is raised, and each non-empty member is visited only while
    /// CurrentLevel is at most MaxLevel. Example: entering with CurrentLevel 0 and MaxLevel 0
    /// visits only this node, because the level becomes 1 and every child check fails.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      if (this.IsDeleted) {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised once before any child is visited, so all members of this node are
      // compared against MaxLevel at the same depth.
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))) {
        ((IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))) {
        ((IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))) {
        ((IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))) {
        ((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))) {
        ((IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))) {
        ((IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ArraySize != null))) {
        ((IAutosarObjectBase)(this.ArraySize)).AcceptVisitor(visitor, "ArraySize");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SubElements.Count > 0))) {
        ((IAutosarObjectBase)(this.SubElements)).AcceptVisitor(visitor, "SubElements");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SwDataDefProps != null))) {
        ((IAutosarObjectBase)(this.SwDataDefProps)).AcceptVisitor(visitor, "SwDataDefProps");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))) {
        ((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
      }

      // Restores the level on the way out so the caller's next sibling is compared at the caller's
      // depth. The early return for deleted nodes never raised it.
      visitor.CurrentLevel--;
    }

    static ITypeDescriptor _typeDescriptor = default(ITypeDescriptor);

    /// <summary>
    /// Built on first access and cached in a static field shared by all instances. The property
    /// descriptors are taken from the interface helper descriptors, and VariationPoint comes from
    /// the variation point helper rather than this type's own interface helper.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor {
      get {
        if ((_typeDescriptor == null)) {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ImplementationDataTypeElement));
          _typeDescriptor.XsdName = "IMPLEMENTATION-DATA-TYPE-ELEMENT";
          _typeDescriptor.QualifiedName = "ImplementationDataTypeElement";
          _typeDescriptor.Description = "Declares a data object which is locally aggregated. Such an element can only be used within the scope where it is aggregated. This element either consists of further subElements or it is further defined via its swDataDefProps. There are several use cases within the system of ImplementationDataTypes fur such a local declaration: * It can represent the elements of an array, defining the element type and array size * It can represent an element of a struct, defining its type * It can be the local declaration of a debug element.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractImplementationDataTypeElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor.PropertyDescriptors["ArrayImplPolicy"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor.PropertyDescriptors["ArraySize"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor.PropertyDescriptors["ArraySizeHandling"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor.PropertyDescriptors["ArraySizeSemantics"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor.PropertyDescriptors["IsOptional"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor.PropertyDescriptors["SubElements"]);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }


    /// <summary>
    /// The base class resolves inherited names first; if it finds one, its result wins. Each name
    /// handled here sets found to true, including names whose value is null. The three enum
    /// properties return null while unset instead of calling their throwing getters. Example:
    /// "ArraySizeHandling" with HasArraySizeHandling false gives found true and null. An unknown
    /// name gives found false and null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found) {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) {
        return result;
      }
      if ((propertyName == "ArrayImplPolicy")) {
        found = true;
        if (HasArrayImplPolicy) {
          return this.ArrayImplPolicy;
        } else {
          return null;
        }
      }

      if ((propertyName == "ArraySize")) {
        found = true;
        return this.ArraySize;
      }

      if ((propertyName == "ArraySizeHandling")) {
        found = true;
        if (HasArraySizeHandling) {
          return this.ArraySizeHandling;
        } else {
          return null;
        }
      }

      if ((propertyName == "ArraySizeSemantics")) {
        found = true;
        if (HasArraySizeSemantics) {
          return this.ArraySizeSemantics;
        } else {
          return null;
        }
      }

      if ((propertyName == "IsOptional")) {
        found = true;
        return this.IsOptional;
      }

      if ((propertyName == "SubElements")) {
        found = true;
        return this.SubElements;
      }

      if ((propertyName == "SwDataDefProps")) {
        found = true;
        return this.SwDataDefProps;
      }

      if ((propertyName == "VariationPoint")) {
        found = true;
        return this.VariationPoint;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once the base or one of the names handled here accepted the property, and false
    /// for unknown names. For the enum properties, null clears the has-flag. Any other value must
    /// unbox to that enum, or the cast throws InvalidCastException.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value) {
      if (base.SetPropertyValue(propertyName, value)) {
        return true;
      }
      if ((propertyName == "ArrayImplPolicy")) {
        if ((value == null)) {
          HasArrayImplPolicy = false;
          return true;
        }
        this.ArrayImplPolicy = ((ArrayImplPolicyEnum)(value));
        return true;
      }

      // The as-cast turns a value of the wrong type into null, so such a value clears the property
      // instead of throwing.
      if ((propertyName == "ArraySize")) {
        this.ArraySize = (value as IPositiveIntegerValueVariationPoint);
        return true;
      }

      if ((propertyName == "ArraySizeHandling")) {
        if ((value == null)) {
          HasArraySizeHandling = false;
          return true;
        }
        this.ArraySizeHandling = ((ArraySizeHandlingEnum)(value));
        return true;
      }

      if ((propertyName == "ArraySizeSemantics")) {
        if ((value == null)) {
          HasArraySizeSemantics = false;
          return true;
        }
        this.ArraySizeSemantics = ((ArraySizeSemanticsEnum)(value));
        return true;
      }

      if ((propertyName == "IsOptional")) {
        this.IsOptional = (value as string);
        return true;
      }

      // The existing sub-elements are cleared before the new sequence is enumerated. A null value,
      // or one that is not an IImplementationDataTypeElement sequence, makes the foreach throw
      // NullReferenceException with the collection already empty.
      if ((propertyName == "SubElements")) {
        this.SubElements.Clear();
        foreach (IImplementationDataTypeElement _ in (value as System.Collections.Generic.IEnumerable<IImplementationDataTypeElement>)) {
          this.SubElements.Add(_);
        }
        return true;
      }

      if ((propertyName == "SwDataDefProps")) {
        this.SwDataDefProps = (value as ISwDataDefProps);
        return true;
      }

      if ((propertyName == "VariationPoint")) {
        this.VariationPoint = (value as IVariationPoint);
        return true;
      }

      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
      // A non-null target has its own children deleted and is marked IsDeleted before its owning
      // member is searched for. The search then checks each member in the same order the visitor
      // uses and stops at the first one that holds the target.
      if ((objectToBeDeleted != null)) {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // With a null argument no branch returns early, so every collection is cleared and every
      // single-valued member is set to null, ending at the VariationPoint branch. The as-cast
      // makes Contains receive null when the target has another type.
      if (((objectToBeDeleted == null) || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))) {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))) {
        this.LongName = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))) {
        this.Desc = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))) {
        this.AdminData = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))) {
        this.Introduction = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) || this.Annotations.Contains((objectToBeDeleted as IAnnotation)))) {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) || (this.ArraySize == objectToBeDeleted))) {
        this.ArraySize = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) || this.SubElements.Contains((objectToBeDeleted as IImplementationDataTypeElement)))) {
        this.SubElements.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) || (this.SwDataDefProps == objectToBeDeleted))) {
        this.SwDataDefProps = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))) {
        this.VariationPoint = null;
        return;
      }

      // Reached only for a non-null object that no member holds, and that object has already been
      // marked deleted and emptied of its children above.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the base elements, then this type's elements in fixed order, leaving out every unset
    /// or empty member. ReadElementsFromXml expects exactly this order.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter) {
      base.WriteElementsAsXml(xmlWriter);
      if (this.HasArrayImplPolicy) {
        xmlWriter.WriteStartElement("ARRAY-IMPL-POLICY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names are written with underscores turned into hyphens. For example, a
        // member named A_B would be written as A-B. The reader reverses this before parsing.
        xmlWriter.WriteString(this.ArrayImplPolicy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if ((this.ArraySize != null)) {
        xmlWriter.WriteStartElement("ARRAY-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)(this.ArraySize)).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.HasArraySizeHandling) {
        xmlWriter.WriteStartElement("ARRAY-SIZE-HANDLING", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ArraySizeHandling.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if (this.HasArraySizeSemantics) {
        xmlWriter.WriteStartElement("ARRAY-SIZE-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ArraySizeSemantics.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      // Reads the backing field so that a null value skips the element. A non-null value is
      // written verbatim, even if it failed validation when it was set.
      if ((this._isOptional != null)) {
        xmlWriter.WriteStartElement("IS-OPTIONAL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.IsOptional);
        xmlWriter.WriteEndElement();
      }

      if ((this.SubElements.Count > 0)) {
        xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
        // Each child is wrapped in its own IMPLEMENTATION-DATA-TYPE-ELEMENT element inside
        // SUB-ELEMENTS. The foreach casts each item to this concrete class, so an item of another
        // IImplementationDataTypeElement implementation throws InvalidCastException.
        foreach (ImplementationDataTypeElement _ in this.SubElements) {
          xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
          _.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if ((this.SwDataDefProps != null)) {
        xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)(this.SwDataDefProps)).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((this.VariationPoint != null)) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each block runs only if the reader is positioned on its element when the check is reached,
    /// so elements must arrive in the order WriteElementsAsXml produces. Every handled element ends
    /// with a Read that moves past its end tag (or past the empty tag), leaving the reader on the
    /// next sibling for the next check.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader) {
      base.ReadElementsFromXml(xmlReader);
      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-IMPL-POLICY"))) {
        // An empty element, such as a self-closing ARRAY-IMPL-POLICY, leaves the property unset.
        // The single Read below then steps over it.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ARRAY-IMPL-POLICY");
          ArrayImplPolicyEnum enumValue;
          // Hyphens are turned back into underscores before parsing. If parsing fails, the failure
          // is reported with this node as context and the property stays unset.
          if (XmlFormatUtilities.TryParseEnum<ArrayImplPolicyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ArrayImplPolicy")) {
            this.ArrayImplPolicy = enumValue;
          }
        }
        xmlReader.Read();
      }

      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-SIZE"))) {
        // CreateArraySize already assigns the new object. The child's ReadFromXml consumes the
        // ARRAY-SIZE element, and the Read that follows moves past it.
        this.ArraySize = CreateArraySize();
        ((IXmlFormat)(this.ArraySize)).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-SIZE-HANDLING"))) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ARRAY-SIZE-HANDLING");
          ArraySizeHandlingEnum enumValue;
          // Parsed with the same hyphen-to-underscore conversion and failure reporting as
          // ARRAY-IMPL-POLICY.
          if (XmlFormatUtilities.TryParseEnum<ArraySizeHandlingEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ArraySizeHandling")) {
            this.ArraySizeHandling = enumValue;
          }
        }
        xmlReader.Read();
      }

      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-SIZE-SEMANTICS"))) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ARRAY-SIZE-SEMANTICS");
          ArraySizeSemanticsEnum enumValue;
          // Parsed with the same hyphen-to-underscore conversion and failure reporting as
          // ARRAY-IMPL-POLICY.
          if (XmlFormatUtilities.TryParseEnum<ArraySizeSemanticsEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ArraySizeSemantics")) {
            this.ArraySizeSemantics = enumValue;
          }
        }
        xmlReader.Read();
      }

      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-OPTIONAL"))) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-OPTIONAL");
          // The text is passed through the IsOptional setter, so invalid content is reported to
          // the validator but still kept.
          this.IsOptional = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // Parsed children are appended to whatever SubElements already holds; the collection is not
      // cleared first.
      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB-ELEMENTS"))) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (true) {
            // AddNew(null) appends a fresh element to the collection, and that element reads its
            // own content. The Read after it moves past the element's end tag so the loop sees the
            // next sibling.
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT"))) {
              ((IXmlFormat)(this.SubElements.AddNew(null))).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            // The loop ends only on the SUB-ELEMENTS end tag. Any other node, such as a wrongly
            // named child, goes to HandleUnexpectedXmlNode.
            if (((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SUB-ELEMENTS"))) {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-ELEMENTS");
          }
        }
        // For a non-empty list this moves past the SUB-ELEMENTS end tag. For an empty tag it moves
        // past that tag.
        xmlReader.Read();
      }

      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-DATA-DEF-PROPS"))) {
        // Same pattern as ARRAY-SIZE: the factory object becomes the parent-linked SwDataDefProps
        // and then reads its own element.
        this.SwDataDefProps = CreateSwDataDefProps();
        ((IXmlFormat)(this.SwDataDefProps)).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))) {
        // Same pattern as ARRAY-SIZE, applied to VARIATION-POINT, which is the last element this
        // type reads.
        this.VariationPoint = CreateVariationPoint();
        ((IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }

}
