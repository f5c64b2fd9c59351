namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Diagnostics;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>This meta-class represents the ability to define an InstanceRef to a nested RunnableEntityGroup. </summary>
  [DebuggerStepThrough()]
  public class InnerRunnableEntityGroupInCompositionInstanceRef : AutosarObject, IInnerRunnableEntityGroupInCompositionInstanceRef
  {
    #region Constructors

    /// <summary>Constructor</summary>
    public InnerRunnableEntityGroupInCompositionInstanceRef()
      : base()
    {
    }

    /// <summary>Constructor</summary>
    public InnerRunnableEntityGroupInCompositionInstanceRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    #region ContextSwComponentPrototypeRefs

    /// <summary>
    /// Created lazily with this object as parent, so reading it never returns null.
    /// </summary>
    private ISwComponentPrototypeObjectRefCollection _contextSwComponentPrototypeRefs;

    /// <summary>This association is used to define the context in terms of a sequence of SwComponentPrototypes where these SwComponentPrototypes are defined within a CompositionSwComponentType and the ordering of the sequence refers to the nested structure of the CompositionSwComponentType hierarchy.</summary>
    public ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
    {
      get
      {
        if (_contextSwComponentPrototypeRefs == null)
          _contextSwComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);

        return _contextSwComponentPrototypeRefs;
      }
    }
    #endregion

    #region TargetRunnableEntityGroupRef

    /// <summary>
    /// Never null after the first read, which means the visitor check below always passes.
    /// </summary>
    private IRunnableEntityGroupObjectRef _targetRunnableEntityGroupRef;

    /// <summary>This association is used to refer to the target RunnableEntityGroup.</summary>
    public IRunnableEntityGroupObjectRef TargetRunnableEntityGroupRef
    {
      get
      {
        if (_targetRunnableEntityGroupRef == null)
          _targetRunnableEntityGroupRef = new RunnableEntityGroupObjectRef(this);

        return _targetRunnableEntityGroupRef;
      }
    }
    #endregion

    #region VariationPoint

    /// <summary>
    /// This is the only child here that may really be null. It is set only through the setter,
    /// CreateVariationPoint or reading XML.
    /// </summary>
    private IVariationPoint _variationPoint = null;

    /// <summary>The aggregated VariationPoint represents the attributes for management of this ECU specific configurable parameter. </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning null leaves the previous variation point's parent unchanged.
        _variationPoint = value;

        if (value != null)
          ((AutosarObjectBase)value).ParentElement = this;
      }
    }
    #endregion

    #endregion

    #region IHasIdentifiableMember
    /// <summary>Gets AUTOSAR object with the given path.</summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short-name lookup searches only the variation point. Without one, the lookup always
        // returns null.
        if (this.VariationPoint != null)
        {
          return ((IAutosarObject)this.VariationPoint)[shortName];
        }

        return null;
      }
    }
    #endregion

    #region IHasVariationPoint

    /// <summary>Creates an empty instance of VariationPoint and returns it.</summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point, and the setter makes this object its parent.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion

    #region IAutosarObject

    /// <summary>
    /// Accept-method for Visitor pattern. Calls the "Visit"-method of the Visitor for its own type.
    /// </summary>
    /// <param name="visitor">Visitor-implementation which should visit this element.</param>
    /// <param name="role">A string describing the current object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {

      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      // Each child's check repeats the same depth test. They all share the level that was raised
      // once above.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ContextSwComponentPrototypeRefs.Count > 0) ((AutosarObjectCollection<ISwComponentPrototypeObjectRef>)this.ContextSwComponentPrototypeRefs).AcceptVisitor(visitor, "ContextSwComponentPrototypeRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.TargetRunnableEntityGroupRef != null) ((IAutosarObjectBase)this.TargetRunnableEntityGroupRef).AcceptVisitor(visitor, "TargetRunnableEntityGroupRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The variation point is the only child whose presence really depends on the null check.
        if (this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }

      visitor.CurrentLevel--;
    }


    /// <summary>Returns the IMetaClassDescriptor which is attached to this instance.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This is cached on first access without locking, as in the port group reference.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(InnerRunnableEntityGroupInCompositionInstanceRef));
          _typeDescriptor.XsdName = "INNER-RUNNABLE-ENTITY-GROUP-IN-COMPOSITION-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "InnerRunnableEntityGroupInCompositionInstanceRef";
          _typeDescriptor.Description = "This meta-class represents the ability to define an InstanceRef to a nested RunnableEntityGroup.";
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IInnerRunnableEntityGroupInCompositionInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IInnerRunnableEntityGroupInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentPrototypeRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IInnerRunnableEntityGroupInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRunnableEntityGroupRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "ContextSwComponentPrototypeRefs")
      {
        found = true;
        return this.ContextSwComponentPrototypeRefs;
      }
      if (propertyName == "TargetRunnableEntityGroupRef")
      {
        found = true;
        return this.TargetRunnableEntityGroupRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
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
      // Base properties are tried first and take precedence over properties with the same name
      // here.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "ContextSwComponentPrototypeRefs")
      {
        ((AutosarObjectCollection<ISwComponentPrototypeObjectRef>)this.ContextSwComponentPrototypeRefs).Clear();
        // The list is cleared before the value is checked. A null value or one of the wrong type
        // throws and leaves the list empty.
        foreach (var value_loopVariable in (value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>))
        {
          ISwComponentPrototypeObjectRef value_ = value_loopVariable;
          ((AutosarObjectCollection<ISwComponentPrototypeObjectRef>)this.ContextSwComponentPrototypeRefs).Add(value_);
        }
        return true;
      }
      if (propertyName == "TargetRunnableEntityGroupRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'InnerRunnableEntityGroupInCompositionInstanceRef.TargetRunnableEntityGroupRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        // A value of the wrong type is stored as null and still reports true.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }


      return false;
    }


    /// <summary>Deletes the object given as a parameter.</summary>
    /// <param name="objectToBeDeleted">The child which is to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child is first asked to delete its own children, which it is passed as null, and then
      // it is marked deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if ((objectToBeDeleted == null) || ContextSwComponentPrototypeRefs.Contains(objectToBeDeleted as ISwComponentPrototypeObjectRef))
      {
        ContextSwComponentPrototypeRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // A null argument clears the context references and the variation point. Any other object,
      // including the target reference, is marked deleted first and then rejected with the exception.
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
      }
      else
      {
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }


    /// <summary>Writes all child elements as xml.</summary>
    /// <param name="xmlWriter">The xml writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (this.ContextSwComponentPrototypeRefs.Count > 0)
      {
        foreach (var value in (System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>)this.ContextSwComponentPrototypeRefs)
        {
          xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
          value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      // A target reference with no path is left out of the output.
      if ((this.TargetRunnableEntityGroupRef != null) && !string.IsNullOrEmpty(this.TargetRunnableEntityGroupRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-RUNNABLE-ENTITY-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.TargetRunnableEntityGroupRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Elements are written in the same order that ReadElementsFromXml expects.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }


    /// <summary>Reads all child objects from xml.</summary>
    /// <param name="xmlReader">The xml reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The reader relies on this element order. A context reference that appears after the target
      // or the variation point is not read here.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-SW-COMPONENT-PROTOTYPE-REF")
      {
        this.ContextSwComponentPrototypeRefs.AddNew().ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-RUNNABLE-ENTITY-GROUP-REF")
      {
        this.TargetRunnableEntityGroupRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Creating the variation point first makes this object its parent before its content is
        // read.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion

    #region Fields

    private static ITypeDescriptor _typeDescriptor = null;
    #endregion
  }
}
