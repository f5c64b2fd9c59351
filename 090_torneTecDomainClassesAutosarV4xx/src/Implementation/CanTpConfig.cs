/*
 * Models one CAN transport-protocol configuration element: an optional variation point, a
 * reference to a communication cluster, and five child collections for addresses, channels,
 * connections, ECUs and nodes. The reference and the collections are created on first access, with
 * this object as their parent, so every reader of them sees a non-null value. Short-name lookup,
 * visitor traversal, name-based property access, child deletion and XML writing all walk these
 * same slots, each in its own fixed order. XML reading checks each optional element once, in the
 * order the writer emits them, so input must follow that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Extends the identifiable base with CAN TP content; every override calls into the base first
  /// for the inherited slots (names, descriptions, admin data, annotations), or, in lookup and
  /// deletion, checks those slots itself.
  /// </summary>
  public class CanTpConfig : AutosarIdentifiableObject, ICanTpConfig, IHasVariationPoint, ITpConfig
  {
    #region Class Data Member Declarations
    /// <summary>
    /// Stays null until assigned through the property, CreateVariationPoint or XML reading; unlike
    /// the other slots it is never created on demand.
    /// </summary>
    private IVariationPoint _variationPoint = null;
    /// <summary>
    /// Backing field for the cluster reference, created lazily by its getter; there is no setter,
    /// so callers edit the object in place.
    /// </summary>
    private ICommunicationClusterObjectRef _communicationClusterRef = null;
    /// <summary>
    /// Backing fields for the five child collections; each is null only until its property is first
    /// read, and even read-only paths such as Count checks in AcceptVisitor create them.
    /// </summary>
    private ICanTpAddressCollection _tpAddresss = null;
    private ICanTpChannelCollection _tpChannels = null;
    private ICanTpConnectionCollection _tpConnections = null;
    private ICanTpEcuCollection _tpEcus = null;
    private ICanTpNodeCollection _tpNodes = null;
    #endregion
    #region Constructors

    /// <summary>
    /// The three constructors only forward to the base; the collections are not created here but by
    /// their getters.
    /// </summary>
    public CanTpConfig() 
      :
      base()
    {}
    public CanTpConfig(IAutosarObjectBase parent)
      :
      base(parent)
    {}
    public CanTpConfig(string shortName)
      :
      base(shortName)
    {}
    #endregion
    #region ICanTpConfig Members
    /// <summary>
    /// Setting a non-null value also sets its ParentElement to this object; setting null just drops
    /// the field and leaves the old value's parent untouched.
    /// </summary>
    public IVariationPoint VariationPoint { get => _variationPoint; set { _variationPoint = value; if (value != null) { value.ParentElement = (this as IAutosarObjectBase); } } }
    /// <summary>
    /// The getter creates the reference on first read, so it never returns null; that is why
    /// writers must also test its TargetPath before treating it as set.
    /// </summary>
    public ICommunicationClusterObjectRef CommunicationClusterRef { get { if (_communicationClusterRef == null) { _communicationClusterRef = (ICommunicationClusterObjectRef)new CommunicationClusterObjectRef(this as IAutosarObjectBase); } return _communicationClusterRef; } }
    /// <summary>
    /// This and the next four getters share one pattern: build the concrete collection with this
    /// object as parent, cache it, and return the cached instance afterwards.
    /// </summary>
    public ICanTpAddressCollection TpAddresss { get { if (_tpAddresss == null) { _tpAddresss = (ICanTpAddressCollection)new CanTpAddressCollection(this as IAutosarObjectBase); } return _tpAddresss; } }
    public ICanTpChannelCollection TpChannels { get { if (_tpChannels == null) { _tpChannels = (ICanTpChannelCollection)new CanTpChannelCollection(this as IAutosarObjectBase); } return _tpChannels; } }
    public ICanTpConnectionCollection TpConnections { get { if (_tpConnections == null) { _tpConnections = (ICanTpConnectionCollection)new CanTpConnectionCollection(this as IAutosarObjectBase); } return _tpConnections; } }
    public ICanTpEcuCollection TpEcus { get { if (_tpEcus == null) { _tpEcus = (ICanTpEcuCollection)new CanTpEcuCollection(this as IAutosarObjectBase); } return _tpEcus; } }
    public ICanTpNodeCollection TpNodes { get { if (_tpNodes == null) { _tpNodes = (ICanTpNodeCollection)new CanTpNodeCollection(this as IAutosarObjectBase); } return _tpNodes; } }
    #endregion
    #region ITpConfig Members
    #endregion
    #region IFibexElement Members
    #endregion
    #region IAutosarObject Members
    #endregion
    #region IAutosarReferrableObject Members
    /// <summary>
    /// Searches slots in a fixed order and returns the first non-null hit: addresses, channels,
    /// nodes, Desc, AdminData, Introduction, Annotations, VariationPoint, connections, then ECUs.
    /// If a channel and an ECU share a short name, the channel wins. The cluster reference, long
    /// name and name fragments are not searched, and a miss everywhere returns null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] 
    { 
      get
      {
        IAutosarReferrableObject referrableObject = null;
        // Reading the collection properties here creates any collection not yet built, so a lookup
        // on a fresh object leaves five empty collections behind.
        referrableObject = TpAddresss[shortName];
        if (referrableObject != null) return referrableObject;
        referrableObject = TpChannels[shortName];
        if (referrableObject != null) return referrableObject;
        referrableObject = TpNodes[shortName];
        if (referrableObject != null) return referrableObject;
        // Desc, AdminData, Introduction and VariationPoint may be null and are guarded;
        // Annotations is indexed without a check, as it is in the other methods.
        if (this.Desc != null)
        {
          referrableObject = this.Desc[shortName];
          if (referrableObject != null) return referrableObject;
        }
        if (this.AdminData != null)
        {
          referrableObject = this.AdminData[shortName];
          if (referrableObject != null) return referrableObject;
        }
        if (this.Introduction != null)
        {
          referrableObject = this.Introduction[shortName];
          if (referrableObject != null) return referrableObject;
        }
        referrableObject = Annotations[shortName];
        if (referrableObject != null) return referrableObject;
        if (this.VariationPoint != null)
        {
          referrableObject = this.VariationPoint[shortName];
          if (referrableObject != null) return referrableObject;
        }
        referrableObject = TpConnections[shortName];
        if (referrableObject != null) return referrableObject;
        referrableObject = TpEcus[shortName];
        if (referrableObject != null) return referrableObject;
        return null;
      }
    }
    #endregion
    #region IVariationPoint Members
    /// <summary>
    /// Builds a variation point through the shared factory and assigns it through the property
    /// setter, so its parent is linked; any existing variation point is replaced, not reused.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion

    #region Implementation of IAutosarObject
    /// <summary>
    /// Deleted objects are skipped together with their whole subtree. The object visits itself at
    /// the current level; its children are visited one level deeper, only while that level is
    /// within MaxLevel. With MaxLevel 0, the level becomes 1 after the increment, so only this
    /// object is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted) return;
      visitor.Visit<CanTpConfig>(this, role);
      visitor.CurrentLevel++;
      // Collections are visited only when non-empty and single slots only when non-null, so the
      // visitor never gets an empty container or a null role target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
        this.LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
        this.Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // CommunicationClusterRef is always non-null here, so it is always visited; its getter also
      // creates it if it was missing.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.CommunicationClusterRef != null)
        this.CommunicationClusterRef.AcceptVisitor(visitor, "CommunicationClusterRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TpAddresss.Count > 0)
        this.TpAddresss.AcceptVisitor(visitor, "TpAddresss");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TpChannels.Count > 0)
        this.TpChannels.AcceptVisitor(visitor, "TpChannels");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TpConnections.Count > 0)
        this.TpConnections.AcceptVisitor(visitor, "TpConnections");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TpEcus.Count > 0)
        this.TpEcus.AcceptVisitor(visitor, "TpEcus");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TpNodes.Count > 0)
        this.TpNodes.AcceptVisitor(visitor, "TpNodes");
      // Restores the level, so sibling elements visited after this one start at the same depth.
      visitor.CurrentLevel--;
    }
    #endregion

    #region Type Descriptor
    /// <summary>
    /// Cached descriptor, shared by all instances and filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null; 
    /// <summary>
    /// Hides the base class's static descriptor with one for this type. It is built once on first
    /// access and then returned unchanged.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CanTpConfig));
          _typeDescriptor.XsdName = "CAN-TP-CONFIG";
          _typeDescriptor.QualifiedName = "CanTpConfig";
          _typeDescriptor.Description = "This element defines exactly one CAN TP Configuration. One CanTpConfig element shall be created for each CAN Network in the System." ;
          _typeDescriptor.RecommendedPackage = "TpConfigs";
          // Chains to the base type's descriptor, so inherited properties are described there
          // rather than repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Interface Implementation
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanTpConfigHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConfigHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property Descriptors
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ITpConfigHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpAddresss"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpChannels"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpConnections"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpEcus"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpNodes"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Instances report the static descriptor, so every object of this type shares one description.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return CanTpConfig.TypeDescriptor;
    }

    /// <summary>
    /// The base gets the first chance, so inherited names never reach the checks below. Names are
    /// compared exactly and case-sensitively. A match sets found and returns the live object, not a
    /// copy; reading a collection this way creates it if needed. An unknown name returns null with
    /// found set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
      if (propertyName == "VariationPoint")
      {
        found = true;
        // May return null with found true, since the variation point is optional; found, not the
        // value, tells the caller the name was recognized.
        return this.VariationPoint;
      }
      if (propertyName == "CommunicationClusterRef")
      {
        found = true;
        return this.CommunicationClusterRef;
      }
      if (propertyName == "TpAddresss")
      {
        found = true;
        return this.TpAddresss;
      }
      if (propertyName == "TpChannels")
      {
        found = true;
        return this.TpChannels;
      }
      if (propertyName == "TpConnections")
      {
        found = true;
        return this.TpConnections;
      }
      if (propertyName == "TpEcus")
      {
        found = true;
        return this.TpEcus;
      }
      if (propertyName == "TpNodes")
      {
        found = true;
        return this.TpNodes;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Returns true when the base or any branch below handles the name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited names are handled by the base and never reach the branches below.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "VariationPoint")
      {
        // Any value that is not an IVariationPoint, including null, clears the slot through the
        // setter.
        this.VariationPoint = (value as IVariationPoint);
        return true;
      }
      // The reference can only be edited in place, so assigning it by name is refused with an
      // exception rather than a false return.
      if (propertyName == "CommunicationClusterRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'CanTpConfig.CommunicationClusterRef' is readonly.");
      // Replaces the collection's contents: it is cleared first, then each entry is added. The
      // value must be a non-null enumerable of ICanTpAddress; otherwise the cast yields null and
      // the foreach throws after the collection has already been emptied.
      if (propertyName == "TpAddresss") 
      {
        TpAddresss.Clear();
        foreach (ICanTpAddress entry in (value as System.Collections.Generic.IEnumerable<ICanTpAddress>))
          TpAddresss.Add(entry);
        return true;
      }
      if (propertyName == "TpChannels") 
      {
        TpChannels.Clear();
        foreach (ICanTpChannel entry in (value as System.Collections.Generic.IEnumerable<ICanTpChannel>))
          TpChannels.Add(entry);
        return true;
      }
      if (propertyName == "TpConnections") 
      {
        TpConnections.Clear();
        foreach (ICanTpConnection entry in (value as System.Collections.Generic.IEnumerable<ICanTpConnection>))
          TpConnections.Add(entry);
        return true;
      }
      if (propertyName == "TpEcus") 
      {
        TpEcus.Clear();
        foreach (ICanTpEcu entry in (value as System.Collections.Generic.IEnumerable<ICanTpEcu>))
          TpEcus.Add(entry);
        return true;
      }
      if (propertyName == "TpNodes") 
      {
        TpNodes.Clear();
        foreach (ICanTpNode entry in (value as System.Collections.Generic.IEnumerable<ICanTpNode>))
          TpNodes.Add(entry);
        return true;
      }
      // False tells the caller the name belongs neither to the base nor to this type.
      return false;
    }
    #endregion

    #region DeleteChild
    /// <summary>
    /// A non-null target first has its own children deleted through DeleteChild(null) and is then
    /// flagged IsDeleted before its slot here is found. A target that matches no slot still gets
    /// flagged before the exception is thrown.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one
      // returns. Otherwise only the first matching slot is cleared.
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
        if (objectToBeDeleted != null) return;
      }
      // The as-casts turn an object of another type into null before Contains is called, so each
      // collection check only matches its own element type.
      if (objectToBeDeleted == null || this.TpAddresss.Contains(objectToBeDeleted as ICanTpAddress))
      {
        this.TpAddresss.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.TpChannels.Contains(objectToBeDeleted as ICanTpChannel))
      {
        this.TpChannels.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.TpConnections.Contains(objectToBeDeleted as ICanTpConnection))
      {
        this.TpConnections.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.TpEcus.Contains(objectToBeDeleted as ICanTpEcu))
      {
        this.TpEcus.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.TpNodes.Contains(objectToBeDeleted as ICanTpNode))
      {
        // With a null argument this is the one branch that returns unconditionally, so a full
        // clear never reaches the throw.
        this.TpNodes.DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only for a non-null object that matched no slot.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region XML Serialization
    /// <summary>
    /// Writes after the base's elements, in a fixed order that ReadElementsFromXml must match.
    /// Empty collections, a null variation point and a cluster reference without a target path are
    /// left out. Each collection is wrapped in a plural container with one element per entry, for
    /// example TP-CHANNELS holding CAN-TP-CHANNEL items.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The getter never returns null, so the TargetPath test is what keeps an unset reference out
      // of the output.
      if (this.CommunicationClusterRef != null && !string.IsNullOrEmpty(this.CommunicationClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        this.CommunicationClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.TpAddresss.Count > 0)
      {
        xmlWriter.WriteStartElement("TP-ADDRESSS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        // The foreach casts each entry to the concrete CanTpAddress, so an entry of another class
        // implementing the interface throws InvalidCastException here; the same holds in the loops
        // below.
        foreach (CanTpAddress tpAddresss in this.TpAddresss)
        {
          xmlWriter.WriteStartElement("CAN-TP-ADDRESS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          tpAddresss.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.TpChannels.Count > 0)
      {
        xmlWriter.WriteStartElement("TP-CHANNELS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (CanTpChannel tpChannels in this.TpChannels)
        {
          xmlWriter.WriteStartElement("CAN-TP-CHANNEL", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          tpChannels.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.TpConnections.Count > 0)
      {
        xmlWriter.WriteStartElement("TP-CONNECTIONS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (CanTpConnection tpConnections in this.TpConnections)
        {
          xmlWriter.WriteStartElement("CAN-TP-CONNECTION", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          tpConnections.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.TpEcus.Count > 0)
      {
        xmlWriter.WriteStartElement("TP-ECUS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (CanTpEcu tpEcus in this.TpEcus)
        {
          xmlWriter.WriteStartElement("CAN-TP-ECU", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          tpEcus.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.TpNodes.Count > 0)
      {
        xmlWriter.WriteStartElement("TP-NODES", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (CanTpNode tpNodes in this.TpNodes)
        {
          xmlWriter.WriteStartElement("CAN-TP-NODE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          tpNodes.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Runs after the base has consumed its elements, so the reader must be positioned on the first
    /// element this type owns. Each optional element is tested once, in the order the writer emits
    /// them; an element that arrives out of that order is not read by this method.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new object and links its parent; the object
        // then reads its own content from the reader.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // This Read and the matching calls below move the reader to the next node once a child has
        // read its element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
      {
        // The reference is filled in place, since the property has no setter.
        this.CommunicationClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESSS")
      {
        // A self-closing container such as an empty TP-ADDRESSS element has no children and no end
        // tag, so the loop is skipped and only the Read after it runs.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each CAN-TP-ADDRESS element adds a new entry, cast to the concrete class, which then
            // reads itself; the loop then tests the next node.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-TP-ADDRESS")
            {
              CanTpAddress tpAddresss = (CanTpAddress)this.TpAddresss.AddNew();
              tpAddresss.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            // The loop ends only on this container's own end tag; the Read after the loop then
            // steps past that tag.
            if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "TP-ADDRESSS"))
              break;
            // Whitespace, comments and foreign elements go to the shared handler; the loop relies
            // on that call moving the reader forward, or it would not end.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-ADDRESSS");
          };
        }
        xmlReader.Read();
      }
      // Channels, connections, ECUs and nodes are read with the same container pattern as
      // addresses, each with its own item element name.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CHANNELS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-TP-CHANNEL")
            {
              CanTpChannel tpChannels = (CanTpChannel)this.TpChannels.AddNew();
              tpChannels.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "TP-CHANNELS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CHANNELS");
          };
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-TP-CONNECTION")
            {
              CanTpConnection tpConnections = (CanTpConnection)this.TpConnections.AddNew();
              tpConnections.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "TP-CONNECTIONS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTIONS");
          };
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ECUS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-TP-ECU")
            {
              CanTpEcu tpEcus = (CanTpEcu)this.TpEcus.AddNew();
              tpEcus.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "TP-ECUS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-ECUS");
          };
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-NODES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-TP-NODE")
            {
              CanTpNode tpNodes = (CanTpNode)this.TpNodes.AddNew();
              tpNodes.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "TP-NODES"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-NODES");
          };
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
