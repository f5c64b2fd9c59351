namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
  {
  using System;
  using System.Xml;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// Model element for a classic-platform software cluster. Child elements are looked up, visited,
  /// deleted and serialized in one fixed order: the inherited children, then VariationPoint,
  /// SoftwareClusterId, SwComponentAssignments and SwCompositions.
  /// </summary>
  public class CpSoftwareCluster: AutosarIdentifiableObject, ICpSoftwareCluster
    {
    private IVariationPoint _variationPoint;
    private string _softwareClusterId;
    private ISwComponentPrototypeAssignmentCollection _swComponentAssignments;
    private ICompositionSwComponentTypeRefConditionalCollection _swCompositions;
    
    /// <summary>
    /// The constructor of the CpSoftwareCluster class 
    /// </summary>
    public CpSoftwareCluster() : base()
      {
      }
    
    /// <summary>
    /// The constructor of the CpSoftwareCluster class that takes another object as its parent
    /// </summary>
    /// <param name="parent">The parent of this object.</param>
    public CpSoftwareCluster(IAutosarObjectBase parent) : base(parent)
      {
      }
    
    /// <summary>
    /// The constructor of the CpSoftwareCluster class that takes a short name to initialize the object's short name with
    /// </summary>
    /// <param name="shortName">The shortname to assign to the newly initialized object.</param>
    public CpSoftwareCluster(string shortName) : base(shortName)
      {
      }
    
    /// <summary>
    /// The optional variation point of this model object.
    /// </summary>
    public IVariationPoint VariationPoint
      {
      get
        {
        return _variationPoint;
        }
      set
        {
        // The new variation point is reparented to this cluster so its path and parent lookups
        // resolve through this object.
        _variationPoint = value;
        if (value != null)
          {
          value.ParentElement = this;
          }
        }
      }
    
    /// <summary>
    /// Unique number of the CP Software Cluster in the interval [0...65535]. The SOftware Cluster Id is used to identify a CP Software Cluster by a number. It is used in Vehicle API calls and in error memory. The number zero (0) is reserved for not specified SWCs.
    /// </summary>
    public string SoftwareClusterId
      {
      get
        {
        return _softwareClusterId;
        }
      set
        {
        // An invalid id is only reported to the validator. The value is still stored on the next
        // line, so reading a model with a bad id keeps the text and lets validation list it.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SoftwareClusterId", value, null));
          }
        // The value is stored as text, not parsed, so whatever text was read from XML is written
        // back unchanged.
        _softwareClusterId = value;
        }
      }
    
    /// <summary>
    /// Provides assignments of Software-Components to partitions.  The association is directed  and expresses the assignment from a software component to a partition.  For simple assignments of software components to cores or cpus the CpuCoreRef
    /// or ResourceRef can be used.
    /// </summary>
    public ISwComponentPrototypeAssignmentCollection SwComponentAssignments
      {
      get
        {
        // The collection is created on first access and is never null afterwards. This is why the
        // indexer, the visitor and the writer call Count or the indexer on it without a null
        // check.
        if (_swComponentAssignments == null)
          {
          _swComponentAssignments = new SwComponentPrototypeAssignmentCollection(this);
          }
        return _swComponentAssignments;
        }
      }
    
    /// <summary>
    /// Allows to configure CompositionSwComponentType Instances based on variation points. Conditional Compositions is useful for modularity of complex Compositions. Usually Compositions are defined statically within a Meta Model.This is not
    /// helpful, if the internal structure of e.g. an Adaptive Application should be configurable by a variation point mechanism.For example
    /// there could be different support for diagnostics due to different feature sets for each platform.An Adaptive Application (Composition)
    /// could be modified in the following way that conditional compositions are used based on variation points: The Composition may also
    /// be nested, like for any other CompositionSwComponentType. Nested CollectionSwComponentTypes may be built by using CpSoftwareCluster.The Collection of conditional Compositions are resolved prior to using the CPSoftwareCluster in a mapping
    /// (CpSoftwareClusterMapping).
    /// </summary>
    public ICompositionSwComponentTypeRefConditionalCollection SwCompositions
      {
      get
        {
        if (_swCompositions == null)
          {
          _swCompositions = new CompositionSwComponentTypeRefConditionalCollection(this);
          }
        return _swCompositions;
        }
      }
    
    /// <summary>
    /// This method returns all child elements which are referrables
    /// </summary>
    /// <param name="shortName">The shortname of the child element that should be returned</param>
    /// <returns>The child object having the provided name if existent, and null otherwise.</returns>
    public override IAutosarReferrableObject this[string shortName]
      {
      get
        {
        // Children are searched in a fixed order and the first match wins. If two children share a
        // short name, the one checked earlier hides the later one.
        IAutosarReferrableObject localDescendent;
        if (this.Desc != null)
          {
          localDescendent = this.Desc[shortName];
          if (localDescendent != null)
            {
            return localDescendent;
            }
          }
        
        if (this.AdminData != null)
          {
          localDescendent = this.AdminData[shortName];
          if (localDescendent != null)
            {
            return localDescendent;
            }
          }
        
        if (this.Introduction != null)
          {
          localDescendent = this.Introduction[shortName];
          if (localDescendent != null)
            {
            return localDescendent;
            }
          }
        
        // Annotations is read without a null check, unlike Desc, AdminData and Introduction above.
        localDescendent = this.Annotations[shortName];
        if (localDescendent != null)
          {
          return localDescendent;
          }
        
        if (this.VariationPoint != null)
          {
          localDescendent = this.VariationPoint[shortName];
          if (localDescendent != null)
            {
            return localDescendent;
            }
          }
        
        // Reading these two properties creates their empty collections as a side effect of the
        // lookup.
        localDescendent = this.SwComponentAssignments[shortName];
        if (localDescendent != null)
          {
          return localDescendent;
          }
        
        localDescendent = this.SwCompositions[shortName];
        if (localDescendent != null)
          {
          return localDescendent;
          }
        
        return null;
        }
      }
    
    /// <summary>
    /// The factory method used to create the child objects of type IVariationPoint
    /// </summary>
    /// <returns>The newly created child element</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // The new variation point goes through the property setter, so its parent is set to this
      // cluster. Any existing variation point is replaced.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    
    /// <summary>
    /// Accepts an object of type IVisitor.
    /// </summary>
    /// <param name = "visitor">The visitor to accept.</param>
    /// <param name = "role">The role of the accepted visitor.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
      {if (this.IsDeleted)
        {
        // A deleted element and its whole subtree are skipped, so a visitor never sees objects
        // removed through DeleteChild.
        return;
        }
      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered at the end. A visitor with
      // MaxLevel 1 therefore sees this element, but none of its children.
      visitor.CurrentLevel++;
      // The depth limit is checked again before each child because a child's visit may change
      // CurrentLevel.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
        if (this.ShortNameFragments.Count > 0)
          {
          ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
          }
        }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
        if (this.LongName != null)
          {
          ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
          }
        }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
        if (this.Desc != null)
          {
          ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
          }
        }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
        if (this.AdminData != null)
          {
          ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
          }
        }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
        if (this.Introduction != null)
          {
          ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
          }
        }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
        if (this.Annotations.Count > 0)
          {
          ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
          }
        }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
        if (this.VariationPoint != null)
          {
          ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
          }
        }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
        if (this.SwComponentAssignments.Count > 0)
          {
          ((IAutosarObjectBase)this.SwComponentAssignments).AcceptVisitor(visitor, "SwComponentAssignments");
          }
        }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
        if (this.SwCompositions.Count > 0)
          {
          ((IAutosarObjectBase)this.SwCompositions).AcceptVisitor(visitor, "SwCompositions");
          }
        }
      // This restores the level the caller had, so sibling elements are visited at the same depth.
      visitor.CurrentLevel--;
      }
    
    /// <summary>
    /// Provides type information about the current instance.
    /// </summary>
    #region ITypeIdentifiable Members
    
    public static ITypeDescriptor TypeDescriptor
      {
      get
        {
        // The descriptor is built once, on first use, and shared by all instances.
        if (_typeDescriptor == null)
          {
          _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareCluster));
          _typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER";
          _typeDescriptor.QualifiedName = "CpSoftwareCluster";
          _typeDescriptor.Description = @"This meta class provides the ability to define a CP Software Cluster. Each CP Software Cluster can be integrated and build individually. It defines the sub-set of hierarchical tree(s) of Software Components belonging to this CP Software Cluster. Resources required or provided by this CP Software Cluster are given in the according mappings.";
          _typeDescriptor.RecommendedPackage = "CpSoftwareClusters";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors come from the interface helpers, so names and metadata stay the
          // same as those used by GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["SoftwareClusterId"]);
          _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["SwComponentAssignments"]);
          _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterHelper.TypeDescriptor.PropertyDescriptors["SwCompositions"]);
          }
        return _typeDescriptor;
        }
      }
    
    private static ITypeDescriptor _typeDescriptor;
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return CpSoftwareCluster.TypeDescriptor;
    }
    #endregion
    
    /// <summary>
    /// Gets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property to return.</param>
    /// <param name="found">Indicates whether the propertyName could be resolved.<br/>
    /// <b>true</b>, if there was a property with the specified name; otherwise <b>false</b>.</param>
    /// <returns>The value of the property.</returns>
    #region IPropertySupport Members
    
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved first, so a base property with the same name hides the
      // ones below.
      object returnObj = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return returnObj;
      
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "SoftwareClusterId")
      {
        found = true;
        return this.SoftwareClusterId;
      }
      if (propertyName == "SwComponentAssignments")
      {
        found = true;
        return this.SwComponentAssignments;
      }
      if (propertyName == "SwCompositions")
      {
        found = true;
        return this.SwCompositions;
      }
      // The caller can tell an unknown name from a property whose value is null only through this
      // flag.
      found = false;
      return null;
    }
    #endregion
    
    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property to set.</param>
    /// <param name="value">The property's new value.</param>
    /// <returns><b>true</b> if the property was successfully set; <b>false</b> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles inherited properties first. The names below are only tried if it
      // does not accept the name.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      
      if (propertyName == "VariationPoint")
      {
        // A value of the wrong type becomes null through the cast and clears the variation point
        // instead of failing.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "SoftwareClusterId")
      {
        this.SoftwareClusterId = value as string;
        return true;
      }
      if (propertyName == "SwComponentAssignments")
      {
        // The collection is replaced as a whole: existing items are removed before the new
        // sequence is added in its order.
        this.SwComponentAssignments.Clear();
        System.Collections.Generic.IEnumerator<ISwComponentPrototypeAssignment> enumerator = (value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeAssignment>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          ISwComponentPrototypeAssignment item = enumerator.Current;
          this.SwComponentAssignments.Add(item);
        }
        return true;
      }
      if (propertyName == "SwCompositions")
      {
        this.SwCompositions.Clear();
        System.Collections.Generic.IEnumerator<ICompositionSwComponentTypeRefConditional> enumerator = (value as System.Collections.Generic.IEnumerable<ICompositionSwComponentTypeRefConditional>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          ICompositionSwComponentTypeRefConditional item = enumerator.Current;
          this.SwCompositions.Add(item);
        }
        return true;
      }
      return false;
    }
    
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
      if (objectToBeDeleted != null)
        {
        // The child's own subtree is cleared before it is flagged. Its IsDeleted flag then makes
        // the visitor skip it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
        }
      // Owners are checked in the same order the visitor uses. The first owner holding the object
      // removes it and the method returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
        {
        ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
        }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
        {
        LongName = null;
        if (objectToBeDeleted != null) return;
        }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
        {
        Desc = null;
        if (objectToBeDeleted != null) return;
        }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
        {
        AdminData = null;
        if (objectToBeDeleted != null) return;
        }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
        {
        Introduction = null;
        if (objectToBeDeleted != null) return;
        }
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
        {
        ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
        }
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
        {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
        }
      if ((objectToBeDeleted == null) || (SwComponentAssignments.Contains(objectToBeDeleted as ISwComponentPrototypeAssignment)))
        {
        ((IAutosarObjectBase) SwComponentAssignments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
        }
      if ((objectToBeDeleted == null) || (SwCompositions.Contains(objectToBeDeleted as ICompositionSwComponentTypeRefConditional)))
        {
        ((IAutosarObjectBase) SwCompositions).DeleteChild(objectToBeDeleted);
        return;
        }
      // This is reached only when a non-null object is held by none of the owners checked above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    
    /// <summary>
    /// Writes all child elements of the current object to the given XmlWriter instance during the serialization process.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter instance the element should be written to</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
      // Inherited elements are written first. The order of the elements below must match the order
      // ReadElementsFromXml expects them in.
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
        {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
        }
      // A null id omits the element, while an empty string writes an empty element. An empty
      // element read back leaves the id null.
      if (_softwareClusterId != null)
        {
        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.SoftwareClusterId);
        xmlWriter.WriteEndElement();
        }
      // An empty collection writes no wrapper element, so reading back gives an empty collection,
      // not an empty wrapper.
      if (this.SwComponentAssignments.Count > 0)
        {
        xmlWriter.WriteStartElement("SW-COMPONENT-ASSIGNMENTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (SwComponentPrototypeAssignment item in this.SwComponentAssignments)
          {
          xmlWriter.WriteStartElement("SW-COMPONENT-PROTOTYPE-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
          }
        xmlWriter.WriteEndElement();
        }
      if (this.SwCompositions.Count > 0)
        {
        xmlWriter.WriteStartElement("SW-COMPOSITIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (CompositionSwComponentTypeRefConditional item in this.SwCompositions)
          {
          xmlWriter.WriteStartElement("COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
          }
        xmlWriter.WriteEndElement();
        }
      }
    
    public override void ReadElementsFromXml(XmlReader xmlReader)
      {
      // The base reader leaves the reader on the first element it does not own. Each block below
      // takes its element only if it comes next, in schema order. An element that is out of order
      // is not picked up here.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT") )
        {
        // The variation point reads its own element. The Read afterwards moves past its end tag to
        // the next sibling.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
        }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOFTWARE-CLUSTER-ID") )
        {
        // For an empty SOFTWARE-CLUSTER-ID element the id is left unchanged, and the single Read
        // below skips the element.
        if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          // The content is checked to be a text node before it is read. ReadContentAsString leaves
          // the reader on the end tag, which the Read below moves past.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOFTWARE-CLUSTER-ID");
          this.SoftwareClusterId = xmlReader.ReadContentAsString();
          }
        xmlReader.Read();
        }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMPONENT-ASSIGNMENTS") )
        {
        if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          // The loop ends only at the wrapper's end tag. Every other node goes to
          // HandleUnexpectedXmlNode, which must move the reader forward or the loop cannot end.
          while (true)
            {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMPONENT-PROTOTYPE-ASSIGNMENT") )
              {
              (this.SwComponentAssignments.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
              }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SW-COMPONENT-ASSIGNMENTS") )
              {
              break;
              }
            else
              {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPONENT-ASSIGNMENTS");
              }
            }
          }
        // This moves past the wrapper's end tag, or past the empty wrapper element, to the next
        // sibling.
        xmlReader.Read();
        }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMPOSITIONS") )
        {
        if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          while (true)
            {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL") )
              {
              (this.SwCompositions.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
              }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SW-COMPOSITIONS") )
              {
              break;
              }
            else
              {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPOSITIONS");
              }
            }
          }
        // This moves past the SW-COMPOSITIONS end tag, or past the empty element, so the caller
        // continues at the next sibling.
        xmlReader.Read();
        }
      }
    }
  }
