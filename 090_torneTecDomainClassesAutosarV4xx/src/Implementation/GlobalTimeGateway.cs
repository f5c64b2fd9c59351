/*
 * Models a global time gateway element. On top of the identifiable base, it holds host, master and
 * slave references, which are created on first read with this gateway as parent, plus an optional
 * variation point. The other members serve generic model tooling: shortName lookup through owned
 * descriptive children, a depth-limited visitor walk, property get and set by name with the base
 * consulted first, child deletion, and XML element output and input. Writing and reading both use
 * the same element order after the base elements: HOST-REF, MASTER-REF, SLAVE-REF,
 * VARIATION-POINT. Reading only recognises these elements when they appear in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class GlobalTimeGateway : AutosarIdentifiableObject, IGlobalTimeGateway
  {
    public GlobalTimeGateway()
    {
    }

    public GlobalTimeGateway(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    public GlobalTimeGateway(string shortName)
        : base(shortName)
    {
    }

    #region IGlobalTimeGateway Members

    /// <summary>
    /// Stays null until HostRef is first read, then holds the created reference from then on.
    /// </summary>
    private IEcuInstanceObjectRef _hostRef;
    /// <summary>
    /// Never returns null, because the first call builds an empty reference parented to this
    /// gateway. Merely reading the property, as the visitor does, therefore creates the object.
    /// </summary>
    public IEcuInstanceObjectRef HostRef
    {
      get
      {
        if (_hostRef == null)
        {
          _hostRef = new EcuInstanceObjectRef((IAutosarObjectBase)this);
        }
        return _hostRef;
      }
    }

    /// <summary>
    /// Created lazily in the same way as HostRef, parented to this gateway and reused on later
    /// reads.
    /// </summary>
    private IGlobalTimeMasterObjectRef _masterRef;
    public IGlobalTimeMasterObjectRef MasterRef
    {
      get
      {
        if (_masterRef == null)
        {
          _masterRef = new GlobalTimeMasterObjectRef((IAutosarObjectBase)this);
        }
        return _masterRef;
      }
    }

    /// <summary>
    /// Created lazily like HostRef and MasterRef, so SlaveRef is non-null after any read.
    /// </summary>
    private IGlobalTimeSlaveObjectRef _slaveRef;
    public IGlobalTimeSlaveObjectRef SlaveRef
    {
      get
      {
        if (_slaveRef == null)
        {
          _slaveRef = new GlobalTimeSlaveObjectRef((IAutosarObjectBase)this);
        }
        return _slaveRef;
      }
    }

    private IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Assigning a value also makes this gateway the new variation point's parent, while
      // assigning null just clears the field.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
        }
      }
    }

    #endregion

    #region IAutosarReferrableObject Members

    /// <summary>
    /// Resolves a short name by asking owned children in a fixed order: Desc, AdminData,
    /// Introduction, Annotations, then VariationPoint. It returns the first non-null hit, or null
    /// if none matches. The three references are not searched. Annotations is queried without a
    /// null check, unlike the others.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        if (this.Desc != null)
        {
          result = ((IAutosarObject)this.Desc)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.AdminData != null)
        {
          result = ((IAutosarObject)this.AdminData)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.Introduction != null)
        {
          result = ((IAutosarObject)this.Introduction)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        result = this.Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        if (this.VariationPoint != null)
        {
          result = ((IAutosarObject)this.VariationPoint)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        return null;
      }
    }

    #endregion

    #region IHasVariationPoint Members

    /// <summary>
    /// Replaces any existing variation point with a fresh factory instance. Going through the
    /// property setter makes this gateway its parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// A deleted object is skipped together with its whole subtree. Otherwise the visitor sees this
    /// object first, then each present child under its role name, in the same order as the XML
    /// elements.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // Children count as one level deeper, and each one is visited only while CurrentLevel <=
      // MaxLevel. With MaxLevel 0 the level becomes 1 and no child is visited, while with MaxLevel
      // 1 the direct children are visited. The check is repeated for every child because the child
      // visits run in between.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
      }
      // HostRef, MasterRef and SlaveRef are never null through their getters, so these three
      // checks always pass. Each reference is visited even when it has no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.HostRef != null)
      {
        ((IAutosarObjectBase)this.HostRef).AcceptVisitor(visitor, "HostRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.MasterRef != null)
      {
        ((IAutosarObjectBase)this.MasterRef).AcceptVisitor(visitor, "MasterRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SlaveRef != null)
      {
        ((IAutosarObjectBase)this.SlaveRef).AcceptVisitor(visitor, "SlaveRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      // Restores the level so the caller's next sibling is visited at the original depth.
      visitor.CurrentLevel--;
    }

    #endregion

    /// <summary>
    /// Built once on first read and shared by all instances. It records the XML element name, the
    /// base descriptor, the realized interfaces and this class's own four properties, taken from
    /// the interface helpers' descriptors.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(GlobalTimeGateway));
          _typeDescriptor.XsdName = "GLOBAL-TIME-GATEWAY";
          _typeDescriptor.QualifiedName = "GlobalTimeGateway";
          _typeDescriptor.Description = @"This represents the ability to define a time gateway for establishing a global time domain over several communication clusters.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeGatewayHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeGatewayHelper.TypeDescriptor.PropertyDescriptors["HostRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeGatewayHelper.TypeDescriptor.PropertyDescriptors["MasterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeGatewayHelper.TypeDescriptor.PropertyDescriptors["SlaveRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class answers first, and only names it does not know fall through to this class's
    /// four properties. For any other name, found is set to false and null is returned.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      if (propertyName == "HostRef")
      {
        found = true;
        return this.HostRef;
      }
      if (propertyName == "MasterRef")
      {
        found = true;
        return this.MasterRef;
      }
      if (propertyName == "SlaveRef")
      {
        found = true;
        return this.SlaveRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// The base handles its own names first. The three references cannot be replaced by name and
    /// throw instead. VariationPoint takes value as IVariationPoint, so a value of any other type
    /// clears it. Unknown names return false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "HostRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'GlobalTimeGateway.HostRef' is readonly.");
      }
      if (propertyName == "MasterRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'GlobalTimeGateway.MasterRef' is readonly.");
      }
      if (propertyName == "SlaveRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'GlobalTimeGateway.SlaveRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }

    /// <summary>
    /// For a non-null argument, the object first clears its own children and is marked deleted. It
    /// is then detached from the first slot below that holds it. An object found in no slot ends in
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A null argument clears all deletable children, because every check below also matches
      // null and only the last one returns.
      if (objectToBeDeleted != null)
      {
        // Passing null here empties the child's own subtree before it is flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This last slot returns unconditionally, so a null argument ends here instead of reaching
      // the throw.
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Base elements are written first. A reference is written only when its TargetPath is
    /// non-empty, because the lazily created references exist even when unset. The variation point
    /// is written whenever present.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (this.HostRef != null && !String.IsNullOrEmpty(this.HostRef.TargetPath))
      {
        xmlWriter.WriteStartElement("HOST-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.HostRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.MasterRef != null && !String.IsNullOrEmpty(this.MasterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("MASTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.MasterRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.SlaveRef != null && !String.IsNullOrEmpty(this.SlaveRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SLAVE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.SlaveRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader on the first element after the base elements. Each optional element is
    /// taken only if it is the current node, so the elements must appear in the written order.
    /// After each one is read, Read() moves on so the next check sees the following node.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HOST-REF")
      {
        ((IXmlFormat)this.HostRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MASTER-REF")
      {
        ((IXmlFormat)this.MasterRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SLAVE-REF")
      {
        ((IXmlFormat)this.SlaveRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh variation point replaces any existing one before its content is read.
        this.VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
