/*
 * Models a mapping that links one crypto key slot user design to one process design. The mapping
 * holds two reference objects plus an optional variation point and plugs into the generic object
 * framework. The two references are created lazily by their getters with this object as parent, so
 * they exist from first access and are never replaced. The variation point is set from outside and
 * adopts this object as ParentElement. Name-based access goes through the static TypeDescriptor
 * and the Get/SetPropertyValue switches, which consult the base class first. XML writing and
 * reading handle the three child elements in one fixed order after the base class's elements, and
 * the visitor, indexer and DeleteChild walk the inherited children before the variation point.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <c cpp:decl="class">%CryptoKeySlotUserDesignMapping</c> implementation.
  /// <summary>
  ///  This meta-class represents the ability to map a CryptoKeySlotUserDesign (on the system design level) to a Executable (on the application design level).
  /// </summary>
  /// <remarks>
  ///  Package: M2::AUTOSARTemplates::SystemTemplate::CryptoKeySlotDesignMappings
  /// 
  /// Note: In order to create an instance of this class, please use the appropriate
  /// <see cref="IFactory">factory</see> method
  /// <see cref="IV4xxFactory.CreateCryptoKeySlotUserDesignMapping">CreateCryptoKeySlotUserDesignMapping</see>.
  /// </remarks>
  public class CryptoKeySlotUserDesignMapping : AutosarIdentifiableObject, ICryptoKeySlotUserDesignMapping 
  {
    /// <summary>
    /// Optional; stays null until set through the property, CreateVariationPoint or XML reading.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Created on the first read of CryptoKeySlotUserDesignRef and kept for the object's lifetime;
    /// no setter assigns it.
    /// </summary>
    private ICryptoKeySlotUserDesignObjectRef _cryptoKeySlotUserDesignRef;
    /// <summary>
    /// Created on the first read of ProcessDesignRef, in the same way as the field above.
    /// </summary>
    private IProcessDesignObjectRef _processDesignRef;

    /// <summary>
    /// Class constructor
    /// </summary>
    public CryptoKeySlotUserDesignMapping()
    {
    }

    /// <summary>
    /// Class constructor with a parent parameter.
    /// </summary>
    /// <param name="parent">Parent object which will be set as <c cs="property">Parent</c> for this instance.</param>
    public CryptoKeySlotUserDesignMapping(IAutosarObjectBase parent) :
      base (parent)
    {
    }

    /// <summary>
    /// Class constructor with short name parameter
    /// This constructor sets the <c cs="property">ShortName</c> of a created object directly.
    /// </summary>
    /// <param name="shortName">Short name</param>
    public CryptoKeySlotUserDesignMapping(string shortName) :
      base(shortName)
    {
    }

    /// <summary>
    ///  Contains the associated VariationPoint. The value of the boolean attribute Variant flag of the VariationPoint is false.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Setting null clears the field and leaves the former point's ParentElement as it was.
      set
      {
        _variationPoint = value;
        // ParentElement needs to be set at this point. 
        // If it is set during the time of reference due to a recursive structure setting the value
        // of the member can be hidden.
        if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
      }
    }

    /// <summary>
    ///  Represents an associated CryptoKeySlotUserDesign (on the system design level).
    /// </summary>
    public ICryptoKeySlotUserDesignObjectRef CryptoKeySlotUserDesignRef
    {
      get
      {
        // Because of the lazy creation this getter never returns null; an empty reference is
        // recognised by its TargetPath instead, as WriteElementsAsXml does.
        if (_cryptoKeySlotUserDesignRef == null) { _cryptoKeySlotUserDesignRef = new CryptoKeySlotUserDesignObjectRef(this); }
        return _cryptoKeySlotUserDesignRef;
      }
    }

    /// <summary>
    /// Associated software Executable on the Application Software Layer.
    /// </summary>
    public IProcessDesignObjectRef ProcessDesignRef
    {
      get
      {
        // Same lazy pattern as CryptoKeySlotUserDesignRef, with this mapping as parent.
        if (_processDesignRef == null) { _processDesignRef = new ProcessDesignObjectRef(this); }
        return _processDesignRef;
      }
    }

    /// <inheritdoc/> 
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Looks the short name up in the children in a fixed order: Desc, AdminData, Introduction,
        // Annotations, then VariationPoint. The first hit is returned, so if both Desc and the
        // variation point know a name, the Desc result wins. LongName, the short name fragments
        // and both references are not searched, and null means no child knew the name.
        IAutosarReferrableObject referrableObject;

        if(Desc != null)
        {
          referrableObject = ((IAutosarObject)Desc)[shortName];

          if(referrableObject != null)
          {
            return referrableObject;
          }
        }

        if (AdminData != null)
        {
          referrableObject = ((IAutosarObject)AdminData)[shortName];

          if(referrableObject != null)
          {
            return referrableObject;
          }
        }

        if(Introduction != null)
        {
          referrableObject = ((IAutosarObject)Introduction)[shortName];

          if(referrableObject != null)
          {
            return referrableObject;
          }
        }

        referrableObject = this.Annotations[shortName];

        if(referrableObject != null)
        {
          return referrableObject;
        }

        if(VariationPoint != null)
        {
          referrableObject = ((IAutosarObject)VariationPoint)[shortName];

          if(referrableObject != null)
          {
            return referrableObject;
          }
        }

        return null;

      }
    }

    /// <summary>
    /// Creates an instance of type <see cref="IVariationPoint">IVariationPoint</see> and sets it 
    /// to <see cref="VariationPoint">VariationPoint</see>. 
    /// This convenience method can be used instead of calling the factory directly.
    /// </summary>
    /// <returns>Instance of type <see cref="IVariationPoint">IVariationPoint</see>.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point with a new factory-made one; the property setter
      // makes this mapping its ParentElement, and the getter then returns that same instance.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <inheritdoc/> 
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not visited, and neither is its subtree.
      if (IsDeleted == true) { return; }
      visitor.Visit(this, role);
      // Children are visited one level deeper, and each MaxLevel check stops the descent. If the
      // level was L on entry, children are visited only when L + 1 <= MaxLevel, so with MaxLevel
      // equal to L only this object is visited.
      visitor.CurrentLevel++;
      // call child AcceptVisitor
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) { ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) { ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) { ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) { ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) { ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) { ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) { ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint"); }
      // The getters create the references on demand, so both references are always visited, even
      // when they have no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && CryptoKeySlotUserDesignRef != null) { ((IAutosarObjectBase)CryptoKeySlotUserDesignRef).AcceptVisitor(visitor, "CryptoKeySlotUserDesignRef"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessDesignRef != null) { ((IAutosarObjectBase)ProcessDesignRef).AcceptVisitor(visitor, "ProcessDesignRef"); }
      // Restores the level so objects visited after this one see the caller's depth.
      visitor.CurrentLevel--;
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <inheritdoc/> 
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and then shared by every instance; GetTypeDescriptor returns
        // this same object.
        if(_typeDescriptor == null)
        {
          // Create type descriptor
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CryptoKeySlotUserDesignMapping));
          _typeDescriptor.XsdName = "CRYPTO-KEY-SLOT-USER-DESIGN-MAPPING";
          _typeDescriptor.QualifiedName = "CryptoKeySlotUserDesignMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to map a CryptoKeySlotUserDesign (on the system design level) to a Executable (on the application design level).";
          _typeDescriptor.RecommendedPackage = "CryptoKeySlotDesignMappings";
          // Links to the base class descriptor; only the three properties this class adds are
          // listed below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotUserDesignMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
          // The property descriptors are reused from the interface helpers, so their names match
          // the strings handled by GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotUserDesignMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoKeySlotUserDesignRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotUserDesignMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <inheritdoc/> 
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <inheritdoc/> 
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // call base class
      object value = base.GetPropertyValue(propertyName, ref found);
      // Base properties take precedence; only names the base class did not recognise reach the
      // switch.
      if (found) { return value; }
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "CryptoKeySlotUserDesignRef":
          found = true;
          return CryptoKeySlotUserDesignRef;
        case "ProcessDesignRef":
          found = true;
          return ProcessDesignRef;
        default:
          // Unknown names return null, and so does a known property whose value is null; callers
          // must check found to tell the two apart.
          found = false;
          break;
      }
      return null;
    }

    /// <inheritdoc/> 
    public override bool SetPropertyValue(string propertyName, object value) 
    {
      // call base class
      bool result = base.SetPropertyValue(propertyName, value);
      if (result == true) { return result; }
      switch (propertyName)
      {
        case "VariationPoint":
          // The as-cast turns a value of another type into null, which clears the variation point
          // instead of failing.
          VariationPoint = value as IVariationPoint;
          result = true;
          break;
        case "CryptoKeySlotUserDesignRef":
          // Setting either reference by name throws rather than returning false; the reference
          // objects are changed through their own members instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoKeySlotUserDesignMapping.CryptoKeySlotUserDesignRef' is readonly.");
        case "ProcessDesignRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoKeySlotUserDesignMapping.ProcessDesignRef' is readonly.");
        default:
          // false tells the caller that the name matches no property of this class or its base.
          result = false;
          break;
      }
      return result;
    }


    /// <inheritdoc/> 
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object first clears its own children by passing null, then is flagged deleted before
      // it is detached, so a visitor skips it from then on.
      if (objectToBeDeleted != null) 
      { 
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if(objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if(objectToBeDeleted == null || (LongName == objectToBeDeleted)) { LongName = null; if (objectToBeDeleted != null) return; }
      if(objectToBeDeleted == null || (Desc == objectToBeDeleted)) { Desc = null; if (objectToBeDeleted != null) return; }
      if(objectToBeDeleted == null || (AdminData == objectToBeDeleted)) { AdminData = null; if (objectToBeDeleted != null) return; }
      if(objectToBeDeleted == null || (Introduction == objectToBeDeleted)) { Introduction = null; if (objectToBeDeleted != null) return; }
      if(objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation))) { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // This branch returns in both cases, and with a null argument it ends the delete-all pass.
      // The references have no branch, so passing one of them, or any object that is not a child
      // here, reaches the throw.
      if(objectToBeDeleted == null || (VariationPoint == objectToBeDeleted)) { VariationPoint = null; return; }
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <inheritdoc/> 
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, then the three children in the same order that
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference without a target path is left out, so a freshly created, empty reference
      // produces no element.
      if (CryptoKeySlotUserDesignRef != null && !String.IsNullOrEmpty(CryptoKeySlotUserDesignRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-USER-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
        CryptoKeySlotUserDesignRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ProcessDesignRef != null && !String.IsNullOrEmpty(ProcessDesignRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProcessDesignRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc/> 
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // call base class
      base.ReadElementsFromXml(xmlReader);
      // Each check only looks at the node the reader is on, so these elements are recognised only
      // in this order and directly after the base class's elements. An element out of order is not
      // consumed here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already installs a new point with this mapping as parent, replacing
        // any earlier one, before its content is read.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader past the element just read so the next check sees the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-USER-DESIGN-REF")
      {
        CryptoKeySlotUserDesignRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-DESIGN-REF")
      {
        ProcessDesignRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
