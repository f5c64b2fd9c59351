/*
 * Models a user-defined global time master as an identifiable AUTOSAR object that holds a
 * connector reference, three optional values tracked by presence flags, a text flag and a
 * variation point. The same state is reached three ways: through the typed properties, through
 * name-based GetPropertyValue/SetPropertyValue backed by the static type descriptor, and through
 * the XML writer and reader. The writer and reader handle their child elements after the base
 * class's elements and in one fixed order. The indexer and the visitor walk the inherited children
 * plus the variation point, and DeleteChild detaches any of them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// <para>Implementation of the <b>AUTOSAR</b> object type <b>UserDefinedGlobalTimeMaster</b>.</para>
  /// 
  /// <para>This represents the specialization of the GlobalTimeMaster for user defined communication.</para></summary>
  public  class UserDefinedGlobalTimeMaster : AutosarIdentifiableObject,
    torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
    System.IComparable,
    torneTec.DomainClasses.Autosar.Foundation.IXmlFormat,
    IIdentifiable,
    IReferrable,
    IMultilanguageReferrable,
    IGlobalTimeMaster,
    IHasVariationPoint,
    IUserDefinedGlobalTimeMaster,
    IGlobalTimeDomain_GlobalTimeMaster,
    IGlobalTimeDomain_Master
  {
    /// <summary>
    /// Created on the first read of CommunicationConnectorRef, with this object as its owner. It is
    /// never assigned anywhere else, so the reference object itself is never replaced; only its
    /// contents change.
    /// </summary>
    private ICommunicationConnectorObjectRef _communicationConnectorRef;
    /// <summary>
    /// Each optional value below is paired with a Has flag. The flag, not the stored value, decides
    /// whether the value counts as set, so clearing the flag leaves the old value in the field, and
    /// the getter refuses to return it.
    /// </summary>
    private GlobalTimeIcvSupportEnum _icvSecured;
    private bool _hasIcvSecured;
    private double _immediateResumeTime;
    private bool _hasImmediateResumeTime;
    /// <summary>
    /// Kept as text rather than bool. Null means absent, and the value is written to XML only when
    /// it is non-null.
    /// </summary>
    private string _isSystemWideGlobalTimeMaster;
    private double _syncPeriod;
    private bool _hasSyncPeriod;
    private IVariationPoint _variationPoint;

    #region Con(De)structors

    public UserDefinedGlobalTimeMaster()
    {
    }

    public UserDefinedGlobalTimeMaster(IAutosarObjectBase parent) : base(parent)
    {
    }

    public UserDefinedGlobalTimeMaster(string shortName) : base(shortName)
    {
    }

    #endregion

    #region Roles

    public ICommunicationConnectorObjectRef CommunicationConnectorRef
    {
      get
      {
        // Because the reference is created lazily, this getter never returns null, and every
        // caller shares the one instance owned by this object.
        if (_communicationConnectorRef == null) _communicationConnectorRef = new CommunicationConnectorObjectRef(this);
        return _communicationConnectorRef;
      }
    }

    #endregion

    #region Properties

    public GlobalTimeIcvSupportEnum IcvSecured
    {
      get
      {
        // Reading an unset optional value throws instead of returning the enum default. Test
        // HasIcvSecured first, or use GetPropertyValue, which yields null.
        if (!HasIcvSecured) throw new AutosarPropertyValueNotSetException("Getter for optional property 'UserDefinedGlobalTimeMaster.IcvSecured' failed. A value must be assigned first.");
        return _icvSecured;
      }
      set
      {
        _icvSecured = value;
        // Any assignment marks the value as present, including the enum's default member. Only
        // setting HasIcvSecured to false removes it again.
        HasIcvSecured = true;
      }
    }

    /// <summary>
    /// Setting this to true without assigning a value makes the getter return whatever the field
    /// holds, which starts as the enum default.
    /// </summary>
    public bool HasIcvSecured { get => _hasIcvSecured; set => _hasIcvSecured = value; }


    public double ImmediateResumeTime
    {
      get
      {
        if (!HasImmediateResumeTime) throw new AutosarPropertyValueNotSetException("Getter for optional property 'UserDefinedGlobalTimeMaster.ImmediateResumeTime' failed. A value must be assigned first.");
        return _immediateResumeTime;
      }
      set
      {
        _immediateResumeTime = value;
        // Assigning 0 still counts as set, so a zero resume time is written to XML, while an unset
        // one is not.
        HasImmediateResumeTime = true;
      }
    }

    public bool HasImmediateResumeTime { get => _hasImmediateResumeTime; set => _hasImmediateResumeTime = value; }


    public string IsSystemWideGlobalTimeMaster
    {
      get => _isSystemWideGlobalTimeMaster;
      set
      {
        // A failed CheckBooleanFacets only submits a pattern-constraint message to the validator.
        // The value is still stored, so the text is kept and later written out unchanged.
        if (!DomainClassHelpers.CheckBooleanFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsSystemWideGlobalTimeMaster", value, null));
        _isSystemWideGlobalTimeMaster = value;
      }
    }

    public double SyncPeriod
    {
      get
      {
        if (!HasSyncPeriod) throw new AutosarPropertyValueNotSetException("Getter for optional property 'UserDefinedGlobalTimeMaster.SyncPeriod' failed. A value must be assigned first.");
        return _syncPeriod;
      }
      set
      {
        _syncPeriod = value;
        HasSyncPeriod = true;
      }
    }

    public bool HasSyncPeriod { get => _hasSyncPeriod; set => _hasSyncPeriod = value; }


    public IVariationPoint VariationPoint 
    {
      get => _variationPoint;
      set
      {
        _variationPoint = value;
        // The assigned point gets this object as its parent. Assigning null clears the slot and
        // does not touch the old point's parent.
        if (value != null) value.ParentElement = this;
      }
    }
    #endregion

    #region Indexer

    /// <summary>
    /// Looks up a referrable by short name among the child containers in a fixed order: Desc,
    /// AdminData, Introduction, Annotations, then VariationPoint. It returns the first non-null
    /// hit, so if two containers hold the same name, the earlier one wins; null means there was no
    /// match anywhere.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;
        if (Desc != null)
        {
          obj = Desc[shortName];
          if (obj != null) return obj;
        }
        if (AdminData != null)
        {
          obj = AdminData[shortName];
          if (obj != null) return obj;
        }
        if (Introduction != null)
        {
          obj = Introduction[shortName];
          if (obj != null) return obj;
        }
        obj = Annotations[shortName];
        if (obj != null) return obj;
        if (VariationPoint != null)
        {
          obj = VariationPoint[shortName];
          if (obj != null) return obj;
        }
        return null;
      }
    }

    #endregion

    #region CreateMethods

    public IVariationPoint CreateVariationPoint()
    {
      // The property setter attaches the factory's new point to this object and replaces any
      // existing one; the getter then returns that same point.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #region Visitor

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // The level is raised before any child is considered and lowered at the end, so each child
      // sees one level deeper. With MaxLevel 0 only this object is visited; with MaxLevel 1 its
      // direct children are visited too.
      ++visitor.CurrentLevel;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0)) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null)) LongName.AcceptVisitor(visitor, "LongName");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null)) Desc.AcceptVisitor(visitor, "Desc");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null)) AdminData.AcceptVisitor(visitor, "AdminData");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null)) Introduction.AcceptVisitor(visitor, "Introduction");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0)) Annotations.AcceptVisitor(visitor, "Annotations");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CommunicationConnectorRef != null)) CommunicationConnectorRef.AcceptVisitor(visitor, "CommunicationConnectorRef");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      --visitor.CurrentLevel;
    }

    #endregion

    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and then cached. The property descriptors are looked up by name in
        // the interface helper descriptors rather than created here, so this type shares them with
        // its interfaces.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(UserDefinedGlobalTimeMaster));
          _typeDescriptor.XsdName = "USER-DEFINED-GLOBAL-TIME-MASTER";
          _typeDescriptor.QualifiedName = "UserDefinedGlobalTimeMaster";
          _typeDescriptor.Description = "This represents the specialization of the GlobalTimeMaster for user defined communication.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedGlobalTimeMasterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["IcvSecured"]);
          _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["ImmediateResumeTime"]);
          _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["IsSystemWideGlobalTimeMaster"]);
          _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["SyncPeriod"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region PropertyGetter/PropertySetter

    #region Roles

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles inherited names first and sets found. Only unmatched names fall
      // through to this type's own properties.
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found) return obj;
      if (propertyName == "CommunicationConnectorRef") { found = true; return CommunicationConnectorRef; }
      // An unset optional value yields null with found set to true. This lets a caller tell an
      // unset property apart from an unknown name, and the throwing getter is never reached.
      if (propertyName == "IcvSecured") { found = true; if (HasIcvSecured) return IcvSecured; return null; }
      if (propertyName == "ImmediateResumeTime") { found = true; if (HasImmediateResumeTime) return ImmediateResumeTime; return null; }
      if (propertyName == "IsSystemWideGlobalTimeMaster") { found = true; return IsSystemWideGlobalTimeMaster; }
      if (propertyName == "SyncPeriod") { found = true; if (HasSyncPeriod) return SyncPeriod; return null; }
      if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      // The connector reference can only be changed through its own object, so naming it here
      // throws rather than returning false.
      if (propertyName == "CommunicationConnectorRef") throw new AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedGlobalTimeMaster.CommunicationConnectorRef' is readonly.");
      // Null clears the presence flag and keeps the old stored value. Any other value is unboxed
      // as GlobalTimeIcvSupportEnum, and the property setter sets the flag.
      if (propertyName == "IcvSecured") { if (value == null) { HasIcvSecured = false; return true; } IcvSecured = (GlobalTimeIcvSupportEnum)value; return true; }
      // Unboxing needs an exact double: a boxed int such as 5 throws InvalidCastException instead
      // of becoming 5.0.
      if (propertyName == "ImmediateResumeTime") { if (value == null) { HasImmediateResumeTime = false; return true; } ImmediateResumeTime = (double)value; return true; }
      // A value that is not a string becomes null through the as cast, which clears the property
      // instead of throwing.
      if (propertyName == "IsSystemWideGlobalTimeMaster") { IsSystemWideGlobalTimeMaster = value as string; return true; }
      if (propertyName == "SyncPeriod") { if (value == null) { HasSyncPeriod = false; return true; } SyncPeriod = (double)value; return true; }
      if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
      // False tells the caller that neither this type nor its bases know the name.
      return false;
    }

    #endregion
    #endregion

    #region Child deletion

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before it is detached, a named child first passes the deletion on to its own children and
      // is marked deleted. It is then cleared from the first slot that holds it, and the method
      // returns.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument matches every branch, so every child gets the null cascade. A
      // non-null object that is not a child still throws, even after it has been marked deleted above.
      if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted)) { LongName = null; if (objectToBeDeleted != null) return; }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted)) { Desc = null; if (objectToBeDeleted != null) return; }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted)) { AdminData = null; if (objectToBeDeleted != null) return; }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted)) { Introduction = null; if (objectToBeDeleted != null) return; }
      if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation)) { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted)) VariationPoint = null;
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region XML Serialization

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The reference element is emitted only when it has a target path, so a reference with an
      // empty target path leaves no trace in the output.
      if (CommunicationConnectorRef != null && !string.IsNullOrEmpty(CommunicationConnectorRef.TargetPath))
      {
        xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
          CommunicationConnectorRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Optional values are written only while their Has flag is set, so a reader that sets the
      // flags on read gets back exactly the values that were set.
      if (HasIcvSecured)
      {
        xmlWriter.WriteStartElement("ICV-SECURED", XmlFormatHelpers.ArNamespaceUrl);
          // Enum member names are written with underscores turned into hyphens, so a member named
          // X_Y appears as X-Y. The reader reverses this before parsing.
          xmlWriter.WriteString(this.IcvSecured.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (HasImmediateResumeTime)
      {
        xmlWriter.WriteStartElement("IMMEDIATE-RESUME-TIME", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(DomainClassHelpers.Float64ToString(ImmediateResumeTime));
        xmlWriter.WriteEndElement();
      }
      if (_isSystemWideGlobalTimeMaster != null)
      {
        xmlWriter.WriteStartElement("IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(this.IsSystemWideGlobalTimeMaster);
        xmlWriter.WriteEndElement();
      }
      if (HasSyncPeriod)
      {
        xmlWriter.WriteStartElement("SYNC-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SyncPeriod));
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
          VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base elements, this reader expects this type's elements in the order the writer
      // emits them. Each test runs only once, so an element that appears after a later-ordered one
      // in the input is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
      {
        CommunicationConnectorRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ICV-SECURED")
      {
        // An empty element carries no value, so the flag stays unset and only the final Read moves
        // past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ICV-SECURED");
          GlobalTimeIcvSupportEnum enumValue;
          // Hyphens are turned back into underscores before parsing. Only a successful parse
          // assigns the value, so text that does not parse leaves IcvSecured unset.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "IcvSecured")) IcvSecured = enumValue;
        }
        // For a non-empty element, this steps past the end tag where ReadContentAsString stopped;
        // for an empty element, it steps past the element itself.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMMEDIATE-RESUME-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IMMEDIATE-RESUME-TIME");
          // ReadContentAsDouble expects XML Schema double syntax and throws on text that is not a
          // number. The setter marks the value as set.
          ImmediateResumeTime = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER");
          // The text goes through the property setter, so it is checked by CheckBooleanFacets just
          // as an assignment in code would be.
          IsSystemWideGlobalTimeMaster = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-PERIOD")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-PERIOD");
          SyncPeriod = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already installs the new point as a child of this object before its
        // content is read into it.
        VariationPoint = CreateVariationPoint();
          VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
}
