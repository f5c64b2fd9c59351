/*
 * Models an AUTOSAR mode declaration group in memory. It holds the group's modes, transitions,
 * initial-mode reference, error behaviors, blueprint policies and related values, and maps them to
 * and from XML elements. Contained objects get this group as their parent, either through property
 * setters or through lazily created collections that receive the group when they are built.
 * Generic tools reach the same data by name through GetPropertyValue, SetPropertyValue, the
 * shortName indexer and the static TypeDescriptor, while AcceptVisitor walks the tree up to a
 * depth limit and DeleteChild detaches one child or all of them. WriteElementsAsXml and
 * ReadElementsFromXml both handle the base class's elements first and then follow one fixed
 * element order, and reading is a single forward pass that depends on that order.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A collection of Mode Declarations. Also, the initial mode is explicitly identified.
  /// </summary>
  public class ModeDeclarationGroup : AutosarIdentifiableObject, IModeDeclarationGroup
  {
    #region Private Fields

    /// <summary>
    /// Optional variation point, null when absent; the property setter makes this group the parent
    /// of any non-null value stored here.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Created on the first read of BlueprintPolicys and never set back to null here, so that
    /// property never returns null.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    /// <summary>
    /// Plain text with no validation; WriteElementsAsXml tests this field, so an empty string still
    /// produces an empty SHORT-NAME-PATTERN element.
    /// </summary>
    private string _shortNamePattern;

    /// <summary>
    /// Created on first access with this group as owner; SetPropertyValue refuses to replace it by
    /// name, so callers work on the instance the getter returns.
    /// </summary>
    private IModeDeclarationObjectRef _initialModeRef;
    /// <summary>
    /// Like the other collection fields, created lazily by its getter with this group passed in, so
    /// serializing, visiting or indexing creates an empty collection if none exists yet.
    /// </summary>
    private IModeDeclarationCollection _modeDeclarations;
    /// <summary>
    /// Both error-behavior fields are single optional children, null until they are set directly,
    /// created through their Create methods or read from XML.
    /// </summary>
    private IModeErrorBehavior _modeManagerErrorBehavior;
    private IModeTransitionCollection _modeTransitions;
    private IModeErrorBehavior _modeUserErrorBehavior;
    /// <summary>
    /// Kept as the raw string; the property setter reports values that fail the facet check but
    /// does not reject them.
    /// </summary>
    private string _onTransitionValue;
    
    /// <summary>
    /// Shared by all instances and filled in once, on the first access to TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion // Private Fields

    #region Constructors

    /// <summary>
    /// The initializing constructor.
    /// </summary>
    public ModeDeclarationGroup()
    {
    }

    /// <summary>
    /// The initializing constructor.
    /// </summary>
    public ModeDeclarationGroup(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// The initializing constructor.
    /// </summary>
    public ModeDeclarationGroup(string shortName)
      : base(shortName)
    {
    }

    #endregion // Constructors

    #region IModeDeclarationGroup Members

    /// <summary>
    /// Represents the property VARIATION-POINT of the ModeDeclarationGroup.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Only the new value is given this group as parent; the replaced object is not touched, and
      // assigning null just clears the field.
      set
      {
        _variationPoint = value;

        // Take ownership of the new object, if it isn't NULL
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Represents the role BLUEPRINT-POLICYS for the collection of IAtpBlueprint_BlueprintPolicy objects.
    /// </summary>
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // The first read allocates an empty collection owned by this group, and later reads return
      // that same instance.
      get
      {
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }

        return _blueprintPolicys;
      }
    }

    /// <summary>
    /// Represents the property SHORT-NAME-PATTERN of the ModeDeclarationGroup.
    /// </summary>
    public string ShortNamePattern
    {
      get
      {
        return _shortNamePattern;
      }
      // Stored as given, without the facet check that OnTransitionValue applies.
      set
      {
        _shortNamePattern = value;
      }
    }

    /// <summary>
    /// Represents the property INITIAL-MODE-REF of the ModeDeclarationGroup.
    /// </summary>
    public IModeDeclarationObjectRef InitialModeRef
    {
      // Never returns null because an empty reference is created on first access, so null tests on
      // InitialModeRef elsewhere always pass and emptiness must be judged by its TargetPath.
      get
      {
        if (_initialModeRef == null)
        {
          _initialModeRef = new ModeDeclarationObjectRef(this);
        }

        return _initialModeRef;
      }
    }

    /// <summary>
    /// Represents the property MODE-DECLARATIONS of the ModeDeclarationGroup.
    /// </summary>
    public IModeDeclarationCollection ModeDeclarations
    {
      get
      {
        if (_modeDeclarations == null)
        {
          _modeDeclarations = new ModeDeclarationCollection(this);
        }

        return _modeDeclarations;
      }
    }

    /// <summary>
    /// Represents the property MODE-MANAGER-ERROR-BEHAVIOR of the ModeDeclarationGroup.
    /// </summary>
    public IModeErrorBehavior ModeManagerErrorBehavior
    {
      get
      {
        return _modeManagerErrorBehavior;
      }
      // Same ownership rule as VariationPoint: a non-null value is re-parented to this group, and
      // null only clears the field.
      set
      {
        _modeManagerErrorBehavior = value;

        // Take ownership of the new object, if it isn't NULL
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Represents the property MODE-TRANSITIONS of the ModeDeclarationGroup.
    /// </summary>
    public IModeTransitionCollection ModeTransitions
    {
      get
      {
        if (_modeTransitions == null)
        {
          _modeTransitions = new ModeTransitionCollection(this);
        }

        return _modeTransitions;
      }
    }

    /// <summary>
    /// Represents the property MODE-USER-ERROR-BEHAVIOR of the ModeDeclarationGroup.
    /// </summary>
    public IModeErrorBehavior ModeUserErrorBehavior
    {
      get
      {
        return _modeUserErrorBehavior;
      }
      // Same ownership rule as ModeManagerErrorBehavior, applied to the user-side error behavior.
      set
      {
        _modeUserErrorBehavior = value;

        // Take ownership of the new object, if it isn't NULL
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Represents the property ON-TRANSITION-VALUE of the ModeDeclarationGroup.
    /// </summary>
    public string OnTransitionValue
    {
      get
      {
        return _onTransitionValue;
      }
      // A value that fails the check is reported through the validator with this element's path
      // and the property name, and is then stored anyway. For example, text read from
      // ON-TRANSITION-VALUE that fails the check stays in the property, and one message is
      // submitted.
      set
      {
        // Check the facets-attribute 'pattern'
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "OnTransitionValue", value, null));
        }
        _onTransitionValue = value;
      }
    }

    /// <summary>
    /// The indexer to return a contained object by
    /// its name according to AUTOSAR path concept.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches the children in a fixed order and returns the first hit: mode declarations, mode
      // transitions, Desc, AdminData, Introduction, annotations, variation point, then blueprint
      // policies. If a mode declaration and a transition share a short name, the declaration wins.
      get
      {
        IAutosarReferrableObject autosarReferrableObject = null;

        // Reading ModeDeclarations and ModeTransitions here creates their empty collections as a
        // side effect if they do not exist yet.
        autosarReferrableObject = ModeDeclarations[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = ModeTransitions[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        // Single-valued children are searched only when present, and the lookup is delegated to
        // that child's own indexer.
        if (this.Desc != null)
        {
          autosarReferrableObject = ((IAutosarObject)this.Desc)[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        if (this.AdminData != null)
        {
          autosarReferrableObject = ((IAutosarObject)this.AdminData)[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        if (this.Introduction != null)
        {
          autosarReferrableObject = ((IAutosarObject)this.Introduction)[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        autosarReferrableObject = Annotations[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        if (this.VariationPoint != null)
        {
          autosarReferrableObject = ((IAutosarObject)this.VariationPoint)[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        autosarReferrableObject = BlueprintPolicys[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        // Reached only when no container returned an object for the name.
        return null;
      }
    }

    /// <summary>
    /// Creates a new, initialized VariationPoint object and sets the VariationPoint property
    /// of this object to the newly created object.
    /// <returns>The newly created VariationPoint object.</returns>
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter, so the new object already has this group as parent when
      // it is returned.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

      return this.VariationPoint;
    }

    /// <summary>
    /// Creates a new, initialized ModeErrorBehavior object and sets the ModeManagerErrorBehavior property
    /// of this object to the newly created object.
    /// <returns>The newly created ModeErrorBehavior object.</returns>
    /// </summary>
    public IModeErrorBehavior CreateModeManagerErrorBehavior()
    {
      // Assigning through ModeManagerErrorBehavior re-parents the factory-made object to this
      // group before it is returned.
      ModeManagerErrorBehavior = V4xxMain.Factory.CreateModeErrorBehavior();

      return ModeManagerErrorBehavior;
    }

    /// <summary>
    /// Creates a new, initialized ModeErrorBehavior object and sets the ModeUserErrorBehavior property
    /// of this object to the newly created object.
    /// <returns>The newly created ModeErrorBehavior object.</returns>
    /// </summary>
    public IModeErrorBehavior CreateModeUserErrorBehavior()
    {
      // Same pattern as CreateModeManagerErrorBehavior, but stores the new object in
      // ModeUserErrorBehavior.
      ModeUserErrorBehavior = V4xxMain.Factory.CreateModeErrorBehavior();

      return ModeUserErrorBehavior;
    }
    
    /// <summary>
    /// Dispatch the visitor to the concrete object.
    /// </summary>
    /// <param name="visitor">The visitor performing an operation on this object.</param>
    /// <param name="role">The role this object plays in the <c>IVisitor</c>s context.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, so the visitor never sees it
      // or its children.
      if (IsDeleted == false)
      {
        // Dispatch to the concrete object ...
        visitor.Visit(this, role);

        // ... and dispatch to the contained objects, if the maximum relative nesting level isn't reached yet
        visitor.CurrentLevel++;

        // Each child is visited only while CurrentLevel, already raised for this object's
        // children, stays within MaxLevel. If CurrentLevel equals MaxLevel on entry, it is
        // MaxLevel + 1 here, and only this object was visited. Collections are skipped when empty
        // and single children when null.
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

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
        {
          ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
        {
          ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
        {
          ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
        {
          ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (BlueprintPolicys.Count > 0))
        {
          ((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
        }

        // InitialModeRef's getter never yields null, so the reference is visited whenever the
        // level allows, even when its target is empty.
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (InitialModeRef != null))
        {
          ((IAutosarObjectBase)InitialModeRef).AcceptVisitor(visitor, "InitialModeRef");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ModeDeclarations.Count > 0))
        {
          ((IAutosarObjectBase)ModeDeclarations).AcceptVisitor(visitor, "ModeDeclarations");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ModeManagerErrorBehavior != null))
        {
          ((IAutosarObjectBase)ModeManagerErrorBehavior).AcceptVisitor(visitor, "ModeManagerErrorBehavior");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ModeTransitions.Count > 0))
        {
          ((IAutosarObjectBase)ModeTransitions).AcceptVisitor(visitor, "ModeTransitions");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ModeUserErrorBehavior != null))
        {
          ((IAutosarObjectBase)ModeUserErrorBehavior).AcceptVisitor(visitor, "ModeUserErrorBehavior");
        }

        // Restores the level, so that objects visited after this one start from the depth this one
        // started from.
        visitor.CurrentLevel--;
      }
    }

    #endregion // IModeDeclarationGroup Members

    #region IAutosarObject Members

    /// <summary>
    /// The singleton type descriptor of the type to be returned.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built once, in three steps: the naming data, then the realized interfaces, then
          // property descriptors looked up by key in the interface helpers. Each key used below
          // must exist in that helper's PropertyDescriptors.
          _typeDescriptor = new TypeDescriptor(typeof(ModeDeclarationGroup));
          _typeDescriptor.XsdName = "MODE-DECLARATION-GROUP";
          _typeDescriptor.QualifiedName = "ModeDeclarationGroup";
          _typeDescriptor.Description = "A collection of Mode Declarations. Also, the initial mode is explicitly identified.";
          _typeDescriptor.RecommendedPackage = "ModeDeclarationGroups";
          // The property list below holds only the properties this class adds; inherited
          // properties belong to the base descriptor linked here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Add InterfaceDescriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Add PropertyDescriptors
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          // Together with the VariationPoint entry above, these are the nine names that
          // GetPropertyValue and SetPropertyValue handle in their switches.
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor.PropertyDescriptors["InitialModeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor.PropertyDescriptors["ModeDeclarations"]);
          _typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor.PropertyDescriptors["ModeManagerErrorBehavior"]);
          _typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor.PropertyDescriptors["ModeTransitions"]);
          _typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor.PropertyDescriptors["ModeUserErrorBehavior"]);
          _typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor.PropertyDescriptors["OnTransitionValue"]);          
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of the concrete implementation class.
    /// </summary>
    /// <returns>The requested type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the static descriptor shared by every instance.
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the specified property value. 
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="found">Indicating whether the property could be found.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance, so a name it knows never reaches the switch below.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }

      // Example: "ModeDeclarations" is unknown to the base, so found becomes true and the lazily
      // created collection is returned, even when it is empty.
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "BlueprintPolicys":
          found = true;
          return BlueprintPolicys;
        case "ShortNamePattern":
          found = true;
          return ShortNamePattern;
        case "InitialModeRef":
          found = true;
          return InitialModeRef;
        case "ModeDeclarations":
          found = true;
          return ModeDeclarations;
        case "ModeManagerErrorBehavior":
          found = true;
          return ModeManagerErrorBehavior;
        case "ModeTransitions":
          found = true;
          return ModeTransitions;
        case "ModeUserErrorBehavior":
          found = true;
          return ModeUserErrorBehavior;
        case "OnTransitionValue":
          found = true;
          return OnTransitionValue;
      }

      // Unknown names leave found false and return null; found is the only way to tell this apart
      // from a property whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a specified property value.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="value">The value to set (including NULL).</param>
    /// <returns><c>true</c> if <paramref name="value"/> could be assigned to <paramref name="propertyName"/>, otherwise <c>false</c>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Only names that the base class does not accept fall through to the switch below.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          // The as cast turns a value of the wrong type into null, so such a call clears the
          // property and still returns true.
          VariationPoint = value as IVariationPoint;
          return true;
        case "BlueprintPolicys":
          // Collection properties are replaced, not merged: the old items are cleared first, then
          // each item of the given sequence is added in order.
          BlueprintPolicys.Clear();

          IEnumerable<IAtpBlueprint_BlueprintPolicy> blueprintPolicysTemp = value as IEnumerable<IAtpBlueprint_BlueprintPolicy>;
          foreach (IAtpBlueprint_BlueprintPolicy tempItem in blueprintPolicysTemp)
          {
            BlueprintPolicys.Add(tempItem);
          }
          return true;
        case "ShortNamePattern":
          ShortNamePattern = value as string;
          return true;
        case "InitialModeRef":
          // The initial-mode reference cannot be replaced by name; callers change the object
          // returned by InitialModeRef instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeDeclarationGroup.InitialModeRef' is readonly.");
        case "ModeDeclarations":
          ModeDeclarations.Clear();

          IEnumerable<IModeDeclaration> modeDeclarationsTemp = value as IEnumerable<IModeDeclaration>;
          foreach (IModeDeclaration tempItem in modeDeclarationsTemp)
          {
            ModeDeclarations.Add(tempItem);
          }
          return true;
        case "ModeManagerErrorBehavior":
          ModeManagerErrorBehavior = value as IModeErrorBehavior;
          return true;
        case "ModeTransitions":
          ModeTransitions.Clear();

          IEnumerable<IModeTransition> modeTransitionsTemp = value as IEnumerable<IModeTransition>;
          foreach (IModeTransition tempItem in modeTransitionsTemp)
          {
            ModeTransitions.Add(tempItem);
          }
          return true;
        case "ModeUserErrorBehavior":
          ModeUserErrorBehavior = value as IModeErrorBehavior;
          return true;
        case "OnTransitionValue":
          OnTransitionValue = value as string;
          return true;
      }

      // False tells the caller that neither this class nor its base accepts the name.
      return false;
    }

    #endregion // IAutosarObject Members

    #region IAutosarObjectBase Members

    /// <summary>
    /// Deletes the specified child.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted (including NULL for all).</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null target first has all of its own children deleted and is flagged IsDeleted,
      // before the branches below detach it from this group.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // Collections receive the object itself, or null to mean all of their items, and perform
        // the removal themselves.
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
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        // VariationPoint's setter changes no parent when given null, so the detached object keeps
        // its ParentElement and is marked only by the IsDeleted flag set above.
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
      {
        ((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (ModeDeclarations.Contains(objectToBeDeleted as IModeDeclaration)))
      {
        ((IAutosarObjectBase)ModeDeclarations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (ModeManagerErrorBehavior == objectToBeDeleted))
      {
        ModeManagerErrorBehavior = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (ModeTransitions.Contains(objectToBeDeleted as IModeTransition)))
      {
        ((IAutosarObjectBase)ModeTransitions).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This last branch has no early return; a non-null object reaches it only after it matched
      // none of the earlier containers.
      if ((objectToBeDeleted == null) || (ModeUserErrorBehavior == objectToBeDeleted))
      {
        ModeUserErrorBehavior = null;
      }
      else
      {
        // A non-null object held by no container of this group ends here; by this point the first
        // step has already deleted its children and flagged it.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Serializes the object's elements as XML fragment.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base-class elements come first, and the blocks below follow the order that
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Empty collections are left out entirely rather than written as empty wrapper elements.
      if (BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement(@"BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IAtpBlueprint_BlueprintPolicy tmpBlueprintPolicy in BlueprintPolicys)
        {
          // Each while loop runs at most once because of its break, so it works as a type test
          // that picks the element name. An item that matches none of the three interfaces writes
          // nothing.
          while (tmpBlueprintPolicy is IBlueprintPolicyList)
          {
            IBlueprintPolicyList tmpVal = (IBlueprintPolicyList)tmpBlueprintPolicy;
            xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            tmpVal.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }

          while (tmpBlueprintPolicy is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable tmpVal = (IBlueprintPolicyNotModifiable)tmpBlueprintPolicy;
            xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            tmpVal.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }

          while (tmpBlueprintPolicy is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle tmpVal = (IBlueprintPolicySingle)tmpBlueprintPolicy;
            xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            tmpVal.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
        }
        xmlWriter.WriteEndElement();
      }

      // Tests the field rather than the getter; a null field writes no element, while an empty
      // string still writes one.
      if (_shortNamePattern != null)
      {
        xmlWriter.WriteStartElement(@"SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }

      // The null test always passes because the getter creates the reference, so the non-empty
      // TargetPath decides; a group whose initial mode was never set writes no INITIAL-MODE-REF.
      if ((InitialModeRef != null) && (String.IsNullOrEmpty(InitialModeRef.TargetPath) == false))
      {
        xmlWriter.WriteStartElement(@"INITIAL-MODE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.InitialModeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ModeDeclarations.Count > 0)
      {
        xmlWriter.WriteStartElement(@"MODE-DECLARATIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IModeDeclaration modeDeclaration in ModeDeclarations)
        {
          // Items are cast to the concrete ModeDeclaration class, so every item in the collection
          // must be an instance of that class for the cast to succeed.
          ModeDeclaration tmpModeDeclaration = (ModeDeclaration)modeDeclaration;
          xmlWriter.WriteStartElement(@"MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
          tmpModeDeclaration.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (ModeManagerErrorBehavior != null)
      {
        xmlWriter.WriteStartElement(@"MODE-MANAGER-ERROR-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
        this.ModeManagerErrorBehavior.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ModeTransitions.Count > 0)
      {
        xmlWriter.WriteStartElement(@"MODE-TRANSITIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IModeTransition modeTransition in ModeTransitions)
        {
          // Same requirement as for mode declarations: every transition item must be a concrete
          // ModeTransition instance.
          ModeTransition tmpModeTransition = (ModeTransition)modeTransition;
          xmlWriter.WriteStartElement(@"MODE-TRANSITION", XmlFormatHelpers.ArNamespaceUrl);
          tmpModeTransition.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (ModeUserErrorBehavior != null)
      {
        xmlWriter.WriteStartElement(@"MODE-USER-ERROR-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
        this.ModeUserErrorBehavior.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Like SHORT-NAME-PATTERN, the field decides: a null value writes no element.
      if (_onTransitionValue != null)
      {
        xmlWriter.WriteStartElement(@"ON-TRANSITION-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(OnTransitionValue);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Deserializes the object's elements from an XML fragment.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The checks below start from wherever the base read leaves the reader.
      base.ReadElementsFromXml(xmlReader);

      // Each optional element is matched only at the current reader position, in one forward pass.
      // An element that appears after a later element in this order is not consumed by this
      // method.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns and re-parents the new object; the outer assignment
        // stores the same instance again.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Advances the reader before the next element check.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BLUEPRINT-POLICYS"))
      {
        // A self-closing BLUEPRINT-POLICYS has no separate end element, so the loop is skipped and
        // the Read after it moves past the empty element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the wrapper's end element. Each child element name selects which concrete
          // policy type is added to the collection before that object reads its own content.
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BLUEPRINT-POLICY-LIST"))
            {
              BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BLUEPRINT-POLICY-NOT-MODIFIABLE"))
            {
              BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BLUEPRINT-POLICY-SINGLE"))
            {
              BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"BLUEPRINT-POLICYS"))
            {
              break;
            }
            else
            {
              // Any other node inside the wrapper goes to the unexpected-node handler, together
              // with the wrapper's name.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"BLUEPRINT-POLICYS");
            }
          }
        }
        // Moves past the wrapper's end element, or past the empty element when the wrapper was
        // self-closing.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SHORT-NAME-PATTERN"))
      {
        // For a self-closing SHORT-NAME-PATTERN nothing is read, and the property keeps its
        // current value.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The reader now sits on the element's content. ReadContentAsString reads the text and
          // stops at the end element, which the Read after this block then skips.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SHORT-NAME-PATTERN");

          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"INITIAL-MODE-REF"))
      {
        // No creation step is needed because InitialModeRef always exists; the existing instance
        // reads the reference itself.
        this.InitialModeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MODE-DECLARATIONS"))
      {
        // Same wrapper pattern as BLUEPRINT-POLICYS, with only one accepted child element name.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MODE-DECLARATION"))
            {
              ModeDeclarations.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"MODE-DECLARATIONS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"MODE-DECLARATIONS");
            }
          }
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MODE-MANAGER-ERROR-BEHAVIOR"))
      {
        // CreateModeManagerErrorBehavior already stores and re-parents the object; the assignment
        // repeats this with the same instance.
        ModeManagerErrorBehavior = CreateModeManagerErrorBehavior();
        ModeManagerErrorBehavior.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MODE-TRANSITIONS"))
      {
        // Same wrapper pattern as MODE-DECLARATIONS, applied to MODE-TRANSITION children.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MODE-TRANSITION"))
            {
              ModeTransitions.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"MODE-TRANSITIONS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"MODE-TRANSITIONS");
            }
          }
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"MODE-USER-ERROR-BEHAVIOR"))
      {
        // Same creation pattern as for the manager-side error behavior.
        ModeUserErrorBehavior = CreateModeUserErrorBehavior();
        ModeUserErrorBehavior.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ON-TRANSITION-VALUE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"ON-TRANSITION-VALUE");

          // Assigned through the setter, so a value read from XML that fails the facet check is
          // reported to the validator and still kept.
          OnTransitionValue = xmlReader.ReadContentAsString();
        }
        // This final Read moves the reader past the last element this group knows.
        xmlReader.Read();
      }
    }

    #endregion // IAutosarObjectBase Members
  }
}
