/*
 * Represents a system-level timing element in an AUTOSAR model tree. It owns an optional variation
 * point and timing resource, six child collections for clocks, clock sync accuracies, conditions,
 * descriptions, guarantees and requirements, and one system reference. The collections and the
 * reference are created on first access with this object as owner, while the setters of the two
 * single children reparent them to it. Short-name lookup, visitor traversal, reflective get and
 * set by name, and child deletion each walk these same children. XML writing and reading handle
 * the child elements in one fixed order, so the two methods must change together.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  
  /// <summary>
  /// V4.2.2
  /// A model element used to refine timing descriptions and
  /// constraints (from a VfbTiming) at System level, utilizing
  /// information about topology, software deployment, and signal
  /// mapping described in the System Template.
  /// TimingDescriptions aggregated by SystemTiming are
  /// restricted to events which are derived from the class
  /// TDEventVfb, TDEventSwcInternalBehavior and TDEventCom.
  /// </summary>
  public class SystemTiming : AutosarIdentifiableObject, ISystemTiming
  {
    #region Attributes

      /// <summary>
      /// Single optional child. It stays null until it is assigned through VariationPoint,
      /// CreateVariationPoint or SetPropertyValue. While it is null, no VARIATION-POINT element is
      /// written and the visitor and indexer skip it.
      /// </summary>
      private IVariationPoint _variationPoint = null;
      /// <summary>
      /// Backing fields for the six child collections. Each stays null until its property getter
      /// first runs, so code in this class reads the properties rather than these fields, which
      /// could still be null.
      /// </summary>
      private ITdletZoneClockCollection _timingClocks;
      private ITimingClockSyncAccuracyCollection _timingClockSyncAccuracys;
      private ITimingConditionCollection _timingConditions;
      private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;
      private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;
      private ITimingExtension_TimingRequirementsCollection _timingRequirements;
      /// <summary>
      /// Single optional child, set through TimingResource or CreateTimingResource. While it is
      /// null, nothing is written, visited or found for it.
      /// </summary>
      private ITimingExtensionResource _timingResource = null;
      /// <summary>
      /// Created on the first read of SystemRef and not replaced afterwards, because the property
      /// has no setter and SetPropertyValue refuses the name.
      /// </summary>
      private ISystemObjectRef _systemRef;
      /// <summary>
      /// Static, so one descriptor is built lazily by the TypeDescriptor property and then shared
      /// by every SystemTiming instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

    #endregion // Attributes

    #region Construction and Destruction

      /// <summary>
      /// Leaves every child unset and passes no parent or short name to the base class. The
      /// collections and the system reference appear on first access.
      /// </summary>
      public SystemTiming()
      {
      }

      /// <summary>
      /// Initializes a new instance of the torneTec.DomainClasses.Autosar.V4xx.Implementation.SystemTiming class.
      /// </summary>
      /// <param name="parent">
      /// The parent element assigned to the newly created SystemTiming instance.
      /// </param>
      public SystemTiming(IAutosarObjectBase  parent) : base(parent)
      {
      }

      /// <summary>
      /// Hands the short name to the base class; no parent is passed here, and every child starts
      /// unset as in the parameterless constructor.
      /// </summary>
      public SystemTiming(string shortName) : base(shortName)
      {      
      }
    #endregion // Construction and Destruction

    #region Properties

      /// <summary>
      /// Provides access to the VariationPoint aggregated by the SystemTiming instance. This capability is specified by the IHasVariationPoint interface.
      /// </summary>
      public IVariationPoint VariationPoint
      {
        get { return _variationPoint; }

        // The value is stored first and then has its ParentElement pointed back at this object.
        // Setting null only empties the slot: the previous child is not modified, so its
        // ParentElement still refers to this object.
        set
        {
          _variationPoint = value;

          // The null check lets callers clear the variation point with null without a
          // NullReferenceException on the ParentElement assignment.
          if (value != null)
          {
            value.ParentElement = this;
          }
        }
      }

      /// <summary>
      /// Provides access to the TimingClocks aggregated by the SystemTiming instance.
      /// </summary>
      public ITdletZoneClockCollection TimingClocks
      {
        // Lazy getter: the first call creates an empty collection with this object as owner, and
        // later calls return that same instance, so a reference taken earlier stays live. Count
        // checks, the indexer, the visitor and the writer all go through here, so each of them
        // creates the collection as a side effect.
        get
        { 
          if (_timingClocks == null)
          {
            _timingClocks = new TdletZoneClockCollection(this);
          }

          return _timingClocks;
        }
      }

      /// <summary>
      /// Provides access to the TimingClockSyncAccuracys aggregated by the SystemTiming instance.
      /// </summary>
      public ITimingClockSyncAccuracyCollection TimingClockSyncAccuracys
      {
        // Same lazy pattern as TimingClocks: the collection is created empty on first access with
        // this object as owner and reused afterwards.
        get
        { 
          if (_timingClockSyncAccuracys == null)
          {
            _timingClockSyncAccuracys = new TimingClockSyncAccuracyCollection(this);
          }

          return _timingClockSyncAccuracys;
        }
      }

      /// <summary>
      /// Provides access to the TimingConditions aggregated by the SystemTiming instance.
      /// </summary>
      public ITimingConditionCollection TimingConditions
      {
        // Conditions collection, created on first access and then reused, like the other timing
        // collections.
        get
        { 
          if (_timingConditions == null)
          {
            _timingConditions = new TimingConditionCollection(this);
          }

          return _timingConditions;
        }
      }

      /// <summary>
      /// Holds the timing description events. The writer and the reader below map each element type
      /// to its own XML tag, so a new element type needs a branch in both methods.
      /// </summary>
      public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
      {
        get
        { 
          if (_timingDescriptions == null)
          {
            _timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
          }

          return _timingDescriptions;
        }
      }

      /// <summary>
      /// Guarantees collection, created on first access. It shares its element types and XML tags
      /// with TimingRequirements, and both are written and read with identical branches.
      /// </summary>
      public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
      {
        get
        { 
          if (_timingGuarantees == null)
          {
            _timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
          }

          return _timingGuarantees;
        }
      }

      /// <summary>
      /// Requirements collection, created on first access. Its element types and XML tags are the
      /// same as those of TimingGuarantees.
      /// </summary>
      public ITimingExtension_TimingRequirementsCollection TimingRequirements
      {
        get
        { 
          if (_timingRequirements == null)
          {
            _timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
          }

          return _timingRequirements;
        }
      }

      /// <summary>
      /// Single optional child that is handled like VariationPoint: it is stored, reparented to
      /// this object, and searched by the indexer only through its own short name.
      /// </summary>
      public ITimingExtensionResource TimingResource
      {
        get { return _timingResource; }

        set
        {
          // As with VariationPoint, setting null clears the slot without changing the old child,
          // whose ParentElement still refers here.
          _timingResource = value;

          if (value != null)
          {
            value.ParentElement = this;
          }
        }
      }

      /// <summary>
      /// Provides access to the object reference SystemRef.
      /// </summary>
      public ISystemObjectRef SystemRef
      {
        // The getter is the only way to obtain the reference. It is created on first read with
        // this object as owner, so the property never returns null. The reader fills the returned
        // object in place rather than replacing it.
        get
        {
          if(_systemRef == null)
          {
            _systemRef = new SystemObjectRef(this);
          }

          return _systemRef;
        }
      }

      /// <summary>
      /// Provides access to the elements based on the short name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
        // Searches the children in a fixed order and returns the first element whose short name
        // matches, or null when none does. With duplicate names the earlier source wins: if a
        // clock and a condition are both named X, the clock is returned. Walking the collections
        // also creates any that did not exist yet.
        get
        {
            IAutosarReferrableObject retVal;

            // Each collection indexer is asked in turn; a null result means no match in that
            // collection, and the search moves on.
            retVal = TimingClocks[shortName];
    
            if (retVal != null)
            {
              return retVal;
            }

            retVal = TimingClockSyncAccuracys[shortName];
    
            if (retVal != null)
            {
              return retVal;
            }

            retVal = TimingConditions[shortName];
    
            if (retVal != null)
            {
              return retVal;
            }

            retVal = TimingDescriptions[shortName];
    
            if (retVal != null)
            {
              return retVal;
            }

            retVal = TimingGuarantees[shortName];
    
            if (retVal != null)
            {
              return retVal;
            }

            retVal = TimingRequirements[shortName];
    
            if (retVal != null)
            {
              return retVal;
            }

            // The timing resource is compared by its own short name only. Its contents are not
            // searched, unlike Desc, AdminData and Introduction below, whose indexers are asked.
            if ((TimingResource != null) &&
              (TimingResource.ShortName == shortName))
            {
              return TimingResource;
            }

            // Desc, AdminData and Introduction are optional, so each is null-checked before its
            // own indexer is asked.
            if(Desc != null)
            {
              retVal = Desc[shortName];

              if (retVal != null)
              {
                return retVal;
              }
            }

            if(AdminData != null)
            {
              retVal = AdminData[shortName];

              if (retVal != null)
              {
                return retVal;
              }
            }

            if(Introduction != null)
            {
              retVal = Introduction[shortName];

              if (retVal != null)
              {
                return retVal;
              }
            }

            // Annotations is used without a null check, unlike the three optional parts above it.
            retVal = Annotations[shortName];

            if (retVal != null)
            {
              return retVal;
            }

            // The variation point is searched last, after the parts inherited from the base class.
            if (VariationPoint != null)
            {
              retVal = VariationPoint[shortName];

              if (retVal != null)
              {
                return retVal;
              }
            }
            
          // Null tells the caller that no child of this object carries the given short name.
          return null;
        }
      }
    #endregion // Properties

    #region Methods

      /// <summary>
      /// Helper method to create VariationPoint aggregated by SystemTiming
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
        // Creates the variation point through the shared factory and assigns it through the
        // property, so the setter reparents it before it is returned. Any previous variation point
        // is replaced.
        VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return VariationPoint;
      }

      /// <summary>
      /// The optional short name is passed to the factory, and the result is assigned through the
      /// property so the setter reparents it. ReadElementsFromXml calls this without a name and
      /// then reads the resource's content from XML.
      /// </summary>
      public ITimingExtensionResource CreateTimingResource(string shortName = null)
      {
        TimingResource = V4xxMain.Factory.CreateTimingExtensionResource(shortName);
        return TimingResource;
      }
    #endregion // Methods

    #region Visitor support

      /// <summary>
      /// This method is called by a concrete visitor. It first calls the Visit method of the
      /// provided visitor and then calls this method for all elements contained by the
      /// current instance.
      /// </summary>
      /// <param name="visitor">A visitor object.</param>
      /// <param name="role">
      /// The optional role of this element for the visitor.
      /// </param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
        // A deleted object is skipped whole: neither it nor any of its children reach the visitor.
        if (IsDeleted)
        {
          return;
        }

        // Visit runs before any child, so the visitor sees this object ahead of its subtree.
        visitor.Visit(this, role);

        // The level is raised once for all children and lowered again at the end, and each child
        // is descended into only while CurrentLevel stays within MaxLevel. For example, entering
        // with CurrentLevel 0 and MaxLevel 0 raises the level to 1, every check fails, and only
        // this object is visited.
        visitor.CurrentLevel++;

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          // The role string passed with each child is the name of the property that holds it.
          // Empty collections are not handed to the visitor.
          if (ShortNameFragments.Count > 0)
          {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (LongName != null)
          {
            LongName.AcceptVisitor(visitor, "LongName");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (Desc != null)
          {
            Desc.AcceptVisitor(visitor, "Desc");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
      		if (AdminData != null)
      		{
      			AdminData.AcceptVisitor(visitor, "AdminData");
      		}
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
      		if (Introduction != null)
      		{
      			Introduction.AcceptVisitor(visitor, "Introduction");
      		}
        }

        // Annotations is tested through Count without a null check, while Desc, AdminData and
        // Introduction above are null-checked.
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (Annotations.Count > 0)
          {
            Annotations.AcceptVisitor(visitor, "Annotations");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (VariationPoint != null)
          {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
          }
        }

        // Testing Count creates each timing collection on first use. Visiting an object therefore
        // leaves all six collections allocated, even when they stay empty.
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (TimingClocks.Count > 0)
          {
            TimingClocks.AcceptVisitor(visitor, "TimingClocks");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (TimingClockSyncAccuracys.Count > 0)
          {
            TimingClockSyncAccuracys.AcceptVisitor(visitor, "TimingClockSyncAccuracys");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (TimingConditions.Count > 0)
          {
            TimingConditions.AcceptVisitor(visitor, "TimingConditions");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (TimingDescriptions.Count > 0)
          {
            TimingDescriptions.AcceptVisitor(visitor, "TimingDescriptions");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (TimingGuarantees.Count > 0)
          {
            TimingGuarantees.AcceptVisitor(visitor, "TimingGuarantees");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (TimingRequirements.Count > 0)
          {
            TimingRequirements.AcceptVisitor(visitor, "TimingRequirements");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (TimingResource != null)
          {
            TimingResource.AcceptVisitor(visitor, "TimingResource");
          }
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          // SystemRef's getter creates the reference when it is missing, so this test passes every
          // time and the reference is visited even when it has no target. WriteElementsAsXml also
          // checks the target path before writing it.
          if (SystemRef != null)
          {
            SystemRef.AcceptVisitor(visitor, "SystemRef");
          }
        }

        // Restores the level raised on entry. The method has no return between the raise and this
        // line, so the caller gets the visitor back at the level it passed in.
        visitor.CurrentLevel--;
      }
    #endregion // Visitor support

    #region Type metadata

      /// <summary>
      /// Gets a type descriptor which represents the type metadata for the SystemTiming class.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
        // The descriptor is built on the first read and cached in the static field, and later
        // reads return the same object. The 'new' modifier hides the base class property, so
        // static access through SystemTiming gets this descriptor, and GetTypeDescriptor returns
        // it for instances.
        get
        {
          if (_typeDescriptor == null)
          {
            // Binds the descriptor to the runtime type SystemTiming. The values that follow record
            // the XML element name, the qualified name, the description and the recommended
            // package for this type.
            _typeDescriptor = new TypeDescriptor(typeof(SystemTiming));
            
            _typeDescriptor.XsdName = "SYSTEM-TIMING";
            _typeDescriptor.QualifiedName = "SystemTiming";
            _typeDescriptor.Description = @"A model element used to refine timing descriptions and constraints (from a VfbTiming) at System level, utilizing information about topology, software deployment, and signal mapping described in the System Template. TimingDescriptions aggregated by SystemTiming are restricted to events which are derived from the class TDEventVfb, TDEventSwcInternalBehavior and TDEventCom.";
            _typeDescriptor.RecommendedPackage = "TimingExtensions";

            // Links this descriptor to the base class's descriptor. The property descriptors added
            // below cover only what this class declares beyond that base.
            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

            _typeDescriptor.LifeCycleStatus = "valid";

            // Lists the interface descriptors this type realizes. Among them are
            // ISystemTimingHelper and ITimingExtensionHelper, whose property descriptors are
            // reused further down.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ISystemTimingHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(  ITimingExtensionHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(  GalroDorElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(    IPackageableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(      ICollectableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(        IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(          IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(            IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(            IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(              IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(  IHasVariationPointHelper.TypeDescriptor);

            // Property descriptors are taken by name from the interface helpers that declare them,
            // so each string must match a property name in that helper's descriptor.
            // GetPropertyValue and SetPropertyValue handle the same nine names.
            _typeDescriptor.PropertyDescriptors.Add(                     IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]); 
            _typeDescriptor.PropertyDescriptors.Add(                         ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClocks"]); 
            _typeDescriptor.PropertyDescriptors.Add(                         ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingClockSyncAccuracys"]); 
            _typeDescriptor.PropertyDescriptors.Add(                         ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingConditions"]); 
            _typeDescriptor.PropertyDescriptors.Add(                         ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingDescriptions"]); 
            _typeDescriptor.PropertyDescriptors.Add(                         ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingGuarantees"]); 
            _typeDescriptor.PropertyDescriptors.Add(                         ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingRequirements"]); 
            _typeDescriptor.PropertyDescriptors.Add(                         ITimingExtensionHelper.TypeDescriptor.PropertyDescriptors["TimingResource"]); 
            _typeDescriptor.PropertyDescriptors.Add(                     ISystemTimingHelper.TypeDescriptor.PropertyDescriptors["SystemRef"]); 
          }

          return _typeDescriptor;
        }
      }

      /// <summary>
      /// Gets the type descriptor of the run-time type of the current object.
      /// </summary>
      /// <returns>
      /// A type descriptor representing the metadata of the run-time type of the current object.
      /// </returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
        // Returns the static descriptor, so code that holds this object through a base type still
        // receives the SystemTiming metadata and not the base class's.
        return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the property with the specified name.
      /// </summary>
      /// <remarks>
      /// Use this method to access properties that are not known at
      /// compile time. If a property cannot be found by the specified name in this
      /// object a ParentElement==null a AutosarPropertyNotFoundException will be thrown.
      /// The ParentElement will try to resolve the property. This ensures that objects
      /// which are not realy associated with a parent nevertheless try to resolve
      /// properties in the context of their intended parent type. This way it is
      /// possible that the same object knows different sets of properties parameterized
      /// by its parent.
      /// </remarks>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">True if a property with the specified name could be found, false otherwise.</param>
      /// <returns>
      /// The value of the property. If a property cannot be found by the specified name
      /// an exception will be thrown.
      /// </returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
        // The base class is asked first, so inherited properties take precedence over any name
        // declared here. The call sets found, and found is checked right afterwards.
        object retVal = base.GetPropertyValue(propertyName, ref found);

        if (found)
        {
          return retVal;
        }

        // Names are compared with ==, which is exact and case-sensitive: "variationPoint" is not
        // found. A found property may still return null, as an unset VariationPoint does, which
        // differs from the found=false result at the end.
        if (propertyName == "VariationPoint")
        {
          found = true;
          return VariationPoint;
        }

        // Collection properties are read through their getters, so asking for one by name creates
        // it if it did not exist yet.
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
        // SystemRef can be read by name even though SetPropertyValue refuses to write it.
        if (propertyName == "SystemRef")
        {
          found = true;
          return SystemRef; 
        }

        // Reached only when neither the base nor this class knows the name. The caller must check
        // found, because null is also a valid value for a property that was found.
        found = false;

        return null;
      }

      /// <summary>
      /// Sets a new value for the property with the specified name. Use this method to access
      /// value properties that are not known at compile time.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The value to set.</param>
      /// <returns><c>true</c> if property was set, <c>false</c> otherwise.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
        // Inherited properties are tried first; when the base handles the name, this method
        // returns true without looking further.
        if (base.SetPropertyValue(propertyName,value))
        {
          return true;
        }

        // Single-child properties are assigned through their setters, which reparent the new
        // value. The 'as' cast turns a value of another type into null, so a wrong type clears the
        // property and still returns true.
        if (propertyName == "VariationPoint")
        {
         	VariationPoint = value as IVariationPoint;
         	return true;
        }

        if (propertyName == "TimingClocks")
        {
          // Collection properties are replaced, not merged: Clear empties the collection first,
          // then each element of the given sequence is added in order.
          TimingClocks.Clear();   
          // The value must be an enumerable of this element type. If it is null or of another
          // type, 'as' yields null and the foreach throws NullReferenceException, after Clear has
          // already emptied the collection.
          foreach (ITdletZoneClock val in (value as System.Collections.Generic.IEnumerable<ITdletZoneClock>))
          {
            TimingClocks.Add(val);
          }
          return true;
        }
            
        if (propertyName == "TimingClockSyncAccuracys")
        {
          TimingClockSyncAccuracys.Clear();   
          foreach (ITimingClockSyncAccuracy val in (value as System.Collections.Generic.IEnumerable<ITimingClockSyncAccuracy>))
          {
            TimingClockSyncAccuracys.Add(val);
          }
          return true;
        }
            
        if (propertyName == "TimingConditions")
        {
          TimingConditions.Clear();   
          foreach (ITimingCondition val in (value as System.Collections.Generic.IEnumerable<ITimingCondition>))
          {
            TimingConditions.Add(val);
          }
          return true;
        }
            
        if (propertyName == "TimingDescriptions")
        {
          TimingDescriptions.Clear();   
          foreach (ITimingExtension_TimingDescription val in (value as System.Collections.Generic.IEnumerable<ITimingExtension_TimingDescription>))
          {
            TimingDescriptions.Add(val);
          }
          return true;
        }
            
        if (propertyName == "TimingGuarantees")
        {
          TimingGuarantees.Clear();   
          foreach (ITimingExtension_TimingGuarantee val in (value as System.Collections.Generic.IEnumerable<ITimingExtension_TimingGuarantee>))
          {
            TimingGuarantees.Add(val);
          }
          return true;
        }
            
        if (propertyName == "TimingRequirements")
        {
          TimingRequirements.Clear();   
          foreach (ITimingExtension_TimingRequirement val in (value as System.Collections.Generic.IEnumerable<ITimingExtension_TimingRequirement>))
          {
            TimingRequirements.Add(val);
          }
          return true;
        }
            
        if (propertyName == "TimingResource")
        {
          // Same rule as VariationPoint: a value that is not an ITimingExtensionResource becomes
          // null and clears the resource.
          TimingResource = value as ITimingExtensionResource;
          return true;
        }

        if (propertyName == "SystemRef")
        {
          // The reference cannot be replaced by name. This name throws instead of returning false,
          // which keeps a read-only property distinct from an unknown name.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SystemTiming.SystemRef' is readonly.");
        }

        // False means the name is unknown both here and in the base class.
        return false;
      }

    #endregion // Type metadata

    #region Child handling

      /// <summary>
      /// Deletes the given child object. If none is given this object will 
      /// be deleted from its parent object.
      /// This method is called by AutosarCollection classes in their Clear() 
      /// and Remove() method. This method is not intended to be called by a 
      /// client. Use ObjectDeletionUtil.Delete() instead.
      /// </summary>
      /// <remarks>
      /// Subclasses need to remove the child object from AttributeCollections.
      /// If the property derives from AutosarCollection it needs to call
      /// the AutosarCollection.Remove() otherwise it has only to
      /// set the the property value to null.
      /// Then it has to call the base DeleteChild() method. Only if none matches
      /// an ArgumentOutOfRange exception should be thrown.
      /// </remarks>
      /// <param name="objectToBeDeleted">The element to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
        // Before the object is detached, its own children are deleted by passing null to its
        // DeleteChild, and it is flagged as deleted, the same flag this class's AcceptVisitor
        // tests. This runs before the owning slot is searched, so the object is already emptied
        // and flagged even if the search below finds no slot.
        if (objectToBeDeleted != null)
        {
          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
        }

        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if( (objectToBeDeleted == null) ||
          (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
        {
          // Collection members are removed through the collection's DeleteChild. For a specific
          // object the method returns after the first slot that holds it, so the object is removed
          // from one place only.
          ShortNameFragments.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }

        // Single children are compared by reference and released by setting their property to
        // null.
        if( (objectToBeDeleted == null) ||
          (LongName == objectToBeDeleted))
        {
          LongName = null;
          if (objectToBeDeleted != null) return;
        }

        if( (objectToBeDeleted == null) ||
          (Desc == objectToBeDeleted))
        {
          Desc = null;
          if (objectToBeDeleted != null) return;
        }

        if( (objectToBeDeleted == null) ||
          (AdminData == objectToBeDeleted))
        {
          AdminData = null;
          if (objectToBeDeleted != null) return;
        }

        if( (objectToBeDeleted == null) ||
          (Introduction == objectToBeDeleted))
        {
          Introduction = null;
          if (objectToBeDeleted != null) return;
        }

        if( (objectToBeDeleted == null) ||
          (Annotations.Contains(objectToBeDeleted as IAnnotation)))
        {
          Annotations.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }

        // Clearing goes through the VariationPoint setter; with null it only empties the slot, and
        // the removed object was already flagged by the steps at the top.
        if( (objectToBeDeleted == null) ||
          (VariationPoint ==  objectToBeDeleted))
        {
          VariationPoint = null;
          if (objectToBeDeleted != null) return;
        }
            
        // The timing collections are checked in the same order the visitor and the writer use. The
        // 'as' cast hands Contains a null for an object of another type.
        if( (objectToBeDeleted == null) ||
          (TimingClocks.Contains(objectToBeDeleted as ITdletZoneClock)))
        {
          TimingClocks.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
            
        if( (objectToBeDeleted == null) ||
          (TimingClockSyncAccuracys.Contains(objectToBeDeleted as ITimingClockSyncAccuracy)))
        {
          TimingClockSyncAccuracys.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
            
        if( (objectToBeDeleted == null) ||
          (TimingConditions.Contains(objectToBeDeleted as ITimingCondition)))
        {
          TimingConditions.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
            
        if( (objectToBeDeleted == null) ||
          (TimingDescriptions.Contains(objectToBeDeleted as ITimingExtension_TimingDescription)))
        {
          TimingDescriptions.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
            
        if( (objectToBeDeleted == null) ||
          (TimingGuarantees.Contains(objectToBeDeleted as ITimingExtension_TimingGuarantee)))
        {
          TimingGuarantees.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
            
        if( (objectToBeDeleted == null) ||
          (TimingRequirements.Contains(objectToBeDeleted as ITimingExtension_TimingRequirement)))
        {
          TimingRequirements.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
            
          // The timing resource is the last slot, and its branch returns unconditionally, so a
          // null argument ends here after every earlier slot has been cleared.
          if( (objectToBeDeleted == null) ||
            (TimingResource == objectToBeDeleted))
          {
            TimingResource = null;
            return;
          }

        // Reached only with a non-null object that none of the slots above holds.
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."); 
      }
    #endregion // Child handling

    #region XmlFormat

      /// <summary>
      /// Writes xml elements for child properties of this instance.
      /// </summary>
      /// <param name="xmlWriter">The writer to write the xml to.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
        // The base writes the inherited elements first. The children below follow in a fixed order
        // that ReadElementsFromXml expects, because the reader looks for each element once and in
        // that same order.
        base.WriteElementsAsXml(xmlWriter);

        // Each single child is wrapped in an element named after its role, and the child writes
        // only its own content inside that wrapper.
        if (VariationPoint != null)
        {
      		xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
          VariationPoint.WriteAsXml(xmlWriter); 
          xmlWriter.WriteEndElement();
        }

        // An empty collection produces no wrapper element at all. On reading, a missing wrapper
        // simply leaves the collection empty.
        if (TimingClocks.Count > 0)
        {
          xmlWriter.WriteStartElement("TIMING-CLOCKS", XmlFormatHelpers.ArNamespaceUrl);

          // The foreach casts each item to the concrete TdletZoneClock class, so an item of
          // another implementation of the interface would throw InvalidCastException here.
          foreach (TdletZoneClock element in TimingClocks)
          {
            xmlWriter.WriteStartElement("TDLET-ZONE-CLOCK", XmlFormatHelpers.ArNamespaceUrl);
            element.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }

          xmlWriter.WriteEndElement();
        }

        if (TimingClockSyncAccuracys.Count > 0)
        {
          xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACYS", XmlFormatHelpers.ArNamespaceUrl);

          foreach (TimingClockSyncAccuracy element in TimingClockSyncAccuracys)
          {
            xmlWriter.WriteStartElement("TIMING-CLOCK-SYNC-ACCURACY", XmlFormatHelpers.ArNamespaceUrl);
            element.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }

          xmlWriter.WriteEndElement();
        }

        if (TimingConditions.Count > 0)
        {
          xmlWriter.WriteStartElement("TIMING-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);

          foreach (TimingCondition element in TimingConditions)
          {
            xmlWriter.WriteStartElement("TIMING-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
            element.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }

          xmlWriter.WriteEndElement();
        }

        if (TimingDescriptions.Count > 0)
        {
          // Timing descriptions hold several event types, so each element's tag is chosen from its
          // runtime type rather than from one fixed item tag.
          xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.ArNamespaceUrl);

          // A single enumerator walks the collection forward, so elements are written in the
          // collection's own order; the chain of type loops only chooses the tag for each element.
          System.Collections.Generic.IEnumerator<ITimingExtension_TimingDescription> sortNextElement = TimingDescriptions.GetEnumerator();
          bool sortMoveNext = sortNextElement.MoveNext();

          // One pass runs the type loops in a fixed order, and sortMoveNext keeps the result of
          // the latest MoveNext in that pass. For example, with the order Frame, Trigger, Frame:
          // the Frame loop writes the first element and the Trigger loop writes the second, both
          // MoveNext calls succeed, and the next pass writes the third with the Frame loop, whose
          // MoveNext returns false.
          while (sortMoveNext == true)
          {
            sortMoveNext = false;
            while (sortNextElement.Current is ITdEventBswInternalBehavior)
            {
              var child = (ITdEventBswInternalBehavior)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            // Each check is a while rather than an if, so a run of adjacent elements of one type
            // is written inside a single loop before the next type is tested.
            while (sortNextElement.Current is ITdEventBswModeDeclaration)
            {
              var child = (ITdEventBswModeDeclaration)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventBswModule)
            {
              var child = (ITdEventBswModule)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventComplex)
            {
              var child = (ITdEventComplex)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventFrClusterCycleStart)
            {
              var child = (ITdEventFrClusterCycleStart)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventFrame)
            {
              var child = (ITdEventFrame)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventFrameEthernet)
            {
              var child = (ITdEventFrameEthernet)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-FRAME-ETHERNET", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventIPdu)
            {
              var child = (ITdEventIPdu)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventISignal)
            {
              var child = (ITdEventISignal)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventModeDeclaration)
            {
              var child = (ITdEventModeDeclaration)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventOperation)
            {
              var child = (ITdEventOperation)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventServiceInstanceDiscovery)
            {
              var child = (ITdEventServiceInstanceDiscovery)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-DISCOVERY", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventServiceInstanceEvent)
            {
              var child = (ITdEventServiceInstanceEvent)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-EVENT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventServiceInstanceField)
            {
              var child = (ITdEventServiceInstanceField)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-FIELD", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventServiceInstanceMethod)
            {
              var child = (ITdEventServiceInstanceMethod)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-METHOD", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventSwcInternalBehavior)
            {
              var child = (ITdEventSwcInternalBehavior)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventSwcInternalBehaviorReference)
            {
              var child = (ITdEventSwcInternalBehaviorReference)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventTrigger)
            {
              var child = (ITdEventTrigger)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventTtCanCycleStart)
            {
              var child = (ITdEventTtCanCycleStart)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventVariableDataPrototype)
            {
              var child = (ITdEventVariableDataPrototype)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventVfbPortGroup)
            {
              var child = (ITdEventVfbPortGroup)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-VFB-PORT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITdEventVfbReference)
            {
              var child = (ITdEventVfbReference)sortNextElement.Current;
              xmlWriter.WriteStartElement("TD-EVENT-VFB-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ITimingDescriptionEventChain)
            {
              var child = (ITimingDescriptionEventChain)sortNextElement.Current;
              xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
          }
          xmlWriter.WriteEndElement();
        }

        if (TimingGuarantees.Count > 0)
        {
          xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.ArNamespaceUrl);

          // Guarantees use the same one-enumerator pass scheme as the descriptions, with
          // constraint and event-triggering types as the tag choices.
          System.Collections.Generic.IEnumerator<ITimingExtension_TimingGuarantee> sortNextElement = TimingGuarantees.GetEnumerator();
          bool sortMoveNext = sortNextElement.MoveNext();

          while (sortMoveNext == true)
          {
            sortMoveNext = false;
            while (sortNextElement.Current is IAgeConstraint)
            {
              var child = (IAgeConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IArbitraryEventTriggering)
            {
              var child = (IArbitraryEventTriggering)sortNextElement.Current;
              xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IBurstPatternEventTriggering)
            {
              var child = (IBurstPatternEventTriggering)sortNextElement.Current;
              xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IConcretePatternEventTriggering)
            {
              var child = (IConcretePatternEventTriggering)sortNextElement.Current;
              xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IExecutionOrderConstraint)
            {
              var child = (IExecutionOrderConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IExecutionTimeConstraint)
            {
              var child = (IExecutionTimeConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ILatencyTimingConstraint)
            {
              var child = (ILatencyTimingConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IOffsetTimingConstraint)
            {
              var child = (IOffsetTimingConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IPeriodicEventTriggering)
            {
              var child = (IPeriodicEventTriggering)sortNextElement.Current;
              xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ISporadicEventTriggering)
            {
              var child = (ISporadicEventTriggering)sortNextElement.Current;
              xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ISynchronizationPointConstraint)
            {
              var child = (ISynchronizationPointConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ISynchronizationTimingConstraint)
            {
              var child = (ISynchronizationTimingConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
          }
          xmlWriter.WriteEndElement();
        }

        if (TimingRequirements.Count > 0)
        {
          xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);

          // Same scheme and the same tag list as the guarantees, applied to the requirements
          // collection.
          System.Collections.Generic.IEnumerator<ITimingExtension_TimingRequirement> sortNextElement = TimingRequirements.GetEnumerator();
          bool sortMoveNext = sortNextElement.MoveNext();

          while (sortMoveNext == true)
          {
            sortMoveNext = false;
            while (sortNextElement.Current is IAgeConstraint)
            {
              var child = (IAgeConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IArbitraryEventTriggering)
            {
              var child = (IArbitraryEventTriggering)sortNextElement.Current;
              xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IBurstPatternEventTriggering)
            {
              var child = (IBurstPatternEventTriggering)sortNextElement.Current;
              xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IConcretePatternEventTriggering)
            {
              var child = (IConcretePatternEventTriggering)sortNextElement.Current;
              xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IExecutionOrderConstraint)
            {
              var child = (IExecutionOrderConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IExecutionTimeConstraint)
            {
              var child = (IExecutionTimeConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ILatencyTimingConstraint)
            {
              var child = (ILatencyTimingConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IOffsetTimingConstraint)
            {
              var child = (IOffsetTimingConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is IPeriodicEventTriggering)
            {
              var child = (IPeriodicEventTriggering)sortNextElement.Current;
              xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ISporadicEventTriggering)
            {
              var child = (ISporadicEventTriggering)sortNextElement.Current;
              xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ISynchronizationPointConstraint)
            {
              var child = (ISynchronizationPointConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("SYNCHRONIZATION-POINT-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
            while (sortNextElement.Current is ISynchronizationTimingConstraint)
            {
              var child = (ISynchronizationTimingConstraint)sortNextElement.Current;
              xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.ArNamespaceUrl);
              child.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              sortMoveNext = sortNextElement.MoveNext();
            }
          }
          xmlWriter.WriteEndElement();
        }

        // Written only when a timing resource exists; its content goes inside the TIMING-RESOURCE
        // element.
        if (TimingResource != null)
        {
          xmlWriter.WriteStartElement("TIMING-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
          TimingResource.WriteAsXml(xmlWriter); 
          xmlWriter.WriteEndElement();
        }

        // The getter creates SystemRef on demand, so the outer test passes. The element is written
        // only when the reference has a non-empty target path, so a reference without a target
        // leaves no SYSTEM-REF in the output.
        if (SystemRef != null)
        {
          if (!string.IsNullOrEmpty(SystemRef.TargetPath))
          {
            xmlWriter.WriteStartElement("SYSTEM-REF", XmlFormatHelpers.ArNamespaceUrl);
            SystemRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
    }

      /// <summary>
      /// Reads element content.
      /// </summary>
      /// <param name="xmlReader">XML reader.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
        // After the base has read the inherited elements, the current node is tested against each
        // optional element in turn, in the order the writer uses. A block that finds a different
        // node does nothing and leaves that node for the next block.
        base.ReadElementsFromXml(xmlReader);

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
        {
          // CreateVariationPoint already assigns and reparents the new object, which then reads
          // its own content from the reader.
          VariationPoint = this.CreateVariationPoint();
          VariationPoint.ReadFromXml(xmlReader);
          // Moves the reader past the variation point so the next block tests the following node.
          xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCKS")
        {
          // An empty wrapper such as <TIMING-CLOCKS/> has no children and no separate end tag, so
          // the loop is skipped and the Read after it steps straight past the wrapper.
          if (!xmlReader.IsEmptyElement)
          {
            // Steps from the wrapper's start tag onto its first child.
            xmlReader.Read();

            while (true)
            {
              // Each TDLET-ZONE-CLOCK becomes a new item created by AddNew, which then reads its
              // own content.
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TDLET-ZONE-CLOCK")
              {
                TimingClocks.AddNew().ReadFromXml(xmlReader);

                // After the item has read itself, this Read moves on toward the next sibling or
                // the wrapper's end tag.
                xmlReader.Read();
              }
              else
              {
                // The loop ends only at the wrapper's own closing tag. The reader stays on that
                // tag until the Read after the loop.
                if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCKS")
                {
                  break;
                }

                // Any other node inside the wrapper goes to the shared handler. This branch has no
                // Read of its own, so the loop moves forward only as far as that call advances the
                // reader.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCKS");
              }
            }
          }

          // Moves past the closing tag, or past the empty element, so the next block starts on the
          // following node.
          xmlReader.Read();
        }

        // Clock sync accuracies follow the same wrapper pattern, with TIMING-CLOCK-SYNC-ACCURACY
        // as the item tag.
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();

            while (true)
            {
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACY")
              {
                TimingClockSyncAccuracys.AddNew().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else
              {
                if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CLOCK-SYNC-ACCURACYS")
                {
                  break;
                }

                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CLOCK-SYNC-ACCURACYS");
              }
            }
          }

          xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITIONS")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();

            while (true)
            {
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION")
              {
                TimingConditions.AddNew().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else
              {
                if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-CONDITIONS")
                {
                  break;
                }

                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-CONDITIONS");
              }
            }
          }

          xmlReader.Read();
        }

        // The descriptions wrapper accepts many item tags. Each tag selects the typed AddNew
        // method that creates the matching element type, which mirrors the tag choice in
        // WriteElementsAsXml.
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();

            while (true)
            {
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR")
              {
                TimingDescriptions.AddNewTdEventBswInternalBehavior().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION")
              {
                TimingDescriptions.AddNewTdEventBswModeDeclaration().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODULE")
              {
                TimingDescriptions.AddNewTdEventBswModule().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-COMPLEX")
              {
                TimingDescriptions.AddNewTdEventComplex().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START")
              {
                TimingDescriptions.AddNewTdEventFrClusterCycleStart().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME")
              {
                TimingDescriptions.AddNewTdEventFrame().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME-ETHERNET")
              {
                TimingDescriptions.AddNewTdEventFrameEthernet().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-PDU")
              {
                TimingDescriptions.AddNewTdEventIPdu().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-SIGNAL")
              {
                TimingDescriptions.AddNewTdEventISignal().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION")
              {
                TimingDescriptions.AddNewTdEventModeDeclaration().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-OPERATION")
              {
                TimingDescriptions.AddNewTdEventOperation().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-DISCOVERY")
              {
                TimingDescriptions.AddNewTdEventServiceInstanceDiscovery().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-EVENT")
              {
                TimingDescriptions.AddNewTdEventServiceInstanceEvent().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-FIELD")
              {
                TimingDescriptions.AddNewTdEventServiceInstanceField().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-METHOD")
              {
                TimingDescriptions.AddNewTdEventServiceInstanceMethod().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR")
              {
                TimingDescriptions.AddNewTdEventSwcInternalBehavior().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE")
              {
                TimingDescriptions.AddNewTdEventSwcInternalBehaviorReference().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TRIGGER")
              {
                TimingDescriptions.AddNewTdEventTrigger().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START")
              {
                TimingDescriptions.AddNewTdEventTtCanCycleStart().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE")
              {
                TimingDescriptions.AddNewTdEventVariableDataPrototype().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VFB-PORT-GROUP")
              {
                TimingDescriptions.AddNewTdEventVfbPortGroup().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VFB-REFERENCE")
              {
                TimingDescriptions.AddNewTdEventVfbReference().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN")
              {
                TimingDescriptions.AddNewTimingDescriptionEventChain().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else
              {
                // Any node other than a known item tag or the closing tag falls through to the
                // handler below, as in the other sections.
                if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
                {
                  break;
                }

                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-DESCRIPTIONS");
              }
            }
          }

          xmlReader.Read();
        }

        // This section and the requirements section below accept the same twelve item tags, each
        // mapped to its typed AddNew method on the respective collection.
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-GUARANTEES")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();

            while (true)
            {
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
              {
                TimingGuarantees.AddNewAgeConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
              {
                TimingGuarantees.AddNewArbitraryEventTriggering().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
              {
                TimingGuarantees.AddNewBurstPatternEventTriggering().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
              {
                TimingGuarantees.AddNewConcretePatternEventTriggering().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
              {
                TimingGuarantees.AddNewExecutionOrderConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
              {
                TimingGuarantees.AddNewExecutionTimeConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
              {
                TimingGuarantees.AddNewLatencyTimingConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
              {
                TimingGuarantees.AddNewOffsetTimingConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
              {
                TimingGuarantees.AddNewPeriodicEventTriggering().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
              {
                TimingGuarantees.AddNewSporadicEventTriggering().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
              {
                TimingGuarantees.AddNewSynchronizationPointConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
              {
                TimingGuarantees.AddNewSynchronizationTimingConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else
              {
                if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-GUARANTEES")
                {
                  break;
                }

                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-GUARANTEES");
              }
            }
          }

          xmlReader.Read();
        }

        // Requirements are read with the same branches as guarantees, so a tag added to one
        // section belongs in the other as well as in the writer.
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-REQUIREMENTS")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();

            while (true)
            {
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
              {
                TimingRequirements.AddNewAgeConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
              {
                TimingRequirements.AddNewArbitraryEventTriggering().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
              {
                TimingRequirements.AddNewBurstPatternEventTriggering().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
              {
                TimingRequirements.AddNewConcretePatternEventTriggering().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
              {
                TimingRequirements.AddNewExecutionOrderConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
              {
                TimingRequirements.AddNewExecutionTimeConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
              {
                TimingRequirements.AddNewLatencyTimingConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
              {
                TimingRequirements.AddNewOffsetTimingConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
              {
                TimingRequirements.AddNewPeriodicEventTriggering().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
              {
                TimingRequirements.AddNewSporadicEventTriggering().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-POINT-CONSTRAINT")
              {
                TimingRequirements.AddNewSynchronizationPointConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
              {
                TimingRequirements.AddNewSynchronizationTimingConstraint().ReadFromXml(xmlReader);

                xmlReader.Read();
              }
              else
              {
                if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TIMING-REQUIREMENTS")
                {
                  break;
                }

                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-REQUIREMENTS");
              }
            }
          }

          xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-RESOURCE")
        {
          // CreateTimingResource assigns and reparents a resource without a short name before its
          // content is read from the reader.
          TimingResource = this.CreateTimingResource();
          TimingResource.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-REF")
        {
          // SystemRef has no setter, so the lazily created reference reads the element's content
          // in place.
          SystemRef.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
    }
    #endregion // XmlFormat
  }
}
