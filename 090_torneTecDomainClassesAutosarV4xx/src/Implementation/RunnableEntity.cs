/*
 * Models a runnable entity as an in-memory object: a few optional scalar values and many child
 * collections, each collection created on first read with this object as its parent. One fixed
 * member order is shared by the XML writer, the XML reader, the visitor walk and the static type
 * descriptor, so elements are read back in the order they were written. Access by name goes
 * through GetPropertyValue and SetPropertyValue, which first defer to the base class and then
 * match each member name in turn. DeleteChild and the string indexer find a child among these
 * members. Symbol and VariationPoint are reparented to this object when assigned.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Implements the RunnableEntity model element.
  /// </summary>
  public class RunnableEntity : AutosarIdentifiableObject, IExecutableEntity, IRunnableEntity, IHasVariationPoint
  {
    #region Fields
    
    /// <summary>
    /// Field having the cached synchronous server calls points. Required for efficient property access.
    /// </summary>
    private IRunnableServerCallPointCollection<ISynchronousServerCallPoint> synchronousServerCallPoints;

    /// <summary>
    /// Field having the cached asynchronous server calls points. Required for efficient property access.
    /// </summary>
    private IRunnableServerCallPointCollection<IAsynchronousServerCallPoint> asynchronousServerCallPoints;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IExecutableEntityActivationReasonCollection _activationReasons;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IExclusiveAreaRefConditionalCollection _canEnters;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IExclusiveAreaObjectRefCollection _canEnterExclusiveAreaRefs;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IExclusiveAreaNestingOrderObjectRefCollection _exclusiveAreaNestingOrderRefs;

    /// <summary>
    /// Field storing the backing property for the 'MinimumStartInterval' property.
    /// </summary>
    private double _minimumStartInterval;

    /// <summary>
    /// Field storing a flag whether this optional property has a value or not.
    /// </summary>
    private bool _hasMinimumStartInterval;
    
    /// <summary>
    /// Field storing the backing property for the 'ReentrancyLevel' property.
    /// </summary>
    private ReentrancyLevelEnum _reentrancyLevel;

    /// <summary>
    /// Field storing a flag whether this optional property has a value or not.
    /// </summary>
    private bool _hasReentrancyLevel;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IExclusiveAreaRefConditionalCollection _runsInsides;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IExclusiveAreaObjectRefCollection _runsInsideExclusiveAreaRefs;
    
    /// <summary>
    /// Field storing the backing property for the 'SwAddrMethodRef' property.
    /// </summary>
    private ISwAddrMethodObjectRef _swAddrMethodRef;

    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IRunnableEntityArgumentCollection _arguments;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IAsynchronousServerCallResultPointCollection _asynchronousServerCallResultPoints;

    /// <summary>
    /// Field storing the backing property for the 'CanBeInvokedConcurrently' property.
    /// </summary>
    private string _canBeInvokedConcurrently;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IVariableAccessCollection _dataReadAccesss;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IVariableAccessCollection _dataReceivePointByArguments;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IVariableAccessCollection _dataReceivePointByValues;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IVariableAccessCollection _dataSendPoints;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IVariableAccessCollection _dataWriteAccesss;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IExternalTriggeringPointCollection _externalTriggeringPoints;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IInternalTriggeringPointCollection _internalTriggeringPoints;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IModeAccessPointCollection _modeAccessPoints;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IModeSwitchPointCollection _modeSwitchPoints;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IParameterAccessCollection _parameterAccesss;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IVariableAccessCollection _readLocalVariables;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IRunnableEntity_ServerCallPointsCollection _serverCallPoints;
    
    /// <summary>
    /// Field storing the backing property for the 'Symbol' property.
    /// </summary>
    private ICIdentifier _symbol;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IWaitPointCollection _waitPoints;
    
    /// <summary>
    /// Field storing the backing collection for the corresponding element sequence.
    /// </summary>
    private IVariableAccessCollection _writtenLocalVariables;

    /// <summary>
    /// Field storing the backing property for the 'VariationPoint' property.
    /// </summary>
    private IVariationPoint _variationPoint;
    
    /// <summary>
    /// Type descriptor field required for the reflection mechanism.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
      
    #endregion

      /// <summary>
      /// Getter for derived read-only collection 'AsynchronousServerCallPoints'.
      /// </summary>
      public IRunnableServerCallPointCollection<IAsynchronousServerCallPoint> AsynchronousServerCallPoints
      { 
        // Builds a RunnableServerCallPointCollection from ServerCallPoints on the first read,
        // caches it in a field, and returns that same instance on later reads. Reading it
        // therefore also creates ServerCallPoints. This derived collection has no entry in the
        // type descriptor, GetPropertyValue, the visitor or the XML code. All of those work on
        // ServerCallPoints directly.
        get { 
                                 
          if (asynchronousServerCallPoints == null)
            asynchronousServerCallPoints = new RunnableServerCallPointCollection<IAsynchronousServerCallPoint>(ServerCallPoints);
          return asynchronousServerCallPoints;
             
        }
      }


      /// <summary>
      /// Getter for derived read-only collection 'SynchronousServerCallPoints'.
      /// </summary>
      public IRunnableServerCallPointCollection<ISynchronousServerCallPoint> SynchronousServerCallPoints
      { 
        // Uses the same caching as the asynchronous view above, but with the synchronous call
        // point interface as element type. The two views are separate objects, and both are
        // constructed from the one ServerCallPoints collection.
        get { 
       
          if (synchronousServerCallPoints == null)
            synchronousServerCallPoints = new RunnableServerCallPointCollection<ISynchronousServerCallPoint>(ServerCallPoints);
          return synchronousServerCallPoints;
             
        }
      }


    #region ---Constructors and Destructors---

		/// <summary>
		/// Constructor. Just call base class.
		/// </summary>
		public RunnableEntity() : base()
		{		}

		/// <summary>
		/// Constructor. Just call base class.
		/// </summary>
		/// <param name="parent">The parent element this object is contained in.</param>
		public RunnableEntity(IAutosarObjectBase parent) : base(parent)
		{		}

		/// <summary>
		/// Constructor. Just call base class.
		/// </summary>
		/// <param name="shortName">The SHORT-NAME of this object.</param>
		public RunnableEntity(string shortName) : base(shortName)
		{		}

    #endregion

    #region --- Properties ---

    /// <summary>
    /// Getter for read-only collection 'ActivationReasons'.
    /// </summary>
    public IExecutableEntityActivationReasonCollection ActivationReasons   
    {
		  // Created on first access, so this getter never returns null. The indexer, the visitor
		  // and the XML writer can therefore read Count without a null test. The first such read
		  // allocates the collection even if it stays empty.
		  get
          {
            if (_activationReasons == null)
            {
              // The cast passes this object as the collection's parent. Every lazily created
              // member in this class is parented the same way.
              _activationReasons = new ExecutableEntityActivationReasonCollection((IAutosarObjectBase)this);
            }
            return _activationReasons;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'CanEnters'.
    /// </summary>
    public IExclusiveAreaRefConditionalCollection CanEnters   
    {
		  // Holds ExclusiveAreaRefConditional items, the same collection type that RunsInsides
		  // uses. Both write their items with the EXCLUSIVE-AREA-REF-CONDITIONAL tag, so in XML
		  // only the wrapper tag (CAN-ENTERS or RUNS-INSIDES) tells them apart.
		  get
          {
            if (_canEnters == null)
            {
              _canEnters = new ExclusiveAreaRefConditionalCollection((IAutosarObjectBase)this);
            }
            return _canEnters;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'CanEnterExclusiveAreaRefs'.
    /// </summary>
    public IExclusiveAreaObjectRefCollection CanEnterExclusiveAreaRefs   
    {
		  // A reference collection of the same type as RunsInsideExclusiveAreaRefs. Unlike
		  // CanEnters, the string indexer does not search it. Its items are serialized through
		  // IXmlFormat instead of a cast to a concrete class.
		  get
          {
            if (_canEnterExclusiveAreaRefs == null)
            {
              _canEnterExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection((IAutosarObjectBase)this);
            }
            return _canEnterExclusiveAreaRefs;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'ExclusiveAreaNestingOrderRefs'.
    /// </summary>
    public IExclusiveAreaNestingOrderObjectRefCollection ExclusiveAreaNestingOrderRefs   
    {
		  // Created lazily like the others. DeleteChild tests it near the end, after the Symbol,
		  // WaitPoints and WrittenLocalVariables branches, so the order of checks there differs
		  // from the order of these properties.
		  get
          {
            if (_exclusiveAreaNestingOrderRefs == null)
            {
              _exclusiveAreaNestingOrderRefs = new ExclusiveAreaNestingOrderObjectRefCollection((IAutosarObjectBase)this);
            }
            return _exclusiveAreaNestingOrderRefs;
          }
    }

    /// <summary>
	/// Getter/setter for optional attribute <see cref="MinimumStartInterval"/>.
    /// </summary>
	public double MinimumStartInterval
	{
      // Reading before any value was assigned throws AutosarPropertyValueNotSetException instead
      // of returning 0. Callers must test HasMinimumStartInterval first, as GetPropertyValue and
      // WriteElementsAsXml do.
      get
      {
        if (!HasMinimumStartInterval)
	      throw new AutosarPropertyValueNotSetException("Getter for optional property 'RunnableEntity.MinimumStartInterval' failed. A value must be assigned first.");

        return _minimumStartInterval;
      }
      // Assigning any double, including 0, marks the value as present. The only way to mark it
      // absent again is to set HasMinimumStartInterval to false, which SetPropertyValue does for
      // null. That leaves the old number in the field, but the getter no longer returns it.
      set
      {
        _minimumStartInterval = value;
        HasMinimumStartInterval = true;
      }
	}

 	/// <summary>
	/// Checks existence of optional attribute <see cref="MinimumStartInterval"/>.
	/// </summary>
	/// <value>
	/// <c>true</c> if <see cref="MinimumStartInterval"/> exists; otherwise, <c>false</c>.
	/// </value>
	public bool HasMinimumStartInterval { 
      // A plain flag with a public setter. Setting it to true without assigning a value makes the
      // getter return whatever the backing field holds, which is 0 on a fresh instance.
      get
      {
        return _hasMinimumStartInterval;
      }
      set
      {
        _hasMinimumStartInterval = value;
      }
	}
    
    /// <summary>
	/// Getter/setter for optional attribute <see cref="ReentrancyLevel"/>.
    /// </summary>
	public ReentrancyLevelEnum ReentrancyLevel
	{
      // Uses the same optional pattern as MinimumStartInterval: it throws when unset instead of
      // returning the enum's zero member.
      get
      {
        if (!HasReentrancyLevel)
	      throw new AutosarPropertyValueNotSetException("Getter for optional property 'RunnableEntity.ReentrancyLevel' failed. A value must be assigned first.");

        return _reentrancyLevel;
      }
      // Any assignment, even of the enum's zero member, sets HasReentrancyLevel. A value set to
      // the default and an unset value are therefore distinguishable, and only the set one is
      // written to XML.
      set
      {
        _reentrancyLevel = value;
        HasReentrancyLevel = true;
      }
	}

 	/// <summary>
	/// Checks existence of optional attribute <see cref="ReentrancyLevel"/>.
	/// </summary>
	/// <value>
	/// <c>true</c> if <see cref="ReentrancyLevel"/> exists; otherwise, <c>false</c>.
	/// </value>
	public bool HasReentrancyLevel { 
      // Setting this to true by hand exposes the backing field, which holds the enum's zero value
      // until something is assigned.
      get
      {
        return _hasReentrancyLevel;
      }
      set
      {
        _hasReentrancyLevel = value;
      }
	}
    
    /// <summary>
    /// Getter for read-only collection 'RunsInsides'.
    /// </summary>
    public IExclusiveAreaRefConditionalCollection RunsInsides   
    {
		  // Created lazily. The indexer searches it right after CanEnters, while the visitor and
		  // the XML writer reach it right after ReentrancyLevel.
		  get
          {
            if (_runsInsides == null)
            {
              _runsInsides = new ExclusiveAreaRefConditionalCollection((IAutosarObjectBase)this);
            }
            return _runsInsides;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'RunsInsideExclusiveAreaRefs'.
    /// </summary>
    public IExclusiveAreaObjectRefCollection RunsInsideExclusiveAreaRefs   
    {
		  // Same collection type as CanEnterExclusiveAreaRefs. Its items are written as
		  // RUNS-INSIDE-EXCLUSIVE-AREA-REF elements inside RUNS-INSIDE-EXCLUSIVE-AREA-REFS.
		  get
          {
            if (_runsInsideExclusiveAreaRefs == null)
            {
              _runsInsideExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection((IAutosarObjectBase)this);
            }
            return _runsInsideExclusiveAreaRefs;
          }
    }
    
    /// <summary>
    /// Getter for read-only attribute 'SwAddrMethodRef'.
    /// </summary>
    public ISwAddrMethodObjectRef SwAddrMethodRef
    {
		  // Unlike the other single-valued members, this reference object is created on first read
		  // and has no setter, so this getter never returns null. Reading XML fills this same
		  // instance instead of replacing it. SetPropertyValue refuses the name with an exception,
		  // and the XML writer emits it only when its target path is non-empty.
		  get
          {
            if (_swAddrMethodRef == null)
            {
              _swAddrMethodRef = new SwAddrMethodObjectRef((IAutosarObjectBase)this);
            }
            return _swAddrMethodRef;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'Arguments'.
    /// </summary>
    public IRunnableEntityArgumentCollection Arguments   
    {
		  // Holds RunnableEntityArgument items. DeleteChild, the visitor and both XML methods
		  // handle this collection, but the string indexer does not search it.
		  get
          {
            if (_arguments == null)
            {
              _arguments = new RunnableEntityArgumentCollection((IAutosarObjectBase)this);
            }
            return _arguments;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'AsynchronousServerCallResultPoints'.
    /// </summary>
    public IAsynchronousServerCallResultPointCollection AsynchronousServerCallResultPoints   
    {
		  // Created lazily. When reading XML, its items come from AddNew(null), while some other
		  // collections here use a parameterless AddNew, so the overload in use differs by
		  // collection type.
		  get
          {
            if (_asynchronousServerCallResultPoints == null)
            {
              _asynchronousServerCallResultPoints = new AsynchronousServerCallResultPointCollection((IAutosarObjectBase)this);
            }
            return _asynchronousServerCallResultPoints;
          }
    }

    /// <summary>
	/// Getter/setter for optional attribute <see cref="CanBeInvokedConcurrently"/>.
    /// </summary>
	public string CanBeInvokedConcurrently
	{
      // Returns the string exactly as stored, which may be null. A null value means absent and
      // suppresses the XML element.
      get
      {
        return _canBeInvokedConcurrently;
      }
      set
      {
        // The value is checked against the boolean facets. On failure, a pattern-constraint
        // message with this element's path and the property name is submitted to the validator.
        // The value is stored either way, so a string that fails the check is kept and later
        // written out unchanged.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CanBeInvokedConcurrently", value, null));
        _canBeInvokedConcurrently = value;
      }
	}
    
    /// <summary>
    /// Getter for read-only collection 'DataReadAccesss'.
    /// </summary>
    public IVariableAccessCollection DataReadAccesss   
    {
		  // One of six VariableAccessCollection members, together with the two receive-point, the
		  // send-point, the write-access and the two local-variable collections. They share the
		  // element type and the VARIABLE-ACCESS child tag, and differ only in which field holds
		  // them and which wrapper tag surrounds them in XML.
		  get
          {
            if (_dataReadAccesss == null)
            {
              _dataReadAccesss = new VariableAccessCollection((IAutosarObjectBase)this);
            }
            return _dataReadAccesss;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'DataReceivePointByArguments'.
    /// </summary>
    public IVariableAccessCollection DataReceivePointByArguments   
    {
		  // A VariableAccessCollection written inside DATA-RECEIVE-POINT-BY-ARGUMENTS. Like the
		  // others, it is created on first read with this object as parent.
		  get
          {
            if (_dataReceivePointByArguments == null)
            {
              _dataReceivePointByArguments = new VariableAccessCollection((IAutosarObjectBase)this);
            }
            return _dataReceivePointByArguments;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'DataReceivePointByValues'.
    /// </summary>
    public IVariableAccessCollection DataReceivePointByValues   
    {
		  // The counterpart of DataReceivePointByArguments, written inside the
		  // DATA-RECEIVE-POINT-BY-VALUES wrapper.
		  get
          {
            if (_dataReceivePointByValues == null)
            {
              _dataReceivePointByValues = new VariableAccessCollection((IAutosarObjectBase)this);
            }
            return _dataReceivePointByValues;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'DataSendPoints'.
    /// </summary>
    public IVariableAccessCollection DataSendPoints   
    {
		  // Written inside DATA-SEND-POINTS. The indexer searches it right after the two
		  // receive-point collections.
		  get
          {
            if (_dataSendPoints == null)
            {
              _dataSendPoints = new VariableAccessCollection((IAutosarObjectBase)this);
            }
            return _dataSendPoints;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'DataWriteAccesss'.
    /// </summary>
    public IVariableAccessCollection DataWriteAccesss   
    {
		  // Written inside DATA-WRITE-ACCESSS. The wrapper tag keeps the tripled S that the
		  // property name has.
		  get
          {
            if (_dataWriteAccesss == null)
            {
              _dataWriteAccesss = new VariableAccessCollection((IAutosarObjectBase)this);
            }
            return _dataWriteAccesss;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'ExternalTriggeringPoints'.
    /// </summary>
    public IExternalTriggeringPointCollection ExternalTriggeringPoints   
    {
		  // The indexer searches this only after the Desc, AdminData, Introduction, Annotations,
		  // CanEnters and RunsInsides checks, later than InternalTriggeringPoints, although it
		  // comes first among the two in the XML and visitor order.
		  get
          {
            if (_externalTriggeringPoints == null)
            {
              _externalTriggeringPoints = new ExternalTriggeringPointCollection((IAutosarObjectBase)this);
            }
            return _externalTriggeringPoints;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'InternalTriggeringPoints'.
    /// </summary>
    public IInternalTriggeringPointCollection InternalTriggeringPoints   
    {
		  // Created lazily. When read from XML, its items are created with AddNew(null).
		  get
          {
            if (_internalTriggeringPoints == null)
            {
              _internalTriggeringPoints = new InternalTriggeringPointCollection((IAutosarObjectBase)this);
            }
            return _internalTriggeringPoints;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'ModeAccessPoints'.
    /// </summary>
    public IModeAccessPointCollection ModeAccessPoints   
    {
		  // Like ExternalTriggeringPoints, the indexer searches this late, just before
		  // VariationPoint. During XML reading, items are added with the parameterless AddNew.
		  get
          {
            if (_modeAccessPoints == null)
            {
              _modeAccessPoints = new ModeAccessPointCollection((IAutosarObjectBase)this);
            }
            return _modeAccessPoints;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'ModeSwitchPoints'.
    /// </summary>
    public IModeSwitchPointCollection ModeSwitchPoints   
    {
		  // Holds ModeSwitchPoint items, written as MODE-SWITCH-POINT elements inside
		  // MODE-SWITCH-POINTS.
		  get
          {
            if (_modeSwitchPoints == null)
            {
              _modeSwitchPoints = new ModeSwitchPointCollection((IAutosarObjectBase)this);
            }
            return _modeSwitchPoints;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'ParameterAccesss'.
    /// </summary>
    public IParameterAccessCollection ParameterAccesss   
    {
		  // Holds ParameterAccess items, written as PARAMETER-ACCESS elements inside the
		  // PARAMETER-ACCESSS wrapper.
		  get
          {
            if (_parameterAccesss == null)
            {
              _parameterAccesss = new ParameterAccessCollection((IAutosarObjectBase)this);
            }
            return _parameterAccesss;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'ReadLocalVariables'.
    /// </summary>
    public IVariableAccessCollection ReadLocalVariables   
    {
		  // A VariableAccessCollection written inside READ-LOCAL-VARIABLES, next to
		  // WrittenLocalVariables, which uses the same element tag.
		  get
          {
            if (_readLocalVariables == null)
            {
              _readLocalVariables = new VariableAccessCollection((IAutosarObjectBase)this);
            }
            return _readLocalVariables;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'ServerCallPoints'.
    /// </summary>
    public IRunnableEntity_ServerCallPointsCollection ServerCallPoints
    {
		  // One collection holds both asynchronous and synchronous call points, in the order they
		  // were added. The XML reader adds each kind through its own AddNew method, and the
		  // writer picks each item's element tag from its runtime interface. The two typed views
		  // at the top of the class are built from this instance.
		  get
          {
            if (_serverCallPoints == null)
            {
              _serverCallPoints = new RunnableEntity_ServerCallPointsCollection((IAutosarObjectBase)this);
            }
            return _serverCallPoints;
          }
    }
    
    /// <summary>
    /// Getter/setter for optional attribute 'Symbol'.
    /// </summary>
    public ICIdentifier Symbol
    {
      get
      {
        return _symbol;
      }
      set
      {
        // Stores the value and, when it is not null, makes this object its parent. Assigning null
        // only clears the field and leaves the previous child's parent link as it was.
        _symbol = value;
        if(value != null)
          ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
      }
    }
    
    /// <summary>
    /// Getter for read-only collection 'WaitPoints'.
    /// </summary>
    public IWaitPointCollection WaitPoints   
    {
		  // Holds WaitPoint items, written as WAIT-POINT elements inside WAIT-POINTS and created
		  // with AddNew(null) when read.
		  get
          {
            if (_waitPoints == null)
            {
              _waitPoints = new WaitPointCollection((IAutosarObjectBase)this);
            }
            return _waitPoints;
          }
    }
    
    /// <summary>
    /// Getter for read-only collection 'WrittenLocalVariables'.
    /// </summary>
    public IVariableAccessCollection WrittenLocalVariables   
    {
		  // The last of the VariableAccessCollection members. It is written inside
		  // WRITTEN-LOCAL-VARIABLES, just before the variation point.
		  get
          {
            if (_writtenLocalVariables == null)
            {
              _writtenLocalVariables = new VariableAccessCollection((IAutosarObjectBase)this);
            }
            return _writtenLocalVariables;
          }
    }

    /// <summary>
    /// Getter/setter for optional attribute 'VariationPoint'.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Follows the same pattern as the Symbol setter: a non-null value is reparented to this
        // object, and null just empties the field.
        _variationPoint = value;
        if(value != null)
          ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
      }
    }
    #endregion

    #region --- Other methods ---
    
      /// <summary>
      /// Index operator. Returns an element having the passed string as value of its key attribute.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
        // Returns the first child whose key matches shortName. It probes members in a fixed order
        // and returns at the first non-null hit, so when two members hold items with the same
        // short name, the one probed earlier wins. For example, an ActivationReasons item hides a
        // DataReadAccesss item with the same name. It returns null if nothing matches.
        get
        {
          IAutosarReferrableObject child;

          // Reading each collection property here creates it if it did not exist yet, so one
          // lookup allocates every collection it probes.
          child = ActivationReasons[shortName];
          if (child != null)
            return child;
            
          child = AsynchronousServerCallResultPoints[shortName];
          if (child != null)
            return child;
            
          child = DataReadAccesss[shortName];
          if (child != null)
            return child;
            
          child = DataReceivePointByArguments[shortName];
          if (child != null)
            return child;
            
          child = DataReceivePointByValues[shortName];
          if (child != null)
            return child;
            
          child = DataSendPoints[shortName];
          if (child != null)
            return child;
            
          child = DataWriteAccesss[shortName];
          if (child != null)
            return child;
            
          child = InternalTriggeringPoints[shortName];
          if (child != null)
            return child;
            
          child = ModeSwitchPoints[shortName];
          if (child != null)
            return child;
            
          child = ParameterAccesss[shortName];
          if (child != null)
            return child;
            
          child = ReadLocalVariables[shortName];
          if (child != null)
            return child;
            
          child = ServerCallPoints[shortName];
          if (child != null)
            return child;
            
          child = WaitPoints[shortName];
          if (child != null)
            return child;
            
          child = WrittenLocalVariables[shortName];
          if (child != null)
            return child;
            
          // Desc, AdminData and Introduction are members of the base class and are probed only
          // when non-null. The collections of this class need no such test because their getters
          // never return null.
          if (Desc != null)
          {
            child = Desc[shortName];
            if (child != null)
              return child;
          }

          if (AdminData != null)
          {
            child = AdminData[shortName];
            if (child != null)
              return child;
          }

          if (Introduction != null)
          {
            child = Introduction[shortName];
            if (child != null)
              return child;
          }

          // Annotations is probed without a null test, the same way as the lazily created
          // collections of this class.
          child = Annotations[shortName];
          if (child != null)
            return child;
            
          // CanEnters and RunsInsides are probed here, after the base-class members, not in their
          // property order.
          child = CanEnters[shortName];
          if (child != null)
            return child;
            
          child = RunsInsides[shortName];
          if (child != null)
            return child;
            
          child = ExternalTriggeringPoints[shortName];
          if (child != null)
            return child;
            
          child = ModeAccessPoints[shortName];
          if (child != null)
            return child;

          // VariationPoint is optional, so it is probed only when assigned, and it is consulted
          // last.
          if (VariationPoint != null)
          {
            child = VariationPoint[shortName];
            if (child != null)
              return child;
          }


          // Null means no probed member returned a child for this key. Arguments, the three
          // exclusive-area reference collections, SwAddrMethodRef and Symbol are not probed at
          // all.
          return null;
        }
      }

      /// <summary>
      /// Factory method for child element.
      /// </summary>
      public ICIdentifier CreateSymbol()
      {
        // Assigns through the Symbol setter so the new identifier gets this object as parent, then
        // returns it by reading the property back. Any Symbol held before is replaced without
        // being deleted or flagged.
        Symbol = V4xxMain.Factory.CreateCIdentifier();
        return Symbol;
      }

      /// <summary>
      /// Factory method for child element.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
        // Same as CreateSymbol, for the variation point. The previous variation point, if any, is
        // dropped from this object without being deleted.
        VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return VariationPoint;
      }


      /// <summary>
      /// Method that enables visitor pattern.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
        // A deleted object is skipped together with all its children, so a subtree flagged by
        // DeleteChild drops out of every visitor walk.
        if (IsDeleted)
          return;

        // The visitor sees this object before any of its children. The role argument names the
        // property through which the parent reached it, and it is null at the root.
        visitor.Visit(this, role);
        // The depth is raised once for all children and lowered at the end. A child is visited
        // only while CurrentLevel <= MaxLevel. With MaxLevel 0, the level becomes 1, every check
        // fails, and only this object is visited. With MaxLevel 1, the direct children are
        // visited, and a child using the same pattern raises the level to 2 and visits nothing
        // below itself.
        visitor.CurrentLevel++;


			// Every child block repeats the depth test. CurrentLevel is not changed between
			// blocks, so as long as each child's call restores the level it found, all blocks pass
			// or all fail together.
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        // A collection is passed on only when it is non-empty, and an optional single member only
        // when it is non-null, so the visitor never receives an empty container.
        if (ShortNameFragments.Count > 0)
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        // The cast to object makes the null test a plain reference comparison that bypasses any ==
        // operator defined on the property's type.
        if ((object)LongName != null) { 
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");	}
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if ((object)Desc != null) { 
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");	}
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if ((object)AdminData != null) { 
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");	}
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if ((object)Introduction != null) { 
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");	}
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (Annotations.Count > 0)
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");	
			}


			// From here on come the members specific to executable and runnable entities, in the
			// same order that the XML writer and the type descriptor use.
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (ActivationReasons.Count > 0)
        ((IAutosarObjectBase)ActivationReasons).AcceptVisitor(visitor, "ActivationReasons");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (CanEnters.Count > 0)
        ((IAutosarObjectBase)CanEnters).AcceptVisitor(visitor, "CanEnters");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (CanEnterExclusiveAreaRefs.Count > 0)
        ((IAutosarObjectBase)CanEnterExclusiveAreaRefs).AcceptVisitor(visitor, "CanEnterExclusiveAreaRefs");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (ExclusiveAreaNestingOrderRefs.Count > 0)
        ((IAutosarObjectBase)ExclusiveAreaNestingOrderRefs).AcceptVisitor(visitor, "ExclusiveAreaNestingOrderRefs");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (RunsInsides.Count > 0)
        ((IAutosarObjectBase)RunsInsides).AcceptVisitor(visitor, "RunsInsides");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (RunsInsideExclusiveAreaRefs.Count > 0)
        ((IAutosarObjectBase)RunsInsideExclusiveAreaRefs).AcceptVisitor(visitor, "RunsInsideExclusiveAreaRefs");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        // The getter always supplies a reference object, so it is visited even when its target
        // path is empty. The XML writer, in contrast, skips an empty path.
        if ((object)SwAddrMethodRef != null) { 
        ((IAutosarObjectBase)SwAddrMethodRef).AcceptVisitor(visitor, "SwAddrMethodRef");	}
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (Arguments.Count > 0)
        ((IAutosarObjectBase)Arguments).AcceptVisitor(visitor, "Arguments");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (AsynchronousServerCallResultPoints.Count > 0)
        ((IAutosarObjectBase)AsynchronousServerCallResultPoints).AcceptVisitor(visitor, "AsynchronousServerCallResultPoints");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (DataReadAccesss.Count > 0)
        ((IAutosarObjectBase)DataReadAccesss).AcceptVisitor(visitor, "DataReadAccesss");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (DataReceivePointByArguments.Count > 0)
        ((IAutosarObjectBase)DataReceivePointByArguments).AcceptVisitor(visitor, "DataReceivePointByArguments");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (DataReceivePointByValues.Count > 0)
        ((IAutosarObjectBase)DataReceivePointByValues).AcceptVisitor(visitor, "DataReceivePointByValues");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (DataSendPoints.Count > 0)
        ((IAutosarObjectBase)DataSendPoints).AcceptVisitor(visitor, "DataSendPoints");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (DataWriteAccesss.Count > 0)
        ((IAutosarObjectBase)DataWriteAccesss).AcceptVisitor(visitor, "DataWriteAccesss");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (ExternalTriggeringPoints.Count > 0)
        ((IAutosarObjectBase)ExternalTriggeringPoints).AcceptVisitor(visitor, "ExternalTriggeringPoints");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (InternalTriggeringPoints.Count > 0)
        ((IAutosarObjectBase)InternalTriggeringPoints).AcceptVisitor(visitor, "InternalTriggeringPoints");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (ModeAccessPoints.Count > 0)
        ((IAutosarObjectBase)ModeAccessPoints).AcceptVisitor(visitor, "ModeAccessPoints");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (ModeSwitchPoints.Count > 0)
        ((IAutosarObjectBase)ModeSwitchPoints).AcceptVisitor(visitor, "ModeSwitchPoints");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (ParameterAccesss.Count > 0)
        ((IAutosarObjectBase)ParameterAccesss).AcceptVisitor(visitor, "ParameterAccesss");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (ReadLocalVariables.Count > 0)
        ((IAutosarObjectBase)ReadLocalVariables).AcceptVisitor(visitor, "ReadLocalVariables");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        // Asynchronous and synchronous call points are visited together as this one collection,
        // under the role ServerCallPoints, and not through the two typed views.
        if (ServerCallPoints.Count > 0)
        ((IAutosarObjectBase)ServerCallPoints).AcceptVisitor(visitor, "ServerCallPoints");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if ((object)Symbol != null) { 
        ((IAutosarObjectBase)Symbol).AcceptVisitor(visitor, "Symbol");	}
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (WaitPoints.Count > 0)
        ((IAutosarObjectBase)WaitPoints).AcceptVisitor(visitor, "WaitPoints");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if (WrittenLocalVariables.Count > 0)
        ((IAutosarObjectBase)WrittenLocalVariables).AcceptVisitor(visitor, "WrittenLocalVariables");	
			}


			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
        if ((object)VariationPoint != null) { 
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");	}
			}


        // Restores the depth raised before the children, so the caller's next sibling is checked
        // against the same level. A return placed between the increment and this line would leave
        // the visitor one level too deep for the rest of the walk.
        visitor.CurrentLevel--;
      }

    #endregion

    #region --- Dynamic Meta-Model ---

    /// <summary>
    /// Returns the type descriptor of this model element.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Built on the first access and stored in a static field shared by all instances, so later
      // reads from any instance return the same descriptor object.
      get
      {
        if (_typeDescriptor == null)
        {
          // XsdName is the XML element name of this type, and QualifiedName is the class name used
          // by the reflection mechanism.
          _typeDescriptor = new TypeDescriptor(typeof(RunnableEntity));
          _typeDescriptor.XsdName = "RUNNABLE-ENTITY";
          _typeDescriptor.QualifiedName = "RunnableEntity";
          _typeDescriptor.Description = @"A RunnableEntity represents the smallest code-fragment that is provided by an AtomicSwComponentType and are executed under control of the RTE. RunnableEntities are for instance set up to respond to data reception or operation invocation on a server.";
          // Chains to the base class's descriptor, mirroring the class inheritance.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists the descriptors of the interfaces this type realizes, covering those in the
          // class declaration and those they build on. The interfaces are registered before any
          // property descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRunnableEntityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are not created here. They are fetched by name from the interface
          // descriptors that declare them, so each name must match an entry in that table. They
          // are added in the same order as the XML writer and reader handle the members.
          _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["ActivationReasons"]);
          _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["CanEnters"]);
          _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["CanEnterExclusiveAreaRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaNestingOrderRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["MinimumStartInterval"]);
          _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["ReentrancyLevel"]);
          _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["RunsInsides"]);
          _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["RunsInsideExclusiveAreaRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["SwAddrMethodRef"]);
          // From here, the descriptors come from the runnable-entity interface instead of the
          // executable-entity one.
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["Arguments"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["AsynchronousServerCallResultPoints"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["CanBeInvokedConcurrently"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["DataReadAccesss"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["DataReceivePointByArguments"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["DataReceivePointByValues"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["DataSendPoints"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["DataWriteAccesss"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["ExternalTriggeringPoints"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["InternalTriggeringPoints"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["ModeAccessPoints"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["ModeSwitchPoints"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["ParameterAccesss"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["ReadLocalVariables"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["ServerCallPoints"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["WaitPoints"]);
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityHelper.TypeDescriptor.PropertyDescriptors["WrittenLocalVariables"]);
          // The variation point descriptor comes from its own interface helper and is registered
          // last, matching its position in the XML order.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;

      }
    }
    
    /// <summary>
    /// Determines the type descriptor for this autosar object instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so every instance reports the same descriptor
      // object.
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of the passed property by name.
    /// </summary>
    /// <param name="propertyName">Name of the property which value is queried.</param>
    /// <param name="found">Is set to 'true' when the property with the given name was found; otherwise set to 'false'.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance. If it recognizes the name, it sets found and its
      // value is returned unchanged, so no check below can override a name it handles.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;
      
      // Collection properties return the live collection object, creating it if needed. Changes
      // made through the returned object change this instance.
      if (propertyName == "ActivationReasons")
      {
        found = true;
        return ActivationReasons;
      }
      
      if (propertyName == "CanEnters")
      {
        found = true;
        return CanEnters;
      }
      
      if (propertyName == "CanEnterExclusiveAreaRefs")
      {
        found = true;
        return CanEnterExclusiveAreaRefs;
      }
      
      if (propertyName == "ExclusiveAreaNestingOrderRefs")
      {
        found = true;
        return ExclusiveAreaNestingOrderRefs;
      }
      
      if (propertyName == "MinimumStartInterval")
      {
        found = true;
        // Optional value properties return null when unset instead of calling the throwing getter,
        // and otherwise return the value boxed. After MinimumStartInterval is set to 0.5, this
        // yields 0.5. On a fresh instance it yields null, with found still true.
        if (HasMinimumStartInterval)
          return MinimumStartInterval;
        else
          return null;
      }
      
      if (propertyName == "ReentrancyLevel")
      {
        found = true;
        // Same as above for ReentrancyLevel: null when unset, otherwise the enum value boxed.
        if (HasReentrancyLevel)
          return ReentrancyLevel;
        else
          return null;
      }
      
      if (propertyName == "RunsInsides")
      {
        found = true;
        return RunsInsides;
      }
      
      if (propertyName == "RunsInsideExclusiveAreaRefs")
      {
        found = true;
        return RunsInsideExclusiveAreaRefs;
      }
      
      // Returns the lazily created reference object, which is never null, even when no target has
      // been set.
      if (propertyName == "SwAddrMethodRef")
      {
        found = true;
        return SwAddrMethodRef;
      }
      
      if (propertyName == "Arguments")
      {
        found = true;
        return Arguments;
      }
      
      if (propertyName == "AsynchronousServerCallResultPoints")
      {
        found = true;
        return AsynchronousServerCallResultPoints;
      }
      
      // Returns the raw string, which may be null, and sets found to true either way.
      if (propertyName == "CanBeInvokedConcurrently")
      {
        found = true;
        return CanBeInvokedConcurrently;
      }
      
      if (propertyName == "DataReadAccesss")
      {
        found = true;
        return DataReadAccesss;
      }
      
      if (propertyName == "DataReceivePointByArguments")
      {
        found = true;
        return DataReceivePointByArguments;
      }
      
      if (propertyName == "DataReceivePointByValues")
      {
        found = true;
        return DataReceivePointByValues;
      }
      
      if (propertyName == "DataSendPoints")
      {
        found = true;
        return DataSendPoints;
      }
      
      if (propertyName == "DataWriteAccesss")
      {
        found = true;
        return DataWriteAccesss;
      }
      
      if (propertyName == "ExternalTriggeringPoints")
      {
        found = true;
        return ExternalTriggeringPoints;
      }
      
      if (propertyName == "InternalTriggeringPoints")
      {
        found = true;
        return InternalTriggeringPoints;
      }
      
      if (propertyName == "ModeAccessPoints")
      {
        found = true;
        return ModeAccessPoints;
      }
      
      if (propertyName == "ModeSwitchPoints")
      {
        found = true;
        return ModeSwitchPoints;
      }
      
      if (propertyName == "ParameterAccesss")
      {
        found = true;
        return ParameterAccesss;
      }
      
      if (propertyName == "ReadLocalVariables")
      {
        found = true;
        return ReadLocalVariables;
      }
      
      if (propertyName == "ServerCallPoints")
      {
        found = true;
        return ServerCallPoints;
      }
      
      // Symbol may be null. Found is true regardless, so a caller can tell an unassigned Symbol
      // from an unknown property name.
      if (propertyName == "Symbol")
      {
        found = true;
        return Symbol;
      }
      
      if (propertyName == "WaitPoints")
      {
        found = true;
        return WaitPoints;
      }
      
      if (propertyName == "WrittenLocalVariables")
      {
        found = true;
        return WrittenLocalVariables;
      }
      
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      // A name matched neither by the base class nor by any check above reports found = false with
      // null. Callers can thus tell a missing property from a property whose value is null.
      found = false;
      return null;
    }


    /// <summary>
    /// Sets the value for the passed property by name.
    /// </summary>
    /// <returns>
    /// <c>True</c> if the value was properly set; otherwise <c>false</c>.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance here too. Once it reports success, nothing below
      // runs.
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "ActivationReasons")
      {
        // Collection properties are replaced as a whole: the live collection is cleared and
        // refilled item by item from the passed sequence. The value must be castable to the
        // matching IEnumerable type. An incompatible object throws InvalidCastException, and null
        // throws NullReferenceException at the foreach, in both cases after the collection has
        // already been cleared.
        ActivationReasons.Clear();
        foreach (var item in (IEnumerable<IExecutableEntityActivationReason>)value)
        {
          ActivationReasons.Add(item);
        }
        return true;
      }
      
      if (propertyName == "CanEnters")
      {
        CanEnters.Clear();
        foreach (var item in (IEnumerable<IExclusiveAreaRefConditional>)value)
        {
          CanEnters.Add(item);
        }
        return true;
      }
      
      if (propertyName == "CanEnterExclusiveAreaRefs")
      {
        CanEnterExclusiveAreaRefs.Clear();
        foreach (var item in (IEnumerable<IExclusiveAreaObjectRef>)value)
        {
          CanEnterExclusiveAreaRefs.Add(item);
        }
        return true;
      }
      
      if (propertyName == "ExclusiveAreaNestingOrderRefs")
      {
        ExclusiveAreaNestingOrderRefs.Clear();
        foreach (var item in (IEnumerable<IExclusiveAreaNestingOrderObjectRef>)value)
        {
          ExclusiveAreaNestingOrderRefs.Add(item);
        }
        return true;
      }
      
      if (propertyName == "MinimumStartInterval")
      {
        // Null clears the presence flag. Any other value must be a boxed double: unboxing a boxed
        // int such as 5 throws InvalidCastException, while 5.0 is accepted and marks the value
        // present.
        if (value == null)
          HasMinimumStartInterval = false;
        else
          MinimumStartInterval = (double)value;
        return true;
      }
      
      if (propertyName == "ReentrancyLevel")
      {
        // Null unsets ReentrancyLevel. Any other value is unboxed to ReentrancyLevelEnum and
        // assigned through the setter, which marks the value present.
        if (value == null)
          HasReentrancyLevel = false;
        else
          ReentrancyLevel = (ReentrancyLevelEnum)value;
        return true;
      }
      
      if (propertyName == "RunsInsides")
      {
        RunsInsides.Clear();
        foreach (var item in (IEnumerable<IExclusiveAreaRefConditional>)value)
        {
          RunsInsides.Add(item);
        }
        return true;
      }
      
      if (propertyName == "RunsInsideExclusiveAreaRefs")
      {
        RunsInsideExclusiveAreaRefs.Clear();
        foreach (var item in (IEnumerable<IExclusiveAreaObjectRef>)value)
        {
          RunsInsideExclusiveAreaRefs.Add(item);
        }
        return true;
      }
      
      if (propertyName == "SwAddrMethodRef")
      {
        // SwAddrMethodRef cannot be replaced by name. This throws
        // AutosarArgumentOutOfRangeException instead of returning false, so the name is reported
        // as known but not writable.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RunnableEntity.SwAddrMethodRef' is readonly.");
      }
      
      if (propertyName == "Arguments")
      {
        Arguments.Clear();
        foreach (var item in (IEnumerable<IRunnableEntityArgument>)value)
        {
          Arguments.Add(item);
        }
        return true;
      }
      
      if (propertyName == "AsynchronousServerCallResultPoints")
      {
        AsynchronousServerCallResultPoints.Clear();
        foreach (var item in (IEnumerable<IAsynchronousServerCallResultPoint>)value)
        {
          AsynchronousServerCallResultPoints.Add(item);
        }
        return true;
      }
      
      if (propertyName == "CanBeInvokedConcurrently")
      {
        // The as cast turns any non-string value into null, which clears the property. A string
        // goes through the setter and its boolean-facet check.
        CanBeInvokedConcurrently = value as string;
        return true;
      }
      
      if (propertyName == "DataReadAccesss")
      {
        DataReadAccesss.Clear();
        foreach (var item in (IEnumerable<IVariableAccess>)value)
        {
          DataReadAccesss.Add(item);
        }
        return true;
      }
      
      if (propertyName == "DataReceivePointByArguments")
      {
        DataReceivePointByArguments.Clear();
        foreach (var item in (IEnumerable<IVariableAccess>)value)
        {
          DataReceivePointByArguments.Add(item);
        }
        return true;
      }
      
      if (propertyName == "DataReceivePointByValues")
      {
        DataReceivePointByValues.Clear();
        foreach (var item in (IEnumerable<IVariableAccess>)value)
        {
          DataReceivePointByValues.Add(item);
        }
        return true;
      }
      
      if (propertyName == "DataSendPoints")
      {
        DataSendPoints.Clear();
        foreach (var item in (IEnumerable<IVariableAccess>)value)
        {
          DataSendPoints.Add(item);
        }
        return true;
      }
      
      if (propertyName == "DataWriteAccesss")
      {
        DataWriteAccesss.Clear();
        foreach (var item in (IEnumerable<IVariableAccess>)value)
        {
          DataWriteAccesss.Add(item);
        }
        return true;
      }
      
      if (propertyName == "ExternalTriggeringPoints")
      {
        ExternalTriggeringPoints.Clear();
        foreach (var item in (IEnumerable<IExternalTriggeringPoint>)value)
        {
          ExternalTriggeringPoints.Add(item);
        }
        return true;
      }
      
      if (propertyName == "InternalTriggeringPoints")
      {
        InternalTriggeringPoints.Clear();
        foreach (var item in (IEnumerable<IInternalTriggeringPoint>)value)
        {
          InternalTriggeringPoints.Add(item);
        }
        return true;
      }
      
      if (propertyName == "ModeAccessPoints")
      {
        ModeAccessPoints.Clear();
        foreach (var item in (IEnumerable<IModeAccessPoint>)value)
        {
          ModeAccessPoints.Add(item);
        }
        return true;
      }
      
      if (propertyName == "ModeSwitchPoints")
      {
        ModeSwitchPoints.Clear();
        foreach (var item in (IEnumerable<IModeSwitchPoint>)value)
        {
          ModeSwitchPoints.Add(item);
        }
        return true;
      }
      
      if (propertyName == "ParameterAccesss")
      {
        ParameterAccesss.Clear();
        foreach (var item in (IEnumerable<IParameterAccess>)value)
        {
          ParameterAccesss.Add(item);
        }
        return true;
      }
      
      if (propertyName == "ReadLocalVariables")
      {
        ReadLocalVariables.Clear();
        foreach (var item in (IEnumerable<IVariableAccess>)value)
        {
          ReadLocalVariables.Add(item);
        }
        return true;
      }
      
      if (propertyName == "ServerCallPoints")
      {
        // Replacing ServerCallPoints accepts both call point kinds mixed in one sequence, and the
        // new order becomes the order in which they are written to XML.
        ServerCallPoints.Clear();
        foreach (var item in (IEnumerable<IRunnableEntity_ServerCallPoint>)value)
        {
          ServerCallPoints.Add(item);
        }
        return true;
      }
      
      if (propertyName == "Symbol")
      {
        // Assigns through the setter, so a new identifier is reparented to this object. A value
        // that is not an ICIdentifier becomes null and clears Symbol.
        Symbol = value as ICIdentifier;
        return true;
      }
      
      if (propertyName == "WaitPoints")
      {
        WaitPoints.Clear();
        foreach (var item in (IEnumerable<IWaitPoint>)value)
        {
          WaitPoints.Add(item);
        }
        return true;
      }
      
      if (propertyName == "WrittenLocalVariables")
      {
        WrittenLocalVariables.Clear();
        foreach (var item in (IEnumerable<IVariableAccess>)value)
        {
          WrittenLocalVariables.Add(item);
        }
        return true;
      }
      
      if (propertyName == "VariationPoint")
      {
        // Same as Symbol: goes through the reparenting setter, and a non-matching value becomes
        // null.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      // False tells the caller that neither this class nor its base knows the name.
      return false;
    }

    /// <summary>
    /// Removes the passed child object from the parent object. 
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // A non-null child is first asked to delete all of its own children (the null-argument
        // form handled below) and is then flagged IsDeleted, before it is detached from this
        // object. The flag is what makes AcceptVisitor skip it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
      // For a specific child, the first member that holds it is cleared and the method returns at
      // once, so an object held by two members is removed only from the first. Collection
      // membership is tested with Contains, on the object cast by as to that collection's element
      // type.
      ShortNameFragments.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
      // Single optional members are compared by reference and set to null. For a null argument,
      // they are set to null unconditionally.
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
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
      Annotations.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      // The members of this class are checked in this order, which differs from the XML order. The
      // three exclusive-area reference collections come last, just before VariationPoint.
      if (objectToBeDeleted == null || ActivationReasons.Contains(objectToBeDeleted as IExecutableEntityActivationReason))
      {
      ActivationReasons.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CanEnters.Contains(objectToBeDeleted as IExclusiveAreaRefConditional))
      {
      CanEnters.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || RunsInsides.Contains(objectToBeDeleted as IExclusiveAreaRefConditional))
      {
      RunsInsides.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Arguments.Contains(objectToBeDeleted as IRunnableEntityArgument))
      {
      Arguments.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AsynchronousServerCallResultPoints.Contains(objectToBeDeleted as IAsynchronousServerCallResultPoint))
      {
      AsynchronousServerCallResultPoints.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || DataReadAccesss.Contains(objectToBeDeleted as IVariableAccess))
      {
      DataReadAccesss.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || DataReceivePointByArguments.Contains(objectToBeDeleted as IVariableAccess))
      {
      DataReceivePointByArguments.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || DataReceivePointByValues.Contains(objectToBeDeleted as IVariableAccess))
      {
      DataReceivePointByValues.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || DataSendPoints.Contains(objectToBeDeleted as IVariableAccess))
      {
      DataSendPoints.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || DataWriteAccesss.Contains(objectToBeDeleted as IVariableAccess))
      {
      DataWriteAccesss.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ExternalTriggeringPoints.Contains(objectToBeDeleted as IExternalTriggeringPoint))
      {
      ExternalTriggeringPoints.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || InternalTriggeringPoints.Contains(objectToBeDeleted as IInternalTriggeringPoint))
      {
      InternalTriggeringPoints.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ModeAccessPoints.Contains(objectToBeDeleted as IModeAccessPoint))
      {
      ModeAccessPoints.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ModeSwitchPoints.Contains(objectToBeDeleted as IModeSwitchPoint))
      {
      ModeSwitchPoints.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ParameterAccesss.Contains(objectToBeDeleted as IParameterAccess))
      {
      ParameterAccesss.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ReadLocalVariables.Contains(objectToBeDeleted as IVariableAccess))
      {
      ReadLocalVariables.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ServerCallPoints.Contains(objectToBeDeleted as IRunnableEntity_ServerCallPoint))
      {
      ServerCallPoints.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Symbol == objectToBeDeleted)
      {
      // Clears Symbol through its setter. A null assignment does not reset the parent link of the
      // removed identifier.
      Symbol = null;
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || WaitPoints.Contains(objectToBeDeleted as IWaitPoint))
      {
      WaitPoints.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || WrittenLocalVariables.Contains(objectToBeDeleted as IVariableAccess))
      {
      WrittenLocalVariables.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CanEnterExclusiveAreaRefs.Contains(objectToBeDeleted as IExclusiveAreaObjectRef))
      {
      CanEnterExclusiveAreaRefs.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ExclusiveAreaNestingOrderRefs.Contains(objectToBeDeleted as IExclusiveAreaNestingOrderObjectRef))
      {
      ExclusiveAreaNestingOrderRefs.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || RunsInsideExclusiveAreaRefs.Contains(objectToBeDeleted as IExclusiveAreaObjectRef))
      {
      RunsInsideExclusiveAreaRefs.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
      VariationPoint = null;
      return;
      }
      // Reached only for a non-null object that none of the members above holds, for example a
      // child of another parent. By then, that object has already had its children removed and
      // been flagged deleted at the top of the method.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the member elements for this instance as xml.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its own member elements first, so inherited elements come before
      // everything here. Each member below is written only when it holds something, in the one
      // fixed order that ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      
      if (ActivationReasons.Count > 0)
      {
        // A collection becomes a plural wrapper element with one child element per item, all in
        // the AR namespace. An empty collection produces no wrapper, so it reads back as an empty
        // collection.
        xmlWriter.WriteStartElement("ACTIVATION-REASONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in ActivationReasons)
        {
          // Each item writes its own content into the element opened here. The cast requires the
          // items to be ExecutableEntityActivationReason instances, otherwise InvalidCastException
          // is thrown while the element is still open.
          xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-ACTIVATION-REASON", XmlFormatHelpers.ArNamespaceUrl);
          ((ExecutableEntityActivationReason)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (CanEnters.Count > 0)
      {
        xmlWriter.WriteStartElement("CAN-ENTERS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in CanEnters)
        {
          xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          ((ExclusiveAreaRefConditional)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (CanEnterExclusiveAreaRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in CanEnterExclusiveAreaRefs)
        {
          // Reference items are written through the IXmlFormat interface, so any implementation of
          // it is accepted here, unlike the collections above that cast to concrete classes.
          xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (ExclusiveAreaNestingOrderRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in ExclusiveAreaNestingOrderRefs)
        {
          xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (HasMinimumStartInterval)
      {
        // Written only when the presence flag is set. The double is formatted by the
        // Float64ToString helper, so a value of 0 that was set is still written.
        xmlWriter.WriteStartElement("MINIMUM-START-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinimumStartInterval));
        xmlWriter.WriteEndElement();
      }
      
      if (HasReentrancyLevel)
      {
        xmlWriter.WriteStartElement("REENTRANCY-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
        // The enum name is converted by replacing every underscore with a hyphen, the inverse of
        // the hyphen-to-underscore replacement in the reader. A member named A_B is written as
        // A-B.
        xmlWriter.WriteString(ReentrancyLevel.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      
      if (RunsInsides.Count > 0)
      {
        xmlWriter.WriteStartElement("RUNS-INSIDES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in RunsInsides)
        {
          xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          ((ExclusiveAreaRefConditional)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (RunsInsideExclusiveAreaRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in RunsInsideExclusiveAreaRefs)
        {
          xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      // Written only when the reference holds a non-empty target path, so an untouched reference
      // object produces no element.
      if (SwAddrMethodRef != null && !String.IsNullOrEmpty(SwAddrMethodRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SW-ADDR-METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)SwAddrMethodRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      if (Arguments.Count > 0)
      {
        xmlWriter.WriteStartElement("ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in Arguments)
        {
          xmlWriter.WriteStartElement("RUNNABLE-ENTITY-ARGUMENT", XmlFormatHelpers.ArNamespaceUrl);
          ((RunnableEntityArgument)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (AsynchronousServerCallResultPoints.Count > 0)
      {
        xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in AsynchronousServerCallResultPoints)
        {
          xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", XmlFormatHelpers.ArNamespaceUrl);
          ((AsynchronousServerCallResultPoint)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      // Tests the backing field against null. An empty string is still written, as an empty
      // element.
      if (_canBeInvokedConcurrently != null)
      {
        xmlWriter.WriteStartElement("CAN-BE-INVOKED-CONCURRENTLY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CanBeInvokedConcurrently);
        xmlWriter.WriteEndElement();
      }
      
      if (DataReadAccesss.Count > 0)
      {
        // The wrapper keeps the tripled S of the property name, while each item uses the shared
        // VARIABLE-ACCESS tag, which the reader matches inside this specific wrapper.
        xmlWriter.WriteStartElement("DATA-READ-ACCESSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in DataReadAccesss)
        {
          xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
          ((VariableAccess)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (DataReceivePointByArguments.Count > 0)
      {
        xmlWriter.WriteStartElement("DATA-RECEIVE-POINT-BY-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in DataReceivePointByArguments)
        {
          xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
          ((VariableAccess)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (DataReceivePointByValues.Count > 0)
      {
        xmlWriter.WriteStartElement("DATA-RECEIVE-POINT-BY-VALUES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in DataReceivePointByValues)
        {
          xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
          ((VariableAccess)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (DataSendPoints.Count > 0)
      {
        xmlWriter.WriteStartElement("DATA-SEND-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in DataSendPoints)
        {
          xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
          ((VariableAccess)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (DataWriteAccesss.Count > 0)
      {
        xmlWriter.WriteStartElement("DATA-WRITE-ACCESSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in DataWriteAccesss)
        {
          xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
          ((VariableAccess)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (ExternalTriggeringPoints.Count > 0)
      {
        xmlWriter.WriteStartElement("EXTERNAL-TRIGGERING-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in ExternalTriggeringPoints)
        {
          // Items must be ExternalTriggeringPoint instances for the cast. This collection is
          // written before InternalTriggeringPoints, even though the indexer searches it later.
          xmlWriter.WriteStartElement("EXTERNAL-TRIGGERING-POINT", XmlFormatHelpers.ArNamespaceUrl);
          ((ExternalTriggeringPoint)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (InternalTriggeringPoints.Count > 0)
      {
        xmlWriter.WriteStartElement("INTERNAL-TRIGGERING-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in InternalTriggeringPoints)
        {
          xmlWriter.WriteStartElement("INTERNAL-TRIGGERING-POINT", XmlFormatHelpers.ArNamespaceUrl);
          ((InternalTriggeringPoint)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (ModeAccessPoints.Count > 0)
      {
        xmlWriter.WriteStartElement("MODE-ACCESS-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in ModeAccessPoints)
        {
          xmlWriter.WriteStartElement("MODE-ACCESS-POINT", XmlFormatHelpers.ArNamespaceUrl);
          ((ModeAccessPoint)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (ModeSwitchPoints.Count > 0)
      {
        xmlWriter.WriteStartElement("MODE-SWITCH-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in ModeSwitchPoints)
        {
          xmlWriter.WriteStartElement("MODE-SWITCH-POINT", XmlFormatHelpers.ArNamespaceUrl);
          ((ModeSwitchPoint)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (ParameterAccesss.Count > 0)
      {
        xmlWriter.WriteStartElement("PARAMETER-ACCESSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in ParameterAccesss)
        {
          xmlWriter.WriteStartElement("PARAMETER-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
          ((ParameterAccess)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (ReadLocalVariables.Count > 0)
      {
        xmlWriter.WriteStartElement("READ-LOCAL-VARIABLES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in ReadLocalVariables)
        {
          xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
          ((VariableAccess)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (ServerCallPoints.Count > 0)
      {
        xmlWriter.WriteStartElement("SERVER-CALL-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        // Server call points are written by walking one enumerator. Each pass writes a run of
        // asynchronous items, then a run of synchronous ones, each tagged by the item's runtime
        // interface, so document order equals collection order. For example, A, S, S, A is written
        // as one asynchronous element and two synchronous elements in the first pass, then the
        // final asynchronous element in a second pass.
        var enumerator = ServerCallPoints.GetEnumerator();
        var hasMore = enumerator.MoveNext();
        while (hasMore)
        {
          // hasMore is reset at the start of each pass and set again only by an advance inside the
          // inner loops. A pass that writes nothing therefore ends the walk.
          hasMore = false;
          while (enumerator.Current is IAsynchronousServerCallPoint)
          {
            xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)enumerator.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = enumerator.MoveNext();
          }
          while (enumerator.Current is ISynchronousServerCallPoint)
          {
            xmlWriter.WriteStartElement("SYNCHRONOUS-SERVER-CALL-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)enumerator.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMore = enumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      
      // The cast to object keeps this a reference null test. Symbol is written as a single
      // element, with no plural wrapper.
      if ((object)Symbol != null)
      {
        xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Symbol).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      if (WaitPoints.Count > 0)
      {
        xmlWriter.WriteStartElement("WAIT-POINTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in WaitPoints)
        {
          xmlWriter.WriteStartElement("WAIT-POINT", XmlFormatHelpers.ArNamespaceUrl);
          ((WaitPoint)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if (WrittenLocalVariables.Count > 0)
      {
        xmlWriter.WriteStartElement("WRITTEN-LOCAL-VARIABLES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in WrittenLocalVariables)
        {
          xmlWriter.WriteStartElement("VARIABLE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
          ((VariableAccess)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      // VariationPoint is the last element written, matching its place at the end of the reader.
      if ((object)VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Initialize the object model with elements of this instance described by xml.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Consumes the base class's elements first and expects the reader to stop on the first
      // element after them. Each member below is recognized only if it is the current node at its
      // turn, so members must appear in the order the writer emits. An element out of that order
      // is left unread on the reader when this method returns.
      base.ReadElementsFromXml(xmlReader);
      
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACTIVATION-REASONS"))
        {
        // An empty wrapper such as ACTIVATION-REASONS written as a self-closing tag skips the
        // loop. The single Read at the end then moves past either the empty element or the closing
        // tag.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps into the wrapper's content. Each matching child adds a new item, lets it read
          // its own element, and Read then moves on. The loop exits only at the wrapper's end tag,
          // and any other node is handed to HandleUnexpectedXmlNode together with the wrapper
          // name.
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTABLE-ENTITY-ACTIVATION-REASON"))
            {
              ((IXmlFormat)ActivationReasons.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ACTIVATION-REASONS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACTIVATION-REASONS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-ENTERS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // CAN-ENTERS items use the parameterless AddNew, unlike ACTIVATION-REASONS above,
            // which passes null.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXCLUSIVE-AREA-REF-CONDITIONAL"))
            {
              ((IXmlFormat)CanEnters.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CAN-ENTERS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAN-ENTERS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REFS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REF"))
            {
              ((IXmlFormat)CanEnterExclusiveAreaRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REFS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAN-ENTER-EXCLUSIVE-AREA-REFS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER-REFS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER-REF"))
            {
              ((IXmlFormat)ExclusiveAreaNestingOrderRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER-REFS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXCLUSIVE-AREA-NESTING-ORDER-REFS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MINIMUM-START-INTERVAL"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // CheckTextNode is called on the first node inside the element before its text is
          // parsed. ReadContentAsDouble throws if the text is not a valid double, and otherwise
          // leaves the reader on the end tag that the following Read skips. An empty element
          // leaves the value unset.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-START-INTERVAL");
          MinimumStartInterval = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REENTRANCY-LEVEL"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REENTRANCY-LEVEL");
          ReentrancyLevelEnum reentrancyLevel;
          // Hyphens in the text are turned into underscores to match the enum's member names, so
          // A-B parses as A_B. The property is set only if TryParseEnum succeeds, so an unknown
          // literal leaves ReentrancyLevel unset instead of throwing here.
          if (XmlFormatUtilities.TryParseEnum<ReentrancyLevelEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out reentrancyLevel, this, "ReentrancyLevel"))
            ReentrancyLevel = reentrancyLevel;
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RUNS-INSIDES"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXCLUSIVE-AREA-REF-CONDITIONAL"))
            {
              ((IXmlFormat)RunsInsides.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RUNS-INSIDES"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RUNS-INSIDES");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REF"))
            {
              ((IXmlFormat)RunsInsideExclusiveAreaRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
          }
        }
        xmlReader.Read();
      }
      
      // SW-ADDR-METHOD-REF is read into the existing, lazily created reference object, not into a
      // newly added one. No empty-element test is made here: the element is passed to the
      // reference object as it is.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-ADDR-METHOD-REF"))
        {
        ((IXmlFormat)SwAddrMethodRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARGUMENTS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RUNNABLE-ENTITY-ARGUMENT"))
            {
              ((IXmlFormat)Arguments.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ARGUMENTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ARGUMENTS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-RESULT-POINT"))
            {
              ((IXmlFormat)AsynchronousServerCallResultPoints.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-BE-INVOKED-CONCURRENTLY"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-BE-INVOKED-CONCURRENTLY");
          // The text goes through the CanBeInvokedConcurrently setter, so a value that fails the
          // boolean check is still stored, and a validator message is submitted during reading.
          CanBeInvokedConcurrently = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-READ-ACCESSS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESS"))
            {
              ((IXmlFormat)DataReadAccesss.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-READ-ACCESSS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-READ-ACCESSS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-RECEIVE-POINT-BY-ARGUMENTS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESS"))
            {
              ((IXmlFormat)DataReceivePointByArguments.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-RECEIVE-POINT-BY-ARGUMENTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-RECEIVE-POINT-BY-ARGUMENTS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-RECEIVE-POINT-BY-VALUES"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESS"))
            {
              ((IXmlFormat)DataReceivePointByValues.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-RECEIVE-POINT-BY-VALUES"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-RECEIVE-POINT-BY-VALUES");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-SEND-POINTS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESS"))
            {
              ((IXmlFormat)DataSendPoints.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-SEND-POINTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-SEND-POINTS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-WRITE-ACCESSS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESS"))
            {
              ((IXmlFormat)DataWriteAccesss.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-WRITE-ACCESSS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-WRITE-ACCESSS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXTERNAL-TRIGGERING-POINTS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXTERNAL-TRIGGERING-POINT"))
            {
              ((IXmlFormat)ExternalTriggeringPoints.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EXTERNAL-TRIGGERING-POINTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXTERNAL-TRIGGERING-POINTS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTERNAL-TRIGGERING-POINTS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTERNAL-TRIGGERING-POINT"))
            {
              ((IXmlFormat)InternalTriggeringPoints.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "INTERNAL-TRIGGERING-POINTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERNAL-TRIGGERING-POINTS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-ACCESS-POINTS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-ACCESS-POINT"))
            {
              ((IXmlFormat)ModeAccessPoints.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MODE-ACCESS-POINTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-ACCESS-POINTS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-SWITCH-POINTS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-SWITCH-POINT"))
            {
              ((IXmlFormat)ModeSwitchPoints.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MODE-SWITCH-POINTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-SWITCH-POINTS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PARAMETER-ACCESSS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PARAMETER-ACCESS"))
            {
              ((IXmlFormat)ParameterAccesss.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PARAMETER-ACCESSS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARAMETER-ACCESSS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "READ-LOCAL-VARIABLES"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESS"))
            {
              ((IXmlFormat)ReadLocalVariables.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "READ-LOCAL-VARIABLES"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "READ-LOCAL-VARIABLES");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVER-CALL-POINTS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // The two call point kinds may be interleaved in any order inside SERVER-CALL-POINTS.
            // Each is added through its own factory method, so the collection keeps document
            // order, and the writer reproduces that order.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-POINT"))
            {
              ((IXmlFormat)ServerCallPoints.AddNewAsynchronousServerCallPoint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNCHRONOUS-SERVER-CALL-POINT"))
            {
              ((IXmlFormat)ServerCallPoints.AddNewSynchronousServerCallPoint(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SERVER-CALL-POINTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVER-CALL-POINTS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL"))
        {
        // CreateSymbol already assigns and parents the new identifier, and this assignment stores
        // the same object again. A SYMBOL element therefore replaces any Symbol set before
        // reading.
        Symbol = CreateSymbol();
        ((IXmlFormat)Symbol).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WAIT-POINTS"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Wait points are added with AddNew(null). Each reads its own element, and the
            // following Read moves past it.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WAIT-POINT"))
            {
              ((IXmlFormat)WaitPoints.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "WAIT-POINTS"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "WAIT-POINTS");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WRITTEN-LOCAL-VARIABLES"))
        {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESS"))
            {
              ((IXmlFormat)WrittenLocalVariables.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "WRITTEN-LOCAL-VARIABLES"))
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "WRITTEN-LOCAL-VARIABLES");
          }
        }
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
        {
        // Same pattern as SYMBOL: CreateVariationPoint assigns and parents a new variation point,
        // which then reads itself. This is the last member read, so the reader is left on whatever
        // follows.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
