/*
 * Holds an end-to-end transformation com-spec property set of a model element in memory and moves
 * it to and from XML. Scalar settings are kept as raw strings. Their setters run a facet helper
 * and report a failed check to the shared validator, but they never reject the value. Three
 * optional child blocks are owned through setters that make this object their parent, and one
 * reference object is created on its first read. Lookup by name, visitor traversal, child
 * deletion, XML writing and XML reading all go through these members in one fixed order, and the
 * reader relies on that order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The state is the private fields below plus a static type descriptor that is built once and
  /// then shared by every instance.
  /// </summary>
  [ComVisible(false)]
  [Serializable]
  public class EndToEndTransformationComSpecProps : AutosarObject, IEndToEndTransformationComSpecProps
  {
  //---------------------------------------
    #region Private Data

    private IMultiLanguageOverviewParagraph _desc;
    /// <summary>
    /// Raw category text; the setter stores it even when the facet check fails, and the writer
    /// emits it only when it is not null.
    /// </summary>
    private string _category;
    /// <summary>
    /// Optional child block; when it is assigned through Introduction, this object becomes its
    /// parent.
    /// </summary>
    private IDocumentationBlock _introduction;
    private IAdminData _adminData;
    /// <summary>
    /// The three flag settings from here are strings, not bool, so any text that was set or read is
    /// written back unchanged; a null field means the element is absent.
    /// </summary>
    private string _clearFromValidToInvalid;
    private string _disableEndToEndCheck;
    private string _disableEndToEndStateMachine;
    /// <summary>
    /// Stays null until the E2EProfileCompatibilityPropsRef getter first runs; after that it is
    /// never reset here, because the property has no setter and DeleteChild does not touch it.
    /// </summary>
    private IE2EProfileCompatibilityPropsObjectRef _e2EProfileCompatibilityPropsRef;
    /// <summary>
    /// The counter, state and window settings from here on are strings checked by the
    /// positive-integer facet helper; whatever the check returns, the text is stored, so a string
    /// such as "abc" still round-trips to XML exactly as given.
    /// </summary>
    private string _maxDeltaCounter;
    private string _maxErrorStateInit;
    private string _maxErrorStateInvalid;
    private string _maxErrorStateValid;
    private string _maxNoNewOrRepeatedData;
    private string _minOkStateInit;
    private string _minOkStateInvalid;
    private string _minOkStateValid;
    private string _syncCounterInit;
    private string _windowSize;
    private string _windowSizeInit;
    private string _windowSizeInvalid;
    private string _windowSizeValid;


    #endregion

  //---------------------------------------
    #region Constructors

    public EndToEndTransformationComSpecProps() : base()
    {
    }

    /// <summary>
    /// Hands the parent to the base constructor; the parameterless constructor above passes none.
    /// </summary>
    public EndToEndTransformationComSpecProps(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

  //---------------------------------------
    #region Public Get/Set Properties

    public IMultiLanguageOverviewParagraph Desc
    {
      get
      {
        return _desc;  // an object reference, no cast required.
      }

      set
      {
        // The field is stored before the child is reparented, so it already holds the new child
        // when ParentElement is assigned. A null value only clears the field and leaves the
        // previous child's ParentElement as it was.
        _desc = value; // an object reference, no cast required
        if (value != null)
        {
          value.ParentElement = this;
        }
      }

    }

    public string Category
    {
      get
      {
        return _category;  // a string, no cast required.
      }

      set
      {
        // The facet result only decides whether a message is submitted; there is no early return,
        // so the value is stored either way.
        if (DomainClassHelpers.CheckCategoryStringFacets(value) == false)
        {
          // The reported location is the nearest referrable ancestor's path plus "/.../"; with no
          // such ancestor the null-conditional yields null and string concatenation reduces the
          // location to just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "Category", value, null));
        }

        _category = value; // a string, no cast required
      }

    }

    public IDocumentationBlock Introduction
    {
      get
      {
        return _introduction;  // an object reference, no cast required.
      }

      set
      {
        // Same store-then-reparent order as Desc; assigning null detaches nothing from the old
        // block.
        _introduction = value; // an object reference, no cast required
        if (value != null)
        {
          value.ParentElement = this;
        }
      }

    }

    public IAdminData AdminData
    {
      get
      {
        return _adminData;  // an object reference, no cast required.
      }

      set
      {
        // A non-null block gets this object as its parent; this setter does not clear the field of
        // any object that held the block before.
        _adminData = value; // an object reference, no cast required
        if (value != null)
        {
          value.ParentElement = this;
        }
      }

    }

    public string ClearFromValidToInvalid
    {
      get
      {
        return _clearFromValidToInvalid;  // a string, no cast required.
      }

      set
      {
        // Boolean facets apply to this flag; a failing string is reported and still kept.
        if (DomainClassHelpers.CheckBooleanFacets(value) == false)
        {
          // The property name passed to the validator factory is the only thing telling this
          // message apart from the other setters' messages.
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "ClearFromValidToInvalid", value, null));
        }

        _clearFromValidToInvalid = value; // a string, no cast required
      }

    }

    public string DisableEndToEndCheck
    {
      get
      {
        return _disableEndToEndCheck;  // a string, no cast required.
      }

      set
      {
        // Same report-then-store rule as ClearFromValidToInvalid, applied with the boolean facet
        // helper.
        if (DomainClassHelpers.CheckBooleanFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "DisableEndToEndCheck", value, null));
        }

        _disableEndToEndCheck = value; // a string, no cast required
      }

    }

    public string DisableEndToEndStateMachine
    {
      get
      {
        return _disableEndToEndStateMachine;  // a string, no cast required.
      }

      set
      {
        // Boolean facet check again; null is passed to the helper as is, and the helper decides
        // whether that fails.
        if (DomainClassHelpers.CheckBooleanFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "DisableEndToEndStateMachine", value, null));
        }

        _disableEndToEndStateMachine = value; // a string, no cast required
      }

    }

    /// <summary>
    /// Read-only: the getter creates the reference object on first access, passing this object to
    /// its constructor, so callers never get null and every read returns the same instance.
    /// </summary>
    public IE2EProfileCompatibilityPropsObjectRef E2EProfileCompatibilityPropsRef
    {
      get
      {
        if (_e2EProfileCompatibilityPropsRef == null)
        {
          // Any read creates it, including reads from AcceptVisitor, GetPropertyValue, the XML
          // writer and the XML reader.
          _e2EProfileCompatibilityPropsRef = new E2EProfileCompatibilityPropsObjectRef(this);
        }
        return _e2EProfileCompatibilityPropsRef;  // an object reference pointer, no cast required.
      }
    }

    public string MaxDeltaCounter
    {
      get
      {
        return _maxDeltaCounter;  // a string, no cast required.
      }

      set
      {
        // Positive-integer facets; like every scalar setter, the check reports a failure but never
        // blocks the assignment.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MaxDeltaCounter", value, null));
        }

        _maxDeltaCounter = value; // a string, no cast required
      }

    }

    public string MaxErrorStateInit
    {
      get
      {
        return _maxErrorStateInit;  // a string, no cast required.
      }

      set
      {
        // Same positive-integer rule; the stored text is not parsed anywhere in this class, so no
        // numeric range is enforced here.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MaxErrorStateInit", value, null));
        }

        _maxErrorStateInit = value; // a string, no cast required
      }

    }

    public string MaxErrorStateInvalid
    {
      get
      {
        return _maxErrorStateInvalid;  // a string, no cast required.
      }

      set
      {
        // A failing value is reported with the property name "MaxErrorStateInvalid" and then
        // stored.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MaxErrorStateInvalid", value, null));
        }

        _maxErrorStateInvalid = value; // a string, no cast required
      }

    }

    public string MaxErrorStateValid
    {
      get
      {
        return _maxErrorStateValid;  // a string, no cast required.
      }

      set
      {
        // Same positive-integer check and message pattern as the other error-state limits.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MaxErrorStateValid", value, null));
        }

        _maxErrorStateValid = value; // a string, no cast required
      }

    }

    public string MaxNoNewOrRepeatedData
    {
      get
      {
        return _maxNoNewOrRepeatedData;  // a string, no cast required.
      }

      set
      {
        // Positive-integer check; empty text and null both go to the helper unchanged.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MaxNoNewOrRepeatedData", value, null));
        }

        _maxNoNewOrRepeatedData = value; // a string, no cast required
      }

    }

    public string MinOkStateInit
    {
      get
      {
        return _minOkStateInit;  // a string, no cast required.
      }

      set
      {
        // The three minimum OK-state settings share the positive-integer check, each reported
        // under its own name.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MinOkStateInit", value, null));
        }

        _minOkStateInit = value; // a string, no cast required
      }

    }

    public string MinOkStateInvalid
    {
      get
      {
        return _minOkStateInvalid;  // a string, no cast required.
      }

      set
      {
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MinOkStateInvalid", value, null));
        }

        _minOkStateInvalid = value; // a string, no cast required
      }

    }

    public string MinOkStateValid
    {
      get
      {
        return _minOkStateValid;  // a string, no cast required.
      }

      set
      {
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "MinOkStateValid", value, null));
        }

        _minOkStateValid = value; // a string, no cast required
      }

    }

    public string SyncCounterInit
    {
      get
      {
        return _syncCounterInit;  // a string, no cast required.
      }

      set
      {
        // Positive-integer check; the value stays a string until some consumer outside this class
        // interprets it.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "SyncCounterInit", value, null));
        }

        _syncCounterInit = value; // a string, no cast required
      }

    }

    public string WindowSize
    {
      get
      {
        return _windowSize;  // a string, no cast required.
      }

      set
      {
        // The four window-size settings share the same check and are written as four separate XML
        // elements.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "WindowSize", value, null));
        }

        _windowSize = value; // a string, no cast required
      }

    }

    public string WindowSizeInit
    {
      get
      {
        return _windowSizeInit;  // a string, no cast required.
      }

      set
      {
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "WindowSizeInit", value, null));
        }

        _windowSizeInit = value; // a string, no cast required
      }

    }

    public string WindowSizeInvalid
    {
      get
      {
        return _windowSizeInvalid;  // a string, no cast required.
      }

      set
      {
        // Same report-then-store rule; the reader goes through this setter, so the check also runs
        // on load.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "WindowSizeInvalid", value, null));
        }

        _windowSizeInvalid = value; // a string, no cast required
      }

    }

    public string WindowSizeValid
    {
      get
      {
        return _windowSizeValid;  // a string, no cast required.
      }

      set
      {
        // Last scalar setter; its element is the final one written and read.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "WindowSizeValid", value, null));
        }

        _windowSizeValid = value; // a string, no cast required
      }

    }


    /// <summary>
    /// Looks up a referrable object by short name in the three child blocks in turn (Desc, then
    /// Introduction, then AdminData) and returns the first non-null hit. The reference object and
    /// the string settings are not searched. Null is returned when nothing matches or when all
    /// three children are absent.
    /// </summary>
    public override IAutosarReferrableObject this [string shortName]
    {
      get
      {
        if (this.Desc != null)
        {
          // The lookup is delegated to the child's own indexer; a null result falls through to the
          // next child instead of ending the search.
          IAutosarReferrableObject returnObject = this.Desc[shortName];
          if (returnObject != null)
            return returnObject;
        }
        if (this.Introduction != null)
        {
          IAutosarReferrableObject returnObject = this.Introduction[shortName];
          if (returnObject != null)
            return returnObject;
        }
        if (this.AdminData != null)
        {
          IAutosarReferrableObject returnObject = this.AdminData[shortName];
          if (returnObject != null)
            return returnObject;
        }
        // Reached when every present child returned null or when no child is set.
        return null;
      }
    }


    #endregion

  //---------------------------------------
    #region Public Methods

    public IMultiLanguageOverviewParagraph CreateDesc()
    {
      // Replaces any existing description with a new instance from the factory through the setter,
      // so the new one is reparented here; the old instance is dropped without being marked
      // deleted.
      Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
      return Desc;
    }

    public IDocumentationBlock CreateIntroduction()
    {
      // Same pattern as CreateDesc: the new block goes through the setter, which sets its parent.
      Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return Introduction;
    }

    public IAdminData CreateAdminData()
    {
      // Same pattern again; the reader calls these Create methods, so each parsed block starts
      // empty.
      AdminData = V4xxMain.Factory.CreateAdminData();
      return AdminData;
    }

    /// <summary>
    /// Visits this object first and then its children one level deeper, and restores the level
    /// afterward so traversal of siblings sees the original depth.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped entirely: neither it nor any of its children reach the
      // visitor.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Depth is raised before the children are tested. For example, with CurrentLevel 0 and
      // MaxLevel 0 it becomes 1, every child test fails, and only this object is visited.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
      {
        // Each child gets a role string equal to its property name, so the visitor can tell the
        // children apart.
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      // Through the lazy getter this test always finds an object, so the reference is visited
      // whenever the depth allows, even when no target was ever set.
      if ((visitor.CurrentLevel <= visitor.MaxLevel)  && (E2EProfileCompatibilityPropsRef != null))
      {
        E2EProfileCompatibilityPropsRef.AcceptVisitor(visitor, "E2EProfileCompatibilityPropsRef");
      }
      // Must pair with the increment above; without it, later siblings would be judged one level
      // too deep.
      visitor.CurrentLevel--;
    }

    #endregion

  //---------------------------------------
    #region Meta Model Reflection - TypeDescriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Builds the metadata for this class on first access and caches it in the static field; later
    /// calls return the same instance.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EndToEndTransformationComSpecProps));
          // The element name and qualified name are given as fixed strings and are not derived
          // from the class.
          _typeDescriptor.XsdName = "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS";
          _typeDescriptor.QualifiedName = "EndToEndTransformationComSpecProps";
          _typeDescriptor.Description = 
@"The class EndToEndTransformationIComSpecProps specifies port specific configuration properties for EndToEnd transformer attributes.";
          // Chains this descriptor to the AutosarObject descriptor as its base.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Four realized interface descriptors are added, one of them for the transformation
          // com-spec props helper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationComSpecPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are not created here; they are taken by name from the interface
          // helpers, in the same order that GetPropertyValue, SetPropertyValue and the XML writer
          // use.
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
          // From here the descriptors come from the end-to-end helper, one for each setting,
          // including the read-only reference.
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["ClearFromValidToInvalid"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["DisableEndToEndCheck"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["DisableEndToEndStateMachine"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["E2EProfileCompatibilityPropsRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["MaxDeltaCounter"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["MaxErrorStateInit"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["MaxErrorStateInvalid"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["MaxErrorStateValid"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["MaxNoNewOrRepeatedData"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["MinOkStateInit"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["MinOkStateInvalid"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["MinOkStateValid"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["SyncCounterInit"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["WindowSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["WindowSizeInit"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["WindowSizeInvalid"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["WindowSizeValid"]);
        }
        // Returns the cached descriptor; it is filled in only during the first call.
        return _typeDescriptor;
      }
    }

    #endregion
    
  //---------------------------------------
    #region Meta Model Reflection - Compositions

    public override ITypeDescriptor GetTypeDescriptor()
    {
      // The instance method returns the shared static descriptor, so every instance reports
      // identical metadata.
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class gets the first chance; only when it reports not found does the switch here
    /// apply, so a base property with the same name would win.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      switch (propertyName)
      {
        // Each case sets found before returning, so a property whose value is null can still be
        // told apart from an unknown name.
        case "Desc" : found = true; return Desc;
        case "Category" : found = true; return Category;
        case "Introduction" : found = true; return Introduction;
        case "AdminData" : found = true; return AdminData;
        case "ClearFromValidToInvalid" : found = true; return ClearFromValidToInvalid;
        case "DisableEndToEndCheck" : found = true; return DisableEndToEndCheck;
        case "DisableEndToEndStateMachine" : found = true; return DisableEndToEndStateMachine;
        // Reading the reference by name also creates it if it did not exist yet.
        case "E2EProfileCompatibilityPropsRef" : found = true; return E2EProfileCompatibilityPropsRef;
        case "MaxDeltaCounter" : found = true; return MaxDeltaCounter;
        case "MaxErrorStateInit" : found = true; return MaxErrorStateInit;
        case "MaxErrorStateInvalid" : found = true; return MaxErrorStateInvalid;
        case "MaxErrorStateValid" : found = true; return MaxErrorStateValid;
        case "MaxNoNewOrRepeatedData" : found = true; return MaxNoNewOrRepeatedData;
        case "MinOkStateInit" : found = true; return MinOkStateInit;
        case "MinOkStateInvalid" : found = true; return MinOkStateInvalid;
        case "MinOkStateValid" : found = true; return MinOkStateValid;
        case "SyncCounterInit" : found = true; return SyncCounterInit;
        case "WindowSize" : found = true; return WindowSize;
        case "WindowSizeInit" : found = true; return WindowSizeInit;
        case "WindowSizeInvalid" : found = true; return WindowSizeInvalid;
        case "WindowSizeValid" : found = true; return WindowSizeValid;
      }
      // Unknown names reset found to false and return null.
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once the base or one of the cases below accepts the name, and false for unknown
    /// names.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      
      switch (propertyName)
      {
        // The 'as' casts turn a value of the wrong type into null, which clears the property and
        // still returns true; for example, passing an int for "Category" stores null and runs the
        // facet check on null.
        case "Desc" : Desc = value as IMultiLanguageOverviewParagraph; return true; 
        case "Category" : Category = value as string; return true; 
        case "Introduction" : Introduction = value as IDocumentationBlock; return true; 
        case "AdminData" : AdminData = value as IAdminData; return true; 
        case "ClearFromValidToInvalid" : ClearFromValidToInvalid = value as string; return true; 
        case "DisableEndToEndCheck" : DisableEndToEndCheck = value as string; return true; 
        case "DisableEndToEndStateMachine" : DisableEndToEndStateMachine = value as string; return true; 
        // The reference can only be changed through the object the getter returns, so setting it
        // by name throws instead of returning false.
        case "E2EProfileCompatibilityPropsRef" : throw new AutosarArgumentOutOfRangeException("Object reference property 'EndToEndTransformationComSpecProps.E2EProfileCompatibilityPropsRef' is readonly."); 
        case "MaxDeltaCounter" : MaxDeltaCounter = value as string; return true; 
        case "MaxErrorStateInit" : MaxErrorStateInit = value as string; return true; 
        case "MaxErrorStateInvalid" : MaxErrorStateInvalid = value as string; return true; 
        case "MaxErrorStateValid" : MaxErrorStateValid = value as string; return true; 
        case "MaxNoNewOrRepeatedData" : MaxNoNewOrRepeatedData = value as string; return true; 
        case "MinOkStateInit" : MinOkStateInit = value as string; return true; 
        case "MinOkStateInvalid" : MinOkStateInvalid = value as string; return true; 
        case "MinOkStateValid" : MinOkStateValid = value as string; return true; 
        case "SyncCounterInit" : SyncCounterInit = value as string; return true; 
        case "WindowSize" : WindowSize = value as string; return true; 
        case "WindowSizeInit" : WindowSizeInit = value as string; return true; 
        case "WindowSizeInvalid" : WindowSizeInvalid = value as string; return true; 
        case "WindowSizeValid" : WindowSizeValid = value as string; return true; 
      }
      // Reached only for names that neither the base nor this class knows.
      return false;
    }

    #endregion

  //---------------------------------------
    #region Overrides

    /// <summary>
    /// Marks the object to be deleted as deleted and clears the composition property that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null child first clears its own children (a null argument means all of them) and is
      // then flagged deleted; both steps happen before the code checks which property holds the
      // child.
      if (objectToBeDeleted != null)
      {
        // first cleanup internal arrays and collections (references):
        objectToBeDeleted.DeleteChild(null);

        objectToBeDeleted.IsDeleted = true;
      }

      // remove the object itself:
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        // With a null argument the three blocks fall through and all three properties are cleared;
        // with a specific child, the first matching property is cleared and the method returns.
        Desc = null;
        // Only a targeted delete stops here; a clear-all pass goes on to the next block.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        // With a null argument, reaching this return means the clear-all pass has finished; the
        // reference object and the string settings are left as they are.
        return;
      }
      // Only a non-null object that none of the three properties holds gets here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first. Each present member then becomes an element in the AR
      // namespace, in a fixed order that ReadElementsFromXml reads back in a single forward pass;
      // reordering here without the same change there would leave elements unread by the matching
      // steps.
      base.WriteElementsAsXml(xmlWriter);

      if (Desc != null)
      {
        xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
        Desc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }


      // String settings are tested through their backing fields, so null means absent; an empty
      // string is still written, as an empty element.
      if (_category != null)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Category);
        xmlWriter.WriteEndElement();
      }


      if (Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }


      // write child element: ADMIN-DATA
      if (AdminData != null)
      {
        // The child writes its own content inside the wrapper element opened here.
        xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
        AdminData.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }


      // Each flag is written as its raw string, so a value that failed its facet check still
      // appears in the output.
      if (_clearFromValidToInvalid != null)
      {
        xmlWriter.WriteStartElement("CLEAR-FROM-VALID-TO-INVALID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ClearFromValidToInvalid);
        xmlWriter.WriteEndElement();
      }


      if (_disableEndToEndCheck != null)
      {
        xmlWriter.WriteStartElement("DISABLE-END-TO-END-CHECK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DisableEndToEndCheck);
        xmlWriter.WriteEndElement();
      }


      if (_disableEndToEndStateMachine != null)
      {
        xmlWriter.WriteStartElement("DISABLE-END-TO-END-STATE-MACHINE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DisableEndToEndStateMachine);
        xmlWriter.WriteEndElement();
      }


      // write reference: E-2-E-PROFILE-COMPATIBILITY-PROPS-REF
      if ((E2EProfileCompatibilityPropsRef != null) && (!string.IsNullOrEmpty(E2EProfileCompatibilityPropsRef.TargetPath)))
      {
        // The reference is written only when it has a non-empty target path, because the getter
        // guarantees that an object exists even when none was ever set.
        xmlWriter.WriteStartElement("E-2-E-PROFILE-COMPATIBILITY-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
        E2EProfileCompatibilityPropsRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }


      // From here each counter, state and window setting follows the same rule: null fields are
      // skipped and others are written as text.
      if (_maxDeltaCounter != null)
      {
        xmlWriter.WriteStartElement("MAX-DELTA-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaxDeltaCounter);
        xmlWriter.WriteEndElement();
      }


      if (_maxErrorStateInit != null)
      {
        xmlWriter.WriteStartElement("MAX-ERROR-STATE-INIT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaxErrorStateInit);
        xmlWriter.WriteEndElement();
      }


      if (_maxErrorStateInvalid != null)
      {
        xmlWriter.WriteStartElement("MAX-ERROR-STATE-INVALID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaxErrorStateInvalid);
        xmlWriter.WriteEndElement();
      }


      if (_maxErrorStateValid != null)
      {
        xmlWriter.WriteStartElement("MAX-ERROR-STATE-VALID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaxErrorStateValid);
        xmlWriter.WriteEndElement();
      }


      if (_maxNoNewOrRepeatedData != null)
      {
        xmlWriter.WriteStartElement("MAX-NO-NEW-OR-REPEATED-DATA", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaxNoNewOrRepeatedData);
        xmlWriter.WriteEndElement();
      }


      if (_minOkStateInit != null)
      {
        xmlWriter.WriteStartElement("MIN-OK-STATE-INIT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinOkStateInit);
        xmlWriter.WriteEndElement();
      }


      if (_minOkStateInvalid != null)
      {
        xmlWriter.WriteStartElement("MIN-OK-STATE-INVALID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinOkStateInvalid);
        xmlWriter.WriteEndElement();
      }


      if (_minOkStateValid != null)
      {
        xmlWriter.WriteStartElement("MIN-OK-STATE-VALID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinOkStateValid);
        xmlWriter.WriteEndElement();
      }


      if (_syncCounterInit != null)
      {
        xmlWriter.WriteStartElement("SYNC-COUNTER-INIT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SyncCounterInit);
        xmlWriter.WriteEndElement();
      }


      if (_windowSize != null)
      {
        xmlWriter.WriteStartElement("WINDOW-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(WindowSize);
        xmlWriter.WriteEndElement();
      }


      if (_windowSizeInit != null)
      {
        xmlWriter.WriteStartElement("WINDOW-SIZE-INIT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(WindowSizeInit);
        xmlWriter.WriteEndElement();
      }


      if (_windowSizeInvalid != null)
      {
        xmlWriter.WriteStartElement("WINDOW-SIZE-INVALID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(WindowSizeInvalid);
        xmlWriter.WriteEndElement();
      }


      if (_windowSizeValid != null)
      {
        xmlWriter.WriteStartElement("WINDOW-SIZE-VALID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(WindowSizeValid);
        // Last element; the caller closes the enclosing element.
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Expects the reader to be positioned on the first child element. Each step consumes its
    /// element only when the current node has the expected name, so absent optional elements are
    /// skipped, and the order must match the writer's.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Base elements are consumed first, which leaves the reader on the next child element.
      base.ReadElementsFromXml(xmlReader);

      // read child element: DESC
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        {
          // CreateDesc already assigns Desc, so this second assignment stores the same instance;
          // the child then reads its own content.
          Desc = CreateDesc();
          Desc.ReadFromXml(xmlReader);
        }

        // Advances one node past where the child's read stopped, ready for the next name test.
        xmlReader.Read();
      }

      // read element: CATEGORY
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        // An empty element such as <CATEGORY/> has no text, so Category stays as it was; only the
        // trailing Read then moves past it.
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          // The text-node helper gets this object and the element name before any content is read.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
          // ReadContentAsString collects the text and stops on the end tag; assigning through the
          // setter runs the facet check while the document loads.
          Category = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the element when it was empty.
        xmlReader.Read();
      }

      // read child element: INTRODUCTION
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        {
          // The new block replaces any earlier Introduction, and that block then reads its own
          // content.
          Introduction = CreateIntroduction();
          Introduction.ReadFromXml(xmlReader);
        }

        xmlReader.Read();
      }

      // read child element: ADMIN-DATA
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        {
          // Same create-then-read sequence as Desc and Introduction.
          AdminData = CreateAdminData();
          AdminData.ReadFromXml(xmlReader);
        }

        xmlReader.Read();
      }

      // read element: CLEAR-FROM-VALID-TO-INVALID
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-FROM-VALID-TO-INVALID")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLEAR-FROM-VALID-TO-INVALID");
          // The flag text is stored exactly as read; no conversion to bool takes place.
          ClearFromValidToInvalid = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: DISABLE-END-TO-END-CHECK
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLE-END-TO-END-CHECK")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DISABLE-END-TO-END-CHECK");
          DisableEndToEndCheck = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: DISABLE-END-TO-END-STATE-MACHINE
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLE-END-TO-END-STATE-MACHINE")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DISABLE-END-TO-END-STATE-MACHINE");
          DisableEndToEndStateMachine = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read reference: E-2-E-PROFILE-COMPATIBILITY-PROPS-REF
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF")
      {
        // Reads into the reference object the getter creates on demand; no separate object is
        // built at this step.
        E2EProfileCompatibilityPropsRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // read element: MAX-DELTA-COUNTER
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DELTA-COUNTER")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DELTA-COUNTER");
          // Like every scalar below, the loaded text passes through its setter, so invalid input
          // is reported during the load rather than rejected.
          MaxDeltaCounter = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: MAX-ERROR-STATE-INIT
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-INIT")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-ERROR-STATE-INIT");
          MaxErrorStateInit = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: MAX-ERROR-STATE-INVALID
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-INVALID")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-ERROR-STATE-INVALID");
          MaxErrorStateInvalid = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: MAX-ERROR-STATE-VALID
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-VALID")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-ERROR-STATE-VALID");
          MaxErrorStateValid = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: MAX-NO-NEW-OR-REPEATED-DATA
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NO-NEW-OR-REPEATED-DATA")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NO-NEW-OR-REPEATED-DATA");
          MaxNoNewOrRepeatedData = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: MIN-OK-STATE-INIT
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-INIT")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-OK-STATE-INIT");
          MinOkStateInit = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: MIN-OK-STATE-INVALID
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-INVALID")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-OK-STATE-INVALID");
          MinOkStateInvalid = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: MIN-OK-STATE-VALID
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-VALID")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-OK-STATE-VALID");
          MinOkStateValid = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: SYNC-COUNTER-INIT
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-COUNTER-INIT")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-COUNTER-INIT");
          SyncCounterInit = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: WINDOW-SIZE
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE");
          WindowSize = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: WINDOW-SIZE-INIT
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE-INIT")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE-INIT");
          WindowSizeInit = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: WINDOW-SIZE-INVALID
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE-INVALID")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE-INVALID");
          WindowSizeInvalid = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // read element: WINDOW-SIZE-VALID
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE-VALID")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read(); // read into the content of the element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE-VALID");
          // The last value is read through its setter like the others.
          WindowSizeValid = xmlReader.ReadContentAsString();
        }
        // Final step; whatever node follows is left for the caller to handle.
        xmlReader.Read();
      }

    }

    #endregion

  }
}
