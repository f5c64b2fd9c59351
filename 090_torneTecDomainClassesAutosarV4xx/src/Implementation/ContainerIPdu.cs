/*
 * Holds the model of one container PDU, an element that gathers several contained PDUs, and
 * carries it to and from its XML form. Scalar settings are kept as strings checked against integer
 * or boolean facets, or as enums and a double paired with has-flags. Contained props and
 * triggering references live in collections owned by this object. Reflective access goes through
 * the lazily built type descriptor and the name-keyed GetPropertyValue and SetPropertyValue pair,
 * while tree walks use AcceptVisitor and DeleteChild. WriteElementsAsXml and ReadElementsFromXml
 * handle the child elements in the same fixed order, after the base class's own elements.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Allows to collect several IPdus in one ContainerIPdu based on the headerType.
  /// </summary>
  public class ContainerIPdu : AutosarIdentifiableObject, IContainerIPdu
  {
    /// <summary>
    /// Single optional child; its setter links it back to this object as its parent.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// The numeric and boolean settings below are kept as the raw text read from or written to XML.
    /// Null means the element is absent and is not written, while a value that fails its facet
    /// check is still stored.
    /// </summary>
    private string _hasDynamicLength;
    private string _length;
    private string _metaDataLength;
    private IContainedIPduProps _containedIPduProps;
    private IContainedIPduPropsCollection _containedIPduTriggeringPropss;
    private IPduTriggeringObjectRefCollection _containedPduTriggeringRefs;
    /// <summary>
    /// Value-type settings cannot be null, so each is paired with a has-flag that records whether
    /// it was assigned; the getters throw while the flag is false.
    /// </summary>
    private double _containerTimeout;
    private bool _hasContainerTimeout;
    private ContainerIPduTriggerEnum _containerTrigger;
    private bool _hasContainerTrigger;
    private ContainerIPduHeaderTypeEnum _headerType;
    private bool _hasHeaderType;
    private string _minimumRxContainerQueueSize;
    private string _minimumTxContainerQueueSize;
    private RxAcceptContainedIPduEnum _rxAcceptContainedIPdu;
    private bool _hasRxAcceptContainedIPdu;
    private string _thresholdSize;
    private string _unusedBitPattern;
    /// <summary>
    /// Shared by every instance and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #region constructors

    /// <summary>
    /// The default constructor.
    /// </summary>
    public ContainerIPdu()
    {
    }

    /// <summary>
    /// Constructor of ContainerIPdu.
    /// </summary>
    /// 
    /// <param name="parent">
    /// The parent instance.
    /// </param>
    public ContainerIPdu(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor of ContainerIPdu.
    /// </summary>
    /// 
    /// <param name="shortName">
    /// The short name of the ContainerIPdu.
    /// </param>
    public ContainerIPdu(string shortName)
      : base(shortName)
    {
    }

    #endregion constructors

    #region properties

    /// <summary>
    /// Defines variation scope for Elements of different types in post-build time.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set 
      {
        // The old value's ParentElement is not touched here; only the new value is re-parented.
        _variationPoint = value;
        // Assigning null just empties the slot; only a non-null value gets its parent set to this
        // object.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// True: 'N' is assumed to be the minimum length.
    /// True AND (ContainerIPduHeaderType):dynamicContainerIPduHeader: ISignalIPdu length does count, but not the length of the other elements necessary to make the length field.
    ///   False: ContainerIPdu length is fixed to maximum length.
    /// </summary>
    public string HasDynamicLength
    {
      get { return _hasDynamicLength; }
      set
      {
        // The check result only decides whether a pattern-constraint message goes to the
        // validator. The assignment below runs either way, so invalid text is kept and is later
        // written to XML as is.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "HasDynamicLength", value, null));
        }
        _hasDynamicLength = value;
      }
    }

    /// <summary>
    /// Length of ContainerIpdu (Byte)
    /// </summary>
    public string Length
    {
      get { return _length; }
      set
      {
        // Checked as an unlimited integer, unlike the positive-integer check used by the other
        // numeric settings of this class.
        if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Length", value, null));
        }
        _length = value;
      }
    }

    /// <summary>
    /// The bit length used for special data, i.e., the metadata.
    /// </summary>
    public string MetaDataLength
    {
      get { return _metaDataLength; }
      set
      {
        // Same pattern as the other string settings: report a failed positive-integer check, then
        // store the text regardless.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MetaDataLength", value, null));
        }
        _metaDataLength = value;
      }
    }

    /// <summary>
    /// Contains a list of references to child pdutriggerings.
    /// </summary>
    public IContainedIPduProps ContainedIPduProps
    {
      get { return _containedIPduProps; }
      set 
      {
        _containedIPduProps = value;
        // As with VariationPoint, null clears the slot without changing the previous props
        // object's parent link.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Contains a list of references to child pdutriggerings.
    /// </summary>
    public IContainedIPduPropsCollection ContainedIPduTriggeringPropss
    {
      get
      {
        // Created on first read with this object as owner, so the getter never returns null. Even
        // a Count check in AcceptVisitor or WriteElementsAsXml allocates an empty collection.
        if (_containedIPduTriggeringPropss == null)
        {
          _containedIPduTriggeringPropss = new ContainedIPduPropsCollection(this);
        }
        return _containedIPduTriggeringPropss;
      }
    }

    /// <summary>
    /// Contains a list of references to child pdutriggerings.
    /// </summary>
    public IPduTriggeringObjectRefCollection ContainedPduTriggeringRefs
    {
      get
      {
        // Same lazy creation as the props collection. There is no setter, so contents are replaced
        // through SetPropertyValue by clearing and re-adding.
        if (_containedPduTriggeringRefs == null)
        {
          _containedPduTriggeringRefs = new PduTriggeringObjectRefCollection(this);
        }
        return _containedPduTriggeringRefs;
      }
    }

    /// <summary>
    /// The time interval from the last triggering to the new triggering at what point an pending PDU in the container must be sent.
    /// </summary>
    public double ContainerTimeout
    {
      get
      {
        // Reading before any assignment, or after HasContainerTimeout was set to false, throws
        // instead of returning the default 0.0. GetPropertyValue checks the flag first to avoid
        // this.
        if (!HasContainerTimeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ContainerIPdu.ContainerTimeout' failed. A value must be assigned first.");
        }
        return _containerTimeout;
      }
      set
      {
        _containerTimeout = value;
        // Assigning any value, including 0.0, marks the property as set, so it is then written to
        // XML.
        HasContainerTimeout = true;
      }
    }

    /// <summary>
    /// Indicates whether the ContainerTimeout property has a value available.
    /// </summary>
    public bool HasContainerTimeout
    {
      get { return _hasContainerTimeout; }
      set
      {
        // Setting the flag to false hides the stored value without resetting it. Setting it to
        // true directly exposes whatever the field holds, which is 0.0 if it was never assigned.
        _hasContainerTimeout = value;
      }
    }

    /// <summary>
    /// This property specifies whether the container creation is triggered by events only (eventTriggered) or whether the container state is communicated periodically (periodicOnChange).
    /// </summary>
    public ContainerIPduTriggerEnum ContainerTrigger
    {
      get
      {
        if (!HasContainerTrigger)
        {
          // Same guard as ContainerTimeout: an unset trigger throws rather than yielding the
          // enum's default member.
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ContainerIPdu.ContainerTrigger' failed. A value must be assigned first.");
        }
        return _containerTrigger;
      }
      set
      {
        _containerTrigger = value;
        HasContainerTrigger = true;
      }
    }

    /// <summary>
    /// Indicates whether the ContainerTrigger property has a value available.
    /// </summary>
    public bool HasContainerTrigger
    {
      get { return _hasContainerTrigger; }
      set
      {
        _hasContainerTrigger = value;
      }
    }

    /// <summary>
    /// Optional enum with the same guarded get and flag-setting set as ContainerTrigger. A value
    /// read from XML only lands here if the enum parse succeeds.
    /// </summary>
    public ContainerIPduHeaderTypeEnum HeaderType
    {
      get
      {
        if (!HasHeaderType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ContainerIPdu.HeaderType' failed. A value must be assigned first.");
        }
        return _headerType;
      }
      set
      {
        _headerType = value;
        HasHeaderType = true;
      }
    }

    /// <summary>
    /// Indicates whether the HeaderType property has a value available.
    /// </summary>
    public bool HasHeaderType
    {
      get { return _hasHeaderType; }
      set
      {
        _hasHeaderType = value;
      }
    }

    /// <summary>
    /// Mimimum container size of the Rx container queue.
    /// </summary>
    public string MinimumRxContainerQueueSize
    {
      get { return _minimumRxContainerQueueSize; }
      set
      {
        // The Rx and Tx queue sizes share the positive-integer check and the store-anyway
        // behaviour.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MinimumRxContainerQueueSize", value, null));
        }
        _minimumRxContainerQueueSize = value;
      }
    }

    /// <summary>
    /// mimimum container size of the Tx container queue.
    /// </summary>
    public string MinimumTxContainerQueueSize
    {
      get { return _minimumTxContainerQueueSize; }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MinimumTxContainerQueueSize", value, null));
        }
        _minimumTxContainerQueueSize = value;
      }
    }

    /// <summary>
    /// This attribute specifies whether or not it is legal to include another ContainedIPdu within a ContainerIPdu.
    /// </summary>
    public RxAcceptContainedIPduEnum RxAcceptContainedIPdu
    {
      get
      {
        if (!HasRxAcceptContainedIPdu)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ContainerIPdu.RxAcceptContainedIPdu' failed. A value must be assigned first.");
        }
        return _rxAcceptContainedIPdu;
      }
      set
      {
        _rxAcceptContainedIPdu = value;
        HasRxAcceptContainedIPdu = true;
      }
    }

    /// <summary>
    /// Indicates whether the RxAcceptContainedIPdu property has a value available.
    /// </summary>
    public bool HasRxAcceptContainedIPdu
    {
      get { return _hasRxAcceptContainedIPdu; }
      set
      {
        _hasRxAcceptContainedIPdu = value;
      }
    }

    /// <summary>
    /// This attribute is only valid if the ContainerTrigger is set to periodicOnChange.
    ///   Its value defines the queue depth threshold for immediate inclusion of a container I-PDU into a Tx-Frame. Its unit is "Byte". It is used to improve the access latency to infrequent container PDUs.
    /// </summary>
    public string ThresholdSize
    {
      get { return _thresholdSize; }
      set
      {
        // Stored and validated on its own; nothing in this class ties it to the ContainerTrigger
        // value.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ThresholdSize", value, null));
        }
        _thresholdSize = value;
      }
    }

    /// <summary>
    /// Defines the bit pattern used to fill in the unused parts of the ContainerIPdu.
    /// </summary>
    public string UnusedBitPattern
    {
      get { return _unusedBitPattern; }
      set
      {
        // Validated with the same positive-integer facet check as the queue sizes and threshold.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UnusedBitPattern", value, null));
        }
        _unusedBitPattern = value;
      }
    }

    #endregion properties

    #region indexers

    /// <summary>
    /// Looks up a referrable object by short name among the children that can hold one. It asks
    /// Desc, AdminData, Introduction, Annotations and VariationPoint in that order and returns the
    /// first non-null hit. ContainedIPduProps and the two collections are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject elementInRole = null;

        if (Desc != null)
        {
          // The cast gives access to the child's own indexer, which carries the search into that
          // subtree.
          elementInRole = ((IAutosarObject)Desc)[shortName];
          if (elementInRole != null)
          {
            return elementInRole;
          }
        }
        if (AdminData != null)
        {
          elementInRole = ((IAutosarObject)AdminData)[shortName];
          if (elementInRole != null)
          {
            return elementInRole;
          }
        }
        if (Introduction != null)
        {
          elementInRole = ((IAutosarObject)Introduction)[shortName];
          if (elementInRole != null)
          {
            return elementInRole;
          }
        }
        // Annotations is a collection and is queried directly rather than behind a null test.
        elementInRole = Annotations[shortName];
        if (elementInRole != null)
        {
          return elementInRole;
        }
        if (VariationPoint != null)
        {
          elementInRole = ((IAutosarObject)VariationPoint)[shortName];
          if (elementInRole != null)
          {
            return elementInRole;
          }
        }
        // Null signals that no child matched, and callers must check for it.
        return null;
      }
    }

    #endregion indexers

    #region methods

    /// <summary>
    /// Goes through the VariationPoint setter, so the new object is parented to this one and
    /// replaces any existing point. The stored instance is returned.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Same as CreateVariationPoint: factory-made props go through the setter and replace any
    /// existing ContainedIPduProps.
    /// </summary>
    public IContainedIPduProps CreateContainedIPduProps()
    {
      ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();
      return ContainedIPduProps;
    }

    /// <summary>
    /// A deleted object and its whole subtree are skipped. Otherwise the visitor sees this object
    /// first, then CurrentLevel is raised and each non-empty child is visited with its role name
    /// while CurrentLevel &lt;= MaxLevel. Example: entering with CurrentLevel 0 and MaxLevel 0
    /// raises the level to 1, so no child is visited; with MaxLevel 1 the children are visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Raised before the children so they are visited one level deeper. The matching decrement at
      // the end restores it, keeping the visitor's level balanced for siblings.
      visitor.CurrentLevel++;
      {
        // The level test is repeated for every child rather than once for the whole block.
        if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
        // Inherited children come first, then VariationPoint, ContainedIPduProps and the two
        // collections; empty collections are skipped.
        if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedIPduProps != null)
        {
          ContainedIPduProps.AcceptVisitor(visitor, "ContainedIPduProps");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedIPduTriggeringPropss.Count > 0)
        {
          ContainedIPduTriggeringPropss.AcceptVisitor(visitor, "ContainedIPduTriggeringPropss");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedPduTriggeringRefs.Count > 0)
        {
          ContainedPduTriggeringRefs.AcceptVisitor(visitor, "ContainedPduTriggeringRefs");
        }
      }
      visitor.CurrentLevel--;
    }

    #endregion methods

    #region TypeDescriptor

    /// <summary>
    /// Hides the base class's static descriptor with one for this type. It is built once on first
    /// access and cached in _typeDescriptor, and later reads return the same object.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ContainerIPdu));
          _typeDescriptor.XsdName =
            "CONTAINER-I-PDU";
          _typeDescriptor.QualifiedName = "ContainerIPdu";
          _typeDescriptor.Description = "Allows to collect several IPdus in one ContainerIPdu based on the headerType.";
          _typeDescriptor.RecommendedPackage = "Pdus";
          // BaseType
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus =
            "valid";
          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IContainerIPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IIPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor);
          //Property descriptors

          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          // Each property descriptor is reused from the interface helper that declares it, looked
          // up by name. These name strings must match keys in those helpers and the names compared
          // in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
          _typeDescriptor.PropertyDescriptors.Add(IContainerIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduTriggeringPropss"]);
          _typeDescriptor.PropertyDescriptors.Add(IContainerIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedPduTriggeringRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IContainerIPduHelper.TypeDescriptor.PropertyDescriptors["ContainerTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(IContainerIPduHelper.TypeDescriptor.PropertyDescriptors["ContainerTrigger"]);
          _typeDescriptor.PropertyDescriptors.Add(IContainerIPduHelper.TypeDescriptor.PropertyDescriptors["HeaderType"]);
          _typeDescriptor.PropertyDescriptors.Add(IContainerIPduHelper.TypeDescriptor.PropertyDescriptors["MinimumRxContainerQueueSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IContainerIPduHelper.TypeDescriptor.PropertyDescriptors["MinimumTxContainerQueueSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IContainerIPduHelper.TypeDescriptor.PropertyDescriptors["RxAcceptContainedIPdu"]);
          _typeDescriptor.PropertyDescriptors.Add(IContainerIPduHelper.TypeDescriptor.PropertyDescriptors["ThresholdSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IContainerIPduHelper.TypeDescriptor.PropertyDescriptors["UnusedBitPattern"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Instance access to the static descriptor, so code holding a base-typed reference still gets
    /// this class's descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return ContainerIPdu.TypeDescriptor;
    }

    /// <summary>
    /// Base class properties are resolved first. Only when the base reports not found are this
    /// type's names compared, in declaration order. Unknown names set found to false and return
    /// null, which callers must tell apart from a known property whose value is null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "HasDynamicLength")
      {
        found = true;
        return HasDynamicLength;
      }
      if (propertyName == "Length")
      {
        found = true;
        return Length;
      }
      if (propertyName == "MetaDataLength")
      {
        found = true;
        return MetaDataLength;
      }
      if (propertyName == "ContainedIPduProps")
      {
        found = true;
        return ContainedIPduProps;
      }
      if (propertyName == "ContainedIPduTriggeringPropss")
      {
        found = true;
        return ContainedIPduTriggeringPropss;
      }
      if (propertyName == "ContainedPduTriggeringRefs")
      {
        found = true;
        return ContainedPduTriggeringRefs;
      }
      if (propertyName == "ContainerTimeout")
      {
        found = true;
        // The has-flag is checked before the getter, so an unset optional value comes back as null
        // with found still true instead of raising AutosarPropertyValueNotSetException. A set
        // value is returned boxed.
        if (HasContainerTimeout)
        {
          return ContainerTimeout;
        }
        return null;
      }
      if (propertyName == "ContainerTrigger")
      {
        found = true;
        if (HasContainerTrigger)
        {
          return ContainerTrigger;
        }
        return null;
      }
      if (propertyName == "HeaderType")
      {
        found = true;
        if (HasHeaderType)
        {
          return HeaderType;
        }
        return null;
      }
      if (propertyName == "MinimumRxContainerQueueSize")
      {
        found = true;
        return MinimumRxContainerQueueSize;
      }
      if (propertyName == "MinimumTxContainerQueueSize")
      {
        found = true;
        return MinimumTxContainerQueueSize;
      }
      if (propertyName == "RxAcceptContainedIPdu")
      {
        found = true;
        if (HasRxAcceptContainedIPdu)
        {
          return RxAcceptContainedIPdu;
        }
        return null;
      }
      if (propertyName == "ThresholdSize")
      {
        found = true;
        return ThresholdSize;
      }
      if (propertyName == "UnusedBitPattern")
      {
        found = true;
        return UnusedBitPattern;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once a property name is handled, trying the base class first, and false for an
    /// unknown name. Strings and single children are converted with 'as' and assigned through their
    /// setters, collections are replaced, and optional value types are cast, with null clearing the
    /// has-flag.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "HasDynamicLength")
      {
        // A value that is not a string becomes null here and is passed on to the facet check and
        // stored.
        HasDynamicLength = value as string;
        return true;
      }
      if (propertyName == "Length")
      {
        Length = value as string;
        return true;
      }
      if (propertyName == "MetaDataLength")
      {
        MetaDataLength = value as string;
        return true;
      }
      if (propertyName == "ContainedIPduProps")
      {
        this.ContainedIPduProps = value as IContainedIPduProps;
        return true;
      }
      if (propertyName == "ContainedIPduTriggeringPropss")
      {
        // The collection is emptied before the value is enumerated. The value must be an
        // IEnumerable of IContainedIPduProps; otherwise 'as' yields null and calling GetEnumerator
        // on it throws after the clear.
        this.ContainedIPduTriggeringPropss.Clear();
        IEnumerator<IContainedIPduProps> torneTec_DomainClasses_Autosar_V4xx_IContainedIPduPropsEnumerator = (value as IEnumerable<IContainedIPduProps>).GetEnumerator();
        while (torneTec_DomainClasses_Autosar_V4xx_IContainedIPduPropsEnumerator.MoveNext())
        {
          IContainedIPduProps item = torneTec_DomainClasses_Autosar_V4xx_IContainedIPduPropsEnumerator.Current;
          ContainedIPduTriggeringPropss.Add(item);
        }
        return true;
      }
      if (propertyName == "ContainedPduTriggeringRefs")
      {
        this.ContainedPduTriggeringRefs.Clear();
        IEnumerator<IPduTriggeringObjectRef> torneTec_DomainClasses_Autosar_V4xx_IPduTriggeringObjectRefEnumerator = (value as IEnumerable<IPduTriggeringObjectRef>).GetEnumerator();
        while (torneTec_DomainClasses_Autosar_V4xx_IPduTriggeringObjectRefEnumerator.MoveNext())
        {
          IPduTriggeringObjectRef item = torneTec_DomainClasses_Autosar_V4xx_IPduTriggeringObjectRefEnumerator.Current;
          ContainedPduTriggeringRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "ContainerTimeout")
      {
        // Null marks the timeout unset without touching the stored number. Any other value must be
        // a boxed double; a boxed int, for example, makes the unboxing cast throw
        // InvalidCastException.
        if (value == null)
        {
          HasContainerTimeout = false;
          return true;
        }
        ContainerTimeout = (Double)value;
        return true;
      }
      if (propertyName == "ContainerTrigger")
      {
        if (value == null)
        {
          HasContainerTrigger = false;
          return true;
        }
        // Same null handling as ContainerTimeout; a non-null value is unboxed straight to the enum
        // type.
        ContainerTrigger = (ContainerIPduTriggerEnum)value;
        return true;
      }
      if (propertyName == "HeaderType")
      {
        if (value == null)
        {
          HasHeaderType = false;
          return true;
        }
        HeaderType = (ContainerIPduHeaderTypeEnum)value;
        return true;
      }
      if (propertyName == "MinimumRxContainerQueueSize")
      {
        MinimumRxContainerQueueSize = value as string;
        return true;
      }
      if (propertyName == "MinimumTxContainerQueueSize")
      {
        MinimumTxContainerQueueSize = value as string;
        return true;
      }
      if (propertyName == "RxAcceptContainedIPdu")
      {
        if (value == null)
        {
          HasRxAcceptContainedIPdu = false;
          return true;
        }
        RxAcceptContainedIPdu = (RxAcceptContainedIPduEnum)value;
        return true;
      }
      if (propertyName == "ThresholdSize")
      {
        ThresholdSize = value as string;
        return true;
      }
      if (propertyName == "UnusedBitPattern")
      {
        UnusedBitPattern = value as string;
        return true;
      }

      // False tells the caller that neither this class nor its base knows the name.
      return false;
    }

    /// <summary>
    /// For a given child, it first clears that child's own children, then marks the child deleted,
    /// and then detaches it from whichever slot of this object holds it. Single children are
    /// matched by reference and collection members through Contains. A child found in no slot leads
    /// to ArgumentOutOfRangeException, after the marking above has already happened.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Recursing with null empties the child's subtree before the child itself is detached.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // The collection's own DeleteChild removes the entry; with a null argument it is asked to
        // delete all of its entries.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        // Single-valued children are cleared through their property setters.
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
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ContainedIPduProps == objectToBeDeleted)
      {
        ContainedIPduProps = null;
        if (objectToBeDeleted != null) return;
      }
      // References are checked before the props collection here, the reverse of the visiting and
      // writing order.
      if (objectToBeDeleted == null || ContainedPduTriggeringRefs.Contains(objectToBeDeleted as IPduTriggeringObjectRef))
      {
        ContainedPduTriggeringRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ContainedIPduTriggeringPropss.Contains(objectToBeDeleted as IContainedIPduProps))
      {
        ContainedIPduTriggeringPropss.DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached only for a non-null object that none of the slots matched.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Serializes all AUTOSAR elements and attributes (it does not write the start and end tag of the parent it writes only the inner part) to an XML writer.
    /// </summary>
    /// 
    /// <param name="xmlWriter">
    /// The XmlWriter object to which the inner XML shall be written.
    /// </param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base class elements are written first. The elements below follow the fixed order that
      // ReadElementsFromXml expects, since the reader matches each one only when it is the current
      // node.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
       ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
       xmlWriter.WriteEndElement();
      }
      // String settings are tested on the backing field: null omits the element, while an empty
      // string is written as an empty element.
      if (_hasDynamicLength != null)
      {
       xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
       xmlWriter.WriteString(HasDynamicLength);
       xmlWriter.WriteEndElement();
      }
      if (_length != null)
      {
       xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
       xmlWriter.WriteString(Length);
       xmlWriter.WriteEndElement();
      }
      if (_metaDataLength != null)
      {
       xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
       xmlWriter.WriteString(MetaDataLength);
       xmlWriter.WriteEndElement();
      }
      if (ContainedIPduProps != null)
      {
        xmlWriter.WriteStartElement("CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
       ((IXmlFormat)ContainedIPduProps).WriteAsXml(xmlWriter);
       xmlWriter.WriteEndElement();
      }
      // The wrapper element is written only when the collection has entries, and each entry gets
      // its own CONTAINED-I-PDU-PROPS element.
      if (ContainedIPduTriggeringPropss.Count > 0)
      {
        xmlWriter.WriteStartElement("CONTAINED-I-PDU-TRIGGERING-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IContainedIPduProps> torneTec_DomainClasses_Autosar_V4xx_IContainedIPduPropsEnumerator = ContainedIPduTriggeringPropss.GetEnumerator();
        while (torneTec_DomainClasses_Autosar_V4xx_IContainedIPduPropsEnumerator.MoveNext())
        {
          // Each entry is cast to the concrete ContainedIPduProps class to reach WriteAsXml, so an
          // entry of another implementation type throws InvalidCastException here.
          ContainedIPduProps item = (ContainedIPduProps)torneTec_DomainClasses_Autosar_V4xx_IContainedIPduPropsEnumerator.Current;
         xmlWriter.WriteStartElement("CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
         item.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
        }
       xmlWriter.WriteEndElement();
      }
      if (ContainedPduTriggeringRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CONTAINED-PDU-TRIGGERING-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IPduTriggeringObjectRef> torneTec_DomainClasses_Autosar_V4xx_IPduTriggeringObjectRefEnumerator = ContainedPduTriggeringRefs.GetEnumerator();
        while (torneTec_DomainClasses_Autosar_V4xx_IPduTriggeringObjectRefEnumerator.MoveNext())
        {
          IPduTriggeringObjectRef item = torneTec_DomainClasses_Autosar_V4xx_IPduTriggeringObjectRefEnumerator.Current;
         xmlWriter.WriteStartElement("CONTAINED-PDU-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
         ((IXmlFormat)item).WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
        }
       xmlWriter.WriteEndElement();
      }
      if (HasContainerTimeout)
      {
       xmlWriter.WriteStartElement("CONTAINER-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
       // The double goes through Float64ToString rather than the default ToString, so that helper
       // decides its text form.
       xmlWriter.WriteString(DomainClassHelpers.Float64ToString(ContainerTimeout));
       xmlWriter.WriteEndElement();
      }
      if (HasContainerTrigger)
      {
       xmlWriter.WriteStartElement("CONTAINER-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
       // Enum names become XML text by replacing underscores with hyphens; a member named A_B, for
       // example, is written as A-B. The reader reverses this before parsing.
       xmlWriter.WriteString(ContainerTrigger.ToString().Replace("_", "-"));
       xmlWriter.WriteEndElement();
      }
      if (HasHeaderType)
      {
       xmlWriter.WriteStartElement("HEADER-TYPE", XmlFormatHelpers.ArNamespaceUrl);
       xmlWriter.WriteString(HeaderType.ToString().Replace("_", "-"));
       xmlWriter.WriteEndElement();
      }
      if (_minimumRxContainerQueueSize != null)
      {
       xmlWriter.WriteStartElement("MINIMUM-RX-CONTAINER-QUEUE-SIZE", XmlFormatHelpers.ArNamespaceUrl);
       xmlWriter.WriteString(MinimumRxContainerQueueSize);
       xmlWriter.WriteEndElement();
      }
      if (_minimumTxContainerQueueSize != null)
      {
       xmlWriter.WriteStartElement("MINIMUM-TX-CONTAINER-QUEUE-SIZE", XmlFormatHelpers.ArNamespaceUrl);
       xmlWriter.WriteString(MinimumTxContainerQueueSize);
       xmlWriter.WriteEndElement();
      }
      if (HasRxAcceptContainedIPdu)
      {
       xmlWriter.WriteStartElement("RX-ACCEPT-CONTAINED-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
       xmlWriter.WriteString(RxAcceptContainedIPdu.ToString().Replace("_", "-"));
       xmlWriter.WriteEndElement();
      }
      if (_thresholdSize != null)
      {
       xmlWriter.WriteStartElement("THRESHOLD-SIZE", XmlFormatHelpers.ArNamespaceUrl);
       xmlWriter.WriteString(ThresholdSize);
       xmlWriter.WriteEndElement();
      }
      if (_unusedBitPattern != null)
      {
       xmlWriter.WriteStartElement("UNUSED-BIT-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
       xmlWriter.WriteString(UnusedBitPattern);
       xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads this type's child elements in the same order WriteElementsAsXml writes them, after the
    /// base class has consumed its own. Each block acts only if the current node is its element, so
    /// absent optional elements are passed over. An element appearing out of this order is not
    /// picked up by this method.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The assignment repeats what CreateVariationPoint already did, so the point is parented
        // before it reads its own content.
        VariationPoint = CreateVariationPoint();
       ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
       // Moves past the child element so the next check sees the following sibling.
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
      {
        // An empty element such as <HAS-DYNAMIC-LENGTH/> sets nothing and keeps the current value;
        // the Read below skips it either way.
        if (!xmlReader.IsEmptyElement)
        {
         // Steps onto the text content, which CheckTextNode verifies before it is read as a
         // string.
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
         // Goes through the property setter, so the facet check and validator message apply to
         // loaded text too.
         HasDynamicLength = xmlReader.ReadContentAsString();
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
         Length = xmlReader.ReadContentAsString();
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
         MetaDataLength = xmlReader.ReadContentAsString();
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-PDU-PROPS")
      {
        ContainedIPduProps = CreateContainedIPduProps();
       ((IXmlFormat)ContainedIPduProps).ReadFromXml(xmlReader);
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-PDU-TRIGGERING-PROPSS")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
          // Loops until the wrapper's end tag. Each CONTAINED-I-PDU-PROPS child gets a new
          // collection entry that reads itself, and any other node is handed to
          // HandleUnexpectedXmlNode.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-PDU-PROPS")
            {
             ((IXmlFormat)ContainedIPduTriggeringPropss.AddNew()).ReadFromXml(xmlReader);
             xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINED-I-PDU-TRIGGERING-PROPSS")
            {
             break;
            }
            else
            {
             // This branch does not read by itself, so the loop depends on HandleUnexpectedXmlNode
             // to advance the reader or throw.
             XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINED-I-PDU-TRIGGERING-PROPSS");
            }
          }
        }
       // Consumes the wrapper's end tag, or the empty wrapper element itself.
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-PDU-TRIGGERING-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-PDU-TRIGGERING-REF")
            {
             ((IXmlFormat)ContainedPduTriggeringRefs.AddNew()).ReadFromXml(xmlReader);
             xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINED-PDU-TRIGGERING-REFS")
            {
             break;
            }
            else
            {
             XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINED-PDU-TRIGGERING-REFS");
            }
          }
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINER-TIMEOUT")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTAINER-TIMEOUT");
         // ReadContentAsDouble parses the text as an XML double, and the setter raises
         // HasContainerTimeout.
         ContainerTimeout = xmlReader.ReadContentAsDouble();
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINER-TRIGGER")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTAINER-TRIGGER");
         ContainerIPduTriggerEnum enumTemp;
          // Hyphens become underscores before parsing, mirroring the write side. On a failed parse
          // TryParseEnum returns false, and the property and its has-flag stay as they were.
          if (XmlFormatUtilities.TryParseEnum<ContainerIPduTriggerEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumTemp, this, "ContainerTrigger"))
          {
           ContainerTrigger = enumTemp;
          }
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEADER-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "HEADER-TYPE");
         ContainerIPduHeaderTypeEnum enumTemp;
          if (XmlFormatUtilities.TryParseEnum<ContainerIPduHeaderTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumTemp, this, "HeaderType"))
          {
           HeaderType = enumTemp;
          }
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-RX-CONTAINER-QUEUE-SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-RX-CONTAINER-QUEUE-SIZE");
         MinimumRxContainerQueueSize = xmlReader.ReadContentAsString();
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-TX-CONTAINER-QUEUE-SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-TX-CONTAINER-QUEUE-SIZE");
         MinimumTxContainerQueueSize = xmlReader.ReadContentAsString();
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RX-ACCEPT-CONTAINED-I-PDU")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "RX-ACCEPT-CONTAINED-I-PDU");
         RxAcceptContainedIPduEnum enumTemp;
          if (XmlFormatUtilities.TryParseEnum<RxAcceptContainedIPduEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumTemp, this, "RxAcceptContainedIPdu"))
          {
           RxAcceptContainedIPdu = enumTemp;
          }
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "THRESHOLD-SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "THRESHOLD-SIZE");
         ThresholdSize = xmlReader.ReadContentAsString();
        }
       xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNUSED-BIT-PATTERN")
      {
        if (!xmlReader.IsEmptyElement)
        {
         xmlReader.Read();
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "UNUSED-BIT-PATTERN");
         // Last element of this type; after the final Read the reader rests on whatever node
         // follows, for the caller to handle.
         UnusedBitPattern = xmlReader.ReadContentAsString();
        }
       xmlReader.Read();
      }
    }

    #endregion TypeDescriptor
  }
}
