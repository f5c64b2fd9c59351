namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Diagnostics;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>This class is used to refer a PortGroup in the port that is contained in the ApplicationSwComponentType-instance which is instantiated by the SwComponentPrototype which is described by ContextSwComponentPrototypeRefs.</summary>
  [DebuggerStepThrough()]
  public class InnerPortGroupInCompositionInstanceRef : AutosarObject, IInnerPortGroupInCompositionInstanceRef
  {
    #region Constructors

    /// <summary>Constructor</summary>
    public InnerPortGroupInCompositionInstanceRef()
      : base()
    {
    }

    /// <summary>Constructor</summary>
    public InnerPortGroupInCompositionInstanceRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    #region ContextRefs

    /// <summary>
    /// Created on first read of ContextRefs, so a fresh object has no collection until something
    /// asks for it.
    /// </summary>
    private ISwComponentPrototypeObjectRefCollection _contextRefs;

    /// <summary>Collection of all red-colored objects in the instance tree that are contained in this element.</summary>
    public ISwComponentPrototypeObjectRefCollection ContextRefs
    {
      get
      {
        // The getter never returns null. Callers and the visitor can read Count without checking,
        // and the collection is created with this object as its parent.
        if (_contextRefs == null)
          _contextRefs = new SwComponentPrototypeObjectRefCollection(this);

        return _contextRefs;
      }
    }
    #endregion

    #region TargetRef

    /// <summary>
    /// Created lazily like ContextRefs, so TargetRef is never null once it has been read.
    /// </summary>
    private IPortGroupObjectRef _targetRef;

    /// <summary>This represents the PortGroup which is targeted.</summary>
    public IPortGroupObjectRef TargetRef
    {
      get
      {
        // Because of this line, the null checks on TargetRef in the visitor and in the writer
        // always pass. Only an empty TargetPath keeps the reference out of the XML.
        if (_targetRef == null)
          _targetRef = new PortGroupObjectRef(this);

        return _targetRef;
      }
    }
    #endregion

    #endregion

    #region IAutosarObject

    /// <summary>
    /// Accept-method for Visitor pattern. Calls the "Visit"-method of the Visitor for its own type.
    /// </summary>
    /// <param name="visitor">Visitor-implementation which should visit this element.</param>
    /// <param name="role">A string describing the current object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {

      // A deleted object and everything below it is skipped entirely, so the visitor never sees
      // its children.
      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level is raised before any children are visited and lowered at the end. Every child is
      // therefore compared against MaxLevel one level deeper than this object. Any early return
      // added after this line must also restore the level.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // An empty collection is not visited at all, so visitors get no call with the role
        // "ContextRefs" when there are no context references.
        if (this.ContextRefs.Count > 0) ((AutosarObjectCollection<ISwComponentPrototypeObjectRef>)this.ContextRefs).AcceptVisitor(visitor, "ContextRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.TargetRef != null) ((IAutosarObjectBase)this.TargetRef).AcceptVisitor(visitor, "TargetRef");
      }

      visitor.CurrentLevel--;
    }


    /// <summary>Returns the IMetaClassDescriptor which is attached to this instance.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once and cached in a static field with no locking. Two threads reading it for the
        // first time at the same moment may each build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(InnerPortGroupInCompositionInstanceRef));
          _typeDescriptor.XsdName = "INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "InnerPortGroupInCompositionInstanceRef";
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IInnerPortGroupInCompositionInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helper by name. The keys must match
          // the property names used in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IInnerPortGroupInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IInnerPortGroupInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Returns the <see cref="IMetaClassDescriptor"/> instance which matches this concrete meta-class.</summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }


    /// <summary>Returns the value for an attribute or an element.</summary>
    /// <param name="propertyName">The attribute's or element's name.</param>
    /// <param name="found">Is true, when an attribute or an element value with the name propertyName was found.</param>
    /// <returns>The attribute's or element's value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name as a property here
      // takes precedence.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "ContextRefs")
      {
        found = true;
        return this.ContextRefs;
      }
      if (propertyName == "TargetRef")
      {
        found = true;
        return this.TargetRef;
      }

      found = false;
      return null;
    }


    /// <summary>Sets the value of an attribute or an element.</summary>
    /// <param name="propertyName">The attribute's or element's name.</param>
    /// <param name="value">The attribute's or element's value.</param>
    /// <returns>True when the value has been set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are tried first. When the base accepts the value, nothing below runs.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "ContextRefs")
      {
        ((AutosarObjectCollection<ISwComponentPrototypeObjectRef>)this.ContextRefs).Clear();
        // The existing references are cleared before the cast is checked. If value is null or not
        // a sequence of references, the foreach throws and the collection is left empty.
        foreach (var value_loopVariable in (value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>))
        {
          ISwComponentPrototypeObjectRef value_ = value_loopVariable;
          ((AutosarObjectCollection<ISwComponentPrototypeObjectRef>)this.ContextRefs).Add(value_);
        }
        return true;
      }
      if (propertyName == "TargetRef")
      {
        // TargetRef cannot be replaced as a whole. Callers change the existing reference object
        // instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'InnerPortGroupInCompositionInstanceRef.TargetRef' is readonly.");
      }


      return false;
    }


    /// <summary>Writes all child elements as xml.</summary>
    /// <param name="xmlWriter">The xml writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Each context reference gets its own CONTEXT-REF wrapper element. The order of the
      // collection is written out unchanged.
      if (this.ContextRefs.Count > 0)
      {
        foreach (var value in (System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>)this.ContextRefs)
        {
          xmlWriter.WriteStartElement("CONTEXT-REF", XmlFormatHelpers.ArNamespaceUrl);
          value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      // A target reference with an empty path is left out of the output, rather than written as an
      // empty element.
      if ((this.TargetRef != null) && !string.IsNullOrEmpty(this.TargetRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.TargetRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }


    /// <summary>Reads all child objects from xml.</summary>
    /// <param name="xmlReader">The xml reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Elements are read in a fixed order, with all CONTEXT-REF elements before TARGET-REF. A
      // TARGET-REF that comes first ends the loop, and any CONTEXT-REF after it is not read here.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-REF")
      {
        this.ContextRefs.AddNew().ReadFromXml(xmlReader);
        // Moves past the end of the element just read, so the next check looks at the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-REF")
      {
        this.TargetRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion

    #region Fields

    private static ITypeDescriptor _typeDescriptor = null;
    #endregion
  }
}
