using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The class represents a reference that is defined with respect to a certain context provided by a CompositionSwComponentType. 
  /// </summary>
  public class VariableDataPrototypeInCompositionInstanceRef: AutosarObject, IVariableDataPrototypeInCompositionInstanceRef, IHasVariationPoint
  {
    #region Construction

    /// <summary>
    /// Default constructor. Initializes a new instance of the <see cref="VariableDataPrototypeInCompositionInstanceRef"/> class.
    /// </summary>
    public VariableDataPrototypeInCompositionInstanceRef()
    {
    }

    /// <summary>
    /// Parameterized constructor. Initializes a new instance of the <see cref="VariableDataPrototypeInCompositionInstanceRef"/> class.
    /// </summary>
    public VariableDataPrototypeInCompositionInstanceRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties and Methods

    /// <summary>
    /// This is the rolename PortPrototypeBlueprintMapping.contextSwComponentPrototypeRef.  If this role is implemented and provided,it specifies a prototype of sibling role, the SwComponentPrototypeBlueprint in PortPrototypeBlueprintMapping.The multiplicity of the role indicates if it is an option provided in the blueprint or if it is a new iteration of a nested structure. The latter applies, if also the role PortPrototypeBlueprintMapping.blueprintExcerptPath is detailed.&#xD;&#xD;The role has been discarded as the context is now provided within the reference directly.&#xD;&#xD;Note that a blueprint-context might allow several variants of SwComponentPrototypes. In other words, the &lt;INSTANCE-REF&gt; of this role is implicitly an expression of variation point and can be used to trace certain mandatory or allowed SwComponentPrototypes. Thus, it establishes a potential size of the runnable set associated to the prototype.
    /// </summary>
    public ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
    {
      get
      {
        // Created lazily on first access, so the getter never returns null and reading it alone
        // allocates an empty collection owned by this object.
        if (_contextSwComponentPrototypeRefs == null)
        {
          _contextSwComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
        }

        return _contextSwComponentPrototypeRefs;
      }
    }

    /// <summary>
    /// This the context of a VariableDataPrototype within a ComponentType.&#xD;&#xD;This is mandatory if the VariableDataPrototypeInCompositionInstanceRef is a ContextElementRef because it needs to provide the context for the ComponentType.&#xD;&#xD;This relationship is mandatory here if VariableDataPrototypeInCompositionInstanceRef is used in a NOdataCollectionSet.&#xD;&#xD;If the VariableDataPrototypeInCompositionInstanceRef is used for a TargetRef, the context is optional , depending on whether or not a port is used in the InstanceRef or not.&#xD;&#xD;&#xD;The relevant context here is the ComponentType on which the component prototype is directly instantiated,&#xD;which is a headless component, i.e. a stand alone component.
    /// </summary>
    public IPortPrototypeObjectRef ContextPortPrototypeRef
    {
      get
      {
        // Lazily created like the other references; because it is never null afterwards, the null
        // checks in AcceptVisitor and WriteElementsAsXml are always true once accessed, and
        // writing depends on TargetPath instead.
        if (_contextPortPrototypeRef == null)
        {
          _contextPortPrototypeRef = new PortPrototypeObjectRef(this);
        }

        return _contextPortPrototypeRef;
      }
    }

    /// <summary>
    /// This is the variableDataPrototype being referenced.
    /// </summary>
    public IVariableDataPrototypeObjectRef TargetVariableDataPrototypeRef
    {
      get
      {
        if (_targetVariableDataPrototypeRef == null)
        {
          _targetVariableDataPrototypeRef = new VariableDataPrototypeObjectRef(this);
        }

        return _targetVariableDataPrototypeRef;
      }
    }

    /// <summary>
    /// Allows keyed access to the referrable elements contained in the variation point.
    /// </summary>
    /// <param name="shortName">Short name part of the element to be accessed.</param>
    /// <returns>The element with the given short name, or null if there is no variation point.</returns>
    public override IAutosarReferrableObject this[string shortName] {
      get {
        // Lookup goes only through the variation point; the three references are not searched, so
        // without a variation point every name yields null.
        if (this.VariationPoint != null) {
          return this.VariationPoint[shortName];
        }
        else {
          return null;
        }
      }
    }

    /// <summary>
    /// A variation point defines a point where product variants exist.
    /// These product variants may exist for a variety of reasons. The most common reasons for a variant are:
    /// Optional functionality, e.g. a product version adds additional functionality, 
    /// Binary selection of two alternative functionality, e.g. NCV - C or Celcius selection, 
    /// Selection of an alternative within the software architecture,
    /// This can be a selection between to implementations or a selection between alternative SW architecture topologies..
    /// For optional functionality and NCV binary selections as well as bit parameters (see specification of data constraints
    /// the reference to variation point is modeled explicitly within the meta-model. As a convention the name of the derived
    /// meta-class of the "contained" object denotes the type of the variation point similar to the derived meta-class of a
    /// BinaryExpression, e.g. optionalInterface, NCVBinarySelection, parameterBitSelection. The variation binding rules are
    /// implicitly defined through the expression given by the aggregated VariationPointAttributes.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning null detaches the current variation point from this object but leaves the old
        // one's ParentElement unchanged.
        _variationPoint = value;
        
        if (_variationPoint != null)
        {
          _variationPoint.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Creates a new instance of the variation point and connects it to the given element. This method should be used only when to create a variant of an atpVariation element. 
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
        // Replaces any existing variation point rather than reusing it; the setter makes this
        // object its parent.
        this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return this.VariationPoint;
    }

    #endregion

    #region IVisitableObject members

    /// <summary>
    /// This method is implemented according to the visitor pattern
    /// refer to http://en.wikipedia.org/wiki/Visitor_pattern.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role with which this object participates in an aggregation
    /// relation. Optional, only provide if known.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their whole subtree are skipped by visitors.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    // Depth is raised before children are checked against MaxLevel and restored at the end, so a
    // child is visited only while CurrentLevel stays within MaxLevel. Example: MaxLevel 1 visits
    // this object and its direct references, but not their children.
    visitor.CurrentLevel++;
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextSwComponentPrototypeRefs.Count > 0)
    {
      ContextSwComponentPrototypeRefs.AcceptVisitor(visitor, "ContextSwComponentPrototypeRefs");
    }
    // These getters create the reference on demand, so the condition is true and the visit may
    // allocate an empty reference.
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextPortPrototypeRef != null)
    {
      ContextPortPrototypeRef.AcceptVisitor(visitor, "ContextPortPrototypeRef");
    }
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetVariableDataPrototypeRef != null)
    {
      TargetVariableDataPrototypeRef.AcceptVisitor(visitor, "TargetVariableDataPrototypeRef");
    }
    if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
    {
      VariationPoint.AcceptVisitor(visitor, "VariationPoint");
    }
      visitor.CurrentLevel--;
    }

    #endregion

    #region ITypeDescriptorProvider implementation

    /// <summary>
    /// Describes the type represented by the implementing class in the context
    /// of AUTOSAR meta-model.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor {
      get {
        // Built once and cached in a static field; the initialisation is not locked, so concurrent
        // first access can build it more than once.
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(VariableDataPrototypeInCompositionInstanceRef));
          _typeDescriptor.XsdName = "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "VariableDataPrototypeInCompositionInstanceRef";
          _typeDescriptor.Description = "This meta-class represents the ability to define an InstanceRef to a " +
  "VariableDataPrototype in the context of a CompositionSwComponentType.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableDataPrototypeInCompositionInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken by name from the interface helpers, so these names must
          // match the names used in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IVariableDataPrototypeInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentPrototypeRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IVariableDataPrototypeInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortPrototypeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IVariableDataPrototypeInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetVariableDataPrototypeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Describes the type represented by the implementing class in the context
    /// of AUTOSAR meta-model.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }

    #endregion

    #region IAutosarObject implementation

    /// <summary>
    /// Returns the property value of the given property name.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="found">Indicates whether property with given name was found.</param>
    /// <returns>Value of the given property</returns>
    public override object GetPropertyValue(string propertyName, ref bool found) {
      // Base properties take precedence; a name handled by the base is never looked up here.
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found) {
        return returnValue;
      }
      if (propertyName == "ContextSwComponentPrototypeRefs") {
        found = true;
        return this.ContextSwComponentPrototypeRefs;
      }
      if (propertyName == "ContextPortPrototypeRef") {
        found = true;
        return this.ContextPortPrototypeRef;
      }
      if (propertyName == "TargetVariableDataPrototypeRef") {
        found = true;
        return this.TargetVariableDataPrototypeRef;
      }
      if (propertyName == "VariationPoint") {
        found = true;
        return this.VariationPoint;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property value of the given property name to the given value.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="value">New value to be set to the property.</param>
    /// <returns>True, if property value is set to the given value, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value) {
      if (base.SetPropertyValue(propertyName, value)) {
        return true;
      }
      // The existing list is cleared before copying, so a value that is not an IEnumerable of the
      // reference type throws after the refs were already emptied.
      if (propertyName == "ContextSwComponentPrototypeRefs") {
        this.ContextSwComponentPrototypeRefs.Clear();
        IEnumerator<ISwComponentPrototypeObjectRef> enumerator = (value as IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
        while (enumerator.MoveNext()) {
          ISwComponentPrototypeObjectRef item = enumerator.Current;
          this.ContextSwComponentPrototypeRefs.Add(item);
        }
        return true;
      }
      // The reference objects can only be changed through their own properties, so replacing them
      // by name is refused with an exception instead of returning false.
      if (propertyName == "ContextPortPrototypeRef") {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'VariableDataPrototypeInCompositionInstanceRef.ContextPortPrototypeRef' is readonly.");
      }
      if (propertyName == "TargetVariableDataPrototypeRef") {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'VariableDataPrototypeInCompositionInstanceRef.TargetVariableDataPrototypeRef' is readonly.");
      }
      if (propertyName == "VariationPoint") {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes a specified child object by removing all references to the given child element.
    /// </summary>
    /// <param name="objectToBeDeleted">Child object that must be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
      // The child's own children are deleted first by passing null, then the child is marked
      // deleted so visitors skip it.
      if (objectToBeDeleted != null) {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted == null || ContextSwComponentPrototypeRefs.Contains(objectToBeDeleted as ISwComponentPrototypeObjectRef)) {
        ContextSwComponentPrototypeRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Only the context references and the variation point count as deletable children; null
      // clears them too. Any other object is still marked deleted before the exception is thrown.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
        VariationPoint = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the element node and its children to the given XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter to write the information to.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter) {
      base.WriteElementsAsXml(xmlWriter);
      // Element order here must match the order ReadElementsFromXml expects, since reading accepts
      // each element only in this sequence.
      if (this.ContextSwComponentPrototypeRefs.Count > 0) {
        IEnumerator<ISwComponentPrototypeObjectRef> enumerator = this.ContextSwComponentPrototypeRefs.GetEnumerator();
        while (enumerator.MoveNext()) {
          ISwComponentPrototypeObjectRef currentItem = enumerator.Current;
          xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
          currentItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      // A reference without a target path is omitted, so an unset lazily created reference
      // produces no empty element.
      if (this.ContextPortPrototypeRef != null && !string.IsNullOrEmpty(this.ContextPortPrototypeRef.TargetPath)) {
        xmlWriter.WriteStartElement("CONTEXT-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ContextPortPrototypeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.TargetVariableDataPrototypeRef != null && !string.IsNullOrEmpty(this.TargetVariableDataPrototypeRef.TargetPath)) {
        xmlWriter.WriteStartElement("TARGET-VARIABLE-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.TargetVariableDataPrototypeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the element node and its children from the given XmlReader.
    /// </summary>
    /// <param name="xmlReader">XmlReader that is used as a source for reading the information.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader) {
      base.ReadElementsFromXml(xmlReader);
      // Children are optional. Therefore loop until none of the expected child elements can be found any more.
      while (xmlReader.NodeType == XmlNodeType.Element) {
        if (xmlReader.LocalName == "CONTEXT-SW-COMPONENT-PROTOTYPE-REF") {
          ISwComponentPrototypeObjectRef newElement = this.ContextSwComponentPrototypeRefs.AddNew();
          newElement.ReadFromXml(xmlReader);
          // Moves past the end of the current child so the next sibling can be examined.
          xmlReader.Read();
          continue;
        }
        break;
      }
      // The remaining children are optional and single; an element out of the written order is not
      // consumed here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-PROTOTYPE-REF") {
        this.ContextPortPrototypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-VARIABLE-DATA-PROTOTYPE-REF") {
        this.TargetVariableDataPrototypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        // CreateVariationPoint already assigns VariationPoint; the extra assignment sets the same
        // instance again.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion

    #region Fields

    private ISwComponentPrototypeObjectRefCollection _contextSwComponentPrototypeRefs;
    private IPortPrototypeObjectRef _contextPortPrototypeRef;
    private IVariableDataPrototypeObjectRef _targetVariableDataPrototypeRef;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;

    #endregion


  }
}
