using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region TimeSyncPortPrototypeToTimeBaseMapping

  // ---------------------------------------------------------------------------
  /// <summary>
  /// This meta-class provides the ability to map a PortPrototype typed by a
  /// AbstractSynchronizedTimeBaseInterface to a TimeBaseResource in the context of a Process.
  ///
  /// Atp.Status: atpStatus (atp.Status=valid)
  /// </summary>
  public class TimeSyncPortPrototypeToTimeBaseMapping : AutosarIdentifiableObject, ITimeSyncPortPrototypeToTimeBaseMapping
  {
    #region Fields, Constructors
    private IVariationPoint _variationPoint;
    private IProcessObjectRef _processRef;
    private ITimeBaseResourceObjectRef _timeBaseResourceRef;
    private IPPortPrototypeInExecutableInstanceRef _timeSyncPPortPrototypeIref;
    private IRPortPrototypeInExecutableInstanceRef _timeSyncRPortPrototypeIref;

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructor.
    /// </summary>
    public TimeSyncPortPrototypeToTimeBaseMapping()
      : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public TimeSyncPortPrototypeToTimeBaseMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public TimeSyncPortPrototypeToTimeBaseMapping(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region ITimeSyncPortPrototypeToTimeBaseMapping Members

    #region VariationPoint

    /// <summary>
    /// Gets or sets the value of VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Assigning the value also makes this object its parent. Null clears the slot without
      // touching the old child, which keeps its ParentElement.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion

    #region ProcessRef

    /// <summary>
    /// Gets the value of ProcessRef.
    /// </summary>
    public IProcessObjectRef ProcessRef
    {
      // Lazily created on first read and never replaced, so this getter never returns null.
      // Callers may read or fill the reference without a null check.
      get
      {
        if (_processRef == null)
        {
          _processRef = new ProcessObjectRef(this);
        }
 
        return _processRef;
      }
    }
    #endregion

    #region TimeBaseResourceRef

    /// <summary>
    /// Gets the value of TimeBaseResourceRef.
    /// </summary>
    public ITimeBaseResourceObjectRef TimeBaseResourceRef
    {
      // Same lazy rule as ProcessRef: the first read creates an empty reference owned by this
      // object, and later reads return that same instance.
      get
      {
        if (_timeBaseResourceRef == null)
        {
          _timeBaseResourceRef = new TimeBaseResourceObjectRef(this);
        }
 
        return _timeBaseResourceRef;
      }
    }
    #endregion

    #region TimeSyncPPortPrototypeIref

    /// <summary>
    /// Gets or sets the value of TimeSyncPPortPrototypeIref.
    /// </summary>
    public IPPortPrototypeInExecutableInstanceRef TimeSyncPPortPrototypeIref
    {
      get { return _timeSyncPPortPrototypeIref; }
      set
      {
        // Setting a new value also reparents it to this object; the previous value is dropped
        // without being marked deleted.
        _timeSyncPPortPrototypeIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion

    #region TimeSyncRPortPrototypeIref

    /// <summary>
    /// Gets or sets the value of TimeSyncRPortPrototypeIref.
    /// </summary>
    public IRPortPrototypeInExecutableInstanceRef TimeSyncRPortPrototypeIref
    {
      get { return _timeSyncRPortPrototypeIref; }
      set
      {
        _timeSyncRPortPrototypeIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion

    #region this indexer

    /// <summary>
    /// Finds a child of this object by its short name.
    /// </summary>
    /// <remarks>This indexer searches recursively over the whole tree starting
    /// with this object as parent.</remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // Only the description, admin data, introduction, annotations and variation point are
        // searched, in that order, and the first match wins. The references and instance
        // references are never searched.
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
            return result;
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
            return result;
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
            return result;
        }
        result = Annotations[shortName];
        if (result != null)
          return result;
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
            return result;
        }
 
        return null;
      }
    }
    #endregion

    #region Create-methods

    /// <summary>
    /// Creates and adds an element of type 'VariationPoint'.
    /// </summary>
    /// <returns>The created element.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // The factory object is passed through the property setter, so its parent is set before it
      // is returned. Calling this again replaces any existing variation point.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates and adds an element of type 'PPortPrototypeInExecutableInstanceRef'.
    /// </summary>
    /// <returns>The created element.</returns>
    public IPPortPrototypeInExecutableInstanceRef CreateTimeSyncPPortPrototypeIref()
    {
      TimeSyncPPortPrototypeIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
      return TimeSyncPPortPrototypeIref;
    }

    /// <summary>
    /// Creates and adds an element of type 'RPortPrototypeInExecutableInstanceRef'.
    /// </summary>
    /// <returns>The created element.</returns>
    public IRPortPrototypeInExecutableInstanceRef CreateTimeSyncRPortPrototypeIref()
    {
      TimeSyncRPortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return TimeSyncRPortPrototypeIref;
    }
    #endregion

    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Lets the given <see cref="IVisitor"/> visit this object.
    /// </summary>
    /// <param name="visitor"><see cref="IVisitor"/> object that visits this object.</param>
    /// <param name="role">Role of this object as defined by the parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped, and the visitor is not called for it
      // at all.
      if (!this.IsDeleted)
      {
        // Visit this object
        visitor.Visit(this, role);
        visitor.CurrentLevel++;
        // Each child is visited only while the depth is within MaxLevel. The depth is raised once
        // before the children and lowered once after them, so after this call the visitor is back
        // at the caller's depth.
        if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
        // Always true because of the lazy getter, so a visit also creates both references on an
        // object that never had them set.
        if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
        {
          ProcessRef.AcceptVisitor(visitor, "ProcessRef");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && TimeBaseResourceRef != null)
        {
          TimeBaseResourceRef.AcceptVisitor(visitor, "TimeBaseResourceRef");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && TimeSyncPPortPrototypeIref != null)
        {
          TimeSyncPPortPrototypeIref.AcceptVisitor(visitor, "TimeSyncPPortPrototypeIref");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && TimeSyncRPortPrototypeIref != null)
        {
          TimeSyncRPortPrototypeIref.AcceptVisitor(visitor, "TimeSyncRPortPrototypeIref");
        }
        visitor.CurrentLevel--;
      }
    }

    /// <summary>
    /// Type descriptor for this class.
    /// </summary>
    /// <value>This static property provides the <see cref="ITypeDescriptor"/> for this class.</value>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and then cached in a static field. The check is not locked,
        // so two threads arriving at the same time may each build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(TimeSyncPortPrototypeToTimeBaseMapping));
          _typeDescriptor.XsdName = "TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPING";
          _typeDescriptor.QualifiedName = "TimeSyncPortPrototypeToTimeBaseMapping";
          _typeDescriptor.Description = @"This meta-class provides the ability to map a PortPrototype typed by a AbstractSynchronizedTimeBaseInterface to a TimeBaseResource in the context of a Process.";
          _typeDescriptor.RecommendedPackage = @"TimeSyncPortPrototypeToTimeBaseMappings";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeSyncPortPrototypeToTimeBaseMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers by name, so each name here
          // must match a property declared there.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimeSyncPortPrototypeToTimeBaseMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimeSyncPortPrototypeToTimeBaseMappingHelper.TypeDescriptor.PropertyDescriptors["TimeBaseResourceRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimeSyncPortPrototypeToTimeBaseMappingHelper.TypeDescriptor.PropertyDescriptors["TimeSyncPPortPrototypeIref"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimeSyncPortPrototypeToTimeBaseMappingHelper.TypeDescriptor.PropertyDescriptors["TimeSyncRPortPrototypeIref"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Type descriptor for this type (instance property).
    /// </summary>
    /// <value>This property provides the <see cref="ITypeDescriptor"/> for the
    /// runtime type of this type.</value>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of the property with the given <paramref name="propertyName"/>.
    /// </summary>
    /// <param name="propertyName">Name of the property to be returned.</param>
    /// <param name="found">Is set to true if a property with the given name was found.</param>
    /// <returns>Value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first; only names it does not know are matched here. Found is
      // reset to false at the end so an unknown name is reported to the caller.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
 
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "ProcessRef")
      {
        found = true;
        // Reading by name goes through the lazy getter, so it creates the reference on first
        // access and never returns null.
        return ProcessRef;
      }
      if (propertyName == "TimeBaseResourceRef")
      {
        found = true;
        return TimeBaseResourceRef;
      }
      if (propertyName == "TimeSyncPPortPrototypeIref")
      {
        found = true;
        return TimeSyncPPortPrototypeIref;
      }
      if (propertyName == "TimeSyncRPortPrototypeIref")
      {
        found = true;
        return TimeSyncRPortPrototypeIref;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of property to be set.</param>
    /// <param name="value">New value of property.</param>
    /// <returns>True if the value was set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are tried first, so a name known to the base class never reaches the
      // checks below.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        // The "as" cast yields null for a value of the wrong type, so a mismatched value clears
        // the property and still returns true.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "ProcessRef")
      {
        // The reference object is fixed for the life of this instance and has no setter, so
        // writing by name is refused here rather than reported as an unknown property by returning
        // false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TimeSyncPortPrototypeToTimeBaseMapping.ProcessRef' is readonly.");
      }
      if (propertyName == "TimeBaseResourceRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TimeSyncPortPrototypeToTimeBaseMapping.TimeBaseResourceRef' is readonly.");
      }
      if (propertyName == "TimeSyncPPortPrototypeIref")
      {
        TimeSyncPPortPrototypeIref = value as IPPortPrototypeInExecutableInstanceRef;
        return true;
      }
      if (propertyName == "TimeSyncRPortPrototypeIref")
      {
        TimeSyncRPortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
        return true;
      }
      return false;
    }
    #endregion

    #region IAutosarInstance Members

    /// <summary>
    /// Deletes a specified child of this instance.
    /// If the specified object is null, this instance is deleted itself.
    /// </summary>
    /// <remarks>This method is normally called by <see cref="IAutosarObjectBase.Delete"/> or <see cref="IAutosarObjectBase.DeleteChild"/>
    /// of <see cref="IAutosarObject"/>.</remarks>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Children of the object being deleted are cleared first (by passing null) and only then
        // is the object marked deleted, so its subtree drops its references before it leaves this
        // tree.
        objectToBeDeleted.DeleteChild(null); // Make sure all references to objects of this tree are set to null first.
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
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || TimeSyncPPortPrototypeIref == objectToBeDeleted)
      {
        TimeSyncPPortPrototypeIref = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || TimeSyncRPortPrototypeIref == objectToBeDeleted)
      {
        TimeSyncRPortPrototypeIref = null;
        return;
      }
      // Reached only for a non-null object that is held by none of the slots above. ProcessRef and
      // TimeBaseResourceRef are not listed, so asking to delete either of them ends here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Xml Format
    /// <summary>
    /// Writes all elements of this object to XML.
    /// </summary>
    /// <param name="xmlWriter">XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, then the fields of this class in a fixed order.
      // ReadElementsFromXml depends on this same order.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The reference always exists because the getter creates it, so the null test alone never
      // skips it; an empty TargetPath is what keeps an unset reference out of the output.
      if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProcessRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TimeBaseResourceRef != null && !string.IsNullOrEmpty(TimeBaseResourceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TIME-BASE-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        TimeBaseResourceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TimeSyncPPortPrototypeIref != null)
      {
        xmlWriter.WriteStartElement("TIME-SYNC-P-PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        TimeSyncPPortPrototypeIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TimeSyncRPortPrototypeIref != null)
      {
        xmlWriter.WriteStartElement("TIME-SYNC-R-PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        TimeSyncRPortPrototypeIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Parses all elements of this object from XML.
    /// </summary>
    /// <param name="xmlReader">XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
 
      // The reader is expected to be on the first child element after the base elements. Elements
      // are matched only in this fixed order, which is the same order WriteElementsAsXml uses; an
      // element that appears out of order is not consumed here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new object to the property, so this assignment
        // stores the same instance a second time. The Read call after ReadFromXml moves past the
        // end of the element so the next test sees the following sibling.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
 
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
      {
        // No object is created here because the getter supplies the existing reference, and the
        // data is read into that instance.
        ProcessRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
 
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BASE-RESOURCE-REF")
      {
        TimeBaseResourceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
 
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SYNC-P-PORT-PROTOTYPE-IREF")
      {
        TimeSyncPPortPrototypeIref = CreateTimeSyncPPortPrototypeIref();
        TimeSyncPPortPrototypeIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
 
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SYNC-R-PORT-PROTOTYPE-IREF")
      {
        TimeSyncRPortPrototypeIref = CreateTimeSyncRPortPrototypeIref();
        TimeSyncRPortPrototypeIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
  #endregion
}
