/*
 * Models a grant for finding a service. On top of what the base identifiable object carries, it
 * holds an optional variation point, a process design reference created on demand and an optional
 * required-service port instance reference. The setters adopt each non-null child by setting its
 * ParentElement to this object. Name lookup, visiting, deletion and XML writing each handle the
 * base members first and then these three in one fixed order. XML reading expects the child
 * elements in the order the writer emits them. The type descriptor is built on first access and
 * kept in a static field, and lookups by property name reach these members only when the base does
 * not handle the name.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ComFindServiceGrantDesign : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IGrantDesign, GalroDorElement, IComFindServiceGrantDesign, GalroDorPackage_Element
  {
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Never assigned outside the ProcessDesignRef getter, which creates it on first read, so any
    /// read of the property leaves this field set.
    /// </summary>
    private IProcessDesignObjectRef _processDesignRef;
    private IRPortPrototypeInExecutableInstanceRef _requiredServicePortIref;

    public ComFindServiceGrantDesign() : base()
    {
    }

    public ComFindServiceGrantDesign(IAutosarObjectBase parent) : base(parent)
    {
    }

    public ComFindServiceGrantDesign(string shortName) : base(shortName)
    {
    }

    /// <summary>
    /// The setter makes a non-null value a child of this object; assigning null only clears the
    /// field and leaves the old child's ParentElement as it was.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;

        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// There is no setter, and SetPropertyValue refuses this name, so the reference object can only
    /// be edited in place. The first read creates it with this object as parent, and the getter
    /// therefore never returns null.
    /// </summary>
    public IProcessDesignObjectRef ProcessDesignRef
    {
      get
      {
        if (_processDesignRef == null)
        {
          _processDesignRef = new ProcessDesignObjectRef(this);
        }
        return _processDesignRef;
      }
    }

    public IRPortPrototypeInExecutableInstanceRef RequiredServicePortIref
    {
      get
      {
        return _requiredServicePortIref;
      }
      set
      {
        _requiredServicePortIref = value;

        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Searches Desc, AdminData, Introduction, Annotations and then VariationPoint, returning the
    /// first non-null match or null. ProcessDesignRef and RequiredServicePortIref are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject element;
        if (Desc != null)
        {
          element = Desc[shortName];
          if (element != null) return element;
        }
        if (this.AdminData != null)
        {
          element = this.AdminData[shortName];
          if (element != null) return element;
        }
        if (Introduction != null)
        {
          element = Introduction[shortName];
          if (element != null) return element;
        }
        element = Annotations[shortName];
        if (element != null) return element;
        if (this.VariationPoint != null)
        {
          element = this.VariationPoint[shortName];
          if (element != null) return element;
        }
        return null;
      }
    }

    #region Methods

    /// <summary>
    /// Replaces any existing variation point with a new one from the factory. Because it goes
    /// through the setter, the new object's parent becomes this element.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Replaces any existing instance reference with a new one from the factory, parented to this
    /// element through the setter.
    /// </summary>
    public IRPortPrototypeInExecutableInstanceRef CreateRequiredServicePortIref()
    {
      RequiredServicePortIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return RequiredServicePortIref;
    }


    #endregion

    /// <summary>
    /// Deleted elements are skipped, children included. The level is raised once before the
    /// children and lowered at the end, so siblings are compared at the same depth. For example, a
    /// visitor at CurrentLevel 0 with MaxLevel 0 reaches level 1 &gt; 0 and sees only this element.
    /// </summary>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      // The getter creates the reference when it is absent, so this test always passes, and
      // visiting an element that never had one creates it.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessDesignRef != null)
        ((IAutosarObjectBase)ProcessDesignRef).AcceptVisitor(visitor, "ProcessDesignRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && RequiredServicePortIref != null)
        ((IAutosarObjectBase)RequiredServicePortIref).AcceptVisitor(visitor, "RequiredServicePortIref");
      visitor.CurrentLevel--;
    }

    #region ITypeDescriptorProvider

    /// <summary>
    /// Null until TypeDescriptor is first read; the check-and-build below uses no lock.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Declared with new so it hides the base class's static descriptor. GetTypeDescriptor exposes
    /// it through virtual dispatch.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ComFindServiceGrantDesign));
          _typeDescriptor.XsdName = "COM-FIND-SERVICE-GRANT-DESIGN";
          _typeDescriptor.QualifiedName = "ComFindServiceGrantDesign";
          _typeDescriptor.Description = "This meta-class represents the ability to define a Grant for finding a service. [LifeCycleStatus = REMOVED!!!]";
          _typeDescriptor.RecommendedPackage = "GrantDesigns";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "removed";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IComFindServiceGrantDesignHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantDesignHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken by name from the interface helpers, so these three
          // properties reuse the definitions declared there.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IGrantDesignHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IComFindServiceGrantDesignHelper.TypeDescriptor.PropertyDescriptors["RequiredServicePortIref"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion ITypeDescriptorProvider

    #region IPropertyAccess

    /// <summary>
    /// The base gets the first chance. found is set true only on a match here, and an unknown name
    /// yields null with found false. Asking for ProcessDesignRef creates it if it is absent.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object val = base.GetPropertyValue(propertyName, ref found);
      if (found) return val;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "ProcessDesignRef")
      {
        found = true;
        return ProcessDesignRef;
      }
      if (propertyName == "RequiredServicePortIref")
      {
        found = true;
        return RequiredServicePortIref;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Returns true when the name was handled. A value of the wrong type for VariationPoint or
    /// RequiredServicePortIref becomes null through the as cast and clears the member.
    /// ProcessDesignRef always throws.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "ProcessDesignRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ComFindServiceGrantDesign.ProcessDesignRef' is readonly.");
      }
      if (propertyName == "RequiredServicePortIref")
      {
        RequiredServicePortIref = value as IRPortPrototypeInExecutableInstanceRef;
        return true;
      }
      return false;
    }

    #endregion IPropertyAccess

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null object first has all its own children cleared and is flagged deleted; then the
      // member that holds it is found. With null, no branch returns, so every member below is
      // cleared in turn. ProcessDesignRef has no branch, so passing it reaches the exception at
      // the end.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // Last branch: with null it ends the clear-all pass. A non-null object that matched none of
      // the members above throws.
      if (objectToBeDeleted == null || RequiredServicePortIref == objectToBeDeleted)
      {
        RequiredServicePortIref = null;
      }
      else
      {
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #region IXmlFormat

    /// <summary>
    /// Writes the base elements and then the three members in this order. PROCESS-DESIGN-REF is
    /// left out while its TargetPath is null or empty, the state of a reference created by the
    /// getter and never targeted.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      } if (ProcessDesignRef != null && !string.IsNullOrEmpty(ProcessDesignRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)ProcessDesignRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      } if (RequiredServicePortIref != null)
      {
        xmlWriter.WriteStartElement("REQUIRED-SERVICE-PORT-IREF", XmlFormatHelpers.ArNamespaceUrl);
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)RequiredServicePortIref).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();

      }

    }

    /// <summary>
    /// Each child is consumed only if it is the current element, in the same order the writer uses.
    /// An element out of this order is not read here. After each child, Read() moves the reader on
    /// so the next check sees the following node.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so the assignment here sets the same
        // object again.
        VariationPoint = CreateVariationPoint();
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // No creation step is needed, because reading ProcessDesignRef creates it with this object
      // as parent.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-DESIGN-REF")
      {
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)ProcessDesignRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-SERVICE-PORT-IREF")
      {
        RequiredServicePortIref = CreateRequiredServicePortIref();
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)RequiredServicePortIref).ReadFromXml(xmlReader);
        xmlReader.Read();

      }
    }

    #endregion IXmlFormat
  }
}
