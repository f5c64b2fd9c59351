/*
 * Models one diagnostic service class element: it holds an optional variation point, an
 * access-permission reference created on first read, and an optional validity enum guarded by a
 * has-value flag, and it plugs these into the framework's generic lookup, visiting, deleting,
 * property-access and XML routines. Each routine handles the inherited children or base members
 * first and then adds its own three members. Named property access asks the base class first and
 * only handles its own names when the base reports them not found. XML reading consumes
 * VARIATION-POINT, ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY in the same fixed order
 * that writing emits them, so the two must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to define common properties for all instances of the "Request Powertrain Freeze Frame Data" OBD diagnostic service.
  /// </summary>
  public class DiagnosticRequestPowertrainFreezeFrameDataClass : AutosarIdentifiableObject, IDiagnosticRequestPowertrainFreezeFrameDataClass
  {
    #region Fields

    private IVariationPoint _variationPoint;
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
    /// <summary>
    /// The stored enum counts only while _hasAccessPermissionValidity is true; clearing the flag
    /// leaves the old value here but hides it from the getter, property access and XML output.
    /// </summary>
    private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
    private bool _hasAccessPermissionValidity;
    /// <summary>
    /// Filled once by the static TypeDescriptor getter and then shared by all instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors
    
    public DiagnosticRequestPowertrainFreezeFrameDataClass() { }

    public DiagnosticRequestPowertrainFreezeFrameDataClass(IAutosarObjectBase parent) : base(parent) { }

    public DiagnosticRequestPowertrainFreezeFrameDataClass(string shortName) : base(shortName) { }

    #endregion

    #region IDiagnosticRequestPowertrainFreezeFrameDataClass Members
			
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        // Null is stored as is; a non-null point gets this object as its ParentElement, so
        // whichever owner assigned it last becomes its parent.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // The first read creates an empty reference owned by this object and keeps it, so this
        // getter never yields null and merely reading it creates the reference.
        if (_accessPermissionRef == null)
        {
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        }
        return _accessPermissionRef;
      }
    }

    public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
    {
      get
      {
        // Reading before any value is set throws; GetPropertyValue and WriteElementsAsXml check
        // HasAccessPermissionValidity first to avoid this.
        if (!HasAccessPermissionValidity)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticRequestPowertrainFreezeFrameDataClass.AccessPermissionValidity\' failed. A value must be assigned first.");
        }
        return _accessPermissionValidity;
      }
      set
      {
        _accessPermissionValidity = value;
        // Any assignment, even the enum's default value, marks the property as present.
        HasAccessPermissionValidity = true;
      }
    }

    public bool HasAccessPermissionValidity
    {
      get { return _hasAccessPermissionValidity; }
      // Setting false is the only way to unset the value; the stored enum is left as it was.
      set { _hasAccessPermissionValidity = value; }
    }
    #endregion

    #region IReferrable Members

    /// <summary>
    /// Looks in Desc, AdminData, Introduction, Annotations and VariationPoint, in that order, and
    /// returns the first non-null hit. It returns null when none matches; short-name fragments,
    /// long name and the access-permission reference are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject retObject;

        if (Desc != null)
        {
          retObject = (Desc as IAutosarObject)[shortName];
          if (retObject != null)
          {
            return retObject;
          }
        }

        if (AdminData != null)
        {
          retObject = (AdminData as IAutosarObject)[shortName];
          if (retObject != null)
          {
            return retObject;
          }
        }

        if (Introduction != null)
        {
          retObject = (Introduction as IAutosarObject)[shortName];
          if (retObject != null)
          {
            return retObject;
          }
        }

        // Annotations is indexed without a null check, unlike the optional children above.
        retObject = Annotations[shortName];
        if (retObject != null)
        {
          return retObject;
        }

        if (VariationPoint != null)
        {
          retObject = (VariationPoint as IAutosarObject)[shortName];
          if (retObject != null)
          {
            return retObject;
          }
        }

        return null;
      }
    }
    #endregion

    #region Create managed child elements

    public IVariationPoint CreateVariationPoint()
    {
      // Assigning through the setter links the new point to this parent; any existing point is
      // replaced.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion

    #region Accept method

    /// <summary>
    /// Deleted objects are skipped entirely. Otherwise the visitor sees this object, then each
    /// non-empty child with its role name while CurrentLevel stays within MaxLevel. For example,
    /// with MaxLevel 0 the increment makes CurrentLevel 1, so no child is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          ((AutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          ((AutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          ((AutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          ((AutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          ((AutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          ((AutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          ((AutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The getter creates the reference on demand, so this check always passes and the
        // reference is visited even when no target was ever set.
        if (AccessPermissionRef != null)
        {
          ((AutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
        }
      }
      // Restores the depth so that sibling elements visited next see the same level this call
      // started with.
      visitor.CurrentLevel--;
    }
    #endregion

    #region ITypeDescriptorProvider Members

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and cached. It records the XSD element name, the base and realized
        // interface descriptors, and the three property descriptors borrowed from interface
        // helpers, whose names match those handled in GetPropertyValue and SetPropertyValue.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (DiagnosticRequestPowertrainFreezeFrameDataClass));
          _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-CLASS";
          _typeDescriptor.QualifiedName = "DiagnosticRequestPowertrainFreezeFrameDataClass";
          _typeDescriptor.Description = "This meta-class represents the ability to define common properties for all instances of the \"Request Powertrain Freeze Frame Data\" OBD diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticPowertrainFreezeFrames";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataClassHelper.TypeDescriptor);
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
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
    #endregion

    #region IPropertyAccess Members

    /// <summary>
    /// The base class sets found for inherited names. Only when it reports false does this method
    /// check its own three names.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      else if(propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      else if(propertyName == "AccessPermissionRef")
      {
        found = true;
        return AccessPermissionRef;
      }
      else if(propertyName == "AccessPermissionValidity")
      {
        found = true;
        // An unset validity yields null instead of letting the getter throw.
        return HasAccessPermissionValidity ? (Object)AccessPermissionValidity : null;
      }
      else
      {
        found = false;
        return null;
      }
    }

    /// <summary>
    /// Returns true once any class in the chain has handled the name, and false for unknown names.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if(base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else if(propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null and clears the point.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      else if(propertyName == "AccessPermissionRef")
      {
        // The reference object itself can't be replaced; callers change its target instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestPowertrainFreezeFrameDataClass.AccessPermissionRef' is readonly.");
      }
      else if(propertyName == "AccessPermissionValidity")
      {
        if (value == null)
        {
          HasAccessPermissionValidity = false;
        }
        else
        {
          // A value of an incompatible type makes this cast throw InvalidCastException.
          AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
        }
        return true;
      }
      else
      {
        return false;
      }
    }
    #endregion

    #region Delete method

    /// <summary>
    /// A non-null argument first has its own children deleted and is flagged deleted, then it is
    /// detached from the slot that holds it. An object held in none of the slots below reaches the
    /// exception.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation)))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        // For a null argument this is the last slot, so a full deletion returns here and never
        // throws.
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Base elements come first, then the three own elements in the order that ReadElementsFromXml
    /// expects.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The null test always passes because the getter creates the reference; an empty TargetPath
      // is what keeps an unset reference out of the output.
      if ((AccessPermissionRef != null) && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPermissionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasAccessPermissionValidity)
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names use underscores while the XML text uses hyphens, so a member named X_Y is
        // written as X-Y.
        xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each optional element is consumed only when the current node matches its name, so the
    /// elements must appear in write order. An element found out of order is left unread for the
    /// caller.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the point, so this assignment stores the same
        // object again.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader on from the consumed element so the next name check sees the following
        // node.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
      {
        AccessPermissionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY"))
      {
        // An empty element leaves the validity unset and is only stepped over.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
          DiagnosticAccessPermissionValidityEnum enumResult;
          // Hyphens are turned back into underscores to match enum names; if parsing fails, the
          // validity stays unset.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumResult, this, "AccessPermissionValidity"))
          {
            AccessPermissionValidity = enumResult;
          }
        }
        // Steps past the end tag or the empty element.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
