/*
 * Models one mapping element that links a platform instantiation reference, a process reference
 * and a receiver port instance reference, on top of the identifiable-object base. Two of the
 * references are created on first read and can't be replaced, while the variation point and the
 * port instance reference are settable children whose setters make this object their parent. The
 * child lookup, visitor, generic property access, deletion and XML read and write all run through
 * the same members in the same fixed order, and most of them let the base class handle its
 * inherited members first. A lazily built static type descriptor supplies the XML name and the
 * property layout for name-based access.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Linq;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Xml;

  /// <summary>
  /// Inherited members such as ShortNameFragments, LongName, Desc, AdminData, Introduction and
  /// Annotations are used here alongside the four own members, so every generic operation below has
  /// to cover both groups.
  /// </summary>
  public class IdsmQualifiedEventReceiverMapping :
    AutosarIdentifiableObject,
    IIdsmQualifiedEventReceiverMapping
  {
    #region Fields

    /// <summary>
    /// Optional child object; it is null until it is assigned, created or read from XML, and null
    /// means no VARIATION-POINT element is written.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Backing field for a reference that is created on first read of its property; like the
    /// process reference, it is never assigned from outside.
    /// </summary>
    private IIdsPlatformInstantiationObjectRef _idsPlatformInstantiationRef;
    private IProcessObjectRef _processRef;
    /// <summary>
    /// Optional instance reference child; unlike the two object references it stays null until it
    /// is set, created or read.
    /// </summary>
    private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
    /// <summary>
    /// Shared by every instance; it is filled on the first read of TypeDescriptor and then returned
    /// unchanged.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion
    #region Constructors and Destructor

    public IdsmQualifiedEventReceiverMapping()
    {
    }

    public IdsmQualifiedEventReceiverMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public IdsmQualifiedEventReceiverMapping(string shortName)
      : base(shortName)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// VariationPoint.VariationPoint
    /// 
    /// 
    /// </summary>		
    public IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        // A non-null value gets this object as its ParentElement; assigning null only clears the
        // field and does not touch the ParentElement of the previous value.
        this._variationPoint = value;
        if ((value != null))
        {
          (value as IAutosarObjectBase).ParentElement = this as IAutosarObjectBase;
        }
      }
    }

    /// <summary>
    /// IdsmQualifiedEventReceiverMapping.IdsPlatformInstantiationRef
    /// 
    /// A reference to the Ids_platform_instantiation that this Mapping Shall be
    /// applied to.
    /// 
    /// UML 1..1 &lt;&lt;refersTo&gt;&gt;
    /// </summary>
    public IIdsPlatformInstantiationObjectRef IdsPlatformInstantiationRef
    {
      get
      {
        // Because of this lazy creation the getter never returns null: the first read builds an
        // empty reference owned by this object, so even a plain read (by the visitor, the XML
        // writer or GetPropertyValue) makes the field non-null.
        if ((this._idsPlatformInstantiationRef == null))
        {
          this._idsPlatformInstantiationRef = new IdsPlatformInstantiationObjectRef(this); ;
        }
        return this._idsPlatformInstantiationRef;
      }
    }

    /// <summary>
    /// IdsmQualifiedEventReceiverMapping.ProcessRef
    /// 
    /// A reference to a process that receives IdsM events.
    /// 
    /// UML 1..1 &lt;&lt;refersTo&gt;&gt;
    /// </summary>
    public IProcessObjectRef ProcessRef
    {
      get
      {
        if ((this._processRef == null))
        {
          // Same lazy pattern as IdsPlatformInstantiationRef: reading ProcessRef always yields an
          // object, and there is no setter to replace it.
          this._processRef = new ProcessObjectRef(this); ;
        }
        return this._processRef;
      }
    }

    /// <summary>
    /// IdsmQualifiedEventReceiverMapping.RPortPrototypeInExecutableIref
    /// 
    /// Reference of the PortPrototype that is to be connected to the implies qualified
    /// event port and within which a 'IdsmQualifiedEventReceiverInterface' of a process
    /// is to be made aware of a given IdsM event instance.
    /// 
    /// UML 1..1 &lt;&lt;instanceRef&gt;&gt;
    /// </summary>
    public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
    {
      get
      {
        return this._rPortPrototypeInExecutableIref;
      }
      set
      {
        // Same parenting rule as the VariationPoint setter, so a value assigned here, by
        // CreateRPortPrototypeInExecutableIref or by XML reading, always ends up parented to this
        // mapping.
        this._rPortPrototypeInExecutableIref = value;
        if ((value != null))
        {
          (value as IAutosarObjectBase).ParentElement = this as IAutosarObjectBase;
        }
      }
    }

    #endregion
    #region Overridden Properties

    /// <summary>
    /// Gets the child object identified by the short name. If none can be found, null is returned.
    /// </summary>
    /// <param name="shortName">Short name of child object, for which the child object is sought.</param>
    /// <returns>A child object matching the given short name, or <c>null</c> if no matching child object was found.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject childElement;
        // The children are searched in the fixed order Desc, AdminData, Introduction, Annotations,
        // VariationPoint, and the first non-null match wins. ShortNameFragments, LongName and the
        // three reference properties are not searched at all.
        if ((this.Desc != null))
        {
          childElement = (this.Desc as IAutosarObject)[shortName];
          if ((childElement != null))
          {
            return childElement;
          }
        }
        if ((this.AdminData != null))
        {
          childElement = (this.AdminData as IAutosarObject)[shortName];
          if ((childElement != null))
          {
            return childElement;
          }
        }
        if ((this.Introduction != null))
        {
          childElement = (this.Introduction as IAutosarObject)[shortName];
          if ((childElement != null))
          {
            return childElement;
          }
        }
        childElement = this.Annotations[shortName];
        if ((childElement != null))
        {
          return childElement;
        }
        if ((this.VariationPoint != null))
        {
          childElement = (this.VariationPoint as IAutosarObject)[shortName];
          if ((childElement != null))
          {
            return childElement;
          }
        }
        ;
        // Reached when none of the searched children knows the short name, including when all the
        // optional children are null.
        return null;
      }
    }
    #endregion
    #region Methods

    /// <summary>
    /// Creates a new instance of <see cref="IVariationPoint"/> within IdsmQualifiedEventReceiverMapping.VariationPoint property.
    /// </summary>
    /// <returns>The new instance.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter, so the new object is parented to this mapping and
      // replaces any variation point that was there before.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Creates a new instance of <see cref="IRPortPrototypeInExecutableInstanceRef"/> within IdsmQualifiedEventReceiverMapping.RPortPrototypeInExecutableIref property.
    /// </summary>
    /// <returns>The new instance.</returns>
    public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
    {
      // Same pattern as CreateVariationPoint: any existing instance reference is replaced by a
      // fresh, parented one from the shared factory.
      this.RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return this.RPortPrototypeInExecutableIref;
    }
    #endregion
    #region Overridden Methods

    /// <summary>
    /// Accepts a visitor by calling <see cref="IVisitor.Visit"/>. Using the given role, the call may be skipped.
    /// </summary>
    /// <param name="visitor">
    /// The visitor to be accepted.
    /// </param>
    /// <param name="role">
    /// The parent-specific role of this object.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped completely, so neither it nor any of its children reach the
      // visitor.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised once for all children and lowered again at the end, so the visitor's
      // CurrentLevel after this call equals its value before it. For example, with CurrentLevel 0
      // and MaxLevel 0, this object is visited, the level becomes 1, every guard below fails, and
      // the level returns to 0.
      visitor.CurrentLevel++;
      // Each child is guarded separately against the same level, so the children are either all
      // eligible or all skipped; empty collections and null members are never handed to the
      // visitor.
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
      {
        if (this.ShortNameFragments.Count > 0)
        {
          (this.ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
      {
        if ((this.LongName != null))
        {
          (this.LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
        }
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
      {
        if ((this.Desc != null))
        {
          (this.Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
        }
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
      {
        if ((this.AdminData != null))
        {
          (this.AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
        }
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
      {
        if ((this.Introduction != null))
        {
          (this.Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
        }
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
      {
        if (this.Annotations.Count > 0)
        {
          (this.Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
        }
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
      {
        if ((this.VariationPoint != null))
        {
          (this.VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
      {
        // The getter creates the reference on demand, so this check always passes and the
        // reference is visited even when it has no target.
        if ((this.IdsPlatformInstantiationRef != null))
        {
          (this.IdsPlatformInstantiationRef as IAutosarObjectBase).AcceptVisitor(visitor, "IdsPlatformInstantiationRef");
        }
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
      {
        if ((this.ProcessRef != null))
        {
          (this.ProcessRef as IAutosarObjectBase).AcceptVisitor(visitor, "ProcessRef");
        }
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
      {
        if ((this.RPortPrototypeInExecutableIref != null))
        {
          (this.RPortPrototypeInExecutableIref as IAutosarObjectBase).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
        }
      }
      // Restores the level raised before the children, so that sibling objects visited afterwards
      // start from the same depth.
      visitor.CurrentLevel--;
    }

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // Built only once and cached in the static field, so every instance and every later call
          // shares the same descriptor object.
          _typeDescriptor = new DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IdsmQualifiedEventReceiverMapping));
          _typeDescriptor.XsdName = "IDSM-QUALIFIED-EVENT-RECEIVER-MAPPING";
          _typeDescriptor.QualifiedName = "IdsmQualifiedEventReceiverMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between an IdsM Module Instance and a Process on deployment level to a given PortPrototype that is typed by a IdsmQualifiedEventReceiverInterface.";
          _typeDescriptor.RecommendedPackage = "IdsmReceiverMappings";
          // Links to the base descriptor so that inherited members are described there, while the
          // list below adds only this type's realized interfaces and own properties.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmQualifiedEventReceiverMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are taken from the interface helper descriptors by name, and
          // they are added in the same order as the XML elements are written and read.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IIdsmQualifiedEventReceiverMappingHelper.TypeDescriptor.PropertyDescriptors["IdsPlatformInstantiationRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IIdsmQualifiedEventReceiverMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IIdsmQualifiedEventReceiverMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return IdsmQualifiedEventReceiverMapping.TypeDescriptor;
    }

    /// <summary>
    /// Retrieves the value of a property.
    /// </summary>
    /// <param name="propertyName">
    /// The name of the property whose value shall be retrieved.
    /// </param>
    /// <param name="found">
    /// <c>true</c>, if the property was found, <c>false</c> otherwise.
    /// </param>
    /// <returns>
    /// Property value.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base is asked first, so an inherited name never reaches the checks below; only when it
      // reports not found are the four own names compared, and an exact, case-sensitive match is
      // required.
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnValue;
      }
      if ((propertyName == "VariationPoint"))
      {
        found = true;
        return this.VariationPoint;
      }
      if ((propertyName == "IdsPlatformInstantiationRef"))
      {
        found = true;
        // Reading a reference through this path also creates it if it doesn't exist yet, because
        // it goes through the lazy getter.
        return this.IdsPlatformInstantiationRef;
      }
      if ((propertyName == "ProcessRef"))
      {
        found = true;
        return this.ProcessRef;
      }
      if ((propertyName == "RPortPrototypeInExecutableIref"))
      {
        found = true;
        return this.RPortPrototypeInExecutableIref;
      }
      // An unknown name sets found to false and returns null, so callers must use the flag to tell
      // a missing property apart from a null value.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a given property.
    /// </summary>
    /// <param name="propertyName">
    /// The name of the property whose value shall be set.
    /// </param>
    /// <param name="value">
    /// The property value to be set.
    /// </param>
    /// <returns>
    /// <c>true</c>, if the property was set, <c>false</c> otherwise.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base gets the first chance; a true result means an inherited property took the value.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if ((propertyName == "VariationPoint"))
      {
        // The value is cast with as, so a value of the wrong type becomes null and clears the
        // variation point instead of raising an error.
        this.VariationPoint = (value as IVariationPoint);
        return true;
      }
      if ((propertyName == "IdsPlatformInstantiationRef"))
      {
        // The two object references can't be replaced; a caller has to change the existing
        // reference object obtained from the getter.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmQualifiedEventReceiverMapping.IdsPlatformInstantiationRef' is readonly.");
      }
      if ((propertyName == "ProcessRef"))
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmQualifiedEventReceiverMapping.ProcessRef' is readonly.");
      }
      if ((propertyName == "RPortPrototypeInExecutableIref"))
      {
        this.RPortPrototypeInExecutableIref = (value as IRPortPrototypeInExecutableInstanceRef);
        return true;
      }
      // False means the name matched neither an inherited property nor one of the four own names.
      return false;
    }

    /// <summary>
    /// Deletes the given child object. If object is <c>null</c>, all possible children are deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if ((objectToBeDeleted != null))
      {
        // The given object is first emptied of its own children and flagged as deleted, and only
        // then is it looked up among this object's members.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (((objectToBeDeleted == null) || (this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)) == true)))
      {
        (this.ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) || (ReferenceEquals(this.LongName, objectToBeDeleted) == true)))
      {
        this.LongName = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) || (ReferenceEquals(this.Desc, objectToBeDeleted) == true)))
      {
        this.Desc = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) || (ReferenceEquals(this.AdminData, objectToBeDeleted) == true)))
      {
        this.AdminData = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) || (ReferenceEquals(this.Introduction, objectToBeDeleted) == true)))
      {
        this.Introduction = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) || (this.Annotations.Contains((objectToBeDeleted as IAnnotation)) == true)))
      {
        (this.Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) || (ReferenceEquals(this.VariationPoint, objectToBeDeleted) == true)))
      {
        this.VariationPoint = null;
        if ((objectToBeDeleted != null)) return;
      }
      // The two lazily created references have no branch here, so neither a single deletion nor a
      // full deletion with a null argument removes them.
      if (((objectToBeDeleted == null) || (ReferenceEquals(this.RPortPrototypeInExecutableIref, objectToBeDeleted) == true)))
      {
        this.RPortPrototypeInExecutableIref = null;
      }
      else
      {
        // Reached when a non-null object matched none of the members above; it has already been
        // emptied and flagged before this exception is raised.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Writes the object in Autosar XML format.
    /// </summary>
    /// <param name="xmlWriter">XML writer object to be used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first, so the four own elements always follow them
      // in this fixed order.
      base.WriteElementsAsXml(xmlWriter);
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Since the getter never returns null, the empty-target test is what actually decides: a
      // reference whose TargetPath is empty or null is not written.
      if ((this.IdsPlatformInstantiationRef != null) && !String.IsNullOrEmpty(this.IdsPlatformInstantiationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("IDS-PLATFORM-INSTANTIATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.IdsPlatformInstantiationRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((this.ProcessRef != null) && !String.IsNullOrEmpty(this.ProcessRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.ProcessRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The instance reference is written whenever it exists; no content check is made here.
      if ((this.RPortPrototypeInExecutableIref != null))
      {
        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        (this.RPortPrototypeInExecutableIref as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the current element of the XmlReader.
    /// </summary>
    /// <param name="xmlReader">XmlReader object</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base consumes the inherited elements first, after which the reader should be
      // positioned at the first element this type owns.
      base.ReadElementsFromXml(xmlReader);
      // Each own element is checked once, in the same order in which it is written. An element
      // that arrives out of this order is not consumed here and is left on the reader.
      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")))
      {
        // CreateVariationPoint already stores a fresh object, so any existing variation point is
        // replaced before the content is read into it.
        this.VariationPoint = this.CreateVariationPoint();
        (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        // After the child has read its content, the reader moves on by one node so that the next
        // check looks at the following element.
        xmlReader.Read();
      }
      // No object is created here; the content is read into the reference returned by the lazy
      // getter.
      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDS-PLATFORM-INSTANTIATION-REF")))
      {
        (this.IdsPlatformInstantiationRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-REF")))
      {
        (this.ProcessRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")))
      {
        // As with the variation point, a fresh parented instance reference replaces any existing
        // one before the element content is read into it.
        this.RPortPrototypeInExecutableIref = this.CreateRPortPrototypeInExecutableIref();
        (this.RPortPrototypeInExecutableIref as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
