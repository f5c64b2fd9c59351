/*
 * Represents one composition software component type in memory, holding its own parts (ports, port
 * groups, component prototypes, connectors, documentation, blueprint policies) and its reference
 * collections, and moves them to and from XML that follows the AUTOSAR schema. Every child
 * collection and the physical dimension mapping reference are created by their getters on first
 * access, with this element as owner. So the visitor, the writer, the name lookup and generic
 * property access all allocate empty collections as a side effect. WriteElementsAsXml and
 * ReadElementsFromXml each run after their base class and must keep their element blocks in the
 * same order, because the reader checks for each element only once, in sequence. DeleteChild marks
 * removed children with IsDeleted, which AcceptVisitor tests to skip them, and GetPropertyValue,
 * SetPropertyValue and the type descriptor all use the same property names.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;

  /// <summary>
  /// Represents a CompositionSwComponentType.
  /// </summary>
  public class CompositionSwComponentType : AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, ISwComponentType, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, ICompositionSwComponentType, GalroDorPackage_Element
  {
    /// <summary>
    /// The variation point owned by this element may be null. Code should assign it through the
    /// VariationPoint property so that the value is re-parented; while it is null it is neither
    /// visited, written nor searched.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;
    /// <summary>
    /// Null until the BlueprintPolicys getter first runs. After that, nothing in this class sets it
    /// back to null; Clear and DeleteChild only empty it.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    /// <summary>
    /// A plain string with no lazy creation. Null means no SHORT-NAME-PATTERN element is written.
    /// The writer tests this field directly rather than going through the property.
    /// </summary>
    private string _shortNamePattern;
    /// <summary>
    /// Created on demand by SwComponentDocumentations. The writer casts each item to the concrete
    /// SwComponentDocumentation class.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentationCollection _swComponentDocumentations;
    /// <summary>
    /// Created on demand by ConsistencyNeedss. It is also the first place the short-name indexer
    /// searches.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.IConsistencyNeedsCollection _consistencyNeedss;
    /// <summary>
    /// Holds P, PR and R port prototypes side by side. The writer and reader choose the XML tag by
    /// each item's runtime type or by the element name.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentType_PortsCollection _ports;
    /// <summary>
    /// Created on demand by PortGroups. It is searched by short name and written as PORT-GROUP
    /// children.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.IPortGroupCollection _portGroups;
    /// <summary>
    /// A collection of references rather than owned elements. It is written and read, but the
    /// short-name indexer does not search it.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentMappingConstraintsObjectRefCollection _swcMappingConstraintRefs;
    /// <summary>
    /// A reference collection like the one above, serialized as UNIT-GROUP-REF entries inside
    /// UNIT-GROUP-REFS.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.IUnitGroupObjectRefCollection _unitGroupRefs;
    /// <summary>
    /// The component prototypes aggregated by this composition. Each one is written in full inside
    /// COMPONENTS.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeCollection _components;
    /// <summary>
    /// Connectors of three kinds (assembly, delegation, pass-through) kept in one collection in
    /// insertion order.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.ICompositionSwComponentType_ConnectorsCollection _connectors;
    /// <summary>
    /// A reference collection written as CONSTANT-VALUE-MAPPING-REF entries. The indexer does not
    /// search it.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationMappingSetObjectRefCollection _constantValueMappingRefs;
    /// <summary>
    /// A reference collection written as DATA-TYPE-MAPPING-REF entries. The indexer does not search
    /// it.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.IDataTypeMappingSetObjectRefCollection _dataTypeMappingRefs;
    /// <summary>
    /// Created on demand. Its items are serialized with the tag INSTANTIATION-TIMING-EVENT-PROPS
    /// inside INSTANTIATION-RTE-EVENT-PROPSS.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.IInstantiationTimingEventPropsCollection _instantiationRteEventPropss;
    /// <summary>
    /// A single reference object rather than a collection. Its getter creates it on first access,
    /// so it is never null after that, and SetPropertyValue refuses to replace it.
    /// </summary>
    private global::torneTec.DomainClasses.Autosar.V4xx.IPhysicalDimensionMappingSetObjectRef _physicalDimensionMappingRef;

    #region Constructors

    /// <summary>
    /// Standard constructor. 
    /// </summary>
    public CompositionSwComponentType() : base()
    {
    }

    /// <summary>
    /// Constructor to set the parent element. 
    /// </summary>
    /// <param name="parent">Parent element.</param>
    public CompositionSwComponentType(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructor to set the short name. 
    /// </summary>
    /// <param name="shortName">Element short name.</param>
    public CompositionSwComponentType(string shortName) : base(shortName)
    {
    }
    #endregion

    #region Generic class methods

    /// <summary>
    /// Gets or sets the variation point. Setting a value makes this element its parent.
    /// </summary>
    /// <value>The variation point.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
    {
      // Returns the stored value without creating one, unlike the collection getters, so this can
      // be null.
      get { return _variationPoint; }
      set
      {
        // The value is stored before re-parenting, so the field already holds it when
        // ParentElement is set. Assigning null simply empties the slot.
        _variationPoint = value;
        // Only a non-null value is re-parented, through its IAutosarObjectBase view, so that the
        // value's ParentElement refers back to this composition.
        if (value != null)
        {
          ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the collection of blueprint policies.
    /// </summary>
    /// <value>The blueprint policies.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // The same lazy pattern as every collection getter in this class: the first read builds the
      // collection with this element passed as owner, and later reads return that same instance.
      get
      {
        // Because of this test, callers never get null. Every Count check in AcceptVisitor,
        // WriteElementsAsXml and DeleteChild therefore creates the collection if it did not exist
        // yet.
        if (_blueprintPolicys == null)
        {
          // Passing this makes the composition the owner of the new collection and so of the
          // policies added to it.
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }

        // Callers receive the live collection, not a copy, so changes made through it show up
        // directly in this element.
        return _blueprintPolicys;
      }
    }

    /// <summary>
    /// Gets the value object property <see cref="ShortNamePattern" />.
    /// </summary>
    /// <value>The value of the short name pattern.</value>
    /// <remarks>When an XML ELEMENT that corresponds to a class that is derived from SHORT-NAME-PATTERN is created then the value of its SHORT-NAME must match the pattern given by this attribute</remarks>
    public string ShortNamePattern
    {
      // A plain accessor with no lazy creation; null until set or read from XML.
      get { return _shortNamePattern; }
      // No check is made against the value. Any string, including an empty one, is stored and
      // later written as element text.
      set { _shortNamePattern = value; }
    }

    /// <summary>
    /// Gets the collection of software component documentations.
    /// </summary>
    /// <value>The software component documentations.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentationCollection SwComponentDocumentations
    {
      // Built on first access with this element as owner; the same instance is returned
      // afterwards.
      get
      {
        if (_swComponentDocumentations == null)
        {
          // The writer later casts each item to this collection's concrete
          // SwComponentDocumentation class when iterating.
          _swComponentDocumentations = new SwComponentDocumentationCollection(this);
        }

        return _swComponentDocumentations;
      }
    }

    /// <summary>
    /// Gets the collection of consistency needs.
    /// </summary>
    /// <value>The consistency needs.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.IConsistencyNeedsCollection ConsistencyNeedss
    {
      // Lazy like the others. This is the first collection the short-name indexer consults.
      get
      {
        if (_consistencyNeedss == null)
        {
          // The new collection is owned by this composition, which DeleteChild relies on when it
          // delegates removal to it.
          _consistencyNeedss = new ConsistencyNeedsCollection(this);
        }

        return _consistencyNeedss;
      }
    }

    /// <summary>
    /// Gets the collection of ports.
    /// </summary>
    /// <value>The ports.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentType_PortsCollection Ports
    {
      // The ports collection is created on first read and is never replaced by this class
      // afterwards.
      get
      {
        if (_ports == null)
        {
          // One collection serves all three port kinds. Their order is kept and reproduced by the
          // type-switching walk in WriteElementsAsXml.
          _ports = new SwComponentType_PortsCollection(this);
        }

        return _ports;
      }
    }

    /// <summary>
    /// Gets the collection of port groups.
    /// </summary>
    /// <value>The port groups.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.IPortGroupCollection PortGroups
    {
      // Lazy creation; port groups are also reachable through the short-name indexer.
      get
      {
        if (_portGroups == null)
        {
          // Owned by this composition, so DeleteChild can hand removal of a port group to this
          // collection.
          _portGroups = new PortGroupCollection(this);
        }

        return _portGroups;
      }
    }

    /// <summary>
    /// Gets the collection of software component mapping constraint references.
    /// </summary>
    /// <value>The mapping constraint references.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs
    {
      // A reference collection created on first access. Its entries are references rather than
      // owned elements.
      get
      {
        if (_swcMappingConstraintRefs == null)
        {
          // The owner is this element, like the owned collections, although the indexer does not
          // search these references.
          _swcMappingConstraintRefs = new SwComponentMappingConstraintsObjectRefCollection(this);
        }

        return _swcMappingConstraintRefs;
      }
    }

    /// <summary>
    /// Gets the collection of unit group references.
    /// </summary>
    /// <value>The unit group references.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.IUnitGroupObjectRefCollection UnitGroupRefs
    {
      // Lazily built reference collection, written as UNIT-GROUP-REF entries.
      get
      {
        if (_unitGroupRefs == null)
        {
          // Created with this element as owner on first access.
          _unitGroupRefs = new UnitGroupObjectRefCollection(this);
        }

        return _unitGroupRefs;
      }
    }

    /// <summary>
    /// Gets the collection of software component prototypes.
    /// </summary>
    /// <value>The components.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeCollection Components
    {
      // The aggregated component prototypes, created empty on first read.
      get
      {
        if (_components == null)
        {
          // Owned by this element. Each prototype is searched by short name and removed through
          // DeleteChild.
          _components = new SwComponentPrototypeCollection(this);
        }

        return _components;
      }
    }

    /// <summary>
    /// Gets the collection of connectors.
    /// </summary>
    /// <value>The connectors.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.ICompositionSwComponentType_ConnectorsCollection Connectors
    {
      // The connector collection, created empty on first read and then kept for the element's
      // lifetime.
      get
      {
        if (_connectors == null)
        {
          // Holds mixed connector kinds. The element name read from XML decides which kind is
          // added.
          _connectors = new CompositionSwComponentType_ConnectorsCollection(this);
        }

        return _connectors;
      }
    }

    /// <summary>
    /// Gets the collection of constant value mapping references.
    /// </summary>
    /// <value>The constant value mapping references.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs
    {
      // Lazily built reference collection for constant value mappings.
      get
      {
        if (_constantValueMappingRefs == null)
        {
          // Created with this element as owner; serialized inside CONSTANT-VALUE-MAPPING-REFS.
          _constantValueMappingRefs = new ConstantSpecificationMappingSetObjectRefCollection(this);
        }

        return _constantValueMappingRefs;
      }
    }

    /// <summary>
    /// Gets the collection of data type mapping references.
    /// </summary>
    /// <value>The data type mapping references.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs
    {
      // Lazily built reference collection for data type mappings.
      get
      {
        if (_dataTypeMappingRefs == null)
        {
          // Created with this element as owner; serialized inside DATA-TYPE-MAPPING-REFS.
          _dataTypeMappingRefs = new DataTypeMappingSetObjectRefCollection(this);
        }

        return _dataTypeMappingRefs;
      }
    }

    /// <summary>
    /// Gets the collection of instantiation RTE event properties.
    /// </summary>
    /// <value>The instantiation RTE event properties.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.IInstantiationTimingEventPropsCollection InstantiationRteEventPropss
    {
      // Lazy collection of instantiation event properties. It is the last collection the
      // short-name indexer searches.
      get
      {
        if (_instantiationRteEventPropss == null)
        {
          // It is also the final slot DeleteChild checks before it throws for an unknown child.
          _instantiationRteEventPropss = new InstantiationTimingEventPropsCollection(this);
        }

        return _instantiationRteEventPropss;
      }
    }

    /// <summary>
    /// Gets the physical dimension mapping reference.
    /// </summary>
    /// <value>The physical dimension mapping reference.</value>
    public global::torneTec.DomainClasses.Autosar.V4xx.IPhysicalDimensionMappingSetObjectRef PhysicalDimensionMappingRef
    {
      // Unlike the other single-valued parts, this getter creates its object on first access, so
      // it never returns null.
      get
      {
        if (_physicalDimensionMappingRef == null)
        {
          // Because the object always exists, ReadElementsFromXml can read straight into it. The
          // null tests on it in AcceptVisitor and WriteElementsAsXml always pass.
          _physicalDimensionMappingRef = new PhysicalDimensionMappingSetObjectRef(this);
        }

        // The same reference object is returned every time, so its content is changed in place
        // rather than replaced.
        return _physicalDimensionMappingRef;
      }
    }
    #endregion

    #region General methods

    /// <summary>
    /// This method creates a new white box instance of the type <see cref="global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint" />. For this Autosar element applies:<br />Represents the variation point for the containing M1-Element (e.g., ECUResource). Role name for the variation point is "VariationPoint" in the context of the M1-Element.<br />
    /// </summary>
    /// <returns>An instance of the type <see cref="global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint" />.</returns>
    public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
    {
      // The factory result goes through the VariationPoint setter, so it is parented to this
      // element and replaces any variation point held before.
      this.VariationPoint = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
      // Returns the instance that is now stored, so the caller and the property refer to the same
      // object.
      return this.VariationPoint;
    }
    #endregion

    #region Visitor Accept Method

    /// <summary>
    /// Is called by the concrete visitor.
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    /// <param name="role">Role name or the sequence number as string.</param>
    public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // Deleted elements are skipped together with all their children. DeleteChild sets IsDeleted
      // on removed objects, so a removed child disappears from later traversals.
      if (this.IsDeleted)
      {
        return;
      }

      // The visitor receives this element before any of its children (pre-order), under the role
      // passed in by the caller.
      visitor.Visit(this, role);
      // The level is raised once for all children. With MaxLevel 0, this element is visited, the
      // level becomes 1, and every child test below fails, so nothing deeper is reached.
      visitor.CurrentLevel++;

      // Each child has its own depth test. The order of these blocks fixes the order in which the
      // visitor sees children: inherited parts first, then this type's properties.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Collections are passed on only when non-empty, using the property name as the role, so
        // an empty collection causes no visit at all.
        if (this.ShortNameFragments.Count > 0)
        {
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Single-valued inherited parts are visited only when set, using their property name as
        // the role.
        if ((null != this.LongName))
        {
            this.LongName.AcceptVisitor(visitor, "LongName");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Desc may be null and is then silently skipped.
        if ((null != this.Desc))
        {
            this.Desc.AcceptVisitor(visitor, "Desc");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // AdminData is handled the same way: visited only when present.
        if ((null != this.AdminData))
        {
            this.AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Introduction is visited only when present.
        if ((null != this.Introduction))
        {
            this.Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Annotations is a collection, so the test is on Count rather than on null.
        if (this.Annotations.Count > 0)
        {
          this.Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // VariationPoint has no lazy getter, so a missing one stays null and is not visited.
        if ((null != this.VariationPoint))
        {
            this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // From here on, each getter creates its collection if needed. Visiting therefore allocates
        // empty collections on an element that never had them.
        if (this.BlueprintPolicys.Count > 0)
        {
          this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Documentations are visited as a whole collection under the role
        // SwComponentDocumentations.
        if (this.SwComponentDocumentations.Count > 0)
        {
          this.SwComponentDocumentations.AcceptVisitor(visitor, "SwComponentDocumentations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Consistency needs are handed over as one collection under their property name.
        if (this.ConsistencyNeedss.Count > 0)
        {
          this.ConsistencyNeedss.AcceptVisitor(visitor, "ConsistencyNeedss");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // All port kinds are passed together as one collection, so the visitor sees them in
        // collection order.
        if (this.Ports.Count > 0)
        {
          this.Ports.AcceptVisitor(visitor, "Ports");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Port groups follow the ports, matching the property order of the type.
        if (this.PortGroups.Count > 0)
        {
          this.PortGroups.AcceptVisitor(visitor, "PortGroups");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Reference collections are visited like owned ones, but only when they hold at least one
        // entry.
        if (this.SwcMappingConstraintRefs.Count > 0)
        {
          this.SwcMappingConstraintRefs.AcceptVisitor(visitor, "SwcMappingConstraintRefs");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Unit group references are handed over only when non-empty.
        if (this.UnitGroupRefs.Count > 0)
        {
          this.UnitGroupRefs.AcceptVisitor(visitor, "UnitGroupRefs");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Component prototypes are visited as one collection under the role Components.
        if (this.Components.Count > 0)
        {
          this.Components.AcceptVisitor(visitor, "Components");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Connectors of every kind are passed as one collection.
        if (this.Connectors.Count > 0)
        {
          this.Connectors.AcceptVisitor(visitor, "Connectors");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Constant value mapping references are visited only when present.
        if (this.ConstantValueMappingRefs.Count > 0)
        {
          this.ConstantValueMappingRefs.AcceptVisitor(visitor, "ConstantValueMappingRefs");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Data type mapping references are visited only when present.
        if (this.DataTypeMappingRefs.Count > 0)
        {
          this.DataTypeMappingRefs.AcceptVisitor(visitor, "DataTypeMappingRefs");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Instantiation event properties are the last collection visited.
        if (this.InstantiationRteEventPropss.Count > 0)
        {
          this.InstantiationRteEventPropss.AcceptVisitor(visitor, "InstantiationRteEventPropss");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The PhysicalDimensionMappingRef getter never returns null, so this reference is visited
        // whenever the depth allows, even if its target is empty.
        if ((null != this.PhysicalDimensionMappingRef))
        {
            this.PhysicalDimensionMappingRef.AcceptVisitor(visitor, "PhysicalDimensionMappingRef");
        }
      }
      // Undoes the increment above, so the caller and the next sibling see the depth they started
      // with.
      visitor.CurrentLevel--;
    }
    #endregion

    #region Fast Serialization

    /// <summary>
    /// Serializes this AUTOSAR element fast and enforces full for those instances
    /// that otherwise would be serialized as XML reference.
    /// </summary>
    /// <param name="xmlWriter">The XmlTextWriter to be used.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Inherited content is written first. The blocks below follow the order ReadElementsFromXml
      // expects; moving one here without moving its reader block means the reader no longer picks
      // it up at that point.
      base.WriteElementsAsXml(xmlWriter);
      // An absent variation point writes nothing. When present, its content goes inside a
      // VARIATION-POINT element in the namespace given by XmlFormatHelpers.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The wrapper element is written only for a non-empty collection, so an empty collection and
      // one never touched produce the same output, and both read back as empty.
      if (this.BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        // Policies come in three kinds, each with its own tag, so the collection is walked with a
        // manual enumerator that is tested for type before each write.
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
        bool hasNext = enumerator.MoveNext();
        // The outer loop re-runs the three type loops until a pass ends without advancing. For
        // [Single, List], the first pass skips the List and NotModifiable loops, writes Single,
        // and MoveNext lands on List with hasNext true. The second pass then writes List in its
        // first loop.
        while (hasNext)
        {
          // Reset at the start of each pass. Only a successful advance inside one of the type
          // loops sets it back to true.
          hasNext = false;
          // Consecutive elements of the same kind are written in one run of this loop before the
          // next kind is checked.
          while (enumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList)
          {
            global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList blueprintPolicyList = (global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            blueprintPolicyList.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
          // Reached after the list loop stops, either on a policy of another kind or at the end of
          // the enumeration.
          while (enumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable)
          {
            global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = (global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
          // The third kind. After it, the outer loop decides whether another pass is needed.
          while (enumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle)
          {
            global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle blueprintPolicySingle = (global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            blueprintPolicySingle.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
        }

        // Closes BLUEPRINT-POLICYS after every policy has been written inside it.
        xmlWriter.WriteEndElement();
      }
      // Null omits the element; an empty string still produces a SHORT-NAME-PATTERN element with
      // no text.
      if (this._shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        // WriteString escapes markup characters, so the pattern is stored as plain element
        // content.
        xmlWriter.WriteString(this.ShortNamePattern);
        xmlWriter.WriteEndElement();
      }

      // Documentations are written as one wrapper containing one SW-COMPONENT-DOCUMENTATION
      // element per item, in collection order.
      if (this.SwComponentDocumentations.Count > 0)
      {
        xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        // The foreach variable has the concrete SwComponentDocumentation type, so C# casts each
        // item to that class before WriteAsXml is called.
        foreach (global::torneTec.DomainClasses.Autosar.V4xx.Implementation.SwComponentDocumentation v in this.SwComponentDocumentations)
        {
          xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          // The item writes only its own content; the enclosing start and end tags are written by
          // this method.
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      // Consistency needs use the same wrapper-plus-item pattern, with each item cast to the
      // concrete ConsistencyNeeds class.
      if (this.ConsistencyNeedss.Count > 0)
      {
        xmlWriter.WriteStartElement("CONSISTENCY-NEEDSS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ConsistencyNeeds v in this.ConsistencyNeedss)
        {
          xmlWriter.WriteStartElement("CONSISTENCY-NEEDS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      // Ports use the same type-switching walk as the policies. For example, [R1, P1, P2] is
      // written as R1 in the first pass, then P1 and P2 in the P loop of the second pass, so
      // collection order is kept.
      if (this.Ports.Count > 0)
      {
        xmlWriter.WriteStartElement("PORTS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        // The enumerator is typed on the shared port interface; each inner loop narrows it by an
        // is test.
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentType_Port> enumerator = this.Ports.GetEnumerator();
        bool hasNext = enumerator.MoveNext();
        while (hasNext)
        {
          // Only an advance inside a type loop keeps the outer walk going for another pass.
          hasNext = false;
          while (enumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IPPortPrototype)
          {
            global::torneTec.DomainClasses.Autosar.V4xx.IPPortPrototype pPortPrototype = (global::torneTec.DomainClasses.Autosar.V4xx.IPPortPrototype)enumerator.Current;
            xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            pPortPrototype.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
          // PR ports are checked between P and R ports in each pass, but output order still
          // follows the collection.
          while (enumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IPrPortPrototype)
          {
            global::torneTec.DomainClasses.Autosar.V4xx.IPrPortPrototype prPortPrototype = (global::torneTec.DomainClasses.Autosar.V4xx.IPrPortPrototype)enumerator.Current;
            xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            prPortPrototype.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
          while (enumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IRPortPrototype)
          {
            global::torneTec.DomainClasses.Autosar.V4xx.IRPortPrototype rPortPrototype = (global::torneTec.DomainClasses.Autosar.V4xx.IRPortPrototype)enumerator.Current;
            xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            rPortPrototype.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
        }

        // Closes PORTS after every port has been written in its own tagged element.
        xmlWriter.WriteEndElement();
      }
      // Port groups are written one PORT-GROUP each, with each item cast to the concrete PortGroup
      // class.
      if (this.PortGroups.Count > 0)
      {
        xmlWriter.WriteStartElement("PORT-GROUPS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (global::torneTec.DomainClasses.Autosar.V4xx.Implementation.PortGroup v in this.PortGroups)
        {
          xmlWriter.WriteStartElement("PORT-GROUP", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      // Reference collections follow the same wrapper pattern. Each reference writes its own
      // content inside its REF element, with the interface type as the loop variable, so no
      // concrete cast is involved.
      if (this.SwcMappingConstraintRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentMappingConstraintsObjectRef v in this.SwcMappingConstraintRefs)
        {
          xmlWriter.WriteStartElement("SWC-MAPPING-CONSTRAINT-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      // Unit group references are written in collection order inside UNIT-GROUP-REFS.
      if (this.UnitGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("UNIT-GROUP-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (global::torneTec.DomainClasses.Autosar.V4xx.IUnitGroupObjectRef v in this.UnitGroupRefs)
        {
          xmlWriter.WriteStartElement("UNIT-GROUP-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      // Each component prototype is written in full inside COMPONENTS, cast to the concrete
      // SwComponentPrototype class.
      if (this.Components.Count > 0)
      {
        xmlWriter.WriteStartElement("COMPONENTS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (global::torneTec.DomainClasses.Autosar.V4xx.Implementation.SwComponentPrototype v in this.Components)
        {
          xmlWriter.WriteStartElement("SW-COMPONENT-PROTOTYPE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      if (this.Connectors.Count > 0)
      {
        xmlWriter.WriteStartElement("CONNECTORS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        // Connectors use the same type-switching walk as ports, covering assembly, delegation and
        // pass-through kinds in collection order.
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ICompositionSwComponentType_Connector> enumerator = this.Connectors.GetEnumerator();
        bool hasNext = enumerator.MoveNext();
        while (hasNext)
        {
          // Cleared so the walk ends after a pass in which no connector was written.
          hasNext = false;
          while (enumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IAssemblySwConnector)
          {
            global::torneTec.DomainClasses.Autosar.V4xx.IAssemblySwConnector assemblySwConnector = (global::torneTec.DomainClasses.Autosar.V4xx.IAssemblySwConnector)enumerator.Current;
            xmlWriter.WriteStartElement("ASSEMBLY-SW-CONNECTOR", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            assemblySwConnector.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
          while (enumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IDelegationSwConnector)
          {
            global::torneTec.DomainClasses.Autosar.V4xx.IDelegationSwConnector delegationSwConnector = (global::torneTec.DomainClasses.Autosar.V4xx.IDelegationSwConnector)enumerator.Current;
            xmlWriter.WriteStartElement("DELEGATION-SW-CONNECTOR", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            delegationSwConnector.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
          while (enumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IPassThroughSwConnector)
          {
            global::torneTec.DomainClasses.Autosar.V4xx.IPassThroughSwConnector passThroughSwConnector = (global::torneTec.DomainClasses.Autosar.V4xx.IPassThroughSwConnector)enumerator.Current;
            xmlWriter.WriteStartElement("PASS-THROUGH-SW-CONNECTOR", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            passThroughSwConnector.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
        }

        // Closes CONNECTORS once every connector has been written.
        xmlWriter.WriteEndElement();
      }
      // Constant value mapping references are written only when at least one exists.
      if (this.ConstantValueMappingRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (global::torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationMappingSetObjectRef v in this.ConstantValueMappingRefs)
        {
          xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      // Data type mapping references are written only when at least one exists.
      if (this.DataTypeMappingRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (global::torneTec.DomainClasses.Autosar.V4xx.IDataTypeMappingSetObjectRef v in this.DataTypeMappingRefs)
        {
          xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      // The wrapper tag INSTANTIATION-RTE-EVENT-PROPSS differs from the item tag
      // INSTANTIATION-TIMING-EVENT-PROPS. The reader uses the same pair.
      if (this.InstantiationRteEventPropss.Count > 0)
      {
        xmlWriter.WriteStartElement("INSTANTIATION-RTE-EVENT-PROPSS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        foreach (global::torneTec.DomainClasses.Autosar.V4xx.Implementation.InstantiationTimingEventProps v in this.InstantiationRteEventPropss)
        {
          xmlWriter.WriteStartElement("INSTANTIATION-TIMING-EVENT-PROPS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      // The getter creates the reference if needed, so the null test always passes. What decides
      // is TargetPath: a reference whose TargetPath is null or empty writes no element.
      if (this.PhysicalDimensionMappingRef != null && !String.IsNullOrEmpty(this.PhysicalDimensionMappingRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PHYSICAL-DIMENSION-MAPPING-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        this.PhysicalDimensionMappingRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region XML Format

    /// <summary>
    /// Reads the class specific elements from the XmlReader instance.
    /// </summary>
    /// <param name="xmlReader">Instance of the XmlReader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Call the base class
      base.ReadElementsFromXml(xmlReader);

      // The reader is strictly sequential. Each block handles its element only if it is the
      // current node and then moves on, so child elements must arrive in this order; an element
      // that is absent or out of place is not read here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already stores the new object. The assignment here sets the same
        // instance again, and it ends up parented to this element either way.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // After the variation point has read itself, Read steps on, so the next check sees the
        // following node.
        xmlReader.Read();
      }

      // Collection wrappers share one pattern, shown here for
      // <BLUEPRINT-POLICYS><BLUEPRINT-POLICY-SINGLE>…</BLUEPRINT-POLICY-SINGLE></BLUEPRINT-POLICYS>.
      // Read enters the wrapper, the loop creates a Single policy that reads itself, Read
      // advances, the end tag breaks the loop, and the final Read steps past the wrapper.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // A self-closing <BLUEPRINT-POLICYS/> has no end tag, so the loop is skipped, only the
        // final Read runs, and the collection is left as it was.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the wrapper's start tag to its first child node.
          xmlReader.Read();
          // The loop ends only on this wrapper's own end tag. Any other node, such as whitespace,
          // a comment or an unknown element, goes to HandleUnexpectedXmlNode.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
            {
              // The object returned by AddNewBlueprintPolicyList reads its own content. Nothing
              // here clears the collection first, so existing entries are kept and new ones follow
              // them.
              this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
            {
              // The element name, not any content, decides which policy kind is created.
              this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
            {
              // Single policies are handled the same way as the other two kinds.
              this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "BLUEPRINT-POLICYS")
            {
              // continue re-tests the reader after the handler. The loop relies on
              // HandleUnexpectedXmlNode moving the reader forward, otherwise it would examine the
              // same node again.
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
              continue;
            }
            else
            {
              // The reader stays on the wrapper's end tag; the Read after this block moves past
              // it.
              break;
            }
          }
        }

        // Runs for both empty and non-empty wrappers, moving past either the self-closing tag or
        // the end tag.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        // An empty <SHORT-NAME-PATTERN/> leaves the current pattern unchanged, for example null on
        // a new element.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the start tag onto its content.
          xmlReader.Read();
          // The reader is now on the node after the start tag. CheckTextNode examines that node
          // before its text is taken.
          global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          // ReadContentAsString joins the text content and stops on the end tag, so the Read below
          // moves past SHORT-NAME-PATTERN itself.
          this.ShortNamePattern = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
      // The same wrapper pattern applies. Each SW-COMPONENT-DOCUMENTATION becomes a new entry read
      // in place.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
            {
              // The object returned by AddNew reads its own element. The following Read moves on
              // to the next sibling candidate.
              this.SwComponentDocumentations.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SW-COMPONENT-DOCUMENTATIONS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPONENT-DOCUMENTATIONS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // Consistency needs are read into new entries, one per CONSISTENCY-NEEDS element.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDSS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSISTENCY-NEEDS")
            {
              this.ConsistencyNeedss.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONSISTENCY-NEEDSS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSISTENCY-NEEDSS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // Mirrors the writer's three port kinds. The element name selects which AddNew method
      // creates the port, so a P-PORT-PROTOTYPE always becomes a P port, even inside a mixed list.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE")
            {
              this.Ports.AddNewPPortPrototype().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PR-PORT-PROTOTYPE")
            {
              // PR ports get their own creator, matching the PR-PORT-PROTOTYPE tag written above.
              this.Ports.AddNewPrPortPrototype().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE")
            {
              // R ports come last in the test chain, but any order in the input is accepted inside
              // PORTS.
              this.Ports.AddNewRPortPrototype().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORTS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORTS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // Port groups are read one PORT-GROUP element at a time into new entries.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUPS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUP")
            {
              this.PortGroups.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORT-GROUPS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-GROUPS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // Mapping constraint references are read into new reference objects, one per
      // SWC-MAPPING-CONSTRAINT-REF element.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-MAPPING-CONSTRAINT-REF")
            {
              this.SwcMappingConstraintRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SWC-MAPPING-CONSTRAINT-REFS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-MAPPING-CONSTRAINT-REFS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // Unit group references follow the same loop, ending on the UNIT-GROUP-REFS end tag.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-GROUP-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-GROUP-REF")
            {
              this.UnitGroupRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "UNIT-GROUP-REFS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNIT-GROUP-REFS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // Each SW-COMPONENT-PROTOTYPE inside COMPONENTS becomes a new component prototype.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-PROTOTYPE")
            {
              this.Components.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPONENTS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPONENTS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // Connectors are read by element name into the matching kind, in document order.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTORS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSEMBLY-SW-CONNECTOR")
            {
              this.Connectors.AddNewAssemblySwConnector().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELEGATION-SW-CONNECTOR")
            {
              this.Connectors.AddNewDelegationSwConnector().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PASS-THROUGH-SW-CONNECTOR")
            {
              this.Connectors.AddNewPassThroughSwConnector().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONNECTORS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONNECTORS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // Constant value mapping references are read into new entries.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REF")
            {
              this.ConstantValueMappingRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONSTANT-VALUE-MAPPING-REFS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSTANT-VALUE-MAPPING-REFS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // Data type mapping references are read into new entries.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REF")
            {
              this.DataTypeMappingRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-TYPE-MAPPING-REFS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-TYPE-MAPPING-REFS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // The wrapper INSTANTIATION-RTE-EVENT-PROPSS holds INSTANTIATION-TIMING-EVENT-PROPS items,
      // the same pair the writer uses.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INSTANTIATION-RTE-EVENT-PROPSS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INSTANTIATION-TIMING-EVENT-PROPS")
            {
              this.InstantiationRteEventPropss.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INSTANTIATION-RTE-EVENT-PROPSS")
            {
              global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INSTANTIATION-RTE-EVENT-PROPSS");
              continue;
            }
            else
            {
              break;
            }
          }
        }

        xmlReader.Read();
      }
      // The reference is not created here. The getter supplies the existing object, so reading
      // overwrites its content in place, which fits the read-only rule in SetPropertyValue.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-DIMENSION-MAPPING-REF")
      {
        this.PhysicalDimensionMappingRef.ReadFromXml(xmlReader);
        // Moves past the reference element. This is the last element this class reads, and the
        // reader is left for the caller.
        xmlReader.Read();
      }
    }
    #endregion

    #region Type Descriptor

    /// <summary>
    /// Shared by every instance and filled on the first read of TypeDescriptor.
    /// </summary>
    private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor characterizing instances of this type.
    /// </summary>
    /// <value>The type descriptor of this element class instance.</value>
    public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once. Later reads return the same object with its interfaces and properties
        // already added.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CompositionSwComponentType));
          // XsdName holds the tag-style name used in XML, and QualifiedName holds the class name.
          _typeDescriptor.XsdName = "COMPOSITION-SW-COMPONENT-TYPE";
          _typeDescriptor.QualifiedName = "CompositionSwComponentType";
          _typeDescriptor.Description = "A [ARTechTerm{CompositionSwComponentType}] aggregates [ARMetaClass{SwComponentPrototype}]s (that in turn are typed by [ARMetaClass{SwComponentTypes}]) as well as [ARMetaClass{SwConnector}]s for primarily connecting [ARMetaClass{SwComponentPrototype}]s among each others and towards the surface of the [ARTechTerm{CompositionSwComponentType}]. By this means, a hierarchical structures of software-components can be created.";
          _typeDescriptor.RecommendedPackage = "SwComponentTypes";
          // Links to the descriptor of the AutosarIdentifiableObject base class.
          _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Implemented AUTOSAR interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompositionSwComponentTypeHelper.TypeDescriptor);
          // Each interface this class realizes contributes its helper's descriptor, so generic
          // code can ask the descriptor which interfaces apply.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Attribute descriptors
          // Association descriptors
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          // Property descriptors are taken from the helper descriptor of the interface that
          // declares each property, keyed by the same names that GetPropertyValue and
          // SetPropertyValue check.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwComponentDocumentations"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["ConsistencyNeedss"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["Ports"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["PortGroups"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["SwcMappingConstraintRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["UnitGroupRefs"]);
          // Properties specific to a composition come from the composition interface's helper
          // descriptor.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompositionSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["Components"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompositionSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["Connectors"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompositionSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["ConstantValueMappingRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompositionSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["DataTypeMappingRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompositionSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["InstantiationRteEventPropss"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompositionSwComponentTypeHelper.TypeDescriptor.PropertyDescriptors["PhysicalDimensionMappingRef"]);

        }

        // Returns the same shared descriptor on every call.
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor characterizing instances of this type. Virtual method needed for generic access.
    /// </summary>
    /// <returns>The type descriptor of this element class instance.</returns>
    public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      // Lets code holding only a base reference reach the static descriptor; all instances get the
      // same object.
      return TypeDescriptor;
    }
    #endregion

    #region Generic Property Access

    /// <summary>
    /// Gets the value of the property with the given name. Returns null if property doesn't exist.
    /// </summary>
    /// <param name="propertyName">The name of the property to get.</param>
    /// <param name="found">True if the property exists otherwise false..</param>
    /// <returns>The object property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance, so an inherited property of the same name is
      // answered there and never reaches the checks below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      // Names are matched exactly and case-sensitively with ==.
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "BlueprintPolicys")
      {
        found = true;
        // Reading a collection property runs its getter, so asking for one creates it empty if
        // needed. The caller gets the live collection.
        return this.BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern")
      {
        found = true;
        // Returns the stored string, which can be null.
        return this.ShortNamePattern;
      }
      if (propertyName == "SwComponentDocumentations")
      {
        found = true;
        return this.SwComponentDocumentations;
      }
      if (propertyName == "ConsistencyNeedss")
      {
        found = true;
        return this.ConsistencyNeedss;
      }
      if (propertyName == "Ports")
      {
        found = true;
        return this.Ports;
      }
      if (propertyName == "PortGroups")
      {
        found = true;
        return this.PortGroups;
      }
      if (propertyName == "SwcMappingConstraintRefs")
      {
        found = true;
        return this.SwcMappingConstraintRefs;
      }
      if (propertyName == "UnitGroupRefs")
      {
        found = true;
        return this.UnitGroupRefs;
      }
      if (propertyName == "Components")
      {
        found = true;
        return this.Components;
      }
      if (propertyName == "Connectors")
      {
        found = true;
        return this.Connectors;
      }
      if (propertyName == "ConstantValueMappingRefs")
      {
        found = true;
        return this.ConstantValueMappingRefs;
      }
      if (propertyName == "DataTypeMappingRefs")
      {
        found = true;
        return this.DataTypeMappingRefs;
      }
      if (propertyName == "InstantiationRteEventPropss")
      {
        found = true;
        return this.InstantiationRteEventPropss;
      }
      if (propertyName == "PhysicalDimensionMappingRef")
      {
        found = true;
        // The getter creates the reference if needed, so this never yields null.
        return this.PhysicalDimensionMappingRef;
      }

      // An unknown name reports found as false with null, which lets callers tell a missing
      // property from one whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property with the given name to the given value.
    /// </summary>
    /// <param name="propertyName">The name of the property to set.</param>
    /// <param name="value">The object value to set.</param>
    /// <returns>True if the property exists otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited properties are handled by the base class; true there ends the call.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        // The as-cast turns a value of the wrong type into null, which clears the variation point
        // instead of raising an error.
        this.VariationPoint = value as global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
        return true;
      }
      if (propertyName == "BlueprintPolicys")
      {
        // Collection properties are replaced, not merged: the collection is emptied, then refilled
        // item by item from value. Value must enumerate the element type; if it is null or of
        // another type, the as-cast yields null and the GetEnumerator call throws
        // NullReferenceException.
        this.BlueprintPolicys.Clear();
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy element = enumerator.Current;
          // Items are added in the order the given sequence enumerates them.
          this.BlueprintPolicys.Add(element);
        }
        return true;
      }
      if (propertyName == "ShortNamePattern")
      {
        // A non-string value becomes null, which drops SHORT-NAME-PATTERN from later output.
        this.ShortNamePattern = value as string;
        return true;
      }
      if (propertyName == "SwComponentDocumentations")
      {
        this.SwComponentDocumentations.Clear();
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentation> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentation>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentation element = enumerator.Current;
          this.SwComponentDocumentations.Add(element);
        }
        return true;
      }
      if (propertyName == "ConsistencyNeedss")
      {
        this.ConsistencyNeedss.Clear();
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.IConsistencyNeeds> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IConsistencyNeeds>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.IConsistencyNeeds element = enumerator.Current;
          this.ConsistencyNeedss.Add(element);
        }
        return true;
      }
      if (propertyName == "Ports")
      {
        this.Ports.Clear();
        // Mixed port kinds are accepted, because the element type is the shared port interface.
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentType_Port> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentType_Port>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentType_Port element = enumerator.Current;
          this.Ports.Add(element);
        }
        return true;
      }
      if (propertyName == "PortGroups")
      {
        this.PortGroups.Clear();
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.IPortGroup> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IPortGroup>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.IPortGroup element = enumerator.Current;
          this.PortGroups.Add(element);
        }
        return true;
      }
      if (propertyName == "SwcMappingConstraintRefs")
      {
        this.SwcMappingConstraintRefs.Clear();
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentMappingConstraintsObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentMappingConstraintsObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentMappingConstraintsObjectRef element = enumerator.Current;
          this.SwcMappingConstraintRefs.Add(element);
        }
        return true;
      }
      if (propertyName == "UnitGroupRefs")
      {
        this.UnitGroupRefs.Clear();
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.IUnitGroupObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IUnitGroupObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.IUnitGroupObjectRef element = enumerator.Current;
          this.UnitGroupRefs.Add(element);
        }
        return true;
      }
      if (propertyName == "Components")
      {
        this.Components.Clear();
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototype> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototype>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototype element = enumerator.Current;
          this.Components.Add(element);
        }
        return true;
      }
      if (propertyName == "Connectors")
      {
        this.Connectors.Clear();
        // Any connector kind is accepted through the shared connector interface.
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ICompositionSwComponentType_Connector> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ICompositionSwComponentType_Connector>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.ICompositionSwComponentType_Connector element = enumerator.Current;
          this.Connectors.Add(element);
        }
        return true;
      }
      if (propertyName == "ConstantValueMappingRefs")
      {
        this.ConstantValueMappingRefs.Clear();
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationMappingSetObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationMappingSetObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationMappingSetObjectRef element = enumerator.Current;
          this.ConstantValueMappingRefs.Add(element);
        }
        return true;
      }
      if (propertyName == "DataTypeMappingRefs")
      {
        this.DataTypeMappingRefs.Clear();
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.IDataTypeMappingSetObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IDataTypeMappingSetObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.IDataTypeMappingSetObjectRef element = enumerator.Current;
          this.DataTypeMappingRefs.Add(element);
        }
        return true;
      }
      if (propertyName == "InstantiationRteEventPropss")
      {
        this.InstantiationRteEventPropss.Clear();
        System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.IInstantiationTimingEventProps> enumerator = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IInstantiationTimingEventProps>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::torneTec.DomainClasses.Autosar.V4xx.IInstantiationTimingEventProps element = enumerator.Current;
          this.InstantiationRteEventPropss.Add(element);
        }
        return true;
      }
      if (propertyName == "PhysicalDimensionMappingRef")
      {
        // This reference is read-only by name. Change it through the object the
        // PhysicalDimensionMappingRef getter returns rather than by replacing it.
        throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'CompositionSwComponentType.PhysicalDimensionMappingRef' is readonly.");
      }

      // False means neither the base class nor this class has a property of this name.
      return false;
    }

    /// <summary>
    /// Gets the AUTOSAR referrable object with the given short name, null if not found;
    /// </summary>
    /// <value>The AUTOSAR referrable object.</value>
    public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Returns the first owned child with this short name, searching in a fixed order:
        // consistency needs, ports, port groups, components, connectors, inherited text parts, the
        // variation point, policies, documentations and instantiation event properties. If a port
        // and a component are both named X, X resolves to the port. Reference collections, short
        // name fragments and the long name are not searched, and the base indexer is not called.
        global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject referrableObject;
        // Each lookup goes through a getter, so a search creates any missing collection as a side
        // effect.
        referrableObject = this.ConsistencyNeedss[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        referrableObject = this.Ports[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        referrableObject = this.PortGroups[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        referrableObject = this.Components[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        referrableObject = this.Connectors[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        // Desc, AdminData and Introduction may be null, so they are asked only when set.
        if (this.Desc != null)
        {
          referrableObject = this.Desc[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }

        if (this.AdminData != null)
        {
          referrableObject = this.AdminData[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }

        if (this.Introduction != null)
        {
          referrableObject = this.Introduction[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }

        // Annotations is a collection and is asked without a null test.
        referrableObject = this.Annotations[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }

        // The variation point has no lazy getter, so it is searched only when set.
        if (this.VariationPoint != null)
        {
          referrableObject = this.VariationPoint[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }

        referrableObject = this.BlueprintPolicys[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        referrableObject = this.SwComponentDocumentations[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        referrableObject = this.InstantiationRteEventPropss[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }

        // Null means no searched child had the name.
        return null;
      }
    }
    #endregion

    #region Element Deletion

    /// <summary>
    /// Deletes the physical representation of the given child instance from memory.
    /// Usually the instance is detached from all collections, unlinked or deleted
    /// in all other containers it is referenced in before it is finally released.
    /// </summary>
    /// <param name="objectToBeDeleted">The child to be deleted.</param>
    public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
    {
      // A given child is first asked to delete its own children (a null argument) and is then
      // marked deleted before being unlinked here, so AcceptVisitor skips it from then on.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
      {
        // Collections remove the child themselves. Membership is tested with an as-cast, so an
        // object of another type reaches Contains as null.
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        // A non-null child stops the search at the first slot that holds it, so only that slot is
        // changed.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        // Single-valued parts are unlinked by setting the property to null.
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
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        // Goes through the VariationPoint setter, which stores null and re-parents nothing.
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy))
      {
        this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.SwComponentDocumentations.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentation))
      {
        this.SwComponentDocumentations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.ConsistencyNeedss.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IConsistencyNeeds))
      {
        this.ConsistencyNeedss.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Ports.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentType_Port))
      {
        // The ports collection handles removal of any port kind.
        this.Ports.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.PortGroups.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IPortGroup))
      {
        this.PortGroups.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.SwcMappingConstraintRefs.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentMappingConstraintsObjectRef))
      {
        this.SwcMappingConstraintRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.UnitGroupRefs.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IUnitGroupObjectRef))
      {
        this.UnitGroupRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Components.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototype))
      {
        this.Components.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Connectors.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ICompositionSwComponentType_Connector))
      {
        // The connectors collection handles removal of any connector kind.
        this.Connectors.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.ConstantValueMappingRefs.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationMappingSetObjectRef))
      {
        this.ConstantValueMappingRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.DataTypeMappingRefs.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IDataTypeMappingSetObjectRef))
      {
        this.DataTypeMappingRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.InstantiationRteEventPropss.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IInstantiationTimingEventProps))
      {
        // This branch has no return of its own. For a non-null child the method ends after
        // removal, and for null the sweep finishes here without reaching the throw.
        this.InstantiationRteEventPropss.DeleteChild(objectToBeDeleted);
      }
      else
      {
        // Reached only for a non-null object found in none of the slots above; those slots do not
        // include PhysicalDimensionMappingRef.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #endregion
  }
}
