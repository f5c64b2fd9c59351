using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class contains attributes shared by all instances of the "Read Data by Identifier" diagnostic service.
  /// </summary>
  public class DiagnosticReadDataByIdentifierClass : AutosarIdentifiableObject , IDiagnosticServiceClass, IDiagnosticReadDataByIdentifierClass
  {
    private IVariationPoint _variationPoint;

    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

    private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;

    private bool _hasAccessPermissionValidity;

    private string _maxDidToRead;

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Parameterless constructor of derived data type. 
    /// </summary>
    public DiagnosticReadDataByIdentifierClass()
      :
      base()
    {
    }

    /// <summary>
    /// Constructor with reference to parent instance. 
    /// </summary>
    /// <param name="parent">Parent of instance to be created.</param>
    public DiagnosticReadDataByIdentifierClass(IAutosarObjectBase parent)
      :
      base(parent)
    {
    }

    /// <summary>
    /// Constructor with optional short name. 
    /// </summary>
    /// <param name="shortName">Short name of instance to be created.</param>
    public DiagnosticReadDataByIdentifierClass(string shortName)
      :
      base(shortName)
    {
    }

    /// <summary>
    /// Getter and Setter for variation point.
    /// </summary>
    public IVariationPoint VariationPoint { 
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          // The parent link is set only on the new value. A replaced variation point keeps its old
          // ParentElement.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Reference Getter of the association.
    /// Collects a DiagnosticAccessPermission whose rules need to be satisfied in order to be allowed to request the DID.
    /// </summary>
    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // Created lazily and never set to null afterwards, so this getter never returns null and
        // the null checks on it elsewhere always pass.
        if (this._accessPermissionRef == null)
        {
          this._accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        }

        return this._accessPermissionRef;
      }
    }

    /// <summary>
    /// Defines the concept of this meta-class: Whether the access rights are granted or refused, or depend on the session.
    ///
    /// Tags: atp.Status=valid
    /// </summary>
    public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
    { 
      get
      {
        // An unset value throws rather than returning the enum default. Callers must test
        // HasAccessPermissionValidity first, as GetPropertyValue and WriteElementsAsXml do.
        if (!HasAccessPermissionValidity)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticReadDataByIdentifierClass.AccessPermissionValidity' failed. A value must be assigned first.");
        }

        return this._accessPermissionValidity;
      }

      set
      {
        this._accessPermissionValidity = value;
        // Assigning any value, including the enum default, marks the property as present. Only
        // clearing the flag makes it absent again.
        HasAccessPermissionValidity = true;
      }
    }

    /// <summary>
    /// Flag for presence of optional property 'AccessPermissionValidity'.
    /// </summary>
    public bool HasAccessPermissionValidity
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
    /// If Boeing 12 Byte DID Definition is enabled, this attribute allows to specify the maximum number of DIDs the tester is able to read. It can be set in the range 1 .. 4095.
    ///
    /// Tags: atp.Status=valid
    /// </summary>
    public string MaxDidToRead
    { 
      get
      {
        return this._maxDidToRead;
      }
      set
      {
        // A value failing the check is reported and stored anyway, so this setter never rejects
        // input. Null also goes through this check.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxDidToRead", value, null));
        }
        this._maxDidToRead = value;
      }
    }

    /// <summary>
    /// Returns element with specified Short Name.
    /// </summary>
    /// <param name="shortName">Short Name of requested element.</param>
    /// <returns>Requested element or null if it doesn't exist</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject element = null;
        // Children are searched in a fixed order and the first match wins, so a duplicate short
        // name in a later child is hidden by an earlier one.
        if (this.Desc != null && ((element = ((IAutosarObject)this.Desc)[shortName]) != null))
        {
          return element;
        }

        if (this.AdminData != null && ((element = ((IAutosarObject)this.AdminData)[shortName]) != null))
        {
          return element;
        }

        if (this.Introduction != null && ((element = ((IAutosarObject)this.Introduction)[shortName]) != null))
        {
          return element;
        }

        if (((element = this.Annotations[shortName]) != null))
        {
          return element;
        }

        if (this.VariationPoint != null && ((element = ((IAutosarObject)this.VariationPoint)[shortName]) != null))
        {
          return element;
        }

        return null;
      }
    }

    /// <summary>
    /// Creates an element of the respective class and adds it to the instance.
    /// </summary>
    /// <returns>Created instance or null if creation has failed.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Accepts a visitor that implements the <see cref="IVisitor"/> interface.
    /// </summary>
    /// <param name="visitor">The visitor that shall be accepted.</param>
    /// <param name="role">Optional name of role of the current object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The depth is raised before the children are visited and lowered afterwards. Each child is
      // skipped once the depth passes MaxLevel, so the visit stops at that depth.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      // Because the reference is created on first access, this check always passes and the
      // reference is always visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessPermissionRef != null) ((IAutosarObjectBase)this.AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Provides an ITypeDescriptor API that describes this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once on first access and cached in a static field, so every
        // instance shares it.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticReadDataByIdentifierClass));
          _typeDescriptor.XsdName = "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASS";
          _typeDescriptor.QualifiedName = "DiagnosticReadDataByIdentifierClass";
          _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Read Data by Identifier\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticDataByIdentifiers";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDataByIdentifierClassHelper.TypeDescriptor);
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
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadDataByIdentifierClassHelper.TypeDescriptor.PropertyDescriptors["MaxDidToRead"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Provides an ITypeDescriptor for this instance.
    /// </summary>
    /// <returns>valid ITypeDescriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Provides the value of a specific property defined by name.
    /// </summary>
    /// <param name="propertyName">Name of the property for that  the value shall be provided.</param>
    /// <param name="found">Parameter is true, if the property name is valid and the property exists.</param>
    /// <returns>Value of the specified property if found, otherwise null.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      // Names known to the base class take priority, so a name is matched here only if the base
      // reports it as not found.
      if (found) return result;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "AccessPermissionRef")
      {
        found = true;
        return this.AccessPermissionRef;
      }
      if (propertyName == "AccessPermissionValidity")
      {
        found = true;
        if (HasAccessPermissionValidity)
        {
          return AccessPermissionValidity;
        }
        else
        {
          // An absent optional value is returned as null with found still true. This tells it
          // apart from an unknown name.
          return null;
        }
      }
      if (propertyName == "MaxDidToRead")
      {
        found = true;
        return this.MaxDidToRead;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a specific property defined by name.
    /// </summary>
    /// <param name="propertyName">Name of the property whose value shall be set.</param>
    /// <param name="value">New value of the property.</param>
    /// <returns>true, if the property was found and set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else
      {
        if (propertyName == "VariationPoint")
        {
          this.VariationPoint = value as IVariationPoint;
          return true;
        }
        if (propertyName == "AccessPermissionRef")
        {
          // The reference object itself cannot be replaced. Callers change its target through the
          // object returned by AccessPermissionRef.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDataByIdentifierClass.AccessPermissionRef' is readonly.");
        }
        if (propertyName == "AccessPermissionValidity")
        {
          // Null clears the presence flag and keeps the stored enum value. Any other value must be
          // a DiagnosticAccessPermissionValidityEnum, or the cast throws.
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
        if (propertyName == "MaxDidToRead")
        {
          // A value that is not a string becomes null through the "as" cast.
          this.MaxDidToRead = value as string;
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Deletes a child of this instance. 
    /// If called with a null argument, the complete instance is deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">Child instance that shall be deleted or null to delete this instance completely.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own contents are deleted before it is marked deleted and detached.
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
      {
        // Reached when the object is not a direct child. The child has already been emptied and
        // marked deleted by this point.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Writes child elements of this instance to an XML file.
    /// </summary>
    /// <param name="xmlWriter">XML Writer used to write the child elements.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference with no target path is not written, even though the getter always supplies a
      // reference object, so an unused reference never produces an empty ACCESS-PERMISSION-REF
      // element.
      if (this.AccessPermissionRef != null && !String.IsNullOrEmpty(this.AccessPermissionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.AccessPermissionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasAccessPermissionValidity)
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML tokens use hyphens; ReadElementsFromXml
        // applies the reverse replacement, so the two must stay in step.
        xmlWriter.WriteString(this.AccessPermissionValidity.ToString().Replace("_","-"));
        xmlWriter.WriteEndElement();
      }
      if (_maxDidToRead != null)
      {
        xmlWriter.WriteStartElement("MAX-DID-TO-READ", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxDidToRead);
        // The element is written only when the string is non-null, so an empty string still
        // produces an empty MAX-DID-TO-READ element, which reads back as null.
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads all child elements of this instance from an XML file.
    /// </summary>
    /// <param name="xmlReader">XML Reader used to read the child elements.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Child elements are checked in a fixed order, the same order in which WriteElementsAsXml
      // emits them. An element that appears out of this order is not picked up here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Advances past the end of the VARIATION-POINT element so that the next check sees the
        // following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
      {
        this.AccessPermissionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
      {
        // An empty element leaves the flag unset. The trailing Read still advances past the
        // element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
          DiagnosticAccessPermissionValidityEnum enumValue;
          // If the text does not parse to a known member, the value and its presence flag stay as
          // they were, so a bad token is dropped rather than stored.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out enumValue, this, "AccessPermissionValidity"))
          {
            this.AccessPermissionValidity = enumValue;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DID-TO-READ")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DID-TO-READ");
          // This goes through the property setter, so a value from the file that fails the
          // positive-integer check is reported to the validator but still stored.
          this.MaxDidToRead = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}
