/*
 * Represents one persistency file storage element of the AUTOSAR model. It holds a variation
 * point, three child collections that are created on first access, two size strings, a version
 * string, and an update strategy whose presence is tracked by its own flag. Reflective code reads
 * and writes these properties by name through GetPropertyValue and SetPropertyValue, which ask the
 * base class first, and TypeDescriptor lists the same properties. AcceptVisitor walks the children
 * down to a depth limit, and DeleteChild removes one child or all of them. WriteElementsAsXml and
 * ReadElementsFromXml handle the child elements after the base class has handled its own, and both
 * must keep the same element order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class PersistencyFileStorage : AutosarIdentifiableObject, IPersistencyFileStorage
  {
    /// <summary>
    /// Assign this through the VariationPoint property, not the field, so that the child's
    /// ParentElement is set to this object.
    /// </summary>
    private IVariationPoint _variationPoint = null;

    /// <summary>
    /// Stays null until the DeploymentUris getter first runs. Any read of that getter creates the
    /// collection, including the Count checks in AcceptVisitor and WriteElementsAsXml.
    /// </summary>
    private IPersistencyDeploymentUriCollection _deploymentUris = null;
    
    /// <summary>
    /// Stored as text, not as a number. The setter reports a value that fails the facet check but
    /// still stores it, so that value is written back out to XML unchanged.
    /// </summary>
    private string _maximumAllowedSize = null;
    
    private string _minimumSustainedSize = null;
    
    private IPersistencyDeployment_RedundancyHandlingsCollection _redundancyHandlings = null;
    
    /// <summary>
    /// Meaningful only while _hasUpdateStrategy is true. Otherwise it keeps its default value or
    /// the last value assigned.
    /// </summary>
    private PersistencyCollectionLevelUpdateStrategyEnum _updateStrategy;
    private bool _hasUpdateStrategy = false;
    
    private string _version = null;
    
    private IPersistencyFileCollection _files = null;
    
    /// <summary>
    /// Static cache shared by all instances, filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    
    public PersistencyFileStorage()
    {
    }
    
    public PersistencyFileStorage(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    
    public PersistencyFileStorage(string shortName)
      : base(shortName)
    {
    }
    
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The field is assigned before the back-link is set. Passing null only clears the field,
        // and the previous child's ParentElement is left as it was.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    
    public IPersistencyDeploymentUriCollection DeploymentUris
    {
      get
      {
        // Created with this object as its owner, so the getter never returns null.
        if (_deploymentUris == null)
        {
          _deploymentUris = new PersistencyDeploymentUriCollection(this);
        }
        return _deploymentUris;
      }
    }
    
    public string MaximumAllowedSize
    {
      get
      {
        return _maximumAllowedSize;
      }
      set
      {
        // The check does not block the assignment. A failure only submits a pattern-constraint
        // message with the property name, and the value is still stored in the next step.
        if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaximumAllowedSize", value, null));
        }
        
        _maximumAllowedSize = value;
      }
    }
    
    public string MinimumSustainedSize
    {
      get
      {
        return _minimumSustainedSize;
      }
      set
      {
        // Same pattern as MaximumAllowedSize, but this uses a different facet check,
        // CheckPositiveIntegerFacets.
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
        if (_redundancyHandlings == null)
        {
          _redundancyHandlings = new PersistencyDeployment_RedundancyHandlingsCollection(this);
        }
        return _redundancyHandlings;
      }
    }
    
    public PersistencyCollectionLevelUpdateStrategyEnum UpdateStrategy
    {
      get
      {
        // Reading the value while it is unset throws an exception. GetPropertyValue and
        // WriteElementsAsXml check HasUpdateStrategy first to avoid this.
        if (!this.HasUpdateStrategy)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyFileStorage.UpdateStrategy' failed. A value must be assigned first.");
        }
        
        return _updateStrategy;
      }
      set
      {
        _updateStrategy = value;
        
        // Any assignment marks the value as present. The only way to unset it is to set
        // HasUpdateStrategy to false, which leaves the old value in _updateStrategy.
        HasUpdateStrategy = true;
      }
    }
    
    public bool HasUpdateStrategy
    {
      get
      {
        return _hasUpdateStrategy;
      }
      set
      {
        _hasUpdateStrategy = value;
      }
    }
    
    public string Version
    {
      get
      {
        return _version;
      }
      set
      {
        // Same pattern: a failed revision-label check is reported, and the value is still stored.
        if (!DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Version", value, null));
        }
        
        _version = value;
      }
    }
    
    public IPersistencyFileCollection Files
    {
      get
      {
        if (_files == null)
        {
          _files = new PersistencyFileCollection(this);
        }
        return _files;
      }
    }

    /// <summary>
    /// Searches the children in a fixed order and returns the first non-null match: Files, Desc,
    /// AdminData, Introduction, Annotations, then VariationPoint. If a short name is used in two
    /// places, the earlier source wins. DeploymentUris and RedundancyHandlings are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result = null;
        
        // Uses the Files getter, so a lookup creates the collection if it does not exist yet.
        result = Files[shortName];
        if (result != null)
        {
          return result;
        }
        
        if (Desc != null) {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        
        if (AdminData != null) {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        
        if (Introduction != null) {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        
        if (VariationPoint != null) {
          result = VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }
        
        // Returns null when no searched child knows the name.
        return null;
      }
    }
    
    /// <summary>
    /// Assigns through the property so the parent link is set, then returns the stored instance.
    /// Any earlier variation point is replaced.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// A deleted object is skipped together with its whole subtree. The object itself is visited
    /// before its children.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      
      visitor.Visit(this, role);
      
      // Each child is visited one level deeper than this object. For example, with MaxLevel 0 and
      // this object at level 0, the level becomes 1, which is greater than 0, so no child is
      // visited.
      visitor.CurrentLevel++;
      // Collections are visited only when they are non-empty. The role string passed to each child
      // is its property name.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && LongName != null)
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && Desc != null)
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && AdminData != null)
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && Introduction != null)
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((ICollection<IAnnotation>)Annotations).Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && VariationPoint != null)
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((ICollection<IPersistencyDeploymentUri>)DeploymentUris).Count > 0)
      {
        ((IAutosarObjectBase)DeploymentUris).AcceptVisitor(visitor, "DeploymentUris");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((ICollection<IPersistencyDeployment_RedundancyHandling>)RedundancyHandlings).Count > 0)
      {
        ((IAutosarObjectBase)RedundancyHandlings).AcceptVisitor(visitor, "RedundancyHandlings");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((ICollection<IPersistencyFile>)Files).Count > 0)
      {
        ((IAutosarObjectBase)Files).AcceptVisitor(visitor, "Files");
      }
      // Restores the level so that the caller's next sibling is visited at the same depth as this
      // object.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Hides the base class's static TypeDescriptor. It is built lazily on first access, and later
    /// calls return the cached instance.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(PersistencyFileStorage));
          _typeDescriptor.XsdName = "PERSISTENCY-FILE-STORAGE";
          _typeDescriptor.QualifiedName = "PersistencyFileStorage";
          _typeDescriptor.Description = "This meta-class comes with the ability to define a collection of single files (directory) that creates the deployment-side counterpart to a [ARMetaClass{PortPrototype}] typed by a [ARMetaClass{PersistencyFileStorageInterface}].";
          _typeDescriptor.RecommendedPackage = "PersistencyFileStorages";
          // Links to the base type's descriptor so that inherited properties can be found through
          // the chain.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyFileStorageHelper.TypeDescriptor);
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
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Reuses the property descriptors already defined on the interface helpers, looked up by
          // property name, instead of defining new ones here.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["DeploymentUris"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["MaximumAllowedSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["MinimumSustainedSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["RedundancyHandlings"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["UpdateStrategy"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor.PropertyDescriptors["Version"]);
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyFileStorageHelper.TypeDescriptor.PropertyDescriptors["Files"]);
        }
        
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Lets code that holds an instance reach the static descriptor through a virtual call.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Asks the base class first, so inherited property names are answered there. found tells the
      // caller whether any level knew the name.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "DeploymentUris")
      {
        found = true;
        return DeploymentUris;
      }
      if (propertyName == "MaximumAllowedSize")
      {
        found = true;
        return MaximumAllowedSize;
      }
      if (propertyName == "MinimumSustainedSize")
      {
        found = true;
        return MinimumSustainedSize;
      }
      if (propertyName == "RedundancyHandlings")
      {
        found = true;
        return RedundancyHandlings;
      }
      if (propertyName == "UpdateStrategy")
      {
        found = true;
        // Returns null when the value is unset, so reflective readers never hit the getter's
        // exception.
        if (HasUpdateStrategy)
        {
          return UpdateStrategy;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "Version")
      {
        found = true;
        return Version;
      }
      if (propertyName == "Files")
      {
        found = true;
        return Files;
      }

      // An unknown name returns null with found set to false, which tells it apart from a known
      // property whose value is null.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns true once any level has handled the name. False means no level knows the property.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      // Collection properties replace their whole contents: the collection is cleared, then each
      // item of value is added. value must be an enumerable of the item type. A null value, or a
      // value of another type, makes the foreach fail after the collection has already been
      // cleared.
      if (propertyName == "DeploymentUris")
      {
        ((ICollection<IPersistencyDeploymentUri>)DeploymentUris).Clear();
        foreach (IPersistencyDeploymentUri obj in value as IEnumerable<IPersistencyDeploymentUri>)
        {
          ((ICollection<IPersistencyDeploymentUri>)DeploymentUris).Add(obj);
        }
        return true;
      }
      if (propertyName == "MaximumAllowedSize")
      {
        // The as cast turns a non-string value into null, which clears the property.
        MaximumAllowedSize = value as string;
        return true;
      }
      if (propertyName == "MinimumSustainedSize")
      {
        MinimumSustainedSize = value as string;
        return true;
      }
      if (propertyName == "RedundancyHandlings")
      {
        ((ICollection<IPersistencyDeployment_RedundancyHandling>)RedundancyHandlings).Clear();
        foreach (IPersistencyDeployment_RedundancyHandling obj in value as IEnumerable<IPersistencyDeployment_RedundancyHandling>)
        {
          ((ICollection<IPersistencyDeployment_RedundancyHandling>)RedundancyHandlings).Add(obj);
        }
        return true;
      }
      if (propertyName == "UpdateStrategy")
      {
        // Null unsets the presence flag. Any other value is cast to the enum type and then goes
        // through the setter, which marks the value as present.
        if (value == null)
        {
          HasUpdateStrategy = false;
        }
        else
        {
          UpdateStrategy = (PersistencyCollectionLevelUpdateStrategyEnum)value;
        }
        return true;
      }
      if (propertyName == "Version")
      {
        Version = value as string;
        return true;
      }
      if (propertyName == "Files")
      {
        ((ICollection<IPersistencyFile>)Files).Clear();
        foreach (IPersistencyFile obj in value as IEnumerable<IPersistencyFile>)
        {
          ((ICollection<IPersistencyFile>)Files).Add(obj);
        }
        return true;
      }

      return false;
    }

    /// <summary>
    /// Deletes the given child of this object. With null, it deletes every child.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The target's own children are deleted first, and the target is then flagged as deleted.
        // Both happen before the search below, so the flag stays set even if the search ends in
        // the exception.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      // A single-valued child is removed by setting its property to null. A collection child is
      // removed by the collection's own DeleteChild.
      if ((objectToBeDeleted == null || LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null || Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null || AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null || Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation)))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null || VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null || ((ICollection<IPersistencyDeploymentUri>)DeploymentUris).Contains(objectToBeDeleted as IPersistencyDeploymentUri)))
      {
        ((IAutosarObjectBase)DeploymentUris).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null || ((ICollection<IPersistencyDeployment_RedundancyHandling>)RedundancyHandlings).Contains(objectToBeDeleted as IPersistencyDeployment_RedundancyHandling)))
      {
        ((IAutosarObjectBase)RedundancyHandlings).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null || ((ICollection<IPersistencyFile>)Files).Contains(objectToBeDeleted as IPersistencyFile)))
      {
        ((IAutosarObjectBase)Files).DeleteChild(objectToBeDeleted);
        // This branch returns in all cases, so a null argument ends here and never reaches the
        // exception.
        return;
      }
      
      // Reached only when a non-null object matched none of the slots above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its elements first. The elements below then follow in the order that
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (((ICollection<IPersistencyDeploymentUri>)DeploymentUris).Count > 0)
      {
        xmlWriter.WriteStartElement("DEPLOYMENT-URIS", XmlFormatHelpers.ArNamespaceUrl);
        
        // Each item is cast to the concrete PersistencyDeploymentUri class. An item of another
        // type that implements the interface throws InvalidCastException.
        foreach (PersistencyDeploymentUri current in DeploymentUris)
        {
          xmlWriter.WriteStartElement("PERSISTENCY-DEPLOYMENT-URI", XmlFormatHelpers.ArNamespaceUrl);
          current.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        
        xmlWriter.WriteEndElement();
      }
      // Optional scalar elements are written only when their field is non-null, and empty
      // collections are left out entirely.
      if (_maximumAllowedSize != null)
      {
        xmlWriter.WriteStartElement("MAXIMUM-ALLOWED-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaximumAllowedSize);
        xmlWriter.WriteEndElement();
      }
      if (_minimumSustainedSize != null)
      {
        xmlWriter.WriteStartElement("MINIMUM-SUSTAINED-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinimumSustainedSize);
        xmlWriter.WriteEndElement();
      }
      if (((ICollection<IPersistencyDeployment_RedundancyHandling>)RedundancyHandlings).Count > 0)
      {
        xmlWriter.WriteStartElement("REDUNDANCY-HANDLINGS", XmlFormatHelpers.ArNamespaceUrl);
        
        // Writes the list in its own order. Each item gets the element name of its kind. For
        // example, for the list [Crc, Hash, Crc], the first pass writes the Crc and moves to the
        // Hash. The hash loop writes the Hash and moves to the second Crc. Because the last
        // MoveNext returned true, the outer loop runs again and writes the second Crc.
        IEnumerator<IPersistencyDeployment_RedundancyHandling> enumerator = RedundancyHandlings.GetEnumerator();
        bool lastChoiceMoveNextresult = enumerator.MoveNext();
        while (lastChoiceMoveNextresult)
        {
          // The flag is reset so the outer loop repeats only if an inner loop advanced. If an item
          // is none of the three kinds, no inner loop runs, so writing stops at that item.
          lastChoiceMoveNextresult = false;
          while (enumerator.Current is IPersistencyRedundancyCrc crc)
          {
            xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-CRC", XmlFormatHelpers.ArNamespaceUrl);
            crc.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            lastChoiceMoveNextresult = enumerator.MoveNext();
          }
          while (enumerator.Current is IPersistencyRedundancyHash hash)
          {
            xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-HASH", XmlFormatHelpers.ArNamespaceUrl);
            hash.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            lastChoiceMoveNextresult = enumerator.MoveNext();
          }
          while (enumerator.Current is IPersistencyRedundancyMOutOfN mOutOfN)
          {
            xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-M-OUT-OF-N", XmlFormatHelpers.ArNamespaceUrl);
            mOutOfN.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            lastChoiceMoveNextresult = enumerator.MoveNext();
          }
        }
        
        xmlWriter.WriteEndElement();
      }
      if (HasUpdateStrategy)
      {
        xmlWriter.WriteStartElement("UPDATE-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);
        // Turns underscores in the enum member name into hyphens. For example, a member named X_Y
        // is written as X-Y. ReadElementsFromXml reverses this before parsing.
        xmlWriter.WriteString(UpdateStrategy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (_version != null)
      {
        xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Version);
        xmlWriter.WriteEndElement();
      }
      if (((ICollection<IPersistencyFile>)Files).Count > 0)
      {
        xmlWriter.WriteStartElement("FILES", XmlFormatHelpers.ArNamespaceUrl);
        
        // The same concrete-class cast applies here, this time to PersistencyFile.
        foreach (PersistencyFile current in Files)
        {
          xmlWriter.WriteStartElement("PERSISTENCY-FILE", XmlFormatHelpers.ArNamespaceUrl);
          current.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each block checks whether the current node is its element. If not, the block is skipped, so
    /// a missing optional element is fine. An element out of the written order is not consumed by
    /// its block and is left for the caller.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property. Assigning it again here sets the same
        // instance a second time.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves on to the next node so the following block can test it.
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPLOYMENT-URIS")
      {
        // An empty container such as <DEPLOYMENT-URIS/> has no end-element node. It skips the loop
        // and goes straight to the final Read.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Adds one item per matching child and stops at the container's end element. For any
          // other node, the loop makes progress only if HandleUnexpectedXmlNode moves the reader
          // forward.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DEPLOYMENT-URI")
            {
              DeploymentUris.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DEPLOYMENT-URIS")
            {
              break;
            }
            // Found unexpected XML node inside of container node.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEPLOYMENT-URIS");
            continue;
          }
        }
        // Consumes either the container's end element or the empty element itself.
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-ALLOWED-SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-ALLOWED-SIZE");
          // ReadContentAsString reads the text and moves past it. The value goes through the
          // setter, so invalid text is reported but still kept. An empty element leaves the
          // property unchanged.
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
            // The element name decides which kind of redundancy handling is added. Items are
            // appended in document order, so the order that WriteElementsAsXml produced is kept.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-CRC")
            {
              RedundancyHandlings.AddNewPersistencyRedundancyCrc().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-HASH")
            {
              RedundancyHandlings.AddNewPersistencyRedundancyHash().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-M-OUT-OF-N")
            {
              RedundancyHandlings.AddNewPersistencyRedundancyMOutOfN().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REDUNDANCY-HANDLINGS")
            {
              break;
            }
            // Found unexpected XML node inside of container node.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REDUNDANCY-HANDLINGS");
            continue;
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
          PersistencyCollectionLevelUpdateStrategyEnum value;
          // Hyphens are turned back into underscores before parsing, which matches the writer. If
          // parsing fails, UpdateStrategy is not assigned and keeps its previous presence state.
          if (XmlFormatUtilities.TryParseEnum<PersistencyCollectionLevelUpdateStrategyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "UpdateStrategy"))
          {
            UpdateStrategy = value;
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
          // Same pattern as the size elements: the text goes through the setter's revision-label
          // check.
          Version = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-FILE")
            {
              // Each PERSISTENCY-FILE element adds a new item to Files, and the new item reads its
              // own content from the reader.
              Files.AddNew(null).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FILES")
            {
              break;
            }
            // Found unexpected XML node inside of container node.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FILES");
            continue;
          }
        }
        xmlReader.Read();
      }
    }
  }
}
