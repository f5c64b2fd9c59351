/*
 * Models a set of CP software cluster mappings: an optional variation point, one optional
 * cluster-to-partition mapping, and four mapping collections, along with the identifiable data
 * inherited from the base class. The single-valued children get their parent link through their
 * property setters. The collections are created on first read, so every path that touches them
 * (lookup, visitor, generic property access, delete, XML) sees a non-null, possibly empty
 * collection. The short-name indexer, the visitor, DeleteChild and the XML writer and reader all
 * walk the members in one fixed order. The reader depends on that order because it checks each
 * optional element only once, in the same sequence the writer emits them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using XF = torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// This meta-class represents the ability to aggregate a
  /// collection of CP Software Cluster relevant mappings.
  /// This is applicable if a CP Software Cluster is described
  /// besides a concrete System, e.g. a reusable CP Software Cluster.
  ///</summary>
  public class CpSoftwareClusterMappingSet : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, ICpSoftwareClusterMappingSet, GalroDorElement, GalroDorPackage_Element
  {
    /// <summary>
    /// Optional single child. The VariationPoint setter writes this field and sets the child's
    /// ParentElement.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Stays null until the first read of PortElementToComResourceMappings, which creates it with
    /// this set as owner.
    /// </summary>
    private IPortElementToCommunicationResourceMappingCollection
      _portElementToComResourceMappings;
    /// <summary>
    /// Created on first read of ResourceToApplicationPartitionMappings, like the other collections.
    /// </summary>
    private ICpSoftwareClusterResourceToApplicationPartitionMappingCollection
      _resourceToApplicationPartitionMappings;
    /// <summary>
    /// Optional single child. The SoftwareClusterToApplicationPartitionMapping setter writes this
    /// field and sets its parent link.
    /// </summary>
    private ICpSoftwareClusterToApplicationPartitionMapping
      _softwareClusterToApplicationPartitionMapping;
    /// <summary>
    /// Created on first read of SoftwareClusterToResourceMappings.
    /// </summary>
    private ICpSoftwareClusterToResourceMappingCollection
      _softwareClusterToResourceMappings;
    /// <summary>
    /// Created on first read of SwcToApplicationPartitionMappings.
    /// </summary>
    private ISwcToApplicationPartitionMappingCollection
      _swcToApplicationPartitionMappings;

    ///<summary>
    ///Default constructor
    ///</summary>
    public CpSoftwareClusterMappingSet() : base() { }

    ///<summary>
    ///Constructor
    ///</summary>
    public CpSoftwareClusterMappingSet(IAutosarObjectBase parent) : base(parent) { }

    ///<summary>
    ///Constructor
    ///</summary>
    public CpSoftwareClusterMappingSet(string shortName) : base(shortName) { }

    #region Properties

    ///<summary>
    ///This represents the ability to attach a variation point on an ARElement.
    ///Multiplicity is derived from M2 multiplicity 0..1.
    ///Was: AR-ELEMENT/VARIATION-POINT.
    ///</summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // A null value only empties the slot. The object held before is not touched, so its
        // ParentElement keeps whatever value it had.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    
    ///<summary>
    ///This property is a collection of mappings between Port Elements and Communication
    ///Resources
    ///</summary>
    public IPortElementToCommunicationResourceMappingCollection PortElementToComResourceMappings
    {
      get
      {
        // Creating on first read means callers never get null. It also means read-only paths such
        // as the indexer, AcceptVisitor and WriteElementsAsXml create an empty collection when
        // none exists yet.
        if (_portElementToComResourceMappings == null)
        {
          _portElementToComResourceMappings =
            new PortElementToCommunicationResourceMappingCollection(this);
        }
        return _portElementToComResourceMappings;
      }
    }
    
    ///<summary>
    ///This property is a collection of mappings between CP Software Cluster Resources and
    ///Application Partitions.
    ///</summary>
    public ICpSoftwareClusterResourceToApplicationPartitionMappingCollection ResourceToApplicationPartitionMappings
    {
      get
      {
        // Same on-first-read creation as the other collections, owned by this set.
        if (_resourceToApplicationPartitionMappings == null)
        {
          _resourceToApplicationPartitionMappings =
            new CpSoftwareClusterResourceToApplicationPartitionMappingCollection(this);
        }
        return _resourceToApplicationPartitionMappings;
      }
    }
    
    ///<summary>
    ///This property describes the mapping of a CP Software
    ///Cluster to an Application Partition.
    ///</summary>
    public ICpSoftwareClusterToApplicationPartitionMapping SoftwareClusterToApplicationPartitionMapping
    {
      get
      {
        return _softwareClusterToApplicationPartitionMapping;
      }
      set
      {
        // Setting the parent here gives the assigned mapping its owner, whether it comes from the
        // factory, the XML reader or SetPropertyValue.
        _softwareClusterToApplicationPartitionMapping = value;
        // Null clears the slot without changing the parent link of the mapping held before.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    
    ///<summary>
    ///This property is a collection of mappings between CP Software
    ///Clusters and Resources.
    ///</summary>
    public ICpSoftwareClusterToResourceMappingCollection SoftwareClusterToResourceMappings
    {
      get
      {
        // Same on-first-read creation as the other collections.
        if (_softwareClusterToResourceMappings == null)
        {
          _softwareClusterToResourceMappings =
            new CpSoftwareClusterToResourceMappingCollection(this);
        }
        return _softwareClusterToResourceMappings;
      }
    }
    
    ///<summary>
    ///This property is a collection of mappings between software
    ///components and Application Partitions.
    ///</summary>
    public ISwcToApplicationPartitionMappingCollection SwcToApplicationPartitionMappings
    {
      get
      {
        // Same on-first-read creation as the other collections.
        if (_swcToApplicationPartitionMappings == null)
        {
          _swcToApplicationPartitionMappings =
            new SwcToApplicationPartitionMappingCollection(this);
        }
        return _swcToApplicationPartitionMappings;
      }
    }
    #endregion

    #region Overidden properties

    /// <summary>
    /// Looks up a direct child by short name in a fixed order and returns the first hit, or null if
    /// nothing matches. The order matters when names repeat: if a port element mapping and a SWC
    /// mapping are both named "M", the port element mapping is returned and the other is never
    /// reached.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrableObject;
        // The collection indexers are expected to return null on a miss. Each step here only moves
        // on when it gets null.
        referrableObject = PortElementToComResourceMappings[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        referrableObject = ResourceToApplicationPartitionMappings[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        // The single mapping has no indexer, so its ShortName is compared directly with string
        // equality. The null check keeps an unset mapping from being dereferenced.
        if (SoftwareClusterToApplicationPartitionMapping != null &&
          SoftwareClusterToApplicationPartitionMapping.ShortName == shortName)
        {
          return SoftwareClusterToApplicationPartitionMapping;
        }
        referrableObject = SoftwareClusterToResourceMappings[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        referrableObject = SwcToApplicationPartitionMappings[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        // Desc, AdminData and Introduction may be absent, so each is searched only when present.
        if (Desc != null)
        {
          referrableObject = Desc[shortName];
          if (referrableObject != null)
          {
             return referrableObject;
          }
        }
        if(AdminData != null)
        {
          referrableObject = AdminData[shortName];
          if (referrableObject != null)
          {
             return referrableObject;
          }
        }
        if (Introduction != null)
        {
          referrableObject = Introduction[shortName];
          if (referrableObject != null)
          {
             return referrableObject;
          }
        }
        // Annotations is read without a null check, unlike Desc, AdminData and Introduction.
        referrableObject = Annotations[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        // The variation point is searched last, only when one is set.
        if (VariationPoint != null)
        {
          referrableObject = VariationPoint[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }
        // Reached when no member holds a child with this short name.
        return null;
      }
    }
    #endregion



    #region Methods

    /// <summary>
    /// Replaces any existing variation point through the setter, so the new one gets its parent
    /// link. Returns the newly created instance.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// Replaces the whole mapping rather than merging into it. shortName may be null and is passed
    /// to the factory unchanged.
    /// </summary>
    public ICpSoftwareClusterToApplicationPartitionMapping CreateSoftwareClusterToApplicationPartitionMapping(string shortName = null)
    {
      SoftwareClusterToApplicationPartitionMapping =
        V4xxMain.Factory.CreateCpSoftwareClusterToApplicationPartitionMapping(shortName);
      return SoftwareClusterToApplicationPartitionMapping;
    }
    #endregion

    #region Visitor
    ///<summary>
    ///Implementation of method <c>AcceptVisitor</c> of
    ///<see cref="IAutosarObjectBase"/> as abstract base class.
    ///If the maximum visitor level is not already reached,
    ///the visitor calls <c>AcceptVisitor</c> for all direct
    ///descendants of this Element.
    ///</summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with all of its children. The return comes before the
      // level increment, so no decrement is needed on this path.
      if (IsDeleted)
      {
        return;
      }
      // Call the Visit method of the visitor with this as
      // parameter.
      visitor.Visit(this, role);
      // The level goes up before any child is visited, so every check below compares the
      // children's depth with MaxLevel. Example: entering with CurrentLevel 0 and MaxLevel 0
      // raises the level to 1, every check fails, and only this object is visited.
      visitor.CurrentLevel++;
      // Each child is visited with a role string equal to its property name. Empty collections and
      // null single children are skipped.
      if (visitor.CurrentLevel <= visitor.MaxLevel &&
          ShortNameFragments.Count > 0)
      {
        ((AutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor,
          "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((AutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((AutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        ((AutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((AutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      // Like the indexer, this reads Annotations.Count without a null check.
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        ((AutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        ((AutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      // Reading the collection properties here creates empty collections if they were never
      // touched.
      if (visitor.CurrentLevel <= visitor.MaxLevel &&
          PortElementToComResourceMappings.Count > 0)
      {
        ((AutosarObjectBase)PortElementToComResourceMappings).AcceptVisitor(visitor,
          "PortElementToComResourceMappings");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel &&
          ResourceToApplicationPartitionMappings.Count > 0)
      {
        ((AutosarObjectBase)ResourceToApplicationPartitionMappings).AcceptVisitor(visitor,
          "ResourceToApplicationPartitionMappings");
      }
      // The single mapping is visited in the same position it has in the XML and in the lookup
      // order.
      if (visitor.CurrentLevel <= visitor.MaxLevel &&
          SoftwareClusterToApplicationPartitionMapping != null)
      {
        ((AutosarObjectBase)SoftwareClusterToApplicationPartitionMapping).AcceptVisitor(visitor,
          "SoftwareClusterToApplicationPartitionMapping");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel &&
          SoftwareClusterToResourceMappings.Count > 0)
      {
        ((AutosarObjectBase)SoftwareClusterToResourceMappings).AcceptVisitor(visitor,
          "SoftwareClusterToResourceMappings");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel &&
          SwcToApplicationPartitionMappings.Count > 0)
      {
        ((AutosarObjectBase)SwcToApplicationPartitionMappings).AcceptVisitor(visitor,
          "SwcToApplicationPartitionMappings");
      }
      // Restores the level raised earlier so the caller continues at the same depth. This
      // decrement must stay paired with the increment above.
      visitor.CurrentLevel--;
    }
    #endregion

    #region Type Descriptor
    /// <summary>
    /// Shared by all instances. It is built on the first read of TypeDescriptor and reused after
    /// that.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    ///<summary>
    ///See base class.
    ///</summary>

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Filled in only once. Later reads return the cached object with its lists already
          // populated.
          _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterMappingSet));
          _typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER-MAPPING-SET";
          _typeDescriptor.QualifiedName = "CpSoftwareClusterMappingSet";
          _typeDescriptor.Description = @"This meta-class represents the ability to aggregate a collection of CP Software Cluster relevant mappings. This is applicable if a CP Software Cluster is described besides a concrete System, e.g. a reusable CP Software Cluster.";
          _typeDescriptor.RecommendedPackage = "CpSoftwareClusterMappingSets";
          // Links to the base descriptor, so the inherited properties are described there and not
          // repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Records every interface descriptor the class realizes, alongside its own metadata.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterMappingSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are taken from the interface helpers by property name rather
          // than built here. They are added in the same order the XML writer uses.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterMappingSetHelper.TypeDescriptor.PropertyDescriptors["PortElementToComResourceMappings"]);
          _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterMappingSetHelper.TypeDescriptor.PropertyDescriptors["ResourceToApplicationPartitionMappings"]);
          _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterMappingSetHelper.TypeDescriptor.PropertyDescriptors["SoftwareClusterToApplicationPartitionMapping"]);
          _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterMappingSetHelper.TypeDescriptor.PropertyDescriptors["SoftwareClusterToResourceMappings"]);
          _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterMappingSetHelper.TypeDescriptor.PropertyDescriptors["SwcToApplicationPartitionMappings"]);
        }
        return _typeDescriptor;
      }
    }

    ///<summary>
    ///See base class.
    ///</summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Every instance returns the same static descriptor.
      return TypeDescriptor;
    }
    #endregion

    #region (Generic) property and child handling

    /// <summary>
    /// The base class is asked first, so a name it recognizes is answered there and never reaches
    /// the checks below. Collection names return the live collection from the property, created
    /// empty if needed. Setting found to false at the end tells the caller the name is unknown,
    /// which is different from a known property whose value is null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object baseProperty = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseProperty;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "PortElementToComResourceMappings")
      {
        found = true;
        return PortElementToComResourceMappings;
      }
      if (propertyName == "ResourceToApplicationPartitionMappings")
      {
        found = true;
        return ResourceToApplicationPartitionMappings;
      }
      if (propertyName == "SoftwareClusterToApplicationPartitionMapping")
      {
        found = true;
        return SoftwareClusterToApplicationPartitionMapping;
      }
      if (propertyName == "SoftwareClusterToResourceMappings")
      {
        found = true;
        return SoftwareClusterToResourceMappings;
      }
      if (propertyName == "SwcToApplicationPartitionMappings")
      {
        found = true;
        return SwcToApplicationPartitionMappings;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// The base class gets the first chance. This method returns false only when neither the base
    /// class nor any name below matches.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // The as cast turns a value of the wrong type into null. That clears the variation point
        // and still returns true.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "PortElementToComResourceMappings")
      {
        // Collections are replaced, not appended: the old items are cleared and the new ones are
        // added in enumeration order. If the value is not an enumerable of the element type, the
        // cast gives null and the foreach throws after the collection has already been emptied.
        // Passing the live collection itself leaves it empty, because it is cleared before it is
        // enumerated.
        PortElementToComResourceMappings.Clear();
        foreach (IPortElementToCommunicationResourceMapping cptemp in
          value as IEnumerable<IPortElementToCommunicationResourceMapping>)
        {
          PortElementToComResourceMappings.Add(cptemp);
        }
        return true;
      }
      if (propertyName == "ResourceToApplicationPartitionMappings")
      {
        // Same clear-then-refill replacement as the port element mappings.
        ResourceToApplicationPartitionMappings.Clear();
        foreach (ICpSoftwareClusterResourceToApplicationPartitionMapping cptemp in
          value as IEnumerable<ICpSoftwareClusterResourceToApplicationPartitionMapping>)
        {
          ResourceToApplicationPartitionMappings.Add(cptemp);
        }
        return true;
      }
      if (propertyName == "SoftwareClusterToApplicationPartitionMapping")
      {
        // As with the variation point, a value of the wrong type becomes null and clears the
        // mapping.
        SoftwareClusterToApplicationPartitionMapping =
          value as ICpSoftwareClusterToApplicationPartitionMapping;
        return true;
      }
      if (propertyName == "SoftwareClusterToResourceMappings")
      {
        // Same clear-then-refill replacement as the other collections.
        SoftwareClusterToResourceMappings.Clear();
        foreach (ICpSoftwareClusterToResourceMapping cptemp in
          value as IEnumerable<ICpSoftwareClusterToResourceMapping>)
        {
          SoftwareClusterToResourceMappings.Add(cptemp);
        }
        return true;
      }
      if (propertyName == "SwcToApplicationPartitionMappings")
      {
        // Same clear-then-refill replacement as the other collections.
        SwcToApplicationPartitionMappings.Clear();
        foreach (ISwcToApplicationPartitionMapping cptemp in
          value as IEnumerable<ISwcToApplicationPartitionMapping>)
        {
          SwcToApplicationPartitionMappings.Add(cptemp);
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null object first deletes all of its own children and is flagged as deleted, before
      // this method searches for the member that holds it. The flag is set even when the search
      // below ends in the exception.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With a null argument every branch runs. Single children are set to null and each
      // collection receives DeleteChild(null), which removes everything. With a non-null argument,
      // the first member that holds the object handles it and returns.
      if (objectToBeDeleted == null ||
        ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // Returns here only for a specific object. A null argument continues on to clear the
        // remaining members.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        // Single children are compared by reference and detached by setting the property to null.
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null ||
        AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null ||
        Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      // The as cast gives null for an object that is not an annotation, so the membership test
      // depends on how Contains treats null.
      if (objectToBeDeleted == null ||
        Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        // The setter's null branch leaves the removed variation point's parent link unchanged.
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null ||
        PortElementToComResourceMappings.Contains(objectToBeDeleted as IPortElementToCommunicationResourceMapping))
      {
        ((IAutosarObjectBase)PortElementToComResourceMappings).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null ||
        ResourceToApplicationPartitionMappings.Contains(objectToBeDeleted as ICpSoftwareClusterResourceToApplicationPartitionMapping))
      {
        ((IAutosarObjectBase)ResourceToApplicationPartitionMappings).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null ||
        SoftwareClusterToApplicationPartitionMapping == objectToBeDeleted)
      {
        // Detached through the setter, the same way as the variation point.
        SoftwareClusterToApplicationPartitionMapping = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null ||
        SoftwareClusterToResourceMappings.Contains(objectToBeDeleted as ICpSoftwareClusterToResourceMapping))
      {
        ((IAutosarObjectBase)SoftwareClusterToResourceMappings).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null ||
        SwcToApplicationPartitionMappings.Contains(objectToBeDeleted as ISwcToApplicationPartitionMapping))
      {
        ((IAutosarObjectBase)SwcToApplicationPartitionMappings).DeleteChild(objectToBeDeleted);
        // Returns unconditionally because this is the last member. Both a null argument and a
        // match end here.
        return;
      }
      // Reached only for a non-null object that no member holds. By this point that object has
      // already been flagged as deleted and emptied of its children.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the " +
        "given parent.");
    }
    #endregion
    #region Xml write support
    ///<summary>
    ///Can be overridden in derived classes to write any elements.
    ///Implementation in this class writes children of base classes.
    ///</summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its elements first. Then this class's elements follow in the order
      // ReadElementsFromXml expects. A null single child or an empty collection produces no
      // element at all.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        // The wrapping element is opened and closed here. The child writes only what goes inside
        // it.
        xmlWriter.WriteStartElement("VARIATION-POINT", XF.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (PortElementToComResourceMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS", XF.ArNamespaceUrl);
        // Each item is cast to the concrete class by the foreach, so an item of any other
        // implementation throws InvalidCastException. Each item goes in its own element inside the
        // plural wrapper.
        foreach (PortElementToCommunicationResourceMapping cptemp in PortElementToComResourceMappings)
        {
          xmlWriter.WriteStartElement("PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING", XF.ArNamespaceUrl);
          cptemp.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (ResourceToApplicationPartitionMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS", XF.ArNamespaceUrl);
        // Same wrapper-and-item layout as the port element mappings.
        foreach (CpSoftwareClusterResourceToApplicationPartitionMapping cptemp in ResourceToApplicationPartitionMappings)
        {
          xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING", XF.ArNamespaceUrl);
          cptemp.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // A single child, so it is written without a plural wrapper, placed between the second and
      // third collections.
      if (SoftwareClusterToApplicationPartitionMapping != null)
      {
        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPING", XF.ArNamespaceUrl);
        SoftwareClusterToApplicationPartitionMapping.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (SoftwareClusterToResourceMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS", XF.ArNamespaceUrl);
        // Same wrapper-and-item layout, with the concrete class cast on each item.
        foreach (CpSoftwareClusterToResourceMapping cptemp in SoftwareClusterToResourceMappings)
        {
          xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING", XF.ArNamespaceUrl);
          cptemp.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (SwcToApplicationPartitionMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("SWC-TO-APPLICATION-PARTITION-MAPPINGS", XF.ArNamespaceUrl);
        // The last group written. Its order must stay in step with the reader.
        foreach (SwcToApplicationPartitionMapping cptemp in SwcToApplicationPartitionMappings)
        {
          xmlWriter.WriteStartElement("SWC-TO-APPLICATION-PARTITION-MAPPING", XF.ArNamespaceUrl);
          cptemp.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    ///<summary>
    ///Can be overridden in derived classes to read any elements.
    ///Implementation in this class reads elements of base classes.
    ///</summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Expects the base class to read its own elements and leave the reader on the next unread
      // node. After that, each optional element is checked once, in the writer's order. An element
      // that appears out of order is not consumed here and is left on the reader.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so the new object has its parent
        // before it reads its content.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Steps past the child's element so the next check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS")
      {
        // An empty element such as <X/> has no children and no EndElement node, so the loop is
        // skipped. For a non-empty element the loop stops on its EndElement. In both cases the
        // Read after this block moves past the wrapper.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING")
            {
              // AddNew creates the item inside the collection, so it has its owner before it reads
              // its content.
              IPortElementToCommunicationResourceMapping cptemp = PortElementToComResourceMappings.AddNew();
              cptemp.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            // The break leaves the reader on the wrapper's EndElement, which the Read after the
            // loop consumes.
            if (xmlReader.NodeType == XmlNodeType.EndElement && 
              xmlReader.LocalName == "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS")
            {
              break;
            }
            // Any other node is handed to HandleUnexpectedXmlNode. The loop depends on that call
            // moving the reader forward, or it would check the same node again.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS")
      {
        // Same empty-or-loop pattern as the port element mappings, for the resource-to-partition
        // wrapper.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING")
            {
              // Created through AddNew so it is owned by the collection before it is read.
              ICpSoftwareClusterResourceToApplicationPartitionMapping cptemp = ResourceToApplicationPartitionMappings.AddNew();
              cptemp.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && 
              xmlReader.LocalName == "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS")
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPING")
      {
        // Replaces any mapping already present with a fresh one created through the factory, then
        // reads into it.
        SoftwareClusterToApplicationPartitionMapping = CreateSoftwareClusterToApplicationPartitionMapping();
        SoftwareClusterToApplicationPartitionMapping.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS")
      {
        // Same empty-or-loop pattern, for the cluster-to-resource wrapper.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING")
            {
              ICpSoftwareClusterToResourceMapping cptemp = SoftwareClusterToResourceMappings.AddNew();
              cptemp.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && 
              xmlReader.LocalName == "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS")
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "SWC-TO-APPLICATION-PARTITION-MAPPINGS")
      {
        // The last group read. If it is missing, the reader is left untouched on whatever node
        // follows.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "SWC-TO-APPLICATION-PARTITION-MAPPING")
            {
              ISwcToApplicationPartitionMapping cptemp = SwcToApplicationPartitionMappings.AddNew();
              cptemp.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && 
              xmlReader.LocalName == "SWC-TO-APPLICATION-PARTITION-MAPPINGS")
            {
              break;
            }
            // Unexpected nodes inside this wrapper are handled the same way as in the earlier
            // loops.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-TO-APPLICATION-PARTITION-MAPPINGS");
          }
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
