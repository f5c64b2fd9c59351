/*
 * Holds one ECU-scoped timing model element and moves it between object form and XML. The six
 * child lists are clocks, clock sync accuracies, conditions, descriptions, guarantees and
 * requirements, and each is created on first access. The variation point and timing resource are
 * single optional children whose setters make this object their parent. The visitor, generic
 * property get/set and DeleteChild handle inherited members before this class's own, while the
 * name indexer searches the own lists first. WriteElementsAsXml and ReadElementsFromXml share one
 * element order, and the reader depends on it because it looks for each element once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A model element used to define timing descriptions and constraints within the scope of one ECU configuration. TimingDescriptions aggregated by EcuTiming are allowed to use all events derived from the class TimingDescriptionEvent.
  /// </summary>
  /// <remarks>
  /// XML: <![CDATA[<EcuTiming/>]]>
  ///   <para>&#160;</para>
  ///   <para>Package: M2::AUTOSARTemplates::SystemTemplate::TimingExtensions</para>
  /// </remarks>
  public class EcuTiming : AutosarIdentifiableObject, ITimingExtension, IEcuTiming
  {
    #region public EcuTiming()
    /// <summary>
    /// Initializes a new instance of the EcuTiming class.
    /// </summary>
    public EcuTiming()
      : base()
    {
    }
    #endregion public EcuTiming()

    #region public EcuTiming(IAutosarObjectBase parent)
    /// <summary>
    /// Initializes a new instance of the EcuTiming class.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object of this instance.</param>
    public EcuTiming(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion public EcuTiming(IAutosarObjectBase parent)

    #region public EcuTiming(string shortName)
    /// <summary>
    /// Initializes a new instance of the EcuTiming class.
    /// </summary>
    /// <param name="shortName">The short name of the new instance.</param>
    public EcuTiming(string shortName)
      : base(shortName)
    {
    }
    #endregion public EcuTiming(string shortName)

    #region private fields

    /// <summary>
    /// Optional single child, null until it is set by the VariationPoint setter,
    /// CreateVariationPoint or ReadElementsFromXml; DeleteChild and SetPropertyValue can set it
    /// back to null.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Backing store for TimingClocks. It stays null until the property getter first runs, and each
    /// use in this class goes through that getter, so even reading Count creates an empty list
    /// owned by this object.
    /// </summary>
    private ITdletZoneClockCollection _timingClocks;

    /// <summary>
    /// Backing store for TimingClockSyncAccuracys, created on first access with this object passed
    /// to the collection constructor, the same way as the other list fields.
    /// </summary>
    private ITimingClockSyncAccuracyCollection _timingClockSyncAccuracys;

    /// <summary>
    /// Backing store for TimingConditions; same lazy creation as the other list fields, so it may
    /// stay null for the object's whole life if nothing reads the property.
    /// </summary>
    private ITimingConditionCollection _timingConditions;

    /// <summary>
    /// Holds timing descriptions of many event kinds in one ordered list. The writer tells the
    /// kinds apart only by interface tests and the reader only by XML element names.
    /// </summary>
    private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;

    /// <summary>
    /// Guarantees and the requirements in the next field accept the same twelve element kinds but
    /// are kept in separate lists; the reader picks the list by the surrounding wrapper element,
    /// not by the item's kind.
    /// </summary>
    private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;

    private ITimingExtension_TimingRequirementsCollection _timingRequirements;

    /// <summary>
    /// Optional single child like the variation point. Its setter sets the parent link, and the
    /// indexer, visitor and writer skip it while it is null.
    /// </summary>
    private ITimingExtensionResource _timingResource;

    /// <summary>
    /// Assigned only by the EcuConfigurationRef getter, the first time it runs, and not replaced
    /// afterwards anywhere in this class; SetPropertyValue refuses to assign this property.
    /// </summary>
    private IEcucValueCollectionObjectRef _ecuConfigurationRef;

    #endregion private fields

    #region public properties

    /// <summary>
    /// <para>
    /// The VariationPoint sub element defines the variation point that corresponds to the element.
    /// </para>
    /// <para>Type: VariationPoint</para>
    /// <para>Multiplicity: 0..1</para>
    /// </summary>
    /// <remarks>
    /// XML:
    ///    <![CDATA[<VARIATION-POINT/>]]>
    /// </remarks>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // A non-null value is made a child by setting its ParentElement to this object. Null is
      // stored with no other step, which is the path DeleteChild and a mistyped SetPropertyValue
      // call take.
      set
      {
        _variationPoint = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    /// <summary>
    /// <para>
    /// Collection containing the TdletZoneClock elements that are aggregated by this EcuTiming instance.
    /// </para>
    /// <para>Type: TdletZoneClock</para>
    /// <para>Multiplicity: 0..*</para>
    /// <para>TimingClocks is an ordered collection.</para>
    /// </summary>
    /// <remarks>
    /// XML:
    ///    <![CDATA[<TIMING-CLOCKS>
    ///      <TDLET-ZONE-CLOCK/>
    ///    </TIMING-CLOCKS>]]>
    /// </remarks>
    public ITdletZoneClockCollection TimingClocks
    {
      // Creates the list on first read, passing this object to its constructor. From then on the
      // same instance is returned, so a caller that keeps the reference sees later additions and
      // removals.
      get
      {
        if (_timingClocks == null)
          _timingClocks = new TdletZoneClockCollection(this);
        return _timingClocks;
      }
    }

    /// <summary>
    /// <para>
    /// Collection containing the TimingClockSyncAccuracy elements that are aggregated by this EcuTiming instance.
    /// </para>
    /// <para>Type: TimingClockSyncAccuracy</para>
    /// <para>Multiplicity: 0..*</para>
    /// <para>TimingClockSyncAccuracys is an ordered collection.</para>
    /// </summary>
    /// <remarks>
    /// XML:
    ///    <![CDATA[<TIMING-CLOCK-SYNC-ACCURACYS>
    ///      <TIMING-CLOCK-SYNC-ACCURACY/>
    ///    </TIMING-CLOCK-SYNC-ACCURACYS>]]>
    /// </remarks>
    public ITimingClockSyncAccuracyCollection TimingClockSyncAccuracys
    {
      // Same lazy pattern as TimingClocks; the first caller to read the property, whether indexer,
      // visitor, writer or reader, is the one that allocates the list.
      get
      {
        if (_timingClockSyncAccuracys == null)
          _timingClockSyncAccuracys = new TimingClockSyncAccuracyCollection(this);
        return _timingClockSyncAccuracys;
      }
    }

    /// <summary>
    /// <para>
    /// Collection containing the TimingCondition elements that are aggregated by this EcuTiming instance.
    /// </para>
    /// <para>Type: TimingCondition</para>
    /// <para>Multiplicity: 0..*</para>
    /// <para>TimingConditions is an ordered collection.</para>
    /// </summary>
    /// <remarks>
    /// XML:
    ///    <![CDATA[<TIMING-CONDITIONS>
    ///      <TIMING-CONDITION/>
    ///    </TIMING-CONDITIONS>]]>
    /// </remarks>
    public ITimingConditionCollection TimingConditions
    {
      get
      {
        if (_timingConditions == null)
          _timingConditions = new TimingConditionCollection(this);
        return _timingConditions;
      }
    }

    /// <summary>
    /// <para>
    /// Collection containing the TimingDescriptionEvent elements that are aggregated by this EcuTiming instance.
    /// </para>
    /// <para>Type: TimingDescriptionEvent</para>
    /// <para>Multiplicity: 0..*</para>
    /// <para>TimingDescriptions is an ordered collection.</para>
    /// </summary>
    /// <remarks>
    /// XML:
    ///    <![CDATA[<TIMING-DESCRIPTIONS>
    ///      <TD-EVENT-BSW-INTERNAL-BEHAVIOR/>
    ///      <TD-EVENT-BSW-MODE-DECLARATION/>
    ///      <TD-EVENT-BSW-MODULE/>
    ///      <TD-EVENT-COMPLEX/>
    ///      <TD-EVENT-FR-CLUSTER-CYCLE-START/>
    ///      <TD-EVENT-FRAME/>
    ///      <TD-EVENT-FRAME-ETHERNET/>
    ///      <TD-EVENT-I-PDU/>
    ///      <TD-EVENT-I-SIGNAL/>
    ///      <TD-EVENT-MODE-DECLARATION/>
    ///      <TD-EVENT-OPERATION/>
    ///      <TD-EVENT-SERVICE-INSTANCE-DISCOVERY/>
    ///      <TD-EVENT-SERVICE-INSTANCE-EVENT/>
    ///      <TD-EVENT-SERVICE-INSTANCE-FIELD/>
    ///      <TD-EVENT-SERVICE-INSTANCE-METHOD/>
    ///      <TD-EVENT-SWC-INTERNAL-BEHAVIOR/>
    ///      <TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE/>
    ///      <TD-EVENT-TRIGGER/>
    ///      <TD-EVENT-TT-CAN-CYCLE-START/>
    ///      <TD-EVENT-VARIABLE-DATA-PROTOTYPE/>
    ///      <TD-EVENT-VFB-PORT-GROUP/>
    ///      <TD-EVENT-VFB-REFERENCE/>
    ///      <TIMING-DESCRIPTION-EVENT-CHAIN/>
    ///    </TIMING-DESCRIPTIONS>]]>
    /// </remarks>
    public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
    {
      // Same lazy creation as TimingClocks. Items of different description kinds share this one
      // list, and the writer emits them in the collection's order, one element per item.
      get
      {
        if (_timingDescriptions == null)
          _timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
        return _timingDescriptions;
      }
    }

    /// <summary>
    /// <para>
    /// Collection containing the TimingExtension_TimingGuarantee elements that are aggregated by this EcuTiming instance.
    /// </para>
    /// <para>Type: TimingExtension_TimingGuarantee</para>
    /// <para>Multiplicity: 0..*</para>
    /// <para>TimingGuarantees is an ordered collection.</para>
    /// </summary>
    /// <remarks>
    /// XML:
    ///    <![CDATA[<TIMING-GUARANTEES>
    ///      <AGE-CONSTRAINT/>
    ///      <ARBITRARY-EVENT-TRIGGERING/>
    ///      <BURST-PATTERN-EVENT-TRIGGERING/>
    ///      <CONCRETE-PATTERN-EVENT-TRIGGERING/>
    ///      <EXECUTION-ORDER-CONSTRAINT/>
    ///      <EXECUTION-TIME-CONSTRAINT/>
    ///      <LATENCY-TIMING-CONSTRAINT/>
    ///      <OFFSET-TIMING-CONSTRAINT/>
    ///      <PERIODIC-EVENT-TRIGGERING/>
    ///      <SPORADIC-EVENT-TRIGGERING/>
    ///      <SYNCHRONIZATION-POINT-CONSTRAINT/>
    ///      <SYNCHRONIZATION-TIMING-CONSTRAINT/>
    ///    </TIMING-GUARANTEES>]]>
    /// </remarks>
    public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
    {
      get
      {
        // Guarantees and requirements are created and filled independently; filling one never
        // touches the other, even though they hold the same kinds of constraint.
        if (_timingGuarantees == null)
          _timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
        return _timingGuarantees;
      }
    }

    /// <summary>
    /// <para>
    /// Collection containing the TimingExtension_TimingRequirement elements that are aggregated by this EcuTiming instance.
    /// </para>
    /// <para>Type: TimingExtension_TimingRequirement</para>
    /// <para>Multiplicity: 0..*</para>
    /// <para>TimingRequirements is an ordered collection.</para>
    /// </summary>
    /// <remarks>
    /// XML:
    ///    <![CDATA[<TIMING-REQUIREMENTS>
    ///      <AGE-CONSTRAINT/>
    ///      <ARBITRARY-EVENT-TRIGGERING/>
    ///      <BURST-PATTERN-EVENT-TRIGGERING/>
    ///      <CONCRETE-PATTERN-EVENT-TRIGGERING/>
    ///      <EXECUTION-ORDER-CONSTRAINT/>
    ///      <EXECUTION-TIME-CONSTRAINT/>
    ///      <LATENCY-TIMING-CONSTRAINT/>
    ///      <OFFSET-TIMING-CONSTRAINT/>
    ///      <PERIODIC-EVENT-TRIGGERING/>
    ///      <SPORADIC-EVENT-TRIGGERING/>
    ///      <SYNCHRONIZATION-POINT-CONSTRAINT/>
    ///      <SYNCHRONIZATION-TIMING-CONSTRAINT/>
    ///    </TIMING-REQUIREMENTS>]]>
    /// </remarks>
    public ITimingExtension_TimingRequirementsCollection TimingRequirements
    {
      get
      {
        if (_timingRequirements == null)
          _timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
        return _timingRequirements;
      }
    }

    /// <summary>
    /// <para>
    /// The TimingResource referenced here owns all timing descriptions used for all ECUs in the ECU configuration, e.g. the BSW TriggerEvents.
    /// </para>
    /// <para>Type: TimingExtensionResource</para>
    /// <para>Multiplicity: 0..1</para>
    /// </summary>
    /// <remarks>
    /// XML:
    ///    <![CDATA[<TIMING-RESOURCE/>]]>
    /// </remarks>
    public ITimingExtensionResource TimingResource
    {
      get
      {
        return _timingResource;
      }
      // Same parenting rule as VariationPoint: a non-null resource gets this object as
      // ParentElement. CreateTimingResource and ReadElementsFromXml both assign through this
      // setter rather than the field.
      set
      {
        _timingResource = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    /// <summary>
    /// <para>
    /// This is a reference to the optional toplevel definition element EcuConfigurationSet. A reference defines the EcuTiming that is valid for the referenced EcuConfigurationSet. In a ECU Configuration Extract the EcuConfigurationSet is also defined. In a System Extract only the reference is used in the specification of the ECU configuration.
    /// </para>
    /// <para>Type: IEcucValueCollectionObjectRef</para>
    /// <para>Multiplicity: 0..1</para>
    /// </summary>
    /// <remarks>
    /// XML:
    ///    <![CDATA[<ECU-CONFIGURATION-REF/>]]>
    /// </remarks>
    public IEcucValueCollectionObjectRef EcuConfigurationRef
    {
      // Unlike VariationPoint and TimingResource, this getter does not return null, because the
      // reference object is created on first access; the writer therefore decides by the target
      // path whether to emit it.
      get
      {
        if (_ecuConfigurationRef == null)
          _ecuConfigurationRef = new EcucValueCollectionObjectRef(this);
        return _ecuConfigurationRef;
      }
    }

    #endregion public properties

    #region public methods

    /// <summary>
    /// Returns the IAutosarReferrableObject with the given short name.
    /// </summary>
    /// <param name="shortName">The IAutosarReferrableObject short name.</param>
    /// <returns>The IAutosarReferrableObject or null.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches, in order, the six own lists, then the timing resource by its own short name,
      // then Desc, AdminData, Introduction, Annotations and the variation point through their own
      // indexers. The first non-null hit wins, so a duplicate name resolves to the earlier place:
      // a clock and a condition both named Clk1 give back the clock. Reading the lists here
      // creates any that did not exist yet. The ECU configuration reference is not searched.
      get
      {
        IAutosarReferrableObject result = TimingClocks[shortName];
        if (result != null)
          return result;
        result = TimingClockSyncAccuracys[shortName];
        if (result != null)
          return result;
        result = TimingConditions[shortName];
        if (result != null)
          return result;
        result = TimingDescriptions[shortName];
        if (result != null)
          return result;
        result = TimingGuarantees[shortName];
        if (result != null)
          return result;
        result = TimingRequirements[shortName];
        if (result != null)
          return result;
        // The resource itself is matched by comparing its ShortName with ==, an ordinal,
        // case-sensitive string test; nothing inside the resource is searched from here.
        if (TimingResource != null && ((IAutosarReferrableObject)TimingResource).ShortName == shortName)
          return TimingResource;
        // Desc, AdminData and Introduction are optional and skipped while null; when present,
        // their own indexers decide what matches the name.
        if (Desc != null)
        {
          result = ((IAutosarObject)Desc)[shortName];
          if (result != null)
            return result;
        }
        if (AdminData != null)
        {
          result = ((IAutosarObject)AdminData)[shortName];
          if (result != null)
            return result;
        }
        if (Introduction != null)
        {
          result = ((IAutosarObject)Introduction)[shortName];
          if (result != null)
            return result;
        }
        // Annotations is read without a null test, unlike the optional members around it, and its
        // own indexer is asked just like the six lists above.
        result = Annotations[shortName];
        if (result != null)
          return result;
        if (VariationPoint != null)
        {
          result = ((IAutosarObject)VariationPoint)[shortName];
          if (result != null)
            return result;
        }
        // Reached only when every place searched above returned null.
        return null;
      }
    }

    #endregion public methods

    #region factory methods

    /// <summary>
    /// Creates and returns a new VariationPoint instance.
    /// The new instance is assigned to the VariationPoint property.
    /// </summary>
    /// <returns>A new VariationPoint instance.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point with a new factory instance, and the property setter
      // makes this object its parent. The previous instance, if there was one, is dropped from
      // this object without going through DeleteChild.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Creates and returns a new TimingExtensionResource instance.
    /// The new instance is assigned to the TimingResource property.
    /// </summary>
    /// <param name="shortName">The short name of the new instance.</param>
    /// <returns>A new TimingExtensionResource instance.</returns>
    public ITimingExtensionResource CreateTimingResource(string shortName = null)
    {
      // Works like CreateVariationPoint but for the timing resource. The shortName, null by
      // default, goes straight to the factory, and ReadElementsFromXml calls this with the default
      // before the resource reads its content from XML.
      TimingResource = V4xxMain.Factory.CreateTimingExtensionResource(shortName);
      return TimingResource;
    }

    #endregion

    #region IVisitableObject Member

    /// <summary>
    /// Calls the visitor for this instance and for all child objects.
    /// </summary>
    /// <param name="visitor">The visitor object to be called.</param>
    /// <param name="role">The role which this object plays.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree: Visit is not called and no
      // child is entered.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // CurrentLevel is raised once for all children and lowered again at the end. Each child is
      // entered only while the raised level is within MaxLevel. For example, entering at level 0
      // with MaxLevel 0 visits this object alone (0 + 1 > 0), while MaxLevel 1 also passes each
      // present child to its AcceptVisitor with CurrentLevel 1.
      visitor.CurrentLevel++;
      // Inherited members come first, in the same order DeleteChild uses. Optional members are
      // skipped when null and lists when empty, and the role string passed along is the property's
      // name.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      // Reading Count through the list getters creates any list not made before, so after a visit
      // all six lists are allocated, even the empty ones.
      if (visitor.CurrentLevel <= visitor.MaxLevel && TimingClocks.Count > 0) ((IAutosarObjectBase)TimingClocks).AcceptVisitor(visitor, "TimingClocks");
      if (visitor.CurrentLevel <= visitor.MaxLevel && TimingClockSyncAccuracys.Count > 0) ((IAutosarObjectBase)TimingClockSyncAccuracys).AcceptVisitor(visitor, "TimingClockSyncAccuracys");
      if (visitor.CurrentLevel <= visitor.MaxLevel && TimingConditions.Count > 0) ((IAutosarObjectBase)TimingConditions).AcceptVisitor(visitor, "TimingConditions");
      if (visitor.CurrentLevel <= visitor.MaxLevel && TimingDescriptions.Count > 0) ((IAutosarObjectBase)TimingDescriptions).AcceptVisitor(visitor, "TimingDescriptions");
      if (visitor.CurrentLevel <= visitor.MaxLevel && TimingGuarantees.Count > 0) ((IAutosarObjectBase)TimingGuarantees).AcceptVisitor(visitor, "TimingGuarantees");
      if (visitor.CurrentLevel <= visitor.MaxLevel && TimingRequirements.Count > 0) ((IAutosarObjectBase)TimingRequirements).AcceptVisitor(visitor, "TimingRequirements");
      if (visitor.CurrentLevel <= visitor.MaxLevel && TimingResource != null) ((IAutosarObjectBase)TimingResource).AcceptVisitor(visitor, "TimingResource");
      // The getter creates the reference on demand, so the reference is handed to the visitor on
      // every visit that gets this far within MaxLevel, even when it has no target path.
      if (visitor.CurrentLevel <= visitor.MaxLevel && EcuConfigurationRef != null) ((IAutosarObjectBase)EcuConfigurationRef).AcceptVisitor(visitor, "EcuConfigurationRef");
      visitor.CurrentLevel--;
    }

    #endregion

    #region Type descriptor
    /// <summary>
    /// Shared by all instances; built once by the TypeDescriptor getter and then handed out on
    /// every later request.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of this instance.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on the first request and filled in one pass: the XML and model names, the
        // description text, the recommended package, the base type's descriptor, the interfaces
        // this type realizes and the property descriptors it adds.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EcuTiming));
          _typeDescriptor.XsdName = "ECU-TIMING";
          _typeDescriptor.QualifiedName = "EcuTiming";
          _typeDescriptor.Description = @"A model element used to define timing descriptions and constraints within the scope of one ECU configuration. TimingDescriptions aggregated by EcuTiming are allowed to use all events derived from the class TimingDescriptionEvent.";
          _typeDescriptor.RecommendedPackage = "TimingExtensions";
          // Links this descriptor to the base class's, matching the class declaration, so
          // inherited properties are found through the base descriptor rather than being listed
          // again here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcuTimingHelper.TypeDescriptor);
          // Each Add takes a descriptor from a helper class's static TypeDescriptor. Since the
          // list is built once per process, an edit here changes the descriptor seen by every
          // instance.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Properties
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          // Property descriptors are reused from the interface helpers and looked up by name, so
          // each key must be a property name that helper knows. The six lists and TimingResource
          // come from the timing extension helper, VariationPoint from the variation point helper,
          // and EcuConfigurationRef from the ECU timing helper.
          _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClocks"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClockSyncAccuracys"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingConditions"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptions"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingGuarantees"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingRequirements"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingResource"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcuTimingHelper.TypeDescriptor.PropertyDescriptors["EcuConfigurationRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of this instance.
    /// </summary>
    /// <returns>An ITypeDescriptor instance that corresponds to this type in AUTOSAR.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // TypeDescriptor is static and hidden with new rather than overridden, so this virtual
      // method is how a caller holding a base-class reference still gets this type's descriptor.
      return TypeDescriptor;
    }
    #endregion

    #region IAutosarObject Member
    /// <summary>
    /// Gets the value of the given property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Must be set to true, if the value was retrieved successfully.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class answers first, and when it reports found its value is returned untouched;
      // only otherwise are this class's own names tried.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      // Names are compared with ==, which is ordinal and case-sensitive, so "timingClocks" would
      // not match "TimingClocks".
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      // List properties return the live collection, not a copy, and reading them creates the list
      // if needed, so a caller that edits the result edits this object.
      if (propertyName == "TimingClocks")
      {
        found = true;
        return TimingClocks;
      }
      if (propertyName == "TimingClockSyncAccuracys")
      {
        found = true;
        return TimingClockSyncAccuracys;
      }
      if (propertyName == "TimingConditions")
      {
        found = true;
        return TimingConditions;
      }
      if (propertyName == "TimingDescriptions")
      {
        found = true;
        return TimingDescriptions;
      }
      if (propertyName == "TimingGuarantees")
      {
        found = true;
        return TimingGuarantees;
      }
      if (propertyName == "TimingRequirements")
      {
        found = true;
        return TimingRequirements;
      }
      if (propertyName == "TimingResource")
      {
        found = true;
        return TimingResource;
      }
      // The reference is returned like any other property, even though SetPropertyValue refuses to
      // assign it.
      if (propertyName == "EcuConfigurationRef")
      {
        found = true;
        return EcuConfigurationRef;
      }

      // Unknown names return null with found false, so callers can tell a missing property from a
      // property whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the given property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value to be set.</param>
    /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException">If the property is readonly.</exception>
    /// <returns>True, if the value has been set successfully, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // As in GetPropertyValue, the base class gets the first chance; a name it handles never
      // reaches the checks below.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "VariationPoint")
      {
        // The value is converted with as, so an object of another type is stored as null, which
        // clears the property just as passing null would.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "TimingClocks")
      {
        // List properties are replaced, not merged: the list is emptied first, then each item of
        // the given sequence is added in order. For example, giving two conditions to a
        // TimingConditions list holding five leaves exactly those two, in the order given.
        TimingClocks.Clear();
        foreach (ITdletZoneClock item in value as IEnumerable<ITdletZoneClock>)
          TimingClocks.Add(item);
        return true;
      }
      if (propertyName == "TimingClockSyncAccuracys")
      {
        TimingClockSyncAccuracys.Clear();
        foreach (ITimingClockSyncAccuracy item in value as IEnumerable<ITimingClockSyncAccuracy>)
          TimingClockSyncAccuracys.Add(item);
        return true;
      }
      if (propertyName == "TimingConditions")
      {
        TimingConditions.Clear();
        foreach (ITimingCondition item in value as IEnumerable<ITimingCondition>)
          TimingConditions.Add(item);
        return true;
      }
      if (propertyName == "TimingDescriptions")
      {
        TimingDescriptions.Clear();
        foreach (ITimingExtension_TimingDescription item in value as IEnumerable<ITimingExtension_TimingDescription>)
          TimingDescriptions.Add(item);
        return true;
      }
      if (propertyName == "TimingGuarantees")
      {
        TimingGuarantees.Clear();
        foreach (ITimingExtension_TimingGuarantee item in value as IEnumerable<ITimingExtension_TimingGuarantee>)
          TimingGuarantees.Add(item);
        return true;
      }
      if (propertyName == "TimingRequirements")
      {
        TimingRequirements.Clear();
        foreach (ITimingExtension_TimingRequirement item in value as IEnumerable<ITimingExtension_TimingRequirement>)
          TimingRequirements.Add(item);
        return true;
      }
      if (propertyName == "TimingResource")
      {
        // Same as VariationPoint: a value of any other type becomes null, and a non-null resource
        // gets this object as its parent through the setter.
        TimingResource = value as ITimingExtensionResource;
        return true;
      }
      // This reference is read-only through this method and throws instead of returning false, so
      // a caller can tell a read-only property from an unknown name.
      if (propertyName == "EcuConfigurationRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EcuTiming.EcuConfigurationRef' is readonly.");

      // False means neither the base class nor this class recognised the name.
      return false;
    }

    /// <summary>
    /// Deletes the given child object.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before the child is located, it gets DeleteChild(null), the same call this method treats
      // as clearing every child, and it is then flagged deleted, which makes AcceptVisitor skip
      // it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // Each branch below removes a non-null child from the one place that holds it and returns, so
      // only the first matching place is changed; a null argument runs every branch.
      if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Single-valued members are matched by reference equality and detached by setting the
      // property to null.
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
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      // Annotations is an inherited list handled the same way as the name fragments: its own
      // DeleteChild gets the object, or null when every child is being cleared.
      if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // For the six own lists, the as-conversion to the list's item type combined with Contains
      // selects the list, and that list's own DeleteChild then receives the object.
      if (objectToBeDeleted == null || (TimingClocks.Contains(objectToBeDeleted as ITdletZoneClock)))
      {
        ((IAutosarObjectBase)TimingClocks).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (TimingClockSyncAccuracys.Contains(objectToBeDeleted as ITimingClockSyncAccuracy)))
      {
        ((IAutosarObjectBase)TimingClockSyncAccuracys).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (TimingConditions.Contains(objectToBeDeleted as ITimingCondition)))
      {
        ((IAutosarObjectBase)TimingConditions).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (TimingDescriptions.Contains(objectToBeDeleted as ITimingExtension_TimingDescription)))
      {
        ((IAutosarObjectBase)TimingDescriptions).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (TimingGuarantees.Contains(objectToBeDeleted as ITimingExtension_TimingGuarantee)))
      {
        ((IAutosarObjectBase)TimingGuarantees).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (TimingRequirements.Contains(objectToBeDeleted as ITimingExtension_TimingRequirement)))
      {
        ((IAutosarObjectBase)TimingRequirements).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Last branch, and it returns in both cases, so a null argument ends here after every member
      // above has been cleared.
      if (objectToBeDeleted == null || TimingResource == objectToBeDeleted)
      {
        TimingResource = null;
        return;
      }

      // Reached only for a non-null object that none of the checks above matched.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat Member
    /// <summary>
    /// Writes the containing XML elements without a root element.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first. The order below has to match the order
      // ReadElementsFromXml tests for elements, since the reader looks for each one only once.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        // For each single child this method writes the start and end element itself, and the child
        // writes only its content between them.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Wrapper elements are written only for non-empty lists, so an empty list leaves nothing in
      // the XML and reads back as empty.
      if ((TimingClocks.Count > 0))
      {
        xmlWriter.WriteStartElement("TIMING-CLOCKS", XmlFormatHelpers.ArNamespaceUrl);
        // The foreach converts each item to the TdletZoneClock class, so every item in this list
        // must be an instance of it or of a subclass; the next two lists rely on the same
        // conversion to their own classes.
        foreach (TdletZoneClock tdletzoneclock in TimingClocks)
        {
          xmlWriter.WriteStartElement("TDLET-ZONE-CLOCK", XmlFormatHelpers.ArNamespaceUrl);
          tdletzoneclock.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ((TimingClockSyncAccuracys.Count > 0))
      {
        xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACYS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (TimingClockSyncAccuracy timingclocksyncaccuracy in TimingClockSyncAccuracys)
        {
          xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACY", XmlFormatHelpers.ArNamespaceUrl);
          timingclocksyncaccuracy.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ((TimingConditions.Count > 0))
      {
        xmlWriter.WriteStartElement("TIMING-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (TimingCondition timingcondition in TimingConditions)
        {
          xmlWriter.WriteStartElement("TIMING-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
          timingcondition.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ((TimingDescriptions.Count > 0))
      {
        xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is tested against the description interfaces in a fixed order and written
        // under the first matching name, so an item that satisfied two tests would be written
        // under the earlier one; an item matching none of the tests is not written.
        foreach (ITimingExtension_TimingDescription item in TimingDescriptions)
        {
          if (item is ITdEventBswInternalBehavior)
          {
            xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventBswModeDeclaration)
          {
            xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventBswModule)
          {
            xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventComplex)
          {
            xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventFrClusterCycleStart)
          {
            xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventFrame)
          {
            xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventFrameEthernet)
          {
            xmlWriter.WriteStartElement("TD-EVENT-FRAME-ETHERNET", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventIPdu)
          {
            xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventISignal)
          {
            xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventModeDeclaration)
          {
            xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventOperation)
          {
            xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventServiceInstanceDiscovery)
          {
            xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-DISCOVERY", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventServiceInstanceEvent)
          {
            xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-EVENT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventServiceInstanceField)
          {
            xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-FIELD", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventServiceInstanceMethod)
          {
            xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-METHOD", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventSwcInternalBehavior)
          {
            xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventSwcInternalBehaviorReference)
          {
            xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventTrigger)
          {
            xmlWriter.WriteStartElement("TD-EVENT-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventTtCanCycleStart)
          {
            xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventVariableDataPrototype)
          {
            xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventVfbPortGroup)
          {
            xmlWriter.WriteStartElement("TD-EVENT-VFB-PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITdEventVfbReference)
          {
            xmlWriter.WriteStartElement("TD-EVENT-VFB-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ITimingDescriptionEventChain)
          {
            xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if ((TimingGuarantees.Count > 0))
      {
        xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ITimingExtension_TimingGuarantee item in TimingGuarantees)
        {
          // Guarantees go through the same twelve tests and element names as the requirements
          // below; only the wrapper element differs.
          if (item is IAgeConstraint)
          {
            xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IArbitraryEventTriggering)
          {
            xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IBurstPatternEventTriggering)
          {
            xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IConcretePatternEventTriggering)
          {
            xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IExecutionOrderConstraint)
          {
            xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IExecutionTimeConstraint)
          {
            xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ILatencyTimingConstraint)
          {
            xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IOffsetTimingConstraint)
          {
            xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IPeriodicEventTriggering)
          {
            xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ISporadicEventTriggering)
          {
            xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ISynchronizationPointConstraint)
          {
            xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ISynchronizationTimingConstraint)
          {
            xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if ((TimingRequirements.Count > 0))
      {
        xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
        // Requirements use the identical chain of interface tests, with the same first-match rule,
        // inside TIMING-REQUIREMENTS.
        foreach (ITimingExtension_TimingRequirement item in TimingRequirements)
        {
          if (item is IAgeConstraint)
          {
            xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IArbitraryEventTriggering)
          {
            xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IBurstPatternEventTriggering)
          {
            xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IConcretePatternEventTriggering)
          {
            xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IExecutionOrderConstraint)
          {
            xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IExecutionTimeConstraint)
          {
            xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ILatencyTimingConstraint)
          {
            xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IOffsetTimingConstraint)
          {
            xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IPeriodicEventTriggering)
          {
            xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ISporadicEventTriggering)
          {
            xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ISynchronizationPointConstraint)
          {
            xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is ISynchronizationTimingConstraint)
          {
            xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // The resource is written whole, with this method supplying its start and end element around
      // whatever its own WriteAsXml emits.
      if (TimingResource != null)
      {
        xmlWriter.WriteStartElement("TIMING-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)TimingResource).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The reference is written only when it has a target path; a null or empty TargetPath writes
      // nothing, so a reference created just by reading the getter does not appear in the XML.
      if (EcuConfigurationRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)EcuConfigurationRef).TargetPath))
      {
        xmlWriter.WriteStartElement("ECU-CONFIGURATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)EcuConfigurationRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads and sets all contained element from an XML reader.
    /// </summary>
    /// <remarks>The reader is located on the first element that should be read.</remarks>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Inherited elements are read first. Each block below looks at the current node once, in the
      // write order, so an element placed before its turn is not read by this method.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment stores the same
        // instance again. The child then reads its own content, and the following Read advances
        // the reader for the next test.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "TIMING-CLOCKS")
      {
        // An empty wrapper such as <TIMING-CLOCKS/> has no children and no end tag, so the loop is
        // skipped and only the Read after the block consumes it.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the wrapper's start tag to its first child node.
          xmlReader.Read();
          // Runs until the wrapper's end tag. Each known child creates a new item with
          // AddNew(null), lets it read itself and advances the reader once; any other node goes to
          // the shared handler together with the wrapper name.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TDLET-ZONE-CLOCK")
            {
              ((IXmlFormat)TimingClocks.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement &&
              xmlReader.LocalName == "TIMING-CLOCKS")
              break;
            // A node that is neither a child element nor the closing tag, for example an unknown
            // element, goes to the shared handler. Nothing else in this loop advances the reader,
            // so the loop depends on that handler moving it on.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCKS");
          }
        }
        // Consumes the end tag, or the empty wrapper element, so the next block sees the node
        // after the wrapper.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACY")
            {
              ((IXmlFormat)TimingClockSyncAccuracys.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement &&
              xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCK-SYNC-ACCURACYS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "TIMING-CONDITIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TIMING-CONDITION")
            {
              ((IXmlFormat)TimingConditions.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement &&
              xmlReader.LocalName == "TIMING-CONDITIONS")
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CONDITIONS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "TIMING-DESCRIPTIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each description element name maps to its own typed AddNew method, so the XML name
            // alone decides the item's kind; items are appended in document order, and the writer
            // reproduces that order.
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventBswInternalBehavior(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventBswModeDeclaration(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-BSW-MODULE")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventBswModule(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-COMPLEX")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventComplex(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventFrClusterCycleStart(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-FRAME")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventFrame(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-FRAME-ETHERNET")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventFrameEthernet(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-I-PDU")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventIPdu(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-I-SIGNAL")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventISignal(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventModeDeclaration(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-OPERATION")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventOperation(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-DISCOVERY")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceDiscovery(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-EVENT")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceEvent(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-FIELD")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceField(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-METHOD")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventServiceInstanceMethod(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventSwcInternalBehavior(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventSwcInternalBehaviorReference(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-TRIGGER")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventTrigger(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventTtCanCycleStart(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventVariableDataPrototype(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-VFB-PORT-GROUP")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventVfbPortGroup(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TD-EVENT-VFB-REFERENCE")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTdEventVfbReference(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN")
            {
              ((IXmlFormat)TimingDescriptions.AddNewTimingDescriptionEventChain(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            // The wrapper's end tag stops the loop without consuming it; the Read after the loop
            // does that.
            if (xmlReader.NodeType == XmlNodeType.EndElement &&
              xmlReader.LocalName == "TIMING-DESCRIPTIONS")
              break;
            // Description kinds not listed above, and any other stray nodes, reach this handler.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-DESCRIPTIONS");
          }
        }
        xmlReader.Read();
      }
      // Guarantees and requirements are parsed with the same twelve names; the wrapper alone
      // decides which list receives the new item.
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "TIMING-GUARANTEES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "AGE-CONSTRAINT")
            {
              ((IXmlFormat)TimingGuarantees.AddNewAgeConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
            {
              ((IXmlFormat)TimingGuarantees.AddNewArbitraryEventTriggering(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
            {
              ((IXmlFormat)TimingGuarantees.AddNewBurstPatternEventTriggering(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
            {
              ((IXmlFormat)TimingGuarantees.AddNewConcretePatternEventTriggering(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
            {
              ((IXmlFormat)TimingGuarantees.AddNewExecutionOrderConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
            {
              ((IXmlFormat)TimingGuarantees.AddNewExecutionTimeConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
            {
              ((IXmlFormat)TimingGuarantees.AddNewLatencyTimingConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
            {
              ((IXmlFormat)TimingGuarantees.AddNewOffsetTimingConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
            {
              ((IXmlFormat)TimingGuarantees.AddNewPeriodicEventTriggering(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
            {
              ((IXmlFormat)TimingGuarantees.AddNewSporadicEventTriggering(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
            {
              ((IXmlFormat)TimingGuarantees.AddNewSynchronizationPointConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
            {
              ((IXmlFormat)TimingGuarantees.AddNewSynchronizationTimingConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement &&
              xmlReader.LocalName == "TIMING-GUARANTEES")
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-GUARANTEES");
          }
        }
        xmlReader.Read();
      }
      // Same parsing as for guarantees, filling the separate requirements list.
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "TIMING-REQUIREMENTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "AGE-CONSTRAINT")
            {
              ((IXmlFormat)TimingRequirements.AddNewAgeConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
            {
              ((IXmlFormat)TimingRequirements.AddNewArbitraryEventTriggering(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
            {
              ((IXmlFormat)TimingRequirements.AddNewBurstPatternEventTriggering(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
            {
              ((IXmlFormat)TimingRequirements.AddNewConcretePatternEventTriggering(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
            {
              ((IXmlFormat)TimingRequirements.AddNewExecutionOrderConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
            {
              ((IXmlFormat)TimingRequirements.AddNewExecutionTimeConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
            {
              ((IXmlFormat)TimingRequirements.AddNewLatencyTimingConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
            {
              ((IXmlFormat)TimingRequirements.AddNewOffsetTimingConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
            {
              ((IXmlFormat)TimingRequirements.AddNewPeriodicEventTriggering(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
            {
              ((IXmlFormat)TimingRequirements.AddNewSporadicEventTriggering(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
            {
              ((IXmlFormat)TimingRequirements.AddNewSynchronizationPointConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
            {
              ((IXmlFormat)TimingRequirements.AddNewSynchronizationTimingConstraint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement &&
              xmlReader.LocalName == "TIMING-REQUIREMENTS")
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-REQUIREMENTS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "TIMING-RESOURCE")
      {
        // A new resource with no short name replaces any existing one through the setter, gets
        // this object as parent, and then reads its content.
        TimingResource = CreateTimingResource();
        ((IXmlFormat)TimingResource).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // The reference is not created here: the getter returns the existing one or makes one, and
      // that object reads the element into itself.
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "ECU-CONFIGURATION-REF")
      {
        ((IXmlFormat)EcuConfigurationRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
}
