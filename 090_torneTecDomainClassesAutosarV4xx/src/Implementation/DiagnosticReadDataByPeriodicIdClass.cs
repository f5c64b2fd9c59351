using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class contains attributes shared by all instances of the &quot;Read Data by periodic Identifier&quot; diagnostic service.
  /// </summary>
  /// 
  /// <remarks> 
  /// Corresponds to XML element &quot;DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASS&quot;.
  /// </remarks>
  public class DiagnosticReadDataByPeriodicIdClass : AutosarIdentifiableObject, IDiagnosticReadDataByPeriodicIdClass
  {
    #region Fields

    private IVariationPoint
      _variationPoint;
    private IDiagnosticAccessPermissionObjectRef
      _accessPermissionRef;
    private DiagnosticAccessPermissionValidityEnum
      _accessPermissionValidity;
    private Boolean
      _hasAccessPermissionValidity;
    private String
      _maxPeriodicDidToRead;
    private IDiagnosticPeriodicRateCollection
      _periodicRates;
    private String
      _schedulerMaxNumber;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the &quot;DiagnosticReadDataByPeriodicIdClass&quot; class.
    /// </summary>
    public DiagnosticReadDataByPeriodicIdClass ()
    {
      // Intentionally left empty.
    }

    /// <summary>
    /// Initializes a new instance of the &quot;DiagnosticReadDataByPeriodicIdClass&quot; class.
    /// </summary>
    /// 
    /// <param name="parent">The new &quot;DiagnosticReadDataByPeriodicIdClass&quot; will be added to the &quot;parent&quot;'s child element collection.</param>
    public DiagnosticReadDataByPeriodicIdClass (IAutosarObjectBase parent)
      : base (parent)
    {
      // Intentionally left empty.
    }

    /// <summary>
    /// Initializes a new instance of the &quot;DiagnosticReadDataByPeriodicIdClass&quot; class.
    /// </summary>
    /// 
    ///<param name="shortName">The short name for the new instance.</param>
    public DiagnosticReadDataByPeriodicIdClass (String shortName)
      : base (shortName)
    {
      // Intentionally left empty.
    }

    #endregion // Constructors

    #region Properties

    /// <summary>
    /// Variation Point to conditionally choose this element in the context of variation handling.
    /// </summary>
    /// 
    /// <remarks>
    /// Corresponds to XML element &quot;VARIATION-POINT&quot;.
    /// May be &quot;null&quot; (optional).
    /// </remarks>
    public IVariationPoint VariationPoint
    {
      get 
      { 
        return _variationPoint; 
      }
      set 
      { 
        _variationPoint = value;
        // The parent link is set only for a non-null value. Replacing a point does not detach the
        // old one from this object.
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Reference to the access permission used for this service.
    /// </summary>
    /// 
    /// <remarks>
    /// Corresponds to XML element &quot;ACCESS-PERMISSION-REF&quot;.
    /// May be &quot;null&quot; (optional).
    /// </remarks>
    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // The reference is created on first access and attached to this object, which means the
        // property never yields null. There is no setter, so SetPropertyValue rejects this name.
        if (_accessPermissionRef == null)
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);

        return _accessPermissionRef;
      }
    }

    /// <summary>
    /// Defines the validity of secure or worst case execution time- related settings. Are the timing settings only valid in secured region or not (worst case).
    /// </summary>
    /// 
    /// <remarks>
    /// Corresponds to XML element &quot;ACCESS-PERMISSION-VALIDITY&quot;.
    /// May be &quot;null&quot; (optional).
    /// </remarks>
    public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
    {
      get 
      {
        // There is no default value. Callers must check HasAccessPermissionValidity first, or
        // reading throws.
        if (!HasAccessPermissionValidity)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticReadDataByPeriodicIdClass.AccessPermissionValidity' failed. A value must be assigned first.");
        return _accessPermissionValidity;
      } 
      set 
      { 
        _accessPermissionValidity = value; 
        // Any assignment marks the value as present. To clear it, set HasAccessPermissionValidity
        // to false.
        HasAccessPermissionValidity = true;
      } 
    }

    /// <summary>
    /// Correspond to the XML boolean attribute &quot;HasAccessPermissionValidity&quot;.
    /// </summary>
    public Boolean HasAccessPermissionValidity
    {
      get 
      { 
        return _hasAccessPermissionValidity; 
      }
      set 
      { 
        _hasAccessPermissionValidity = value; 
      }
    }

    /// <summary>
    /// This is the maximum amount of periodical diagnostic identifiers which can be requested at the same time with this service.
    /// </summary>
    /// 
    /// <remarks>
    /// Corresponds to XML element &quot;MAX-PERIODIC-DID-TO-READ&quot;.
    /// May be &quot;null&quot; (optional).
    /// </remarks>
    public String MaxPeriodicDidToRead
    {
      get 
      { 
        return _maxPeriodicDidToRead; 
      }
      set 
      {
        // A value that fails the positive-integer check is only reported to the validator and is
        // still stored, so malformed input survives the round trip. A null value is also passed to
        // the check.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxPeriodicDidToRead", value, null));

        _maxPeriodicDidToRead = value; 
      }
    }

    /// <summary>
    /// Specifies the possible periodic rates for a diagnostic ReadDataByPeriodicIdentifier service
    /// </summary>
    /// 
    /// <remarks>
    /// Corresponds to XML element &quot;PERIODIC-RATES&quot;.
    /// </remarks>
    public IDiagnosticPeriodicRateCollection PeriodicRates
    {
      get
      {
        // The collection is created lazily and owned by this object. Count checks elsewhere
        // therefore never see null.
        if (_periodicRates == null)
          _periodicRates = new DiagnosticPeriodicRateCollection(this);

        return _periodicRates;
      }
    }

    /// <summary>
    /// Max number for the scheduler, which the diagnostics can use for this special service. If not specified this service can use all scheduler.
    /// </summary>
    /// 
    /// <remarks>
    /// Corresponds to XML element &quot;SCHEDULER-MAX-NUMBER&quot;.
    /// May be &quot;null&quot; (optional).
    /// </remarks>
    public String SchedulerMaxNumber
    {
      get 
      { 
        return _schedulerMaxNumber; 
      }
      set 
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SchedulerMaxNumber", value, null));

        _schedulerMaxNumber = value; 
      }
    }

    #endregion

    #region IAutosarObject interface
    // Autosar object interface.

    /// <summary>
    /// Gets a sub object contained by this class specified by its short name.
    /// </summary>
    /// 
    /// <param name="shortName">The short name of the requested sub object.</param>
    /// 
    /// <remarks>This indexer gets only AutosarObjects with short name (the returned AutosarObject has to implement IAutosarReferrableObject).</remarks> 
    public override IAutosarReferrableObject this[String shortName]
    {
      get
      {
        // The search order is Desc, AdminData, Introduction, Annotations, then VariationPoint, and
        // the first match wins. Annotations is not null-checked, unlike the others. The periodic
        // rates are not searched.
        IAutosarReferrableObject ar = null;

        if (Desc != null)
        {
          ar = Desc[shortName];
          if (ar != null)
            return ar;
        }

        if (AdminData != null)
        {
          ar = AdminData[shortName];
          if (ar != null)
            return ar;
        }

        if (Introduction != null)
        {
          ar = Introduction[shortName];
          if (ar != null)
            return ar;
        }

        ar = Annotations[shortName];
        if (ar != null)
          return ar;

        if (VariationPoint != null)
        {
          ar = VariationPoint[shortName];
          if (ar != null)
            return ar;
        }

        return null;
      }
    }

    #endregion // IAutosarObject Members

    #region Other methods

    /// <summary>
    /// Creates a new instance of type &quot;VariationPoint&quot;.
    /// </summary>
    /// 
    /// <returns>The new &quot;VariationPoint&quot; element.</returns>
    public IVariationPoint CreateVariationPoint ()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion // Other methods

    #region Visitor pattern support methods

    /// <summary>
    /// Accepts the specified &quot;visitor&quot; to visit this object (Visitor pattern support).
    /// </summary>
    /// 
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The Xml attribute name for this element, may be &quot;null&quot; if not available.</param>
    /// 
    /// <remarks>
    /// If 'visitor.MaximumNestingLevel' exceeded the nesting limit, the Autosar sub elements of
    /// the element will not be visited, but Autosar sub elements of referenced elements in turn.
    /// </remarks>
    public override void AcceptVisitor (IVisitor visitor, String role = null)
    {
      // Deleted objects are skipped together with their whole subtree.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);

      // The level is raised once for all children and lowered at the end. Every child visit is
      // gated on the same depth limit, so with MaxLevel 0 only this object itself is visited.
      visitor.CurrentLevel++;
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

      // Because the getter always creates a reference, this check is always true, and visiting it
      // materialises an empty reference.
      if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
        AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");

      if (visitor.CurrentLevel <= visitor.MaxLevel && PeriodicRates.Count > 0)
        PeriodicRates.AcceptVisitor(visitor, "PeriodicRates");

      visitor.CurrentLevel--;
    }

    #endregion // Visitor pattern support methods

    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets a type descriptor (usually static) which describes an element implementation.
    /// </summary>
    new public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This is a lazy initialisation with no locking. Concurrent first access can build the
        // descriptor twice, and one of the two copies wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticReadDataByPeriodicIdClass));

          _typeDescriptor.XsdName = "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASS";
          _typeDescriptor.QualifiedName = "DiagnosticReadDataByPeriodicIDClass";
          _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Read Data by periodic Identifier\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticReadDataByPeriodicIds";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDataByPeriodicIdClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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

          // The property descriptors are taken from the interface helpers that declare each
          // property, so the names must match those helpers exactly.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadDataByPeriodicIdClassHelper.TypeDescriptor.PropertyDescriptors["MaxPeriodicDidToRead"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadDataByPeriodicIdClassHelper.TypeDescriptor.PropertyDescriptors["PeriodicRates"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadDataByPeriodicIdClassHelper.TypeDescriptor.PropertyDescriptors["SchedulerMaxNumber"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the corresponding type descriptor of this object.
    /// </summary>
    /// 
    /// <returns>An instance of an implementation of &quot;ITypeDescriptor&quot; interface.</returns>
    public override ITypeDescriptor GetTypeDescriptor ()
    {
        return TypeDescriptor;
    }
    #endregion // Type descriptor

    #region Property accessor methods

    /// <summary>
    /// Gets the value of the specified property.
    /// </summary>
    /// 
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Indicates whether the property requested was found.</param>
    /// 
    /// <returns>Depending on the type of property, the corresponding value type is &quot;object&quot;, &quot;string&quot;, ... .</returns>
    public override Object GetPropertyValue (String propertyName, ref Boolean found)
    {
      // Base properties are resolved first. A name defined in both places resolves to the base
      // value.
      Object o = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return o;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      if (propertyName == "AccessPermissionRef")
      {
        found = true;
        return AccessPermissionRef;
      }

      if (propertyName == "AccessPermissionValidity")
      {
        found = true;
        // This returns null rather than calling the getter, which would throw when no value is
        // set.
        if (HasAccessPermissionValidity)
          return AccessPermissionValidity;
        else
          return null;
      }

      if (propertyName == "MaxPeriodicDidToRead")
      {
        found = true;
        return MaxPeriodicDidToRead;
      }

      if (propertyName == "PeriodicRates")
      {
        found = true;
        return PeriodicRates;
      }

      if (propertyName == "SchedulerMaxNumber")
      {
        found = true;
        return SchedulerMaxNumber;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    /// 
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value to be set.</param>
    public override Boolean SetPropertyValue (String propertyName, Object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "AccessPermissionRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDataByPeriodicIdClass.AccessPermissionRef' is readonly.");

      if (propertyName == "AccessPermissionValidity")
      {
        // A null value clears the flag but keeps the old enum value in the backing field. A
        // non-null value of another type throws InvalidCastException.
        if (value == null)
        {
          HasAccessPermissionValidity = false;
        }
        else
        {
          AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
        }
        return true;
      }

      if (propertyName == "MaxPeriodicDidToRead")
      {
        MaxPeriodicDidToRead = value as String;
        return true;
      }

      if (propertyName == "PeriodicRates")
      {
        // The list is cleared before the value is enumerated. If value is not an
        // IEnumerable<IDiagnosticPeriodicRate>, it becomes null, the foreach throws, and the rates
        // are left empty.
        PeriodicRates.Clear();
        foreach (IDiagnosticPeriodicRate valueItem in (value as IEnumerable<IDiagnosticPeriodicRate>))
          PeriodicRates.Add(valueItem);
        return true;
      }

      if (propertyName == "SchedulerMaxNumber")
      {
        SchedulerMaxNumber = value as String;
        return true;
      }

      return false;
    }
    #endregion

    #region Aggregate methods

    /// <summary>
    /// Deletes implementing class instance from it's parent.
    /// </summary>
    /// 
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild (IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The victim's own children are deleted first: passing null to it matches its first
        // branch. It is then flagged as deleted, and only after that is it detached from this
        // object.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // With a null argument every branch is taken in turn, so every child is handled.
      // AccessPermissionRef has no branch, so deleting it ends in the exception below.
      if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
        { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
          { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
        { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
        { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
        { Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
        { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
        { VariationPoint = null; if (objectToBeDeleted != null) return; }

      if (objectToBeDeleted == null || (PeriodicRates.Contains(objectToBeDeleted as IDiagnosticPeriodicRate)))
        PeriodicRates.DeleteChild(objectToBeDeleted);
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion // Aggregate methods

    #region XML serialization
    // XML serialization

    /// <summary>
    ///  Writes the content of the object to the specified XML writer.
    /// </summary>
    /// 
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml (XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The getter never returns null, because it creates a reference on demand. What decides
      // whether the element is written is an empty TargetPath, so a reference that was never set
      // produces no output.
      if (AccessPermissionRef != null && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPermissionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (HasAccessPermissionValidity)
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML values use hyphens, so every underscore
        // is mapped to a hyphen on output and mapped back when reading. Renaming an enum member in
        // a way that breaks this mapping changes the written value.
        xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      // The backing fields are tested for null here, so an empty string is still written as an
      // empty element.
      if (_maxPeriodicDidToRead != null)
      {
        xmlWriter.WriteStartElement("MAX-PERIODIC-DID-TO-READ", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaxPeriodicDidToRead);
        xmlWriter.WriteEndElement();
      }

      // An empty collection is omitted entirely rather than written as an empty PERIODIC-RATES
      // wrapper.
      if (PeriodicRates.Count > 0)
      {
        xmlWriter.WriteStartElement("PERIODIC-RATES", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is cast to the concrete DiagnosticPeriodicRate, so any other implementation of
        // IDiagnosticPeriodicRate in the collection causes an InvalidCastException here.
        foreach (DiagnosticPeriodicRate subelem in PeriodicRates)
        {
          xmlWriter.WriteStartElement("DIAGNOSTIC-PERIODIC-RATE", XmlFormatHelpers.ArNamespaceUrl);
          subelem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (_schedulerMaxNumber != null)
      {
        xmlWriter.WriteStartElement("SCHEDULER-MAX-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SchedulerMaxNumber);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Replaces object contents by the values read from an XML file until matching closing element is read.
    /// </summary>
    /// 
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml (XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Child elements are matched strictly in schema order: VARIATION-POINT,
      // ACCESS-PERMISSION-REF, ACCESS-PERMISSION-VALIDITY, MAX-PERIODIC-DID-TO-READ,
      // PERIODIC-RATES, SCHEDULER-MAX-NUMBER. Each check runs once, so an element that appears out
      // of this order is not consumed here. The order must match WriteElementsAsXml.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("VARIATION-POINT"))
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);

        // This moves past the element's end tag so that the next check sees the following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("ACCESS-PERMISSION-REF"))
      {
        AccessPermissionRef.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("ACCESS-PERMISSION-VALIDITY"))
      {
        // An empty element such as <MAX-PERIODIC-DID-TO-READ/> has no text node. Skipping the
        // inner read leaves the property unchanged, and the Read after this block moves past the
        // self-closing tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");

          DiagnosticAccessPermissionValidityEnum value;
          // This reverses the write side, where underscores are turned into hyphens. A value that
          // does not parse is left for TryParseEnum to report, and in that case
          // HasAccessPermissionValidity stays as it was.
          if (XmlFormatUtilities.TryParseEnum (xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "AccessPermissionValidity"))
            AccessPermissionValidity = value;
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("MAX-PERIODIC-DID-TO-READ"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-PERIODIC-DID-TO-READ");

          MaxPeriodicDidToRead = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("PERIODIC-RATES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          // The loop reads rates until the closing PERIODIC-RATES tag. Any other node goes to
          // HandleUnexpectedXmlNode, which has to advance the reader or this loop would never end.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("DIAGNOSTIC-PERIODIC-RATE"))
            {
              PeriodicRates.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName.Equals("PERIODIC-RATES"))
                break;

              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PERIODIC-RATES");
            }
          }
        }
        // On a non-empty element this consumes the closing PERIODIC-RATES tag the loop stopped on.
        // On an empty element it moves past the self-closing tag.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("SCHEDULER-MAX-NUMBER"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCHEDULER-MAX-NUMBER");

          SchedulerMaxNumber = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion // XML serialization 
  }
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
