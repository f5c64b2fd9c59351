/*
 * Models one persistency key-value storage element of an AUTOSAR model. It holds string size and
 * version settings, an optional update strategy, an optional variation point and three child
 * collections that are created on first access. String setters check their facets and report a
 * failed check to the shared validator, but they store the value either way. The children are
 * reached by several routes: short-name lookup, visitor traversal, reflective get and set by
 * property name, deletion, and XML writing and reading. Writing and reading handle the elements in
 * the same fixed order. TypeDescriptor is a static metadata record that is built on first use and
 * shared by every instance.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Most behaviour comes from AutosarIdentifiableObject. Each override here first defers to the
  /// base class and then handles this type's own children and attributes.
  /// </summary>
  public class PersistencyKeyValueStorage : AutosarIdentifiableObject, IPersistencyKeyValueStorage
  {
    // attributes
    private string _maximumAllowedSize;
    /// <summary>
    /// Both size fields are kept as raw strings, not numbers. The check that MaximumAllowedSize
    /// runs also allows an unlimited value, while the one for MinimumSustainedSize only allows
    /// positive integers.
    /// </summary>
    private string _minimumSustainedSize;
    /// <summary>
    /// Read this value only while _hasUpdateStrategy is true. Otherwise it is just the enum default
    /// or an old value.
    /// </summary>
    private PersistencyCollectionLevelUpdateStrategyEnum _updateStrategy;
    /// <summary>
    /// Tells an optional update strategy that was never set apart from one that was set to the
    /// enum's default member.
    /// </summary>
    private bool _hasUpdateStrategy;
    private string _version;
    
    // associated objects
    private IVariationPoint _variationPoint;
    /// <summary>
    /// The three collection fields stay null until their property is first read. After that they
    /// are never set back to null.
    /// </summary>
    private IPersistencyDeploymentUriCollection _deploymentUris;
    private IPersistencyDeployment_RedundancyHandlingsCollection _redundancyHandlings;
    private IPersistencyKeyValuePairCollection _keyValuePairs;
    
    // constructors
    public PersistencyKeyValueStorage() : base()
    {
    }
    
    /// <summary>
    /// Makes an element already attached to the given parent. The base class handles the link.
    /// </summary>
    public PersistencyKeyValueStorage(IAutosarObjectBase parent) : base(parent)
    {
    }
    
    public PersistencyKeyValueStorage(string shortName) : base(shortName)
    {
    }
    
    // properties
    public IVariationPoint VariationPoint
    {
      get
      {
        return (IVariationPoint)_variationPoint;
      }
      set
      {
        // When the value is not null, the new variation point is pointed back at this element as
        // its parent. Assigning null only clears the field.
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }
    
    public IPersistencyDeploymentUriCollection DeploymentUris
    {
      get
      {
        // The collection is built with this element as owner, so items added to it can find their
        // parent. Reading the property is enough to create the collection, even if it stays empty.
        if (null == _deploymentUris)
        {
          _deploymentUris = new PersistencyDeploymentUriCollection(this);
        }
        
        return _deploymentUris;
      }
    }
    
    public string MaximumAllowedSize
    {
      get => _maximumAllowedSize;
      set
      {
        // A failed check only queues a pattern-constraint message with this element's path. It
        // does not stop the assignment below, so invalid text is still stored and later written
        // out.
        if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaximumAllowedSize", value, null));
        }
        _maximumAllowedSize = value;
      }
    }
    
    public string MinimumSustainedSize
    {
      get => _minimumSustainedSize;
      set
      {
        // Unlike MaximumAllowedSize, this uses the positive-integer check, so an unlimited value
        // gets a validator message here.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MinimumSustainedSize", value, null));
        }
        _minimumSustainedSize = value;
      }
    }
    
    public IPersistencyDeployment_RedundancyHandlingsCollection RedundancyHandlings
    {
      get
      {
        // Created on first read like the other collections. The Count checks in AcceptVisitor and
        // WriteElementsAsXml also trigger this.
        if (null == _redundancyHandlings)
        {
          _redundancyHandlings = new PersistencyDeployment_RedundancyHandlingsCollection(this);
        }
        
        return _redundancyHandlings;
      }
    }
    
    public PersistencyCollectionLevelUpdateStrategyEnum UpdateStrategy
    {
      // Reading before any value is assigned throws instead of returning a default.
      // GetPropertyValue checks HasUpdateStrategy first to avoid this.
      get => HasUpdateStrategy ? _updateStrategy : throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyKeyValueStorage.UpdateStrategy' failed. A value must be assigned first.");
      set
      {
        // Assigning any value, including the enum's first member, marks the property as present.
        // Without this flag the writer would skip it.
        _updateStrategy = value; HasUpdateStrategy = true;
      }
    }
    /// <summary>
    /// Setting this to false hides the value without clearing it. Setting true again exposes
    /// whatever _updateStrategy still holds.
    /// </summary>
    public bool HasUpdateStrategy
    {
      get => _hasUpdateStrategy;
      set => _hasUpdateStrategy = value;
    }

    public string Version
    {
      get => _version;
      set
      {
        // Checked against the strong revision label facets. As with the sizes, a failure is
        // reported and the value is kept.
        if (!DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Version", value, null));
        }
        _version = value;
      }
    }
    
    public IPersistencyKeyValuePairCollection KeyValuePairs
    {
      get
      {
        if (null == _keyValuePairs)
        {
          // Item reads in the indexer and XML reading go through this property, so the collection
          // exists before any pair is added.
          _keyValuePairs = new PersistencyKeyValuePairCollection(this);
        }
        
        return _keyValuePairs;
      }
    }
    
    /// <summary>
    /// Searches children by short name and returns the first hit. The order is key-value pairs,
    /// then Desc, AdminData, Introduction, Annotations and VariationPoint. It returns null when
    /// nothing matches. Deployment URIs and redundancy handlings are not searched here.
    /// </summary>
    public override IAutosarReferrableObject this [string shortName]
    {
      get
      {
        IAutosarReferrableObject obj = KeyValuePairs[shortName];
        if (null != obj)
        {
          return obj;
        }
        
        if (null != Desc)
        {
          obj = Desc[shortName];
          if (null != obj)
          {
            return obj;
          }
        }
        
        if (null != AdminData)
        {
          obj = AdminData[shortName];
          if (null != obj)
          {
            return obj;
          }
        }
        
        if (null != Introduction)
        {
          obj = Introduction[shortName];
          if (null != obj)
          {
            return obj;
          }
        }
        
        // Annotations is used without a null check, unlike Desc, AdminData and Introduction above.
        obj = Annotations[shortName];
        if (null != obj)
        {
          return obj;
        }
        
        if (null != VariationPoint)
        {
          obj = VariationPoint[shortName];
          if (null != obj)
          {
            return obj;
          }
        }
        
        return null;
      }
    }

    // create variation point
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced. Going through the property setter makes this
      // element the new one's parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();

      return VariationPoint;
    }

    // visitor pattern
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped together with its whole subtree. The visitor never sees it.
      if (IsDeleted)
      {
        return;
      }
      
      visitor.Visit(this, role);
      
      // The depth goes up before the children and back down at the end, so MaxLevel limits how
      // deep traversal goes. Example: with CurrentLevel 0 and MaxLevel 0, this element is visited,
      // the level becomes 1, and every child check fails.
      visitor.CurrentLevel++;
      
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (null != LongName))
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (null != Desc))
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (null != AdminData))
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (null != Introduction))
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (null != VariationPoint))
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      
      // Calling Count on these collection properties creates an empty collection if none exists
      // yet.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DeploymentUris.Count > 0))
      {
        DeploymentUris.AcceptVisitor(visitor, "DeploymentUris");
      }
      
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RedundancyHandlings.Count > 0))
      {
        RedundancyHandlings.AcceptVisitor(visitor, "RedundancyHandlings");
      }
      
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (KeyValuePairs.Count > 0))
      {
        KeyValuePairs.AcceptVisitor(visitor, "KeyValuePairs");
      }
      
      // Brings the depth back to the value it had on entry, so the next sibling is compared
      // against the same limit.
      visitor.CurrentLevel--;
    }
    
    // Type Descriptor
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Built once on first access and then reused by every instance. The static field is a plain
    /// lazy check with no lock.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    { 
      get
      {
        if (null == _typeDescriptor)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PersistencyKeyValueStorage));
          _typeDescriptor.XsdName = "PERSISTENCY-KEY-VALUE-STORAGE";
          _typeDescriptor.QualifiedName = "PersistencyKeyValueStorage";
          _typeDescriptor.Description = "This meta-class represents the ability to model a key-value storage on target-configuration level.";
          _typeDescriptor.RecommendedPackage = "PersistencyKeyValueStorages";
          // Linking to the base descriptor lets metadata consumers reach inherited properties such
          // as short name and long name.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValueStorageHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableExclusivePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors come from the interface helpers, not new ones. They are listed in
          // the same order WriteElementsAsXml writes the elements.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["DeploymentUris"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["MaximumAllowedSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["MinimumSustainedSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["RedundancyHandlings"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["UpdateStrategy"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["Version"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValueStorageHelper.TypeDescriptor.PropertyDescriptors["KeyValuePairs"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved by the base class first. Only names it does not know
      // reach the switch below.
      object res = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return res;
      }
    
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "DeploymentUris":
          found = true;
          return DeploymentUris;
        case "MaximumAllowedSize":
          found = true;
          return MaximumAllowedSize;
        case "MinimumSustainedSize":
          found = true;
          return MinimumSustainedSize;
        case "RedundancyHandlings":
          found = true;
          return RedundancyHandlings;
        case "UpdateStrategy":
          found = true;
          // An unset optional strategy comes back as null instead of throwing, so reflective
          // callers can tell it is absent.
          if(HasUpdateStrategy)
          {
            return UpdateStrategy;
          }
          else
          {
            return null;
          }
        case "Version":
          found = true;
          return Version;
        case "KeyValuePairs":
          found = true;
          return KeyValuePairs;
        default:
          found = false;
          return null;
      }
    }
    
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns true as soon as the base class accepts the name, so inherited properties are never
      // handled twice.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
    
      switch (propertyName)
      {
        case "VariationPoint":
          VariationPoint = value as IVariationPoint;
          return true;
        case "DeploymentUris":
          // Collection properties are replaced as a whole. Existing items are cleared, then each
          // item from the passed enumerable is added in order.
          DeploymentUris.Clear();
          {
            IEnumerator<IPersistencyDeploymentUri> enumerator = (value as IEnumerable<IPersistencyDeploymentUri>).GetEnumerator();
            while (enumerator.MoveNext())
            {
              IPersistencyDeploymentUri item = enumerator.Current;
              DeploymentUris.Add(item);
            }
            return true;
          }
        case "MaximumAllowedSize":
          MaximumAllowedSize = value as string;
          return true;
        case "MinimumSustainedSize":
          MinimumSustainedSize = value as string;
          return true;
        case "RedundancyHandlings":
          RedundancyHandlings.Clear();
          {
            IEnumerator<IPersistencyDeployment_RedundancyHandling> enumerator = (value as IEnumerable<IPersistencyDeployment_RedundancyHandling>).GetEnumerator();
            while (enumerator.MoveNext())
            {
              IPersistencyDeployment_RedundancyHandling item = enumerator.Current;
              RedundancyHandlings.Add(item);
            }
            return true;
          }
        case "UpdateStrategy":
          // Null means "unset" and clears the presence flag. Any other value is unboxed to the
          // enum, and a value of another type throws InvalidCastException.
          if (value == null)
          {
            HasUpdateStrategy = false;
          }
          else
          {
            UpdateStrategy = (PersistencyCollectionLevelUpdateStrategyEnum) value;
          }
          return true;
        case "Version":
          Version = value as string;
          return true;
        case "KeyValuePairs":
          KeyValuePairs.Clear();
          {
            IEnumerator<IPersistencyKeyValuePair> enumerator = (value as IEnumerable<IPersistencyKeyValuePair>).GetEnumerator();
            while (enumerator.MoveNext())
            {
              IPersistencyKeyValuePair item = enumerator.Current;
              KeyValuePairs.Add(item);
            }
            return true;
          }
        default:
          // An unknown name returns false so the caller can report it.
          return false;
      }
    
      return false;
    }
    
    /// <summary>
    /// Removes one child. A non-null target is first told to delete its own children, because a
    /// null argument means "all of them". It is then marked deleted before being detached here.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (null != objectToBeDeleted)
      {
        // This recursion clears the target's whole subtree, so nothing below it stays active after
        // it is detached.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
    
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((null == objectToBeDeleted) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (null != objectToBeDeleted) return;
      }
      // Single-valued children are matched by reference and detached by setting the property to
      // null.
      if ((null == objectToBeDeleted) || (LongName == (objectToBeDeleted)))
      {
        LongName = null;
        if (null != objectToBeDeleted) return;
      }
      if ((null == objectToBeDeleted) || (Desc == (objectToBeDeleted)))
      {
        Desc = null;
        if (null != objectToBeDeleted) return;
      }
      if ((null == objectToBeDeleted) || (AdminData == (objectToBeDeleted)))
      {
        AdminData = null;
        if (null != objectToBeDeleted) return;
      }
      if ((null == objectToBeDeleted) || (Introduction == (objectToBeDeleted)))
      {
        Introduction = null;
        if (null != objectToBeDeleted) return;
      }
      if ((null == objectToBeDeleted) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (null != objectToBeDeleted) return;
      }
      if ((null == objectToBeDeleted) || (VariationPoint == (objectToBeDeleted)))
      {
        VariationPoint = null;
        if (null != objectToBeDeleted) return;
      }
      // Collection children are matched with Contains on the interface cast. A target of another
      // type casts to null and does not match.
      if ((null == objectToBeDeleted) || (DeploymentUris.Contains(objectToBeDeleted as IPersistencyDeploymentUri)))
      {
        DeploymentUris.DeleteChild(objectToBeDeleted);
        if (null != objectToBeDeleted) return;
      }
      if ((null == objectToBeDeleted) || (RedundancyHandlings.Contains(objectToBeDeleted as IPersistencyDeployment_RedundancyHandling)))
      {
        RedundancyHandlings.DeleteChild(objectToBeDeleted);
        if (null != objectToBeDeleted) return;
      }
      // This is the last branch. If the target is not a key-value pair and no branch above
      // returned, it is not a child of this element.
      if ((null == objectToBeDeleted) || (KeyValuePairs.Contains(objectToBeDeleted as IPersistencyKeyValuePair)))
      {
        KeyValuePairs.DeleteChild(objectToBeDeleted);
      }
      else
      {
        // Thrown only for a non-null target that was never found among this element's children.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    
    
    /// <summary>
    /// Writes the inherited elements first, then this type's elements in a fixed order. Each one is
    /// left out when it is null, empty or unset, so a fresh element adds nothing beyond the base
    /// output.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
    
      if (null != VariationPoint)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (DeploymentUris.Count > 0)
      {
        xmlWriter.WriteStartElement("DEPLOYMENT-URIS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IPersistencyDeploymentUri> enumerator = DeploymentUris.GetEnumerator();
        while (enumerator.MoveNext())
        {
          PersistencyDeploymentUri obj = (PersistencyDeploymentUri) enumerator.Current;
          xmlWriter.WriteStartElement("PERSISTENCY-DEPLOYMENT-URI", XmlFormatHelpers.ArNamespaceUrl);
          obj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The test uses the field. An empty string is still written, as an empty element.
      if (null != _maximumAllowedSize)
      {
        xmlWriter.WriteStartElement("MAXIMUM-ALLOWED-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaximumAllowedSize);
        xmlWriter.WriteEndElement();
      }
      if (null != _minimumSustainedSize)
      {
        xmlWriter.WriteStartElement("MINIMUM-SUSTAINED-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinimumSustainedSize);
        xmlWriter.WriteEndElement();
      }
      if (RedundancyHandlings.Count > 0)
      {
        xmlWriter.WriteStartElement("REDUNDANCY-HANDLINGS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IPersistencyDeployment_RedundancyHandling> enumerator = RedundancyHandlings.GetEnumerator();
        // Writes the items in collection order, grouping runs of one kind by cycling through CRC,
        // hash and M-out-of-N. Example: with items [Crc, Hash, Crc], the first pass writes Crc and
        // Hash, then stops at the second Crc. The outer loop repeats because the last MoveNext
        // returned true, and the next pass writes the second Crc.
        bool flag = enumerator.MoveNext();
        while (flag)
        {
          // Cleared at the start of each pass. Only a MoveNext inside one of the kind loops can
          // keep the outer loop running.
          flag = false;
          while (enumerator.Current is IPersistencyRedundancyCrc)
          {
            IPersistencyRedundancyCrc obj = (IPersistencyRedundancyCrc) enumerator.Current;
            xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-CRC", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) obj).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IPersistencyRedundancyHash)
          {
            IPersistencyRedundancyHash obj = (IPersistencyRedundancyHash) enumerator.Current;
            xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-HASH", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) obj).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IPersistencyRedundancyMOutOfN)
          {
            IPersistencyRedundancyMOutOfN obj = (IPersistencyRedundancyMOutOfN) enumerator.Current;
            xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-M-OUT-OF-N", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) obj).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if (HasUpdateStrategy)
      {
        xmlWriter.WriteStartElement("UPDATE-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);
        // The enum name is written with underscores turned into hyphens. ReadElementsFromXml
        // undoes this before parsing.
        xmlWriter.WriteString(UpdateStrategy.ToString().Replace("_","-"));
        xmlWriter.WriteEndElement();
      }
      if (null != _version)
      {
        xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Version);
        xmlWriter.WriteEndElement();
      }
      if (KeyValuePairs.Count > 0)
      {
        xmlWriter.WriteStartElement("KEY-VALUE-PAIRS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IPersistencyKeyValuePair> enumerator = KeyValuePairs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // The cast to the concrete class assumes every item in the collection is a
          // PersistencyKeyValuePair. Any other implementation throws InvalidCastException here.
          PersistencyKeyValuePair obj = (PersistencyKeyValuePair) enumerator.Current;
          xmlWriter.WriteStartElement("PERSISTENCY-KEY-VALUE-PAIR", XmlFormatHelpers.ArNamespaceUrl);
          obj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <summary>
    /// Each element is optional and is checked once, in the same order the writer uses. An element
    /// that is missing or out of sequence is passed over and left for the caller. After each
    /// element the reader is moved past it.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property. This assignment stores the same
        // object again.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPLOYMENT-URIS")
      {
        // A self-closing element has no children and no end tag, so the inner loop is skipped. The
        // Read after it then steps past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
    
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DEPLOYMENT-URI")
            {
              ((IXmlFormat)DeploymentUris.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DEPLOYMENT-URIS")
            {
              break;
            }
            else
            {
              // Anything other than the expected child or the closing tag goes to the helper. The
              // loop depends on that helper moving the reader forward.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEPLOYMENT-URIS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-ALLOWED-SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Checks that the current node is text before its content is read. How a failed check is
          // reported is handled inside the helper.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-ALLOWED-SIZE");
          // ReadContentAsString stops on the closing tag. The Read that follows moves past that
          // tag.
          MaximumAllowedSize = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-SUSTAINED-SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-SUSTAINED-SIZE");
          MinimumSustainedSize = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REDUNDANCY-HANDLINGS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
    
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-CRC")
            {
              ((IXmlFormat)RedundancyHandlings.AddNewPersistencyRedundancyCrc()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-HASH")
            {
              ((IXmlFormat)RedundancyHandlings.AddNewPersistencyRedundancyHash()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-M-OUT-OF-N")
            {
              ((IXmlFormat)RedundancyHandlings.AddNewPersistencyRedundancyMOutOfN()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REDUNDANCY-HANDLINGS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REDUNDANCY-HANDLINGS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-STRATEGY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-STRATEGY");
          PersistencyCollectionLevelUpdateStrategyEnum enumValue;
          // Hyphens become underscores to match the enum member names. If parsing fails, the
          // setter is never called and HasUpdateStrategy keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out enumValue, this, "UpdateStrategy"))
          {
            UpdateStrategy = enumValue;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
          // Passes through the Version setter, so text loaded from a file gets the same
          // revision-label check as text set in code.
          Version = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-VALUE-PAIRS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
    
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-KEY-VALUE-PAIR")
            {
              ((IXmlFormat)KeyValuePairs.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "KEY-VALUE-PAIRS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEY-VALUE-PAIRS");
            }
          }
        }
        // Leaves the reader on the node after KEY-VALUE-PAIRS, or after the self-closing form, for
        // the caller to continue.
        xmlReader.Read();
      }
    }
  }
}
