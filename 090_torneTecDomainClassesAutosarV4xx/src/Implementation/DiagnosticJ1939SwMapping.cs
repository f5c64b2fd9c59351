/*
 * Holds one mapping element on top of the identifiable base data: an optional variation point,
 * three object references created on first access, and an optional component instance reference.
 * The setters for the two optional children make this object the child's parent, and the lazily
 * created references are built with this object as parent, so each of these children points back
 * here. The same members feed four paths: the SHORT-NAME indexer, a depth-limited visitor walk,
 * name-based property access, and XML writing and reading, which both use one fixed element order.
 * DeleteChild detaches a single child, or clears the base data and the two optional children when
 * given null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents the DIAGNOSTIC-J-1939-SW-MAPPING.
  /// </summary>
  public class DiagnosticJ1939SwMapping : AutosarIdentifiableObject, IDiagnosticJ1939SwMapping
  {
    #region Private fields
    /// <summary>
    /// Optional; null means no variation point. Assign it through VariationPoint so that the parent
    /// link is set.
    /// </summary>
    private IVariationPoint _variationPoint = null;
    /// <summary>
    /// These three references start null and are created only by their getters, with this object as
    /// parent. Nothing in this class replaces them afterwards, so callers edit the returned objects
    /// instead of assigning new ones.
    /// </summary>
    private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
    private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
    private IDiagnosticJ1939NodeObjectRef _nodeRef;
    /// <summary>
    /// Optional like the variation point; the setter makes any non-null value a child of this
    /// object.
    /// </summary>
    private IComponentInCompositionInstanceRef _swComponentPrototypeIref = null;
    /// <summary>
    /// Shared by every instance; built on the first TypeDescriptor read and kept for later calls.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors
    /// <summary>
    /// Default constructor.
    /// </summary>
    public DiagnosticJ1939SwMapping()
    {
    }

    /// <summary>
    /// Constructor with parent element.
    /// </summary>
    /// <param name="parent">Parent element.</param>
    public DiagnosticJ1939SwMapping(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructor with ShortName as parameter.
    /// </summary>
    /// <param name="shortName">The ShortName of the current instance.</param>
    public DiagnosticJ1939SwMapping(string shortName) : base(shortName)
    {
    }
    #endregion

    #region IHasVariationPoint
    /// <summary>
    /// Gets or sets the VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // A null value only clears the field; the previous child's parent link is not touched
        // here.
        if (value != null)
          value.ParentElement = this;
      }
    }
    #endregion

    #region IDiagnosticMapping
    /// <summary>
    /// Gets the ProviderSoftwareClusterRef.
    /// </summary>
    public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
    {
      get
      {
        // Because of the lazy creation this getter never returns null; reading it, even from the
        // visitor or from property access, allocates the reference if it was absent.
        if (_providerSoftwareClusterRef == null)
          _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        return _providerSoftwareClusterRef;
      }
    }
    #endregion

    #region IDiagnosticMapping
    /// <summary>
    /// Gets the RequesterSoftwareClusterRef.
    /// </summary>
    public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
    {
      get
      {
        if (_requesterSoftwareClusterRef == null)
          _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        return _requesterSoftwareClusterRef;
      }
    }
    #endregion

    #region IDiagnosticJ1939SwMapping
    /// <summary>
    /// Gets the NodeRef.
    /// </summary>
    public IDiagnosticJ1939NodeObjectRef NodeRef
    {
      get
      {
        // Same lazy pattern as the two software cluster references: the node reference is created
        // on first read and reused afterwards.
        if (_nodeRef == null)
          _nodeRef = new DiagnosticJ1939NodeObjectRef(this);
        return _nodeRef;
      }
    }
    #endregion

    #region IDiagnosticJ1939SwMapping
    /// <summary>
    /// Sets or gets the SwComponentPrototypeIref.
    /// </summary>
    public IComponentInCompositionInstanceRef SwComponentPrototypeIref
    {
      get { return _swComponentPrototypeIref; }
      set
      {
        _swComponentPrototypeIref = value;
        if (value != null)
          value.ParentElement = this;
      }
    }
    #endregion

    #region IAutosarObject
    /// <summary>
    /// Indexer for accessing elements by SHORT-NAME.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the child containers in a fixed order and returns the first match: Desc,
        // AdminData, Introduction, Annotations, then VariationPoint. It returns null when none of
        // them knows the name; the references and the component instance reference are not
        // searched.
        IAutosarReferrableObject _tempObj;
        if (Desc != null)
        {
          _tempObj = Desc[shortName];
          if (_tempObj != null)
            return _tempObj;
        }
        if (AdminData != null)
        {
          _tempObj = AdminData[shortName];
          if (_tempObj != null)
            return _tempObj;
        }
        if (Introduction != null)
        {
          _tempObj = Introduction[shortName];
          if (_tempObj != null)
            return _tempObj;
        }
        _tempObj = Annotations[shortName];
        if (_tempObj != null)
          return _tempObj;
        if (VariationPoint != null)
        {
          _tempObj = VariationPoint[shortName];
          if (_tempObj != null)
            return _tempObj;
        }
        return null;
      }
    }
    #endregion

    #region IDiagnosticJ1939SwMapping
    /// <summary>
    /// Creates a new VariationPoint.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point; the property setter makes the new object a child of
      // this mapping before it is returned.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion

    #region IDiagnosticJ1939SwMapping
    /// <summary>
    /// Creates a new SwComponentPrototypeIref.
    /// </summary>
    public IComponentInCompositionInstanceRef CreateSwComponentPrototypeIref()
    {
      // Works like CreateVariationPoint: any previous instance reference is replaced, and the new
      // one is parented here through the setter.
      SwComponentPrototypeIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
      return SwComponentPrototypeIref;
    }
    #endregion

    #region AcceptVisitor
    /// <summary>
    /// AcceptVisitor for DiagnosticJ1939SwMapping.
    /// </summary>
    /// <param name="visitor">IVisitor object.</param>
    /// <param name="role">Present role of the object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // The level goes up after this object is visited, so its children count one level deeper;
      // the decrement at the end restores the level for the caller's next sibling. Example:
      // entering with CurrentLevel 2 and MaxLevel 2 visits this object, raises the level to 3 and
      // skips every child.
      visitor.CurrentLevel++;

      // A child is visited only while the raised level is within MaxLevel, and only when it has
      // content: a non-empty collection or a non-null object.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");

      // These three checks always pass because the getters create the references on demand, so a
      // visit that reaches this depth also allocates any missing reference.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
        ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");

      if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
        RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");

      if (visitor.CurrentLevel <= visitor.MaxLevel && NodeRef != null)
        NodeRef.AcceptVisitor(visitor, "NodeRef");

      if (visitor.CurrentLevel <= visitor.MaxLevel && SwComponentPrototypeIref != null)
        SwComponentPrototypeIref.AcceptVisitor(visitor, "SwComponentPrototypeIref");

      // This decrement must pair with the increment above on every path; returning between them
      // would leave the visitor one level too deep.
      visitor.CurrentLevel--;
    }
    #endregion

    #region Type descriptor
    /// <summary>
    /// Gets the type descriptor of DiagnosticJ1939SwMapping.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first use and cached in the static field; later reads return the same
        // descriptor object.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticJ1939SwMapping));
          _typeDescriptor.XsdName = "DIAGNOSTIC-J-1939-SW-MAPPING";
          _typeDescriptor.QualifiedName = "DiagnosticJ1939SwMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to map a piece of application software to a J1939DiagnosticNode. By this means the diagnostic configuration can be associated with the application software.";
          _typeDescriptor.RecommendedPackage = "DiagnosticJ1939SwMappings";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticJ1939SwMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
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
          // Each property descriptor is taken from the interface helper that declares the
          // property, so this type reuses those descriptor objects.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939SwMappingHelper.TypeDescriptor.PropertyDescriptors["NodeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939SwMappingHelper.TypeDescriptor.PropertyDescriptors["SwComponentPrototypeIref"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor of this instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Property access
    /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Set to true if the property exists.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it knows wins over the names listed here. found
      // ends as false when neither level matches. Asking for one of the three references creates
      // it if it was absent.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "ProviderSoftwareClusterRef")
      {
        found = true;
        return ProviderSoftwareClusterRef;
      }
      if (propertyName == "RequesterSoftwareClusterRef")
      {
        found = true;
        return RequesterSoftwareClusterRef;
      }
      if (propertyName == "NodeRef")
      {
        found = true;
        return NodeRef;
      }
      if (propertyName == "SwComponentPrototypeIref")
      {
        found = true;
        return SwComponentPrototypeIref;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The new value.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "VariationPoint")
      {
        // A value of another type becomes null through the cast, which clears the variation point
        // and still reports success.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      // The three object references are get-only and owned by this object, so setting one by name
      // throws an exception instead of returning false.
      if (propertyName == "ProviderSoftwareClusterRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticJ1939SwMapping.ProviderSoftwareClusterRef' is readonly.");
      if (propertyName == "RequesterSoftwareClusterRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticJ1939SwMapping.RequesterSoftwareClusterRef' is readonly.");
      if (propertyName == "NodeRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticJ1939SwMapping.NodeRef' is readonly.");
      if (propertyName == "SwComponentPrototypeIref")
      {
        SwComponentPrototypeIref = value as IComponentInCompositionInstanceRef;
        return true;
      }
      return false;
    }
    #endregion

    #region DeleteChild
    /// <summary>
    /// Deletes the given child element.
    /// </summary>
    /// <param name="objectToBeDeleted">The child element to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child is first asked to delete its own children, where null means all of them, and is
      // marked deleted before it is detached here.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // This last branch returns even for a null argument, which ends the clear-all pass. The
      // provider, requester and node references have no branch, so a clear-all leaves them in
      // place and passing one of them reaches the exception below.
      if (objectToBeDeleted == null || (object)SwComponentPrototypeIref == objectToBeDeleted)
      {
        SwComponentPrototypeIref = null;
        return;
      }
      // Reached when the argument matches no child; by then the object has already been told to
      // delete its children and has been marked deleted by the first step.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region XML serialization
    /// <summary>
    /// Writes the child elements as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Children are written in a fixed order, and ReadElementsFromXml checks for them in the same
      // sequence.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The getter always returns an object, so an empty TargetPath is what marks an unused
      // reference. Such a reference is left out of the output rather than written as an empty
      // element.
      if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (NodeRef != null && !string.IsNullOrEmpty(NodeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("NODE-REF", XmlFormatHelpers.ArNamespaceUrl);
        NodeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Optional children are written only when set; their own WriteAsXml fills the content
      // between the start and end tags.
      if (SwComponentPrototypeIref != null)
      {
        xmlWriter.WriteStartElement("SW-COMPONENT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        SwComponentPrototypeIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the child elements from XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each check looks at the node the reader is on after the previous step, so one call
      // consumes consecutive children only when they arrive in the written order. A node that
      // matches none of the checks is left for the caller.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh variation point replaces any existing one before its content is read into it.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader on from the child just read, so the next check sees the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
      {
        // References are read into the lazily created objects rather than into new ones, so the
        // parent link set at creation is kept.
        ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
      {
        RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NODE-REF")
      {
        NodeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-PROTOTYPE-IREF")
      {
        // As with the variation point, a new instance reference is created and parented here
        // before its content is read.
        SwComponentPrototypeIref = CreateSwComponentPrototypeIref();
        SwComponentPrototypeIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
