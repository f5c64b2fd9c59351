using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// <see cref="IDiagnosticSovdLog"/> <see href="../readme.html#AutosarObject">autosar object</see>.
  /// </summary>
  [XmlName("DIAGNOSTIC-SOVD-LOG", "DiagnosticSovdLog", XmlFormatDescriptionType.Candidate)]
  public class DiagnosticSovdLog : AutosarIdentifiableObject, IDiagnosticSovdLog
  {

    #region fields, constructors, finalizer
    private IVariationPoint _variationPoint;
    private IDiagnosticSovdMethodObjectRef _methodRef;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructor.
    /// </summary>
    public DiagnosticSovdLog()
      : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent <see href="../readme.html#AutosarObject">autosar object</see> of the new one.</param>
    public DiagnosticSovdLog(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">Short name of the new <see href="../readme.html#AutosarObject">autosar object</see>.</param>
    public DiagnosticSovdLog(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region public methods

    /// <summary>
    /// Gets or sets the value of the property VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          // The assigned variation point is adopted by this object as its parent. Assigning null
          // only clears the field; the previous child keeps its ParentElement.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Get the SOVD method instance which is represented by this log.
    /// </summary>
    public IDiagnosticSovdMethodObjectRef MethodRef
    {
      get
      {
        // MethodRef is created on first read and never replaced, so it is never null after the
        // getter runs. This is why the visitor check below always passes, and why the property
        // cannot be set by name.
        if (_methodRef == null)
        {
          _methodRef = new DiagnosticSovdMethodObjectRef(this);
        }
        return _methodRef;
      }
    }

    /// <summary>
    /// Gets child referable object by specified shortName. Name of the 
    /// returned referable object should be same with specified shortName. 
    /// </summary>
    /// <param name="shortName">Short name of the child referable object.</param>
    /// <returns>A referrable object if successfully, else null.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject child;
        // Children are searched in a fixed order (Desc, AdminData, Introduction, Annotations,
        // VariationPoint), and the first match wins. If two children share a short name, the
        // earlier one is returned.
        if (this.Desc != null)
        {
          child = this.Desc[shortName];
          if (child != null)
            return child;
        }
        if (this.AdminData != null)
        {
          child = this.AdminData[shortName];
          if (child != null)
            return child;
        }
        if (this.Introduction != null)
        {
          child = this.Introduction[shortName];
          if (child != null)
            return child;
        }
        // Annotations is used without a null check, so the collection is expected to always exist.
        child = this.Annotations[shortName];
        if (child != null)
          return child;
        if (this.VariationPoint != null)
        {
          child = this.VariationPoint[shortName];
          if (child != null)
            return child;
        }

        return null;
      }
    }

    /// <summary>
    /// Creates a <see cref="IVariationPoint"/> child.
    /// </summary>
    /// <returns>Created <see cref="IVariationPoint"/> child element.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced, and the new one is parented to this object
      // through the setter.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }


    /// <summary>
    /// Accepts a <see cref="IVisitor"/> on this object.
    /// </summary>
    /// <param name="visitor">Visitor object which visits the autosar object.</param>
    /// <param name="role">The role, with which the autosar object was accessed.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;

      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered at the end. Each child is
      // skipped once CurrentLevel exceeds MaxLevel. For example, with MaxLevel 0 only this object
      // itself is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // Reading MethodRef here creates the reference if it does not exist yet, so visiting always
      // visits a MethodRef child.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.MethodRef != null)
      {
        this.MethodRef.AcceptVisitor(visitor, "MethodRef");
      }

      visitor.CurrentLevel--;
    }
    #endregion

    #region static type descriptor
    /// <summary>
    /// Gets a type descriptor describing properties and ability of <see cref="DiagnosticSovdLog"/>. 
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticSovdLog));
          _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-LOG";
          _typeDescriptor.QualifiedName = "DiagnosticSovdLog";
          _typeDescriptor.Description = "This meta-class represents a \"Log\" SOVD service instance. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "DiagnosticSovdServiceInstances";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdLogHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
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
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets a type descriptor describing properties and ability of this object. 
    /// </summary>
    /// <returns>Type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region property access
    /// <summary>
    /// Get property value by property name.
    /// </summary>
    /// <param name="propertyName">Name of the property to read.</param> 
    /// <param name="found">Indicating whether the property was found or not.</param>
    /// <returns>Property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence. Names unknown to both the base and this class return null
      // with found set to false.
      object basevalue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return basevalue;
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return this.VariationPoint;
        case "MethodRef":
          found = true;
          return this.MethodRef;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Set property value by property name.
    /// </summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">Property value to set.</param> 
    /// <returns>true if value could be set, else false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "VariationPoint":
          this.VariationPoint = value as IVariationPoint;
          return true;
        case "MethodRef":
          // The reference object is owned by this log and created on demand. Setting the property
          // by name throws, and its target must be changed through the object itself.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdLog.MethodRef' is readonly.");
      }
      return false;
    }

    /// <summary>
    /// Deletes a specified child.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted. If null then the current parent is deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first deletes its own children and is flagged as deleted before it is detached.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
      }
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region xml serialization methods
    /// <summary>
    /// Writes the elements of this object to the given Xml stream writer.
    /// </summary>
    /// <param name="xmlWriter">Given Xml stream, this object should write it.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Element VariationPoint
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Element MethodRef
      if (this.MethodRef != null && !String.IsNullOrEmpty(this.MethodRef.TargetPath))
      {
        xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.MethodRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements of this object from the given Xml stream reader.
    /// </summary>
    /// <param name="xmlReader">The given Xml stream reader, which should be read.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Elements are expected in schema order: VARIATION-POINT before METHOD-REF. An element out
      // of that order is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property. The assignment repeats that and keeps
        // the parent link.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader past the end of the element just read, so the next element check sees
        // the following sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "METHOD-REF"))
      {
        this.MethodRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion


  }
}
