/*
 * Models one instance of a Read DTC Information diagnostic service. On top of the inherited
 * identifiable content, it holds an optional variation point and two references, one to an access
 * permission and one to a read-DTC-information class. The two references are created the first
 * time they are read, so code that reads them always gets an object. Children can be looked up by
 * short name, visited down to a depth limit, deleted one at a time or all together, reached
 * through generic property access, and written to or read from XML. Reading expects the child
 * elements in the same fixed order that writing produces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// autosar element DiagnosticReadDtcInformation
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class DiagnosticReadDtcInformation : AutosarIdentifiableObject, IDiagnosticReadDtcInformation
  {
    #region fields

    /// <summary>
    /// Owned child; the setter makes this element its parent.
    /// </summary>
    IVariationPoint _variationPoint;
    /// <summary>
    /// Created on first access by the getter, never replaced, and has no setter.
    /// </summary>
    IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
    IDiagnosticReadDtcInformationClassObjectRef _readDtcInformationClassRef;

    static ITypeDescriptor _typeDescriptor;

    #endregion fields

    #region ctor

    /// <summary>Constructor of DiagnosticReadDtcInformation.</summary>
    public DiagnosticReadDtcInformation() 
      : base() 
    {      
    }
    
    /// <summary>Constructor of DiagnosticReadDtcInformation.</summary>
    public DiagnosticReadDtcInformation(IAutosarObjectBase parent) 
      : base(parent) 
    {      
    }
    #endregion ctor

    /// <summary>Constructor of DiagnosticReadDtcInformation.</summary>
    public DiagnosticReadDtcInformation(string shortName) 
      : base(shortName) 
    {      
    }

    #region properties

    public IVariationPoint VariationPoint 
    {
      get 
      {
        return _variationPoint;
      }
      set 
      {
        _variationPoint = value;
        // Assigning null only clears the field; the old child keeps its parent link.
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // Because of lazy creation this getter never returns null, so the null checks on it in
        // AcceptVisitor and WriteElementsAsXml always pass. Those checks also create the object.
        if (_accessPermissionRef == null)
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);

        return _accessPermissionRef;
      }
    }

    public IDiagnosticReadDtcInformationClassObjectRef ReadDtcInformationClassRef
    {
      get
      {
        if (_readDtcInformationClassRef == null)
          _readDtcInformationClassRef = new DiagnosticReadDtcInformationClassObjectRef(this);

        return _readDtcInformationClassRef;
      }
    }
     
    /// <summary>
    /// Overridden indexer for referrables.
    /// Additionally allows searching for children of the element.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrable;

        // Children are searched in a fixed order and the first match wins. For example, a name
        // found in both Desc and AdminData resolves to the one in Desc. The two references are not
        // searched.
        if (Desc != null)
        {
          referrable = Desc[shortName];
          if (referrable != null)
            return referrable;
        }
        
        if (AdminData != null)
        {
          referrable = AdminData[shortName];
          if (referrable != null)
            return referrable;
        }
      
        if (Introduction != null)
        {
          referrable = Introduction[shortName];
          if (referrable != null)
            return referrable;
        }
      
        referrable = Annotations[shortName];
        if (referrable != null)
          return referrable;
      
        if (VariationPoint != null)
        {
          referrable = VariationPoint[shortName];
          if (referrable != null)
            return referrable;
        }
      
        // The base indexer is not consulted, so a name that no child here holds gives null.
        return null;
      }
    }
    #endregion properties

    #region methods

    /// <summary>
    /// Creates child element VariationPoint.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point; the setter links the new one to this element as its
      // parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      visitor.Visit(this, role);

      // Children sit one level deeper. Each child is visited only while CurrentLevel is at most
      // MaxLevel. For example, with a CurrentLevel of 2 and a MaxLevel of 2, the level becomes 3
      // and no children are visited.
      visitor.CurrentLevel++;
      // Collections are visited only when they are non-empty, and single children only when they
      // are present.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");

      //references
      if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null) AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
      // The reference getters create their objects, so both references are always visited while
      // the depth limit allows it.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ReadDtcInformationClassRef != null) ReadDtcInformationClassRef.AcceptVisitor(visitor, "ReadDtcInformationClassRef");
      // Restores the level so the parent's next child is visited at the right depth.
      visitor.CurrentLevel--;
    }

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticReadDtcInformation));
          _typeDescriptor.XsdName = "DIAGNOSTIC-READ-DTC-INFORMATION";
          _typeDescriptor.QualifiedName = "DiagnosticReadDTCInformation";
          _typeDescriptor.Description = "This represents an instance of the \"Read DTC Information\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticReadDtcInformations";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDtcInformationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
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
          // Property descriptors are taken from the helpers that declare them, in the same order
          // the element writer emits them.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadDtcInformationHelper.TypeDescriptor.PropertyDescriptors["ReadDtcInformationClassRef"]);
        }

        return _typeDescriptor;      
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Generic Getter of COM Standard.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved first; the names below are only tried when the base did
      // not find the name.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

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
      if (propertyName == "ReadDtcInformationClassRef")
      {
        found = true;
        return ReadDtcInformationClassRef;
      }

      found = false;
      return null;
    }


    /// <summary>
    /// Generic Setter of COM Standard.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      else if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null and clears the variation point.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      else if (propertyName == "AccessPermissionRef") throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDtcInformation.AccessPermissionRef' is readonly.");
      else if (propertyName == "ReadDtcInformationClassRef") throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDtcInformation.ReadDtcInformationClassRef' is readonly.");

      // Reached only for names the base did not handle and that are none of the three listed. The
      // reference names never get here: they throw, so they must be changed through the objects
      // their getters return.
      return false;
    }

    /// <summary>
    /// Deletes the child element objectToBeDeleted.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Cascades the deletion into the child's own subtree before the child itself is flagged.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;  // this flag must be set as the function above is only set the flag for child objects
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        // With a specific object, stops at its first match. For example, passing the current Desc
        // object sets Desc to null and returns.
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
        // Returns unconditionally, so a null argument ends here and the references are not
        // removed.
        return;
      }

      // Reached only for a non-null object that is not a child. By then its subtree has already
      // been deleted and its IsDeleted flag set.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");    
    }

    /// <summary>
    /// Serializes of child elements.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first, then the variation point and the two references, in
      // the order the reader expects.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    
      // A reference with a null or empty TargetPath is left out, so a reference that was created
      // but never filled writes nothing.
      if (AccessPermissionRef != null && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPermissionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    
      if (ReadDtcInformationClassRef != null && !String.IsNullOrEmpty(ReadDtcInformationClassRef.TargetPath))
      {
        xmlWriter.WriteStartElement("READ-DTC-INFORMATION-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ReadDtcInformationClassRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Deserializes of child elements.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each child is checked once, in the order it is written. An element out of this order is
      // not picked up by this call. After each ReadFromXml, Read() moves the reader past the
      // element so the next check sees the following node.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment stores the same
        // object again.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
      {
        // Reads into the lazily created reference object rather than a new instance.
        AccessPermissionRef.ReadFromXml(xmlReader);
        xmlReader.Read();      
      }
    
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "READ-DTC-INFORMATION-CLASS-REF")
      {
        ReadDtcInformationClassRef.ReadFromXml(xmlReader);
        xmlReader.Read();      
      }
    }
    #endregion methods
  }
}
