/*
 * Holds one persistency key-value storage port interface of an AUTOSAR model and converts it
 * between object, property-name and XML forms. Scalar and single-child values sit in private
 * fields, while collection properties are created on first read. Each optional enum has a separate
 * Has flag, so an unset value can be told apart from the enum default. Children assigned through
 * setters get this object as ParentElement, and the indexer, visitor and DeleteChild walk the same
 * roles. WriteElementsAsXml and ReadElementsFromXml handle the roles in one fixed order after the
 * base class, so the reader only picks up elements that arrive in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region generated
  /// <summary>This meta-class provides the ability to implement a [ARMetaClass{PortInterface}] for supporting persistency use cases for data.</summary>
  public class PersistencyKeyValueStorageInterface : AutosarIdentifiableObject, IPersistencyKeyValueStorageInterface
  {
    #region explicit private member variables
    /// <summary>
    /// Optional single child. Null means absent, and the VariationPoint setter points the child's
    /// ParentElement back here.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Stays null until the BlueprintPolicys getter first runs. Code in this class always goes
    /// through the getter, never through this field directly.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    /// <summary>
    /// Plain text with no facet check. Null means absent and suppresses the SHORT-NAME-PATTERN
    /// element.
    /// </summary>
    private string _shortNamePattern;
    private IBooleanValueVariationPoint _isService;
    /// <summary>
    /// Created on first read of Namespaces, like the other collection fields.
    /// </summary>
    private ISymbolPropsCollection _namespaces;
    /// <summary>
    /// Only meaningful while _hasServiceKind is true. Otherwise it holds the enum default or a
    /// value left over from before the flag was cleared.
    /// </summary>
    private ServiceProviderEnum _serviceKind;
    /// <summary>
    /// Set by the ServiceKind setter and cleared through HasServiceKind or SetPropertyValue with
    /// null. The ServiceKind getter and the XML writer both test it.
    /// </summary>
    private bool _hasServiceKind;
    /// <summary>
    /// Stored as given, even when it fails the revision-label facet check in the setter.
    /// </summary>
    private string _contractVersion;
    /// <summary>
    /// Held as a string, not a number, so no numeric range or overflow applies when it is stored.
    /// </summary>
    private string _minimumSustainedSize;
    private PersistencyRedundancyEnum _redundancy;
    /// <summary>
    /// Presence flag for _redundancy, with the same rules as _hasServiceKind.
    /// </summary>
    private bool _hasRedundancy;
    private IPersistencyInterface_RedundancyHandlingsCollection _redundancyHandlings;
    private PersistencyCollectionLevelUpdateStrategyEnum _updateStrategy;
    /// <summary>
    /// Presence flag for _updateStrategy. The UpdateStrategy getter throws while it is false.
    /// </summary>
    private bool _hasUpdateStrategy;
    private IPersistencyDataElementCollection _dataElements;
    private IAbstractImplementationDataTypeObjectRefCollection _dataTypeForSerializationRefs;
    /// <summary>
    /// Optional single child, reparented to this object by the DataTypeMapping setter.
    /// </summary>
    private IPersistencyKeyValueDataTypeMapping _dataTypeMapping;
    /// <summary>
    /// Static, so every instance shares it. It is built on the first TypeDescriptor read and reused
    /// afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region constructors
    /// <summary>
    /// Default constructor for type PersistencyKeyValueStorageInterface.
    /// </summary>
    public PersistencyKeyValueStorageInterface() {
    }

    /// <summary>
    /// Constructor for type PersistencyKeyValueStorageInterface. This constructor is used for internal purposes only, do not use.
    /// </summary>
    public PersistencyKeyValueStorageInterface(IAutosarObjectBase parent)
    : base(parent) {
    }

    /// <summary>
    /// Constructor for type PersistencyKeyValueStorageInterface. This constructor is used for internal purposes only, do not use.
    /// </summary>
    public PersistencyKeyValueStorageInterface(string shortName)
    :
      base(shortName) {
    }
    #endregion

    #region properties
    #region IHasVariationPoint

    /// <summary>
    /// Get or set the value of VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint {
      get { return _variationPoint; }
      // The new child is reparented so it can find this object as its owner. Assigning null only
      // drops the reference and leaves the old child's ParentElement as it was.
      set {
        _variationPoint = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }
    #endregion

    #region IAtpBlueprint
    /// <summary>Rule to adapt the short name of the blueprint derived instances.</summary>
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys { get {
      // Lazy creation with this object as owner. Any read of the property, even just to check
      // Count, allocates the collection.
      if (_blueprintPolicys == null) {
        _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
      }
      return _blueprintPolicys;
    }}

    /// <summary>Shortname pattern which needs to be shared by all blueprint derived instances.</summary>
    public string ShortNamePattern {
      get { return _shortNamePattern; }
      // No validation here, unlike ContractVersion and MinimumSustainedSize.
      set { _shortNamePattern = value; }
    }
    #endregion

    #region IPortInterface
    /// <summary>Defines that this interface may be used as a service interface.</summary>
    public IBooleanValueVariationPoint IsService {
      get { return _isService; }
      // Same reparenting rule as VariationPoint. A null value clears the role without touching the
      // old child.
      set {
        _isService = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>Contains all namespaces to qualify the scope of validity of the macro definition. Although it is a multiple-instance aggregation, this role is mandatory to ensure a unique evaluation of the macro name.</summary>
    public ISymbolPropsCollection Namespaces { get {
      // Namespaces is created on first access, like BlueprintPolicys. The indexer, visitor and
      // writer all reach it through this getter.
      if (_namespaces == null) {
        _namespaces = new SymbolPropsCollection(this);
      }
      return _namespaces;
    }}

    /// <summary>Indicates if the providing partition of a service port is the client or the server of the service.
    /// - If set to clientServer, this is a service port that provides a service client port and requires a service server port.</summary>
    public ServiceProviderEnum ServiceKind {
      get {
        // Reading an unset optional enum throws rather than returning the enum default.
        // GetPropertyValue and WriteElementsAsXml check HasServiceKind first to avoid this.
        if(!HasServiceKind) {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyKeyValueStorageInterface.ServiceKind' failed. A value must be assigned first.");
        }
        return _serviceKind;
      }
      // Any assignment marks the value present, including the enum's default member.
      set { _serviceKind = value; HasServiceKind = true; }
    }
    /// <summary>Returns true if a value has been assigned to the optional property ServiceKind. False otherwise.</summary>
    public bool HasServiceKind {
      get { return _hasServiceKind; }
      // Setting false hides the stored value without resetting it, so setting true again exposes
      // whatever _serviceKind last held.
      set { _hasServiceKind = value; }
    }
    #endregion

    #region IPersistencyInterface
    /// <summary>A common contract number of the SW providers and SW consumers of the service with respect to future modifications of the service provider implementations.</summary>
    public string ContractVersion {
      get { return _contractVersion; }
      set {
        // A value failing the revision-label facet check is reported to the validator with this
        // element's path. The assignment below still runs, so the rejected text is kept and later
        // written to XML.
        if (!DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value)) {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ContractVersion", value, null));
        }

        _contractVersion = value;
      }
    }

    /// <summary>Minimum size of data which must survive a corrupted update process of the persistency framework.</summary>
    public string MinimumSustainedSize {
      get { return _minimumSustainedSize; }
      set {
        // Same pattern as ContractVersion: a string that fails the positive-integer facet check
        // causes a pattern-constraint message, yet it is stored either way.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MinimumSustainedSize", value, null));
        }

        _minimumSustainedSize = value;
      }
    }

    /// <summary>How many copies of the data are managed redundantly by a [ARMetaClass{PersistencyStorageManager}] partition. The storage managing partition pulls down its redundancy mode from any accessing client.</summary>
    public PersistencyRedundancyEnum Redundancy {
      get {
        // Throws for an unset value, like ServiceKind. Check HasRedundancy before reading.
        if(!HasRedundancy) {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyKeyValueStorageInterface.Redundancy' failed. A value must be assigned first.");
        }
        return _redundancy;
      }
      // Assigning any member, the default included, sets HasRedundancy to true.
      set { _redundancy = value; HasRedundancy = true; }
    }
    /// <summary>Returns true if a value has been assigned to the optional property Redundancy. False otherwise.</summary>
    public bool HasRedundancy {
      get { return _hasRedundancy; }
      set { _hasRedundancy = value; }
    }

    /// <summary>It defines how the redundancy is handled for this data.</summary>
    public IPersistencyInterface_RedundancyHandlingsCollection RedundancyHandlings { get {
      // Created on first access. Its entries may be any of the three redundancy-handling kinds the
      // XML code dispatches on.
      if (_redundancyHandlings == null) {
        _redundancyHandlings = new PersistencyInterface_RedundancyHandlingsCollection(this);
      }
      return _redundancyHandlings;
    }}

    /// <summary>Indicates how often the RamMirror of the [ARMetaClass{PersistencyStorageManager}] is written to Flash, e.g. immediately or periodically.</summary>
    public PersistencyCollectionLevelUpdateStrategyEnum UpdateStrategy {
      get {
        // Same unset check as ServiceKind and Redundancy.
        if(!HasUpdateStrategy) {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyKeyValueStorageInterface.UpdateStrategy' failed. A value must be assigned first.");
        }
        return _updateStrategy;
      }
      set { _updateStrategy = value; HasUpdateStrategy = true; }
    }
    /// <summary>Returns true if a value has been assigned to the optional property UpdateStrategy. False otherwise.</summary>
    public bool HasUpdateStrategy {
      get { return _hasUpdateStrategy; }
      set { _hasUpdateStrategy = value; }
    }
    #endregion

    #region IPersistencyKeyValueStorageInterface
    /// <summary>The specified data elements are created as RamBlocks with the access methods SetData and GetData. If no data element is specified, no RamBlock is created.</summary>
    public IPersistencyDataElementCollection DataElements { get {
      // Created on first access. The writer and reader treat every entry as a
      // PersistencyDataElement.
      if (_dataElements == null) {
        _dataElements = new PersistencyDataElementCollection(this);
      }
      return _dataElements;
    }}

    /// <summary>Specifies the PersistencyKeyValueImplementation to be used for implementing the formal modeled value pair.</summary>
    public IAbstractImplementationDataTypeObjectRefCollection DataTypeForSerializationRefs { get {
      // Created on first access. The XML code writes each reference as its own
      // DATA-TYPE-FOR-SERIALIZATION-REF element.
      if (_dataTypeForSerializationRefs == null) {
        _dataTypeForSerializationRefs = new AbstractImplementationDataTypeObjectRefCollection(this);
      }
      return _dataTypeForSerializationRefs;
    }}

    /// <summary>This role allows a mapping between an abstract modeled key-value pair in PersistencyKeyValueStorageInterface and a specific implementation on the level of the application schema. Enabling this role ensures also a type check on the attribute value.</summary>
    public IPersistencyKeyValueDataTypeMapping DataTypeMapping {
      get { return _dataTypeMapping; }
      set {
        // Same reparenting rule as VariationPoint and IsService.
        _dataTypeMapping = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }
    #endregion

    #endregion

    #region implementation of IAutosarObjectBase

    /// <summary>
    /// Searches all direct child objects for an instance with name 'shortName'. Returns null if no such instance is available.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] { get {
      // Looks the name up role by role and returns the first hit. If two roles hold children with
      // the same short name, the one in the earlier role shadows the other; for example,
      // Namespaces wins over DataElements.
      IAutosarReferrableObject child;
      // Namespaces, DataElements and BlueprintPolicys are read through their lazy getters, so a
      // lookup allocates those collections if they were still null.
      child = Namespaces[shortName];
      if (child != null) return child;

      child = DataElements[shortName];
      if (child != null) return child;

      // Optional single children are checked for null before being indexed, since an absent one
      // has nothing to search.
      if (Desc != null) {
        child = Desc[shortName];
        if (child != null) return child;
      }

      if (AdminData != null) {
        child = AdminData[shortName];
        if (child != null) return child;
      }

      if (Introduction != null) {
        child = Introduction[shortName];
        if (child != null) return child;
      }

      // Annotations and the other collections are indexed without a null check because their
      // getters supply an object.
      child = Annotations[shortName];
      if (child != null) return child;

      if (VariationPoint != null) {
        child = VariationPoint[shortName];
        if (child != null) return child;
      }

      child = BlueprintPolicys[shortName];
      if (child != null) return child;

      // DataTypeMapping is searched last, so its children lose to a same-named child in any
      // earlier role.
      if (DataTypeMapping != null) {
        child = DataTypeMapping[shortName];
        if (child != null) return child;
      }
      // Null when no role holds a match.
      return null;
    }}
    #endregion

    #region create methods
    /// <summary>
    /// Creates an instance of type IVariationPoint and assigns it to VariationPoint. Returns that instance.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing VariationPoint without deleting the old one. The setter makes this
      // object the new instance's parent before it is returned.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates an instance of type IBooleanValueVariationPoint and assigns it to IsService. Returns that instance.
    /// </summary>
    public IBooleanValueVariationPoint CreateIsService()
    {
      // Replaces any existing IsService. The returned instance is the one now stored, already
      // reparented.
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
    }

    /// <summary>
    /// Creates an instance of type IPersistencyKeyValueDataTypeMapping and assigns it to DataTypeMapping. Returns that instance.
    /// </summary>
    public IPersistencyKeyValueDataTypeMapping CreateDataTypeMapping()
    {
      // Replaces any existing DataTypeMapping. ReadElementsFromXml relies on this to get a
      // parented, empty mapping to fill.
      DataTypeMapping = V4xxMain.Factory.CreatePersistencyKeyValueDataTypeMapping();
      return DataTypeMapping;
    }

    #endregion

    #region visitor

    /// <summary>
    /// Calls the appropriate Visit() method of the passed object and passes the role in which the called object is contained by its parent object.
    /// </summary>
    /// <param name="visitor">the visitor instance</param>
    /// <param name="role">role in which the object is contained in its parent object</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      // A deleted object and its whole subtree are skipped, and the object is not even passed to
      // Visit.
      if (IsDeleted) return; // object was deleted in the meantime

      // The object itself is visited at the caller's level, before any of its children.
      visitor.Visit(this, role);

      // One increment covers all child roles, so they are all visited one level deeper. For
      // example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1 and no child role passes
      // the check.
      visitor.CurrentLevel++;
      // Each role is tested against MaxLevel separately, in the same fixed order as the XML
      // writer. Empty collections and null single children are skipped, and the role string names
      // the property.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0) BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
      if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null) IsService.AcceptVisitor(visitor, "IsService");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0) Namespaces.AcceptVisitor(visitor, "Namespaces");
      if (visitor.CurrentLevel <= visitor.MaxLevel && RedundancyHandlings.Count > 0) RedundancyHandlings.AcceptVisitor(visitor, "RedundancyHandlings");
      if (visitor.CurrentLevel <= visitor.MaxLevel && DataElements.Count > 0) DataElements.AcceptVisitor(visitor, "DataElements");
      if (visitor.CurrentLevel <= visitor.MaxLevel && DataTypeForSerializationRefs.Count > 0) DataTypeForSerializationRefs.AcceptVisitor(visitor, "DataTypeForSerializationRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && DataTypeMapping != null) DataTypeMapping.AcceptVisitor(visitor, "DataTypeMapping");
      // Restores the level so that siblings visited after this object start from the same depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region type descriptor and meta-property access
    /// <summary>First class object which describes the class and is responsible to provide meta-property access.</summary>
    public static ITypeDescriptor TypeDescriptor { get {
      // Built once on first read and then cached for all instances. BaseTypeDescriptor links it to
      // the descriptor of the parent class.
      if (_typeDescriptor == null)
      {
        _typeDescriptor = new TypeDescriptor(typeof(PersistencyKeyValueStorageInterface))
        {
          XsdName = "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE",
          QualifiedName = "PersistencyKeyValueStorageInterface",
          Description = "This meta-class provides the ability to implement a [ARMetaClass{PortInterface}] for supporting persistency use cases for data.",
          RecommendedPackage = "PersistencyKeyValueStorageInterfaces",
          BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
          LifeCycleStatus = "valid",
        };
        // Registers the interface descriptors this class realizes, starting with its own interface
        // and ending with the base object interface.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValueStorageInterfaceHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyInterfaceHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        // Property descriptors are looked up by name in the interface helpers rather than built
        // here, so these strings must match the helpers' names. Their order matches the XML
        // element order of the writer and reader.
        _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
        _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
        _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
        _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
        _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
        _typeDescriptor.PropertyDescriptors.Add(IPersistencyInterfaceHelper.TypeDescriptor.PropertyDescriptors["ContractVersion"]);
        _typeDescriptor.PropertyDescriptors.Add(IPersistencyInterfaceHelper.TypeDescriptor.PropertyDescriptors["MinimumSustainedSize"]);
        _typeDescriptor.PropertyDescriptors.Add(IPersistencyInterfaceHelper.TypeDescriptor.PropertyDescriptors["Redundancy"]);
        _typeDescriptor.PropertyDescriptors.Add(IPersistencyInterfaceHelper.TypeDescriptor.PropertyDescriptors["RedundancyHandlings"]);
        _typeDescriptor.PropertyDescriptors.Add(IPersistencyInterfaceHelper.TypeDescriptor.PropertyDescriptors["UpdateStrategy"]);
        _typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValueStorageInterfaceHelper.TypeDescriptor.PropertyDescriptors["DataElements"]);
        _typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValueStorageInterfaceHelper.TypeDescriptor.PropertyDescriptors["DataTypeForSerializationRefs"]);
        _typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValueStorageInterfaceHelper.TypeDescriptor.PropertyDescriptors["DataTypeMapping"]);
      }
      return _typeDescriptor;
    }}

    /// <summary>
    /// Returns the type descriptor which represents the type of this instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so all instances report the same object.
      return TypeDescriptor;
    }
    #endregion

    #region property access by property name
    /// <summary>
    /// Gets the value of a property specified by the property name string. 'found' is set to false
    /// if no property of the given name exists.
    /// </summary>
    public override Object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance. Only names it does not recognise fall through to the
      // properties declared here.
      object baseResult = base.GetPropertyValue(propertyName, ref found);
      if (found) return baseResult;

      // Names are compared case-sensitively with ==, so "variationPoint" is not found.
      if (propertyName == "VariationPoint") {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "BlueprintPolicys") {
        found = true;
        // Returns the live collection, so any changes the caller makes go straight into this
        // object.
        return BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern") {
        found = true;
        return ShortNamePattern;
      }
      if (propertyName == "IsService") {
        found = true;
        return IsService;
      }
      if (propertyName == "Namespaces") {
        found = true;
        return Namespaces;
      }
      if (propertyName == "ServiceKind") {
        found = true;
        // An unset optional enum comes back as a null nullable enum instead of letting the getter
        // throw AutosarPropertyValueNotSetException.
        return HasServiceKind ? ServiceKind : (ServiceProviderEnum?) null;
      }
      if (propertyName == "ContractVersion") {
        found = true;
        return ContractVersion;
      }
      if (propertyName == "MinimumSustainedSize") {
        found = true;
        return MinimumSustainedSize;
      }
      if (propertyName == "Redundancy") {
        found = true;
        // Same null-for-unset mapping as ServiceKind. SetPropertyValue accepts this null back and
        // clears HasRedundancy.
        return HasRedundancy ? Redundancy : (PersistencyRedundancyEnum?) null;
      }
      if (propertyName == "RedundancyHandlings") {
        found = true;
        return RedundancyHandlings;
      }
      if (propertyName == "UpdateStrategy") {
        found = true;
        // Null when HasUpdateStrategy is false. Otherwise the boxed enum value.
        return HasUpdateStrategy ? UpdateStrategy : (PersistencyCollectionLevelUpdateStrategyEnum?) null;
      }
      if (propertyName == "DataElements") {
        found = true;
        return DataElements;
      }
      if (propertyName == "DataTypeForSerializationRefs") {
        found = true;
        return DataTypeForSerializationRefs;
      }
      if (propertyName == "DataTypeMapping") {
        found = true;
        return DataTypeMapping;
      }
      // Sets found to false explicitly, whatever the base call left in it.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property specified by the property name string. Returns false
    /// if no property of the given name exists.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, Object value)
    {
      // If a name exists both here and in the base class, the base property is the one set.
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "VariationPoint") {
        // The as cast turns a value of the wrong type into null, so a mismatched object clears
        // VariationPoint instead of raising an error.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "BlueprintPolicys") {
        // The collection is cleared before the new items are added, so the call replaces its
        // contents rather than merging. A null or wrongly typed value makes the as cast yield
        // null, and the foreach then throws after the clear has already run.
        BlueprintPolicys.Clear();
        foreach (IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>) {
          BlueprintPolicys.Add(item);
        }
        return true;
      }
      if (propertyName == "ShortNamePattern") {
        // A non-string value becomes null here, which removes the pattern.
        ShortNamePattern = value as string;
        return true;
      }
      if (propertyName == "IsService") {
        IsService = value as IBooleanValueVariationPoint;
        return true;
      }
      if (propertyName == "Namespaces") {
        Namespaces.Clear();
        foreach (ISymbolProps item in value as IEnumerable<ISymbolProps>) {
          Namespaces.Add(item);
        }
        return true;
      }
      if (propertyName == "ServiceKind") {
        // Null clears only the Has flag and leaves the old enum value in the field. Any other
        // value is unboxed, and one that cannot be unboxed to the enum throws
        // InvalidCastException.
        if (value == null) { HasServiceKind = false; return true; }
        ServiceKind = (ServiceProviderEnum)value;
        return true;
      }
      if (propertyName == "ContractVersion") {
        // Goes through the validating setter, so a facet failure is reported but the string is
        // still stored.
        ContractVersion = value as string;
        return true;
      }
      if (propertyName == "MinimumSustainedSize") {
        MinimumSustainedSize = value as string;
        return true;
      }
      if (propertyName == "Redundancy") {
        // Null clears HasRedundancy. A non-null value sets both the field and the flag through the
        // Redundancy setter.
        if (value == null) { HasRedundancy = false; return true; }
        Redundancy = (PersistencyRedundancyEnum)value;
        return true;
      }
      if (propertyName == "RedundancyHandlings") {
        RedundancyHandlings.Clear();
        foreach (IPersistencyInterface_RedundancyHandling item in value as IEnumerable<IPersistencyInterface_RedundancyHandling>) {
          RedundancyHandlings.Add(item);
        }
        return true;
      }
      if (propertyName == "UpdateStrategy") {
        // Same null handling as ServiceKind and Redundancy.
        if (value == null) { HasUpdateStrategy = false; return true; }
        UpdateStrategy = (PersistencyCollectionLevelUpdateStrategyEnum)value;
        return true;
      }
      if (propertyName == "DataElements") {
        // Clears and refills, like the other collection roles. Every element of the sequence must
        // be an IPersistencyDataElement for the foreach cast to succeed.
        DataElements.Clear();
        foreach (IPersistencyDataElement item in value as IEnumerable<IPersistencyDataElement>) {
          DataElements.Add(item);
        }
        return true;
      }
      if (propertyName == "DataTypeForSerializationRefs") {
        DataTypeForSerializationRefs.Clear();
        foreach (IAbstractImplementationDataTypeObjectRef item in value as IEnumerable<IAbstractImplementationDataTypeObjectRef>) {
          DataTypeForSerializationRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "DataTypeMapping") {
        // A value of another type becomes null and clears the mapping.
        DataTypeMapping = value as IPersistencyKeyValueDataTypeMapping;
        return true;
      }
      // False tells the caller that no property of that name exists on this class or its base.
      return false;
    }
    #endregion

    #region meta object management

    /// <summary>
    /// Removes the given object from before; if null is passed, itself will be removed.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child clears its own roles and is flagged as deleted before it is unlinked here. A
      // flagged object of this class then returns from AcceptVisitor without visiting anything.
      if (objectToBeDeleted != null) {
        objectToBeDeleted.DeleteChild(null); // delete the object itself
        objectToBeDeleted.IsDeleted = true; // mark all child objects as deleted, too
      }
      // Roles are checked in a fixed order. An object clears only the first matching role before
      // the method returns; a null argument clears every role.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
        // With a non-null argument, the return stops the scan at the first role that held the
        // object.
        ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
        // Single-child roles are compared by reference and cleared by assigning null through the
        // property.
        LongName = null; if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
        Desc = null; if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
        AdminData = null; if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
        Introduction = null; if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
        Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
        VariationPoint = null; if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) {
        // Collection roles hand the object to the collection's own DeleteChild instead of
        // assigning null.
        BlueprintPolicys.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || IsService == objectToBeDeleted) {
        IsService = null; if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps)) {
        Namespaces.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || RedundancyHandlings.Contains(objectToBeDeleted as IPersistencyInterface_RedundancyHandling)) {
        RedundancyHandlings.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || DataElements.Contains(objectToBeDeleted as IPersistencyDataElement)) {
        DataElements.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || DataTypeForSerializationRefs.Contains(objectToBeDeleted as IAbstractImplementationDataTypeObjectRef)) {
        DataTypeForSerializationRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || DataTypeMapping == objectToBeDeleted) {
        // The last role returns both for a matching object and for a null argument, so a null
        // argument never reaches the exception below.
        DataTypeMapping = null; return;
      }
      // Reached only for a non-null object that no role holds. By then that object has already
      // been flagged as deleted and has cleared its own roles.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region xml content access

    /// <summary>
    /// Call this method to write all child property objects as XML elements.
    /// </summary>
    /// <param name="xmlWriter">An initialized XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base-class elements come first, then this class's roles in the order the reader expects.
      // Each role is written only when set, so unset values produce no element at all.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Each policy is written under the element name of the first of the three interfaces it
      // implements. An item implementing none of them produces no output.
      if (BlueprintPolicys.Count > 0) {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IAtpBlueprint_BlueprintPolicy item in BlueprintPolicys) {
          var typedItem = item as IBlueprintPolicyList;
          if (typedItem != null) {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            typedItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          var typedItem2 = item as IBlueprintPolicyNotModifiable;
          if (typedItem2 != null) {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            typedItem2.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          var typedItem3 = item as IBlueprintPolicySingle;
          if (typedItem3 != null) {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            typedItem3.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the field, which is the same value the getter returns. An empty string still yields
      // an empty element, while null yields none.
      if (_shortNamePattern != null) {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      if (IsService != null) {
        xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
        IsService.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Namespaces.Count > 0) {
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
        // The foreach casts each entry to the concrete SymbolProps class, so an entry of another
        // ISymbolProps implementation throws InvalidCastException.
        foreach (SymbolProps item in Namespaces) {
          xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Guarded by the flag because the ServiceKind getter would throw when the value is unset.
      if (HasServiceKind) {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names are written with underscores turned into hyphens, so a member named
        // A_B appears as A-B. The reader reverses this before parsing.
        xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (_contractVersion != null) {
        xmlWriter.WriteStartElement("CONTRACT-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ContractVersion);
        xmlWriter.WriteEndElement();
      }
      if (_minimumSustainedSize != null) {
        xmlWriter.WriteStartElement("MINIMUM-SUSTAINED-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinimumSustainedSize);
        xmlWriter.WriteEndElement();
      }
      // Same flag guard and name conversion as SERVICE-KIND.
      if (HasRedundancy) {
        xmlWriter.WriteStartElement("REDUNDANCY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Redundancy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (RedundancyHandlings.Count > 0) {
        xmlWriter.WriteStartElement("REDUNDANCY-HANDLINGS", XmlFormatHelpers.ArNamespaceUrl);
        // Same first-match dispatch as BlueprintPolicys, over the three redundancy-handling kinds.
        foreach (IPersistencyInterface_RedundancyHandling item in RedundancyHandlings) {
          var typedItem = item as IPersistencyRedundancyCrc;
          if (typedItem != null) {
            xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-CRC", XmlFormatHelpers.ArNamespaceUrl);
            typedItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          var typedItem2 = item as IPersistencyRedundancyHash;
          if (typedItem2 != null) {
            xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-HASH", XmlFormatHelpers.ArNamespaceUrl);
            typedItem2.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          var typedItem3 = item as IPersistencyRedundancyMOutOfN;
          if (typedItem3 != null) {
            xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-M-OUT-OF-N", XmlFormatHelpers.ArNamespaceUrl);
            typedItem3.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Written only when HasUpdateStrategy is true, with the same underscore-to-hyphen
      // conversion.
      if (HasUpdateStrategy) {
        xmlWriter.WriteStartElement("UPDATE-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UpdateStrategy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (DataElements.Count > 0) {
        xmlWriter.WriteStartElement("DATA-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is cast to the concrete PersistencyDataElement class by the foreach, as with
        // Namespaces.
        foreach (PersistencyDataElement item in DataElements) {
          xmlWriter.WriteStartElement("PERSISTENCY-DATA-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (DataTypeForSerializationRefs.Count > 0) {
        xmlWriter.WriteStartElement("DATA-TYPE-FOR-SERIALIZATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IAbstractImplementationDataTypeObjectRef item in DataTypeForSerializationRefs) {
          xmlWriter.WriteStartElement("DATA-TYPE-FOR-SERIALIZATION-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Written last, matching the final block of the reader.
      if (DataTypeMapping != null) {
        xmlWriter.WriteStartElement("DATA-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
        DataTypeMapping.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Call this method to read a child property element.
    /// </summary>
    /// <param name="xmlReader">The current XML reader. By default the reader is positioned at the first child element of the current object element.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Expects the reader on the first child element the base class did not consume. Each block
      // tests the current node once and, on a match, consumes that whole element. An element that
      // is out of order or unknown is left for the caller.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        // CreateVariationPoint already assigns the new instance, so this assignment sets the same
        // object again. After ReadFromXml, one more Read advances the reader before the next role
        // is tested.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS") {
        // An empty <BLUEPRINT-POLICYS/> has no end tag, so the loop is skipped and the single Read
        // below steps past it. Otherwise the loop runs until the matching end tag.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          // Typed factory methods pick the concrete policy class from the element name. Any other
          // node inside the wrapper goes to HandleUnexpectedXmlNode, which has to move the reader
          // on for the loop to end.
          while (true) {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST") {
              BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE") {
              BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE") {
              BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS") break;
            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
          }
        }
        // Steps past the end tag, or past the whole element when it was self-closing.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN") {
        // An empty element leaves ShortNamePattern unchanged rather than setting it to an empty
        // string.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          // The node after the start tag goes to CheckTextNode before ReadContentAsString consumes
          // the text. That leaves the reader on the end tag, which the following Read passes.
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE") {
        IsService = CreateIsService();
        IsService.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (true) {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS") {
              // AddNew appends a fresh entry to Namespaces, which then reads its own content from
              // the reader.
              Namespaces.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES") break;
            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
          }
        }
        // Moves past NAMESPACES whether it was empty or held entries.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          ServiceProviderEnum parsedServiceKind;
          // Hyphens are mapped back to underscores before parsing, the reverse of the writer. If
          // TryParseEnum fails, ServiceKind is not assigned and HasServiceKind keeps its earlier
          // value.
          if (Foundation.XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedServiceKind, this, "ServiceKind"))
            ServiceKind = parsedServiceKind;
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTRACT-VERSION") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTRACT-VERSION");
          // Runs through the validating setter, so a read value that fails the revision-label
          // check is reported yet kept.
          ContractVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-SUSTAINED-SIZE") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-SUSTAINED-SIZE");
          // Also validated by its setter, so non-integer text is reported but still stored.
          MinimumSustainedSize = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REDUNDANCY") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "REDUNDANCY");
          PersistencyRedundancyEnum parsedRedundancy;
          // Same hyphen-to-underscore mapping and failure rule as SERVICE-KIND.
          if (Foundation.XmlFormatUtilities.TryParseEnum<PersistencyRedundancyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedRedundancy, this, "Redundancy"))
            Redundancy = parsedRedundancy;
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REDUNDANCY-HANDLINGS") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (true) {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-CRC") {
              // Each redundancy kind has its own factory, so the entry's class follows the element
              // name.
              RedundancyHandlings.AddNewPersistencyRedundancyCrc().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-HASH") {
              RedundancyHandlings.AddNewPersistencyRedundancyHash().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-M-OUT-OF-N") {
              RedundancyHandlings.AddNewPersistencyRedundancyMOutOfN().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REDUNDANCY-HANDLINGS") break;
            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REDUNDANCY-HANDLINGS");
          }
        }
        // Steps past the REDUNDANCY-HANDLINGS end tag or the self-closing element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-STRATEGY") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-STRATEGY");
          PersistencyCollectionLevelUpdateStrategyEnum parsedUpdateStrategy;
          // On a parse failure UpdateStrategy stays as it was, including unset.
          if (Foundation.XmlFormatUtilities.TryParseEnum<PersistencyCollectionLevelUpdateStrategyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedUpdateStrategy, this, "UpdateStrategy"))
            UpdateStrategy = parsedUpdateStrategy;
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENTS") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (true) {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DATA-ELEMENT") {
              // Appends a new data element that then reads its own children.
              DataElements.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-ELEMENTS") break;
            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-ELEMENTS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-FOR-SERIALIZATION-REFS") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (true) {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-FOR-SERIALIZATION-REF") {
              // Appends one reference per DATA-TYPE-FOR-SERIALIZATION-REF element found inside the
              // wrapper.
              DataTypeForSerializationRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-TYPE-FOR-SERIALIZATION-REFS") break;
            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-TYPE-FOR-SERIALIZATION-REFS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING") {
        // Same pattern as VariationPoint. As the last role, any element still current after it is
        // left to the caller.
        DataTypeMapping = CreateDataTypeMapping();
        DataTypeMapping.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
  #endregion
}
