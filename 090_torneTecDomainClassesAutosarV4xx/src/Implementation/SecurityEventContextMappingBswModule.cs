namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This meta-class represents the ability to associate a collection of security events with an IdsM instance and with the executional context of a BSW module in which this IdsM instance can receive reports for these security events. [LifeCycleStatus = CANDIDATE!!!]
  /// Package: M2::AUTOSARTemplates::SystemTemplate::SecurityExtract::SecurityEventContextMappingBswModules
  /// Note: Class is marked as atpMixedStrings
  /// </summary>
  public class SecurityEventContextMappingBswModule : AutosarIdentifiableObject, ISecurityEventContextMappingBswModule
  {
    #region Private variables

    private IVariationPoint _variationPoint;

    private ISecurityEventFilterChainRefConditionalCollection _filterChains;

    private IIdsmInstanceRefConditionalCollection _idsmInstances;

    private ISecurityEventContextPropsCollection _mappedSecurityEvents;

    private string _affectedBswModule;

    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public SecurityEventContextMappingBswModule()
    {
    }

    /// <summary>
    /// Constructor that supports containment handling
    /// </summary>
    /// <param name="parent">The parent of the new object instance</param>
    public SecurityEventContextMappingBswModule(IAutosarObjectBase parent)
      : base ( parent )
    {
    }

    /// <summary>
    /// Constructor that initializes the SecurityEventContextMappingBswModule instance with the given name.
    /// </summary>
    /// <param name="shortName">Name of the SecurityEventContextMappingBswModule</param>
    public SecurityEventContextMappingBswModule(string shortName)
      : base ( shortName )
    {
    }

    #endregion

    #region ISecurityEventContextMappingBswModule implementation

    #region Property accessors

    /// <summary>
    /// Attribute that specifies the conditions under which this element shall appear within a described system or System Extract.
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
        // Setting null clears the slot without touching the old value's ParentElement.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This association is used to reference the SecurityEventFilterChains that contain Filters for SecurityEvents associated with this context.
    /// </summary>
    public ISecurityEventFilterChainRefConditionalCollection FilterChains
    {
      get
      {
        // The collection is created on first access with this element as owner, so reading the
        // property never returns null.
        if (_filterChains == null) _filterChains = new SecurityEventFilterChainRefConditionalCollection(this);
        return _filterChains;
      }
    }

    /// <summary>
    /// This association is used to reference the IdsM instances that manage the security events associated with this context.
    /// </summary>
    public IIdsmInstanceRefConditionalCollection IdsmInstances
    {
      get
      {
        if (_idsmInstances == null) _idsmInstances = new IdsmInstanceRefConditionalCollection(this);
        return _idsmInstances;
      }
    }

    /// <summary>
    /// All SecurityEvents that are reported in the associated context.
    /// </summary>
    public ISecurityEventContextPropsCollection MappedSecurityEvents
    {
      get
      {
        if (_mappedSecurityEvents == null) _mappedSecurityEvents = new SecurityEventContextPropsCollection(this);
        return _mappedSecurityEvents;
      }
    }

    /// <summary>
    /// BSW module which is affected by the associated SecurityEvents.
    /// This attribute can be used to assign this mapping to a specific BSW module and its respective executiong context. 
    /// The information is not mandatory for the IDS communication cluster so that IdsM reception can be assigned to any execution context in a centralized approach.
    /// For the BSW modules BswM and SoAd (with their respective "Main functions") there is special semantics to be kept in mind - see chapter 5.3.
    /// </summary>
    public string AffectedBswModule
    {
      get
      {
        return _affectedBswModule;
      }
      set
      {
        _affectedBswModule = value;
      }
    }

    #endregion
    #region Vercors interface methods

    /// <summary>
    /// Returns a child element with the given short name. 
    /// Overridden variant of corresponding property of the base class.
    /// </summary>
    /// <param name="shortName">The short name of the child element.</param>
    /// <returns>The child element.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject anObject = null;
        // Lookup order decides which child wins when several share a short name. Mapped security
        // events are searched before the inherited parts, the variation point and the reference
        // collections.
        anObject = MappedSecurityEvents[shortName]; 
        if (anObject != null) return anObject;
        if (Desc != null) { anObject = Desc[shortName]; if (anObject != null) return anObject; }
        if (AdminData != null) { anObject = AdminData[shortName]; if (anObject != null) return anObject; }
        if (Introduction != null) { anObject = Introduction[shortName]; if (anObject != null) return anObject; }
        // Annotations and the three collections below are read without a null check because their
        // getters create them when first used.
        anObject = Annotations[shortName];
        if (anObject != null) return anObject;
        if (VariationPoint != null) { anObject = VariationPoint[shortName]; if (anObject != null) return anObject; }
        anObject = FilterChains[shortName];
        if (anObject != null) return anObject;
        anObject = IdsmInstances[shortName];
        if (anObject != null) return anObject;
        return null;
      }
    }

    /// <summary>
    /// Creates a new VariationPoint, sets it to VariationPoint, and returns it.
    /// </summary>
    /// <returns>The new object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // The factory result goes through the setter, so it gets this element as parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Implements double dispatch.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">Denotes the role of the current element in the parent/child relationship.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element and its whole subtree are skipped.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // The level is raised once for all children and restored at the end. Every child is visited
      // only while CurrentLevel stays within MaxLevel, and single children are skipped when they
      // are null.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (FilterChains.Count > 0))
      {
        ((IAutosarObjectBase)FilterChains).AcceptVisitor(visitor, "FilterChains");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (IdsmInstances.Count > 0))
      {
        ((IAutosarObjectBase)IdsmInstances).AcceptVisitor(visitor, "IdsmInstances");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (MappedSecurityEvents.Count > 0))
      {
        ((IAutosarObjectBase)MappedSecurityEvents).AcceptVisitor(visitor, "MappedSecurityEvents");
      }

      // Restoring the level keeps the depth correct for the siblings of this element that the
      // parent visits next.
      visitor.CurrentLevel--;
    }

    #endregion

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns the static property descriptor object of this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily once and then shared by all instances. The check is not
        // locked, so concurrent first calls may each build one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SecurityEventContextMappingBswModule));
          _typeDescriptor.XsdName = "SECURITY-EVENT-CONTEXT-MAPPING-BSW-MODULE";
          _typeDescriptor.QualifiedName = "SecurityEventContextMappingBswModule";
          _typeDescriptor.Description = "This meta-class represents the ability to associate a collection of security events with an IdsM instance and with the executional context of a BSW module in which this IdsM instance can receive reports for these security events. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "SecurityEventContextMappingBswModules";
          // Base and interface descriptors are linked so that inherited properties resolve through
          // them. The property descriptors below are taken from the interface helpers and not
          // created anew.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          // This is the lowercase form of the lifecycle status named in the description.
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextMappingBswModuleHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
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
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["FilterChains"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["IdsmInstances"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["MappedSecurityEvents"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingBswModuleHelper.TypeDescriptor.PropertyDescriptors["AffectedBswModule"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the static property descriptor object for this instance.
    /// </summary>
    /// <returns>The static property descriptor object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the property value indicated by the given name. 
    /// If <paramref name="found"/> == false, then the property does not exist and the returned value has no meaning.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Indicates whether or not the property exists.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence, so a name that the base knows is never handled by the
      // switch below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "FilterChains":
          found = true;
          return FilterChains;
        case "IdsmInstances":
          found = true;
          return IdsmInstances;
        case "MappedSecurityEvents":
          found = true;
          return MappedSecurityEvents;
        case "AffectedBswModule":
          found = true;
          return AffectedBswModule;
        // With found set to false, the null returned is meaningless to the caller.
        default:
          found = false;
          break;
      }
      return null;
    }

    /// <summary>
    /// Sets the property specified by propertyName.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new property value.</param>
    /// <returns>True if the property could be set, false if no property with the given name exists in this instance or its base class instances.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base is tried first, and its result ends the call when it accepts the name.
      if (base.SetPropertyValue(propertyName, value)) return true;
      switch (propertyName)
      {
        case "VariationPoint":
          // A value of another type is turned into null by "as", which clears the variation point.
          VariationPoint = value as IVariationPoint;
          return true;
        case "FilterChains":
          // The collection is replaced and not merged. It is cleared before the new items are
          // added.
          FilterChains.Clear();
          // The value must be an enumerable of the element type. Otherwise "as" yields null, and
          // GetEnumerator then throws after the collection has already been cleared.
          IEnumerator<ISecurityEventFilterChainRefConditional> enumeratorFilterChains = (value as IEnumerable<ISecurityEventFilterChainRefConditional>).GetEnumerator();
          while (enumeratorFilterChains.MoveNext())
          {
            ISecurityEventFilterChainRefConditional newValue = enumeratorFilterChains.Current;
            FilterChains.Add(newValue);
          }
          return true;
        case "IdsmInstances":
          IdsmInstances.Clear();
          IEnumerator<IIdsmInstanceRefConditional> enumeratorIdsmInstances = (value as IEnumerable<IIdsmInstanceRefConditional>).GetEnumerator();
          while (enumeratorIdsmInstances.MoveNext())
          {
            IIdsmInstanceRefConditional newValue = enumeratorIdsmInstances.Current;
            IdsmInstances.Add(newValue);
          }
          return true;
        case "MappedSecurityEvents":
          MappedSecurityEvents.Clear();
          IEnumerator<ISecurityEventContextProps> enumeratorMappedSecurityEvents = (value as IEnumerable<ISecurityEventContextProps>).GetEnumerator();
          while (enumeratorMappedSecurityEvents.MoveNext())
          {
            ISecurityEventContextProps newValue = enumeratorMappedSecurityEvents.Current;
            MappedSecurityEvents.Add(newValue);
          }
          return true;
        case "AffectedBswModule":
          // A non-string value becomes null here, and a null module is then left out of the XML.
          AffectedBswModule = value as string;
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Deletes the given object from the respective child collection, or sets the respective child to null.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted. Can be equal to null, which has no effect in this element.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own descendants are cleared and the child is flagged deleted before it is
      // detached, so later visits skip it because AcceptVisitor returns early on IsDeleted.
      if (objectToBeDeleted != null)
      {
        ((IAutosarObjectBase)objectToBeDeleted).DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // Branches are tried in order and only the first matching collection or slot is changed, so
      // an object held in more than one place is removed only from the earliest one listed here.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (FilterChains.Contains(objectToBeDeleted as ISecurityEventFilterChainRefConditional)))
      {
        ((IAutosarObjectBase)FilterChains).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (IdsmInstances.Contains(objectToBeDeleted as IIdsmInstanceRefConditional)))
      {
        ((IAutosarObjectBase)IdsmInstances).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (MappedSecurityEvents.Contains(objectToBeDeleted as ISecurityEventContextProps)))
      {
        ((IAutosarObjectBase)MappedSecurityEvents).DeleteChild(objectToBeDeleted);
      }
      else
      {
        // This is reached only when the object is neither null nor held by any slot or collection
        // of this element.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #region Vercors serialization methods
  
    /// <summary>
    /// Serializes the object to XML by means of the given XmlWriter.
    /// This method is used by WriteAsXml to serialize the element body.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to be used for the serialization.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base content is written first because the reader consumes it first, and the order of the
      // blocks below must match ReadElementsFromXml.
      base.WriteElementsAsXml(xmlWriter);
      // variationPoint
      if (this.VariationPoint != null)
      {
      xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
      ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
      }

      // filterChains
      if (FilterChains.Count > 0)
      {
      xmlWriter.WriteStartElement("FILTER-CHAINS", XmlFormatHelpers.ArNamespaceUrl);
      IEnumerator<ISecurityEventFilterChainRefConditional> enumeratorFilterChains = FilterChains.GetEnumerator();
      while (enumeratorFilterChains.MoveNext())
      {
        // The cast to the concrete type assumes every entry was created by this library's
        // collection.
        SecurityEventFilterChainRefConditional element = (SecurityEventFilterChainRefConditional)enumeratorFilterChains.Current;
        xmlWriter.WriteStartElement("SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
        element.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
      }

      // idsmInstances
      if (IdsmInstances.Count > 0)
      {
      xmlWriter.WriteStartElement("IDSM-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
      IEnumerator<IIdsmInstanceRefConditional> enumeratorIdsmInstances = IdsmInstances.GetEnumerator();
      while (enumeratorIdsmInstances.MoveNext())
      {
        IdsmInstanceRefConditional element = (IdsmInstanceRefConditional)enumeratorIdsmInstances.Current;
        xmlWriter.WriteStartElement("IDSM-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
        element.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
      }

      // mappedSecurityEvents
      if (MappedSecurityEvents.Count > 0)
      {
      xmlWriter.WriteStartElement("MAPPED-SECURITY-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
      IEnumerator<ISecurityEventContextProps> enumeratorMappedSecurityEvents = MappedSecurityEvents.GetEnumerator();
      while (enumeratorMappedSecurityEvents.MoveNext())
      {
        SecurityEventContextProps element = (SecurityEventContextProps)enumeratorMappedSecurityEvents.Current;
        xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        element.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
      }

      // affectedBswModule
      if (this._affectedBswModule != null)
      {
      xmlWriter.WriteStartElement("AFFECTED-BSW-MODULE", XmlFormatHelpers.ArNamespaceUrl);
      xmlWriter.WriteString(this.AffectedBswModule);
      xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Deserializes the object from XML by means of the given XmlReader.
    /// This method is used by ReadFromXml to deserialize the element body.
    /// </summary>
    /// <param name="xmlReader">The XmlReader to be used for the deserialization.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Elements are matched in the fixed order of the exchange format: variation point, filter
      // chains, IdsM instances, mapped security events, affected module. An element that appears
      // out of this order is not picked up by these checks.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // The new variation point is parented to this element through the setter before it reads
        // its own content.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // This moves past the variation point's end tag so that the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FILTER-CHAINS"))
      {
      // An empty element such as <FILTER-CHAINS/> has no end tag, so the loop is skipped and only
      // the single Read below is needed to move past it.
      if (!xmlReader.IsEmptyElement)
      {
      xmlReader.Read();
      while (true)
      {
        // Each entry is added to the collection first and then fills itself from the reader, so it
        // already has its owner while it reads.
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL"))
        {
          IXmlFormat filterChainsElement = (IXmlFormat)FilterChains.AddNew();
          filterChainsElement.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else
        {
          if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FILTER-CHAINS"))
          {
            break;
          }
          // Any other node inside the wrapper is left to the shared handler. The loop ends only at
          // the wrapper's own end tag.
          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FILTER-CHAINS");
        }
      }
      }
      // This consumes either the wrapper's end tag or the empty element itself.
      xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDSM-INSTANCES"))
      {
      if (!xmlReader.IsEmptyElement)
      {
      xmlReader.Read();
      while (true)
      {
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDSM-INSTANCE-REF-CONDITIONAL"))
        {
          IXmlFormat idsmInstancesElement = (IXmlFormat)IdsmInstances.AddNew();
          idsmInstancesElement.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else
        {
          if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "IDSM-INSTANCES"))
          {
            break;
          }
          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IDSM-INSTANCES");
        }
      }
      }
      xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAPPED-SECURITY-EVENTS"))
      {
      if (!xmlReader.IsEmptyElement)
      {
      xmlReader.Read();
      while (true)
      {
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-PROPS"))
        {
          // Unlike the other two collections, this AddNew takes an argument, and null is passed
          // here. The entry's content comes from the XML that it reads next.
          IXmlFormat mappedSecurityEventsElement = (IXmlFormat)MappedSecurityEvents.AddNew(null);
          mappedSecurityEventsElement.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else
        {
          if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MAPPED-SECURITY-EVENTS"))
          {
            break;
          }
          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAPPED-SECURITY-EVENTS");
        }
      }
      }
      xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AFFECTED-BSW-MODULE"))
      {
      // For an empty <AFFECTED-BSW-MODULE/> the property is left unchanged rather than set to an
      // empty string.
      if (!xmlReader.IsEmptyElement)
      {
        xmlReader.Read();
        // The text node is checked first so that ReadContentAsString reads the module name and
        // then leaves the reader on the end tag, which the Read below then consumes.
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "AFFECTED-BSW-MODULE");
        AffectedBswModule = xmlReader.ReadContentAsString();
      }
      xmlReader.Read();
      }
    }

    #endregion
    #endregion
  }
}
