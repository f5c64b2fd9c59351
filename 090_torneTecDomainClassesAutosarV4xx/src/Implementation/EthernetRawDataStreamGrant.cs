/*
 * Models an AUTOSAR grant for an Ethernet raw data stream as a node in a tree of domain objects.
 * It holds an optional variation point, owned as a child, and two lazily created references. These
 * are reached by name through the indexer and the property accessors, through a depth-limited
 * visitor walk, and through XML. Reading and writing handle the base class's elements first, then
 * this class's elements in one fixed order that the reader relies on. Type metadata is built once
 * in a static descriptor that every instance reports.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Identifiable element whose reflective accessors, visitor walk, deletion and XML handling each
  /// defer to or mirror the base class before dealing with this class's own three properties.
  /// </summary>
  public class EthernetRawDataStreamGrant : AutosarIdentifiableObject,
          IEthernetRawDataStreamGrant
  {
    /// <summary>
    /// Optional child. It stays null until assigned through the property or CreateVariationPoint,
    /// and it is the only one of the three members that DeleteChild clears.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Created on the first read of DesignRef with this grant as owner, so it is non-null once
    /// accessed; when writing XML, whether it is set is judged by its TargetPath.
    /// </summary>
    private IRawDataStreamGrantDesignObjectRef _designRef;
    /// <summary>
    /// Follows the same lazy pattern as the design reference.
    /// </summary>
    private IEthernetRawDataStreamMappingObjectRef _ethernetRawDataStreamMappingRef;
    /// <summary>
    /// Shared by every instance and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public EthernetRawDataStreamGrant()
    {
    }

    /// <summary>
    /// Passes the owning node to the base class.
    /// </summary>
    public EthernetRawDataStreamGrant(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Passes the short name to the base class; no parent is given here.
    /// </summary>
    public EthernetRawDataStreamGrant(string shortName)
      : base(shortName)
    {
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // Only a non-null point is linked back to this grant. Assigning null just clears the field
        // and leaves the previous point's ParentElement unchanged.
        if (value is not null)
        {
          value.ParentElement = this;
        }
      }
    }
    public IRawDataStreamGrantDesignObjectRef DesignRef
    {
      get
      {
        // The first access creates the reference with this grant as owner, and later reads return
        // the same instance, so callers edit that object rather than replace it.
        _designRef ??= new RawDataStreamGrantDesignObjectRef(this);

        return _designRef;
      }
    }

    public IEthernetRawDataStreamMappingObjectRef EthernetRawDataStreamMappingRef
    {
      get
      {
        _ethernetRawDataStreamMappingRef ??= new EthernetRawDataStreamMappingObjectRef(this);

        return _ethernetRawDataStreamMappingRef;
      }
    }

    /// <summary>
    /// Resolves a short name by asking the contained parts in a fixed order: Desc, AdminData,
    /// Introduction, Annotations, then VariationPoint. It returns the first non-null hit, and null
    /// means none of them knows the name. The two references are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (Desc is not null)
        {
          IAutosarReferrableObject autosarReferrableObject;

          autosarReferrableObject = Desc[shortName];
          if (autosarReferrableObject is not null)
          {
            return autosarReferrableObject;
          }

        }

        if (AdminData is not null)
        {
          IAutosarReferrableObject autosarReferrableObject;

          autosarReferrableObject = AdminData[shortName];
          if (autosarReferrableObject is not null)
          {
            return autosarReferrableObject;
          }

        }

        if (Introduction is not null)
        {
          IAutosarReferrableObject autosarReferrableObject;

          autosarReferrableObject = Introduction[shortName];
          if (autosarReferrableObject is not null)
          {
            return autosarReferrableObject;
          }

        }

        {
          IAutosarReferrableObject autosarReferrableObject;

          // Unlike the parts above, Annotations is indexed without a null check, so it must be
          // non-null here.
          autosarReferrableObject = Annotations[shortName];
          if (autosarReferrableObject is not null)
          {
            return autosarReferrableObject;
          }

        }
        if (VariationPoint is not null)
        {
          IAutosarReferrableObject autosarReferrableObject;

          autosarReferrableObject = VariationPoint[shortName];
          if (autosarReferrableObject is not null)
          {
            return autosarReferrableObject;
          }

        }



        return null;
      }
    }

    /// <summary>
    /// Builds a new point through the shared factory and assigns it via the property setter, so the
    /// parent link is set; any existing point is replaced.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      
      return VariationPoint;
    }

    /// <summary>
    /// Visits this node first, then its children one level deeper.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Node is deleted
      if (IsDeleted)
      {
        // A deleted node is skipped together with its whole subtree, and the level counter is left
        // untouched.
        return;
      }
      // End: Node is deleted

      visitor.Visit(this, role);

      // Children sit one level below this node, and each child is visited only while CurrentLevel
      // does not exceed MaxLevel. Example: entering at level 0 with MaxLevel 0 raises the level to
      // 1 and skips every child, while MaxLevel 1 visits them all.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName is not null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc is not null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData is not null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction is not null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint is not null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // The getter creates the reference when it is missing, so this test passes whenever the
      // depth allows, and the reference is visited even if its target is unset.
      if (visitor.CurrentLevel <= visitor.MaxLevel && DesignRef is not null)
      {
        DesignRef.AcceptVisitor(visitor, "DesignRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && EthernetRawDataStreamMappingRef is not null)
      {
        EthernetRawDataStreamMappingRef.AcceptVisitor(visitor, "EthernetRawDataStreamMappingRef");
      }
      // Restores the level so that siblings visited after this node are judged at the right depth.
      visitor.CurrentLevel--;
    }

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access and cached in the static field; later reads return the same
        // descriptor.
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EthernetRawDataStreamGrant));
          _typeDescriptor.XsdName = "ETHERNET-RAW-DATA-STREAM-GRANT";
          _typeDescriptor.QualifiedName = "EthernetRawDataStreamGrant";
          _typeDescriptor.Description = "This meta-class represents the ability to define the IAM configuration for a EthernetRawDataStream on target-configuration level. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "Grants";

          // Chains to the base descriptor; only this class's three properties are added to
          // PropertyDescriptors below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "candidate";

          // Interface IEthernetRawDataStreamGrant
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamGrantHelper.TypeDescriptor);

          // Interface IRawDataStreamGrant
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamGrantHelper.TypeDescriptor);

          // Interface IGrant
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);

          // Interface IUploadableDeploymentElement
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);

          // Interface IUploadablePackageElement
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);

          // Interface GalroDorElement
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);

          // Interface IPackageableElement
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);

          // Interface ICollectableElement
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);

          // Interface IIdentifiable
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

          // Interface IMultilanguageReferrable
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

          // Interface IReferrable
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

          // Interface IAutosarReferrableObject
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

          // Interface IAutosarObject
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Interface IHasVariationPoint
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // PropertyDescriptors of IHasVariationPoint
          _typeDescriptor.PropertyDescriptors.Add(
                  IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          // PropertyDescriptors of IRawDataStreamGrant
          _typeDescriptor.PropertyDescriptors.Add(
                  IRawDataStreamGrantHelper.TypeDescriptor.PropertyDescriptors["DesignRef"]);
          // PropertyDescriptors of IEthernetRawDataStreamGrant
          _typeDescriptor.PropertyDescriptors.Add(
                  IEthernetRawDataStreamGrantHelper.TypeDescriptor.PropertyDescriptors["EthernetRawDataStreamMappingRef"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the shared static descriptor, so every instance reports the same metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property/reference.
    /// </summary>
    /// <param name="propertyName">The name of the property/reference the value should be get.</param>
    /// <returns>The value of property/reference or null if no property/reference is found with the given name.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue;

      // The base class gets the first chance, so a base property with the same name wins; found
      // tells the caller whether any layer answered.
      returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return returnValue;

      // if this point has been reached, then the base class has not found a property
      // and this class is checked next
      if (string.Equals("VariationPoint", propertyName))
      {
        // Names are compared ordinally and case-sensitively, so "variationpoint" falls through to
        // found = false.
        found = true;
        return VariationPoint;
      }
      if (string.Equals("DesignRef", propertyName))
      {
        // Reading a reference by name creates it if it is absent, exactly as the getter does.
        found = true; return DesignRef;
      }
      if (string.Equals("EthernetRawDataStreamMappingRef", propertyName))
      {
        found = true; return EthernetRawDataStreamMappingRef;
      }

      // not found, return null
      found = false;
      // A null result is meaningful only together with found, since VariationPoint itself may be
      // null.
      return null;
    }

    /// <summary>
    /// Sets the value of a property/reference.
    /// </summary>
    /// <param name="propertyName">The name of the property/reference of the property to set.</param>
    /// <param name="value">The value that should be used to set up the property/reference.</param>
    /// <returns>true if the property was found and the value could be set; false if no such
    /// property was found.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // First let the base class decide; if not handled there...
      if (base.SetPropertyValue(propertyName, value))
      {
        // The base class handled the name, so this class's properties are not examined.
        return true;
      }

      // if this point has been reached, then the base class did not find a property
      // and this class is checked next
      if (string.Equals("VariationPoint", propertyName))
      {
        // The 'as' cast turns a value of any other type into null, so the point is cleared and
        // true is still returned.
        VariationPoint = value as IVariationPoint;

        return true;
      }
      if (string.Equals("DesignRef", propertyName))
      {
        // References have no setter, and their content is changed through the instance the getter
        // returns. Setting one by name is therefore refused with an exception rather than by
        // returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamGrant.DesignRef' is readonly.");
      }
      if (string.Equals("EthernetRawDataStreamMappingRef", propertyName))
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamGrant.EthernetRawDataStreamMappingRef' is readonly.");
      }

      // not found, return false
      return false;
    }

    /// <summary>
    /// With an object, this cascades deletion into it, marks it deleted, and clears the first slot
    /// of this grant that holds it, returning there. With null, it clears every slot in turn: the
    /// two lists, LongName, Desc, AdminData, Introduction and VariationPoint.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted is not null)
      {
        // Passing null asks the child to clear all of its own children before it is marked
        // deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        // With a real object, the search stops at the first slot that held it.
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || ReferenceEquals(LongName, objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || ReferenceEquals(Desc, objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || ReferenceEquals(AdminData, objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || ReferenceEquals(Introduction, objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || ReferenceEquals(VariationPoint, objectToBeDeleted))
      {
        VariationPoint = null;
      }
      else
      {
        // Only an object held by none of the slots ends here. The null case never reaches this
        // branch, because the VariationPoint test accepts it.
        throw new ArgumentOutOfRangeException(
                "The object to be deleted is not a child of the given parent.");
      }
    }

    #region IXmlFormat Members

    /// <summary>
    /// Writes the base elements first, then this class's elements in the same order the reader
    /// checks for them.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // The variation point is written only when one is set.
      if (VariationPoint is not null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference whose TargetPath is null or empty is left out, so a lazily created but unset
      // reference produces no element.
      if (DesignRef is not null && !string.IsNullOrEmpty(DesignRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
        DesignRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (EthernetRawDataStreamMappingRef is not null && !string.IsNullOrEmpty(EthernetRawDataStreamMappingRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ETHERNET-RAW-DATA-STREAM-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
        EthernetRawDataStreamMappingRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each element is accepted at most once and only in this order, right after the base elements;
    /// a tag that arrives out of this order is not consumed here.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The new point is attached to this grant through the setter before being filled from the
        // current element.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Advances the reader so that the next check looks at the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESIGN-REF")
      {
        // Fills the lazily created reference in place, since the property cannot be replaced.
        DesignRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-RAW-DATA-STREAM-MAPPING-REF")
      {
        EthernetRawDataStreamMappingRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
}
