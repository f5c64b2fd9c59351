/*
 * Holds the sender-side communication settings of a port as an object tree node that can be
 * compared, searched by short name, visited, read and written by property name, and serialized to
 * and from XML. Optional scalar values pair a backing field with a Has flag, and their getters
 * throw until a value is assigned. Child-object setters make this object the child's
 * ParentElement. InitValue is one slot behind twelve typed views. WriteElementsAsXml and
 * ReadElementsFromXml use the same fixed element sequence, because the reader tests each element
 * name only once, at its own place in that sequence.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

/// <summary>
/// Stores the sender-side settings. Every child reached through a setter or a Create method gets
/// this instance as its ParentElement, so the same instance is what DeleteChild, the short-name
/// indexer and AcceptVisitor walk down from.
/// </summary>
public class NonqueuedSenderComSpec : AutosarObject, INonqueuedSenderComSpec
{

  /// <summary>
  /// Orders first by DataElementRef, then by whatever the base class compares. For example, two
  /// specs whose references compare as unequal are ordered by that result alone, and the base
  /// comparison is reached only when the references tie.
  /// </summary>
  public override int CompareTo(Object obj)
  {
      INonqueuedSenderComSpec instance = obj as INonqueuedSenderComSpec;
      // The object is either null or not a sender com spec at all.
      if (instance == null)
      {
        // A null argument sorts before this instance, so the result is positive.
        if (obj == null)
          return 1;
        // Objects of other types get the base ordering, because no DataElementRef exists to
        // compare.
        return base.CompareTo(obj);
      }
      int order;
      // DataElementRef is never null here, because its getter creates the reference on first
      // access. The cast requires the reference object to implement IComparable.
      order = ((IComparable)DataElementRef).CompareTo(instance.DataElementRef);
      if (order != 0)
        return order;
      // The references tie, so the base comparison decides.
      return base.CompareTo(obj);
  }




  /// <summary>
  /// Creates an instance with no parent. The parent may be set later through ParentElement.
  /// </summary>
  public NonqueuedSenderComSpec()
  : base()
  {
  }


  /// <summary>
  /// Creates an instance attached to the given parent from the start.
  /// </summary>
  public NonqueuedSenderComSpec(IAutosarObjectBase parent)
  : base(parent)
  {
  }


  /// <summary>
  /// Created on first access and never reset, so it stays null until the getter is first used.
  /// </summary>
  private ICompositeNetworkRepresentationCollection _compositeNetworkRepresentations;

  /// <summary>
  /// Never returns null. The indexer, AcceptVisitor, WriteElementsAsXml and DeleteChild all use
  /// Count, Contains or the indexer without checking for null, and reading this property is enough
  /// to create the collection.
  /// </summary>
  public ICompositeNetworkRepresentationCollection CompositeNetworkRepresentations
  {
    get
    {
      if (_compositeNetworkRepresentations == null)
      {
        // The collection is given this object as its owner, which ties the items it holds to this
        // spec.
        _compositeNetworkRepresentations = new CompositeNetworkRepresentationCollection((IAutosarObjectBase)this);
      }
      return _compositeNetworkRepresentations;
    }
  }

  /// <summary>
  /// Built lazily like the collection. No setter exists, and SetPropertyValue refuses to replace
  /// it, so only the reference's own contents can change.
  /// </summary>
  private IAutosarDataPrototypeObjectRef _dataElementRef;

  /// <summary>
  /// Never returns null. Whether a reference is really present is told by its TargetPath, which
  /// WriteElementsAsXml checks.
  /// </summary>
  public IAutosarDataPrototypeObjectRef DataElementRef
  {
    get
    {
      if (_dataElementRef == null)
      {
        _dataElementRef = new AutosarDataPrototypeObjectRef((IAutosarObjectBase)this);
      }
      return _dataElementRef;
    }
  }

  /// <summary>
  /// The value is meaningful only while _hasDataUpdatePeriod is true. Until then the field holds
  /// the default 0.0, which the getter never exposes.
  /// </summary>
  private double _dataUpdatePeriod;
  private bool _hasDataUpdatePeriod = false;

  public double DataUpdatePeriod
  {
    get
    {
      // Throws instead of returning 0.0, so an unset period cannot be mistaken for a zero period.
      // Callers check HasDataUpdatePeriod first, as GetPropertyValue and WriteElementsAsXml do.
      if (HasDataUpdatePeriod == false)
      {
        throw new AutosarPropertyValueNotSetException("Getter for optional property 'NonqueuedSenderComSpec.DataUpdatePeriod' failed. A value must be assigned first.");
      }
      return _dataUpdatePeriod;
    }
    set
    {
      _dataUpdatePeriod = value;
      // Assigning any value, 0.0 included, marks the property as present.
      HasDataUpdatePeriod = true;
    }
  }

  /// <summary>
  /// Setting this to false hides the value without clearing the field. Setting it to true without
  /// assigning a value exposes whatever the field last held, or 0.0.
  /// </summary>
  public bool HasDataUpdatePeriod
  {
    get { return _hasDataUpdatePeriod; }
    set { _hasDataUpdatePeriod = value; }
  }

  /// <summary>
  /// Same presence pattern as DataUpdatePeriod: the enum field counts only while
  /// _hasHandleOutOfRange is true.
  /// </summary>
  private HandleOutOfRangeEnum _handleOutOfRange;
  private bool _hasHandleOutOfRange = false;

  public HandleOutOfRangeEnum HandleOutOfRange
  {
    get
    {
      // Without this check an unset property would read as the enum's default member.
      if (HasHandleOutOfRange == false)
      {
        throw new AutosarPropertyValueNotSetException("Getter for optional property 'NonqueuedSenderComSpec.HandleOutOfRange' failed. A value must be assigned first.");
      }
      return _handleOutOfRange;
    }
    set
    {
      _handleOutOfRange = value;
      // Assigning any member, the default one included, makes the property present.
      HasHandleOutOfRange = true;
    }
  }

  /// <summary>
  /// Clearing this flag is how SetPropertyValue removes the value when it is given null.
  /// </summary>
  public bool HasHandleOutOfRange
  {
    get { return _hasHandleOutOfRange; }
    set { _hasHandleOutOfRange = value; }
  }

  /// <summary>
  /// An optional child object. Here null itself means absent, so no Has flag is needed.
  /// </summary>
  private ISwDataDefProps _networkRepresentation;

  public ISwDataDefProps NetworkRepresentation
  {
    get { return _networkRepresentation; }
    // The new child is adopted by pointing its ParentElement at this spec. Assigning null only
    // empties the field, and the object held before keeps its ParentElement as it was.
    set
    {
      _networkRepresentation = value;
      if (value != null)
        value.ParentElement = this;
    }
  }

  /// <summary>
  /// Same presence pattern as the other optional enum and double values.
  /// </summary>
  private SenderIntentEnum _senderIntent;
  private bool _hasSenderIntent = false;

  public SenderIntentEnum SenderIntent
  {
    get
    {
      if (HasSenderIntent == false)
      {
        // Guards against reading the enum's default member as though it had been set.
        throw new AutosarPropertyValueNotSetException("Getter for optional property 'NonqueuedSenderComSpec.SenderIntent' failed. A value must be assigned first.");
      }
      return _senderIntent;
    }
    set
    {
      _senderIntent = value;
      // Assigning marks the property present. Only setting HasSenderIntent to false or passing
      // null to SetPropertyValue removes it again.
      HasSenderIntent = true;
    }
  }

  public bool HasSenderIntent
  {
    get { return _hasSenderIntent; }
    set { _hasSenderIntent = value; }
  }

  /// <summary>
  /// Optional child object. Its setter parents the child the same way NetworkRepresentation does.
  /// </summary>
  private ITransmissionAcknowledgementRequest _transmissionAcknowledge;

  public ITransmissionAcknowledgementRequest TransmissionAcknowledge
  {
    get { return _transmissionAcknowledge; }
    set
    {
      _transmissionAcknowledge = value;
      if (value != null)
        value.ParentElement = this;
    }
  }

  /// <summary>
  /// Optional child object. Its setter parents the child the same way NetworkRepresentation does.
  /// </summary>
  private ITransmissionComSpecProps _transmissionProps;

  public ITransmissionComSpecProps TransmissionProps
  {
    get { return _transmissionProps; }
    set
    {
      _transmissionProps = value;
      if (value != null)
        value.ParentElement = this;
    }
  }

  /// <summary>
  /// Optional child object. Its setter parents the child the same way NetworkRepresentation does.
  /// </summary>
  private IBooleanValueVariationPoint _usesEndToEndProtection;

  public IBooleanValueVariationPoint UsesEndToEndProtection
  {
    get { return _usesEndToEndProtection; }
    set
    {
      _usesEndToEndProtection = value;
      if (value != null)
        value.ParentElement = this;
    }
  }

  /// <summary>
  /// Optional child object. Its setter parents the child the same way NetworkRepresentation does.
  /// </summary>
  private IDataFilter _dataFilter;

  public IDataFilter DataFilter
  {
    get { return _dataFilter; }
    set
    {
      _dataFilter = value;
      if (value != null)
        value.ParentElement = this;
    }
  }

  /// <summary>
  /// The single storage slot for the initial value. All twelve typed view properties and all
  /// CreateInitValueAs methods read or write it, so at most one kind of initial value is held at
  /// any time.
  /// </summary>
  private INonqueuedSenderComSpec_InitValue _initValue;

  /// <summary>
  /// Assigning a new value replaces whatever kind of initial value was stored before. The new
  /// value's ParentElement is pointed at this spec.
  /// </summary>
  public INonqueuedSenderComSpec_InitValue InitValue
  {
    get { return _initValue; }
    set
    {
      _initValue = value;
      if (value != null)
        value.ParentElement = this;
    }
  }

  /// <summary>
  /// A typed view of InitValue. The getter returns null whenever the stored value is of another
  /// kind. For example, after CreateInitValueAsTextValueSpecification this view returns null while
  /// TextValueSpecification returns the object. The setter writes the shared slot, so assigning
  /// null here clears the initial value for every view.
  /// </summary>
  public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
  {
    get
    {
    return this.InitValue as IApplicationAssocMapValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
  {
    get
    {
    return this.InitValue as IApplicationRuleBasedValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public IApplicationValueSpecification ApplicationValueSpecification
  {
    get
    {
    return this.InitValue as IApplicationValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public IArrayValueSpecification ArrayValueSpecification
  {
    get
    {
    return this.InitValue as IArrayValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
  {
    get
    {
    return this.InitValue as ICompositeRuleBasedValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public IConstantReference ConstantReference
  {
    get
    {
    return this.InitValue as IConstantReference;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public INotAvailableValueSpecification NotAvailableValueSpecification
  {
    get
    {
    return this.InitValue as INotAvailableValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
  {
    get
    {
    return this.InitValue as INumericalRuleBasedValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public INumericalValueSpecification NumericalValueSpecification
  {
    get
    {
    return this.InitValue as INumericalValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public IRecordValueSpecification RecordValueSpecification
  {
    get
    {
    return this.InitValue as IRecordValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public IReferenceValueSpecification ReferenceValueSpecification
  {
    get
    {
    return this.InitValue as IReferenceValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Typed view over the shared InitValue slot. It returns null unless the stored object implements
  /// this interface, and it overwrites the slot when set.
  /// </summary>
  public ITextValueSpecification TextValueSpecification
  {
    get
    {
    return this.InitValue as ITextValueSpecification;
    }
    set
    {
      this.InitValue = value;
    }
  }

  /// <summary>
  /// Looks up a named object among this spec's children in a fixed order: first the composite
  /// network representations, then NetworkRepresentation, then InitValue. The first non-null hit
  /// wins, so a name found in the collection shadows the same name further down.
  /// TransmissionAcknowledge, TransmissionProps, UsesEndToEndProtection, DataFilter and
  /// DataElementRef are not searched.
  /// </summary>
  public override IAutosarReferrableObject this[string shortName]
  {
    get
    {
      IAutosarReferrableObject result;

      // Reading the collection property here creates the collection if it does not exist yet.
      result = CompositeNetworkRepresentations[shortName];
      if (result != null)
        return result;
      if (NetworkRepresentation != null)
      {
        result = NetworkRepresentation[shortName];
        if (result != null)
          return result;
      }
      if (InitValue != null)
      {
        result = InitValue[shortName];
        if (result != null)
          return result;
      }
      // No searched child knows the name.
      return null;
    }
  }

  /// <summary>
  /// Replaces any existing network representation with a fresh object from the shared factory.
  /// Assigning through the property makes the new object's ParentElement this spec. The same object
  /// that was stored is returned.
  /// </summary>
  public ISwDataDefProps CreateNetworkRepresentation()
  {
    NetworkRepresentation = V4xxMain.Factory.CreateSwDataDefProps();
    return NetworkRepresentation;
  }

  /// <summary>
  /// Same create-replace-return pattern as CreateNetworkRepresentation.
  /// </summary>
  public ITransmissionAcknowledgementRequest CreateTransmissionAcknowledge()
  {
    TransmissionAcknowledge = V4xxMain.Factory.CreateTransmissionAcknowledgementRequest();
    return TransmissionAcknowledge;
  }

  /// <summary>
  /// Same create-replace-return pattern as CreateNetworkRepresentation.
  /// </summary>
  public ITransmissionComSpecProps CreateTransmissionProps()
  {
    TransmissionProps = V4xxMain.Factory.CreateTransmissionComSpecProps();
    return TransmissionProps;
  }

  /// <summary>
  /// Same create-replace-return pattern as CreateNetworkRepresentation.
  /// </summary>
  public IBooleanValueVariationPoint CreateUsesEndToEndProtection()
  {
    UsesEndToEndProtection = V4xxMain.Factory.CreateBooleanValueVariationPoint();
    return UsesEndToEndProtection;
  }

  /// <summary>
  /// Same create-replace-return pattern as CreateNetworkRepresentation.
  /// </summary>
  public IDataFilter CreateDataFilter()
  {
    DataFilter = V4xxMain.Factory.CreateDataFilter();
    return DataFilter;
  }

  /// <summary>
  /// Creates this kind of initial value and stores it in the shared InitValue slot, discarding any
  /// previous value of any kind. A typed local is returned because the InitValue property itself is
  /// typed as the general initial-value interface.
  /// </summary>
  public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
  {
    IApplicationAssocMapValueSpecification _returnValue = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
  {
    IApplicationRuleBasedValueSpecification _returnValue = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
  {
    IApplicationValueSpecification _returnValue = V4xxMain.Factory.CreateApplicationValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
  {
    IArrayValueSpecification _returnValue = V4xxMain.Factory.CreateArrayValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
  {
    ICompositeRuleBasedValueSpecification _returnValue = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public IConstantReference CreateInitValueAsConstantReference()
  {
    IConstantReference _returnValue = V4xxMain.Factory.CreateConstantReference();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
  {
    INotAvailableValueSpecification _returnValue = V4xxMain.Factory.CreateNotAvailableValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
  {
    INumericalRuleBasedValueSpecification _returnValue = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
  {
    INumericalValueSpecification _returnValue = V4xxMain.Factory.CreateNumericalValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
  {
    IRecordValueSpecification _returnValue = V4xxMain.Factory.CreateRecordValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
  {
    IReferenceValueSpecification _returnValue = V4xxMain.Factory.CreateReferenceValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }

  /// <summary>
  /// Same pattern: a new value of this kind replaces the shared InitValue slot and is returned
  /// typed.
  /// </summary>
  public ITextValueSpecification CreateInitValueAsTextValueSpecification()
  {
    ITextValueSpecification _returnValue = V4xxMain.Factory.CreateTextValueSpecification();
    InitValue = _returnValue;
    return _returnValue;
  }



  /// <summary>
  /// Visits this node, then its present children in the same order they are serialized, each tagged
  /// with its property name as the role. The depth limit is checked before every child.
  /// </summary>
  public override void AcceptVisitor(IVisitor visitor, string role = null)
  {
    // A deleted node is skipped along with its whole subtree, and the visitor never sees it.
    if (IsDeleted)
      return;

    visitor.Visit(this, role);
    // The level is raised before any child is visited, so the children are compared against
    // MaxLevel at depth plus one. For example, a visitor at level 0 with MaxLevel 0 goes to level
    // 1, every check fails, and only this node is visited.
    visitor.CurrentLevel++;
    if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CompositeNetworkRepresentations.Count > 0))
      CompositeNetworkRepresentations.AcceptVisitor(visitor, "CompositeNetworkRepresentations");
    // This null check always passes, because the getter creates the reference. The reference is
    // therefore visited whenever depth allows, even when it points nowhere.
    if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DataElementRef != null))
      DataElementRef.AcceptVisitor(visitor, "DataElementRef");
    if ((visitor.CurrentLevel <= visitor.MaxLevel) && (NetworkRepresentation != null))
      NetworkRepresentation.AcceptVisitor(visitor, "NetworkRepresentation");
    if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TransmissionAcknowledge != null))
      TransmissionAcknowledge.AcceptVisitor(visitor, "TransmissionAcknowledge");
    if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TransmissionProps != null))
      TransmissionProps.AcceptVisitor(visitor, "TransmissionProps");
    if ((visitor.CurrentLevel <= visitor.MaxLevel) && (UsesEndToEndProtection != null))
      UsesEndToEndProtection.AcceptVisitor(visitor, "UsesEndToEndProtection");
    if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DataFilter != null))
      DataFilter.AcceptVisitor(visitor, "DataFilter");
    if ((visitor.CurrentLevel <= visitor.MaxLevel) && (InitValue != null))
      InitValue.AcceptVisitor(visitor, "InitValue");

    // Restores the level this call started at. Without it, siblings visited after this node would
    // be judged one level too deep.
    visitor.CurrentLevel--;
  }

  /// <summary>
  /// Static, so one descriptor is shared by all instances. It is built on the first read of
  /// TypeDescriptor.
  /// </summary>
  private static ITypeDescriptor _typeDescriptor;

  /// <summary>
  /// Hides the base descriptor with one describing this type. It lists the interfaces this type
  /// realizes and eleven property descriptors, taken from the interface helper descriptors rather
  /// than defined here.
  /// </summary>
  public static new ITypeDescriptor TypeDescriptor
  {
    get
    {
      if (_typeDescriptor == null)
      {
        _typeDescriptor = new TypeDescriptor(typeof(NonqueuedSenderComSpec));
        _typeDescriptor.XsdName = "NONQUEUED-SENDER-COM-SPEC";
        _typeDescriptor.QualifiedName = "NonqueuedSenderComSpec";
        _typeDescriptor.Description = "Communication attributes for non-queued sender/receiver communication (sender side)";
        // Links to the base descriptor so that inherited properties can be found through the
        // chain.
        _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "valid";
        _typeDescriptor.RealizedInterfaceDescriptors.Add(INonqueuedSenderComSpecHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderComSpecHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        // Nine properties come from ISenderComSpecHelper and the last two from
        // INonqueuedSenderComSpecHelper. The order matches the XML element order used in
        // WriteElementsAsXml.
        _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["CompositeNetworkRepresentations"]);
        _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
        _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["DataUpdatePeriod"]);
        _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["HandleOutOfRange"]);
        _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentation"]);
        _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["SenderIntent"]);
        _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["TransmissionAcknowledge"]);
        _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["TransmissionProps"]);
        _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["UsesEndToEndProtection"]);
        _typeDescriptor.PropertyDescriptors.Add(INonqueuedSenderComSpecHelper.TypeDescriptor.PropertyDescriptors["DataFilter"]);
        _typeDescriptor.PropertyDescriptors.Add(INonqueuedSenderComSpecHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
      }
      return _typeDescriptor;
    }
  }

  /// <summary>
  /// Returns the static descriptor, so an instance reports its metadata through the same object as
  /// the type.
  /// </summary>
  public override ITypeDescriptor GetTypeDescriptor()
  {
    return TypeDescriptor;
  }

  /// <summary>
  /// Reads a property by name. The base class is asked first, so a name the base knows is answered
  /// there and never reaches this switch. found tells "property unknown" apart from "property known
  /// but empty".
  /// </summary>
  public override Object GetPropertyValue(string propertyName, ref bool found)
  {

    Object result;

    result = base.GetPropertyValue(propertyName, ref found);
    if (found)
      return result;

    switch (propertyName)
    {
    case "CompositeNetworkRepresentations":
     found = true;
     return CompositeNetworkRepresentations;
    case "DataElementRef":
     found = true;
     return DataElementRef;
    case "DataUpdatePeriod":
     found = true;
     // An unset optional value comes back as null instead of calling the getter, which would
     // throw. A set value is returned boxed, for example a period of 0.5 as a boxed double.
     if (HasDataUpdatePeriod)
       return DataUpdatePeriod;
     else
       return null;
    case "HandleOutOfRange":
     found = true;
     if (HasHandleOutOfRange)
       return HandleOutOfRange;
     else
       return null;
    case "NetworkRepresentation":
     found = true;
     return NetworkRepresentation;
    case "SenderIntent":
     found = true;
     if (HasSenderIntent)
       return SenderIntent;
     else
       return null;
    case "TransmissionAcknowledge":
     found = true;
     return TransmissionAcknowledge;
    case "TransmissionProps":
     found = true;
     return TransmissionProps;
    case "UsesEndToEndProtection":
     found = true;
     return UsesEndToEndProtection;
    case "DataFilter":
     found = true;
     return DataFilter;
    case "InitValue":
     found = true;
     return InitValue;
    }
    // The name matched nothing here or in the base class.
    found = false;
    return null;
  }

  /// <summary>
  /// Writes a property by name and returns false only when neither the base nor this class knows
  /// the name. The base class gets the first chance.
  /// </summary>
  public override bool SetPropertyValue(string propertyName, Object value)
  {
    if (base.SetPropertyValue(propertyName, value))
      return true;

    switch (propertyName)
    {
    case "CompositeNetworkRepresentations":
      // Replaces the whole collection. It is emptied first and then filled from value, which is
      // expected to enumerate ICompositeNetworkRepresentation items.
      CompositeNetworkRepresentations.Clear();
      IEnumerator<ICompositeNetworkRepresentation> enumerator = (value as IEnumerable<ICompositeNetworkRepresentation>).GetEnumerator();
      while (enumerator.MoveNext())
      {
        ICompositeNetworkRepresentation obj = enumerator.Current;
        CompositeNetworkRepresentations.Add(obj);
      }
      return true;
    case "DataElementRef":
      // The reference object itself cannot be swapped. Changes go through the object returned by
      // DataElementRef.
      throw new AutosarArgumentOutOfRangeException("Object reference property 'NonqueuedSenderComSpec.DataElementRef' is readonly.");
    case "DataUpdatePeriod":
      // null unsets the optional value by clearing its flag. Any other value is unboxed, so it
      // must be a boxed double exactly. For example, a boxed int fails the cast with
      // InvalidCastException.
      if (value == null)
      {
        HasDataUpdatePeriod = false;
      }
      else
      {
        DataUpdatePeriod = (Double)value;
       }
      return true;
    case "HandleOutOfRange":
      // Same null-unsets rule. A non-null value must be a boxed HandleOutOfRangeEnum.
      if (value == null)
      {
        HasHandleOutOfRange = false;
      }
      else
      {
        HandleOutOfRange = (HandleOutOfRangeEnum)value;
       }
      return true;
    case "NetworkRepresentation":
     // The as cast stores null for a value of any other type, which leaves the property empty. The
     // setter then parents a non-null value.
     NetworkRepresentation = value as ISwDataDefProps;
     return true;
    case "SenderIntent":
      // Same null-unsets rule. A non-null value must be a boxed SenderIntentEnum.
      if (value == null)
      {
        HasSenderIntent = false;
      }
      else
      {
        SenderIntent = (SenderIntentEnum)value;
       }
      return true;
    case "TransmissionAcknowledge":
     TransmissionAcknowledge = value as ITransmissionAcknowledgementRequest;
     return true;
    case "TransmissionProps":
     TransmissionProps = value as ITransmissionComSpecProps;
     return true;
    case "UsesEndToEndProtection":
     UsesEndToEndProtection = value as IBooleanValueVariationPoint;
     return true;
    case "DataFilter":
     DataFilter = value as IDataFilter;
     return true;
    case "InitValue":
     // Goes through the InitValue setter, so the stored initial value of any kind is replaced and,
     // when not null, parented.
     InitValue = value as INonqueuedSenderComSpec_InitValue;
     return true;
    }
    // Lets the caller know the name is not a property of this type.
    return false;
  }

  /// <summary>
  /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
  /// </summary>
  public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
  {
    // Before being detached, the target first empties its own subtree and is flagged as deleted,
    // which AcceptVisitor relies on to skip it.
    if (objectToBeDeleted != null)
    {
      objectToBeDeleted.DeleteChild(null);
      objectToBeDeleted.IsDeleted = true;
    }

    // With a null argument no branch returns early, so every member below is cleared in turn. With
    // an object, the first member holding it is cleared, and then the method returns.
    if ((objectToBeDeleted == null) || (CompositeNetworkRepresentations.Contains(objectToBeDeleted as ICompositeNetworkRepresentation)))
    {
      CompositeNetworkRepresentations.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
    }
    if ((objectToBeDeleted == null) || (NetworkRepresentation == objectToBeDeleted))
    {
      NetworkRepresentation = null;
      if (objectToBeDeleted != null) return;
    }
    if ((objectToBeDeleted == null) || (TransmissionAcknowledge == objectToBeDeleted))
    {
      TransmissionAcknowledge = null;
      if (objectToBeDeleted != null) return;
    }
    if ((objectToBeDeleted == null) || (TransmissionProps == objectToBeDeleted))
    {
      TransmissionProps = null;
      if (objectToBeDeleted != null) return;
    }
    if ((objectToBeDeleted == null) || (UsesEndToEndProtection == objectToBeDeleted))
    {
      UsesEndToEndProtection = null;
      if (objectToBeDeleted != null) return;
    }
    if ((objectToBeDeleted == null) || (DataFilter == objectToBeDeleted))
    {
      DataFilter = null;
      if (objectToBeDeleted != null) return;
    }
    // This last branch decides the outcome for an object that no member above held. Such an object
    // has already been flagged as deleted by the time the exception is thrown. DataElementRef and
    // the optional scalar values are never cleared by this method.
    if ((objectToBeDeleted == null) || (InitValue == objectToBeDeleted))
    {
      InitValue = null;
    }
    else
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
  }

  /// <summary>
  /// Writes the child elements after the base class has written its own. The order here must stay
  /// in step with ReadElementsFromXml, because the reader looks for each element only at its own
  /// position in the sequence.
  /// </summary>
  public override void WriteElementsAsXml(XmlWriter xmlWriter)
  {
    base.WriteElementsAsXml(xmlWriter);

    // An empty collection writes nothing at all, not even the wrapper element.
    if (CompositeNetworkRepresentations.Count > 0)
    {
      xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
      IEnumerator<ICompositeNetworkRepresentation> enumerator = CompositeNetworkRepresentations.GetEnumerator();
      while (enumerator.MoveNext())
      {
        // Each item is cast to the concrete class and wrapped in its own element before it writes
        // its content.
        CompositeNetworkRepresentation content = (CompositeNetworkRepresentation)enumerator.Current;
        xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
        content.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
    }

    // The getter always yields a reference object, so presence is judged by a non-empty
    // TargetPath. A reference pointing nowhere is left out.
    if ((DataElementRef != null) && (!string.IsNullOrEmpty(DataElementRef.TargetPath)))
    {
      xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
      DataElementRef.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }

    if (HasDataUpdatePeriod)
    {
      xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
      // The number is formatted by the shared helper, so it reads back through
      // ReadContentAsDouble.
      xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DataUpdatePeriod));
      xmlWriter.WriteEndElement();
    }

    if (HasHandleOutOfRange)
    {
      xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.ArNamespaceUrl);
      // Underscores in the enum member name become hyphens in the XML text. For example, a member
      // named A_B is written as "A-B". ReadElementsFromXml reverses this step.
      xmlWriter.WriteString(HandleOutOfRange.ToString().Replace("_", "-"));
      xmlWriter.WriteEndElement();
    }

    if (NetworkRepresentation != null)
    {
      xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
      NetworkRepresentation.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }

    if (HasSenderIntent)
    {
      xmlWriter.WriteStartElement("SENDER-INTENT", XmlFormatHelpers.ArNamespaceUrl);
      // Same underscore-to-hyphen conversion as HandleOutOfRange.
      xmlWriter.WriteString(SenderIntent.ToString().Replace("_", "-"));
      xmlWriter.WriteEndElement();
    }

    if (TransmissionAcknowledge != null)
    {
      xmlWriter.WriteStartElement("TRANSMISSION-ACKNOWLEDGE", XmlFormatHelpers.ArNamespaceUrl);
      TransmissionAcknowledge.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }

    if (TransmissionProps != null)
    {
      xmlWriter.WriteStartElement("TRANSMISSION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
      TransmissionProps.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }

    if (UsesEndToEndProtection != null)
    {
      xmlWriter.WriteStartElement("USES-END-TO-END-PROTECTION", XmlFormatHelpers.ArNamespaceUrl);
      UsesEndToEndProtection.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }

    if (DataFilter != null)
    {
      xmlWriter.WriteStartElement("DATA-FILTER", XmlFormatHelpers.ArNamespaceUrl);
      DataFilter.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }

    // The INIT-VALUE wrapper holds one inner element, named after the runtime class of the stored
    // value. The checks test concrete classes rather than interfaces, so a value of any other
    // implementing class produces an empty INIT-VALUE wrapper.
    if (InitValue != null)
    {
      xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
      if (InitValue is ApplicationAssocMapValueSpecification)
      {
        xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is ApplicationRuleBasedValueSpecification)
      {
        xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is ApplicationValueSpecification)
      {
        xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is ArrayValueSpecification)
      {
        xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is CompositeRuleBasedValueSpecification)
      {
        xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is ConstantReference)
      {
        xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is NotAvailableValueSpecification)
      {
        xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is NumericalRuleBasedValueSpecification)
      {
        xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is NumericalValueSpecification)
      {
        xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is RecordValueSpecification)
      {
        xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is ReferenceValueSpecification)
      {
        xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InitValue is TextValueSpecification)
      {
        xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        InitValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      xmlWriter.WriteEndElement();
    }
  }

  /// <summary>
  /// Reads the child elements in the same fixed sequence WriteElementsAsXml uses, after the base
  /// class has consumed its own. Each element is optional and is tested once. An element that
  /// appears out of sequence is not consumed by its branch.
  /// </summary>
  public override void ReadElementsFromXml(XmlReader xmlReader)
  {

    base.ReadElementsFromXml(xmlReader);

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS"))
    {
      // An empty wrapper has no end tag, so only the single Read below is needed to move past it.
      if (!xmlReader.IsEmptyElement)
      {
        xmlReader.Read();
        while (true)
        {
          // Each item is added to the collection first and then fills itself from the reader. Any
          // node other than an item or the closing tag is passed to HandleUnexpectedXmlNode.
          if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATION"))
          {
            ((IXmlFormat)CompositeNetworkRepresentations.AddNew()).ReadFromXml(xmlReader);
            // Steps off the node where the item's ReadFromXml left the reader.
            xmlReader.Read();
          }
          else
          if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS"))
            break;
          else
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPOSITE-NETWORK-REPRESENTATIONS");
        }
      }
      // Moves past the closing tag, or past the empty element, onto the next sibling.
      xmlReader.Read();
    }

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-ELEMENT-REF"))
    {
      // Reads into the existing lazily created reference instead of building a new one.
      DataElementRef.ReadFromXml(xmlReader);
      xmlReader.Read();
    }

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-UPDATE-PERIOD"))
    {
      if (!xmlReader.IsEmptyElement)
      {
        xmlReader.Read();
        // Checks that the reader is on a text node before the content is parsed.
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-UPDATE-PERIOD");
        // Parses the text as a double, and the setter marks the value as present. Text that is not
        // a valid number makes ReadContentAsDouble throw. An empty element leaves the property
        // unset.
        DataUpdatePeriod = xmlReader.ReadContentAsDouble();
      }
      xmlReader.Read();
    }

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HANDLE-OUT-OF-RANGE"))
    {
      if (!xmlReader.IsEmptyElement)
      {
        xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-OUT-OF-RANGE");
        HandleOutOfRangeEnum content;
        // Hyphens go back to underscores, matching the write side. If parsing fails, the setter is
        // not called, so the property stays unset.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out content, this, "HandleOutOfRange"))
          HandleOutOfRange = content;
      }
      xmlReader.Read();
    }

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NETWORK-REPRESENTATION"))
    {
      // A fresh object replaces any network representation already held and is parented before it
      // reads its content.
      NetworkRepresentation = CreateNetworkRepresentation();
      NetworkRepresentation.ReadFromXml(xmlReader);
      xmlReader.Read();
    }

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDER-INTENT"))
    {
      if (!xmlReader.IsEmptyElement)
      {
        xmlReader.Read();
        XmlFormatUtilities.CheckTextNode(xmlReader, this, "SENDER-INTENT");
        SenderIntentEnum content;
        // Same hyphen-to-underscore parse. A failed parse leaves SenderIntent unset.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out content, this, "SenderIntent"))
          SenderIntent = content;
      }
      xmlReader.Read();
    }

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSMISSION-ACKNOWLEDGE"))
    {
      // A new child replaces any existing one before reading, the same as for
      // NetworkRepresentation.
      TransmissionAcknowledge = CreateTransmissionAcknowledge();
      TransmissionAcknowledge.ReadFromXml(xmlReader);
      xmlReader.Read();
    }

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSMISSION-PROPS"))
    {
      // A new child replaces any existing one before reading, the same as for
      // NetworkRepresentation.
      TransmissionProps = CreateTransmissionProps();
      TransmissionProps.ReadFromXml(xmlReader);
      xmlReader.Read();
    }

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "USES-END-TO-END-PROTECTION"))
    {
      // A new child replaces any existing one before reading, the same as for
      // NetworkRepresentation.
      UsesEndToEndProtection = CreateUsesEndToEndProtection();
      UsesEndToEndProtection.ReadFromXml(xmlReader);
      xmlReader.Read();
    }

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-FILTER"))
    {
      // A new child replaces any existing one before reading, the same as for
      // NetworkRepresentation.
      DataFilter = CreateDataFilter();
      DataFilter.ReadFromXml(xmlReader);
      xmlReader.Read();
    }

    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INIT-VALUE"))
    {
      if (!xmlReader.IsEmptyElement)
      {
        // Moves onto the inner element. Each alternative below is tried in turn, and a branch that
        // matches creates that kind of value, which replaces the shared slot, and then reads into
        // it.
        xmlReader.Read();
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsApplicationAssocMapValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsApplicationRuleBasedValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsApplicationValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsArrayValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsCompositeRuleBasedValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSTANT-REFERENCE"))
        {
          InitValue = CreateInitValueAsConstantReference();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsNotAvailableValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsNumericalRuleBasedValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsNumericalValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsRecordValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsReferenceValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
        {
          InitValue = CreateInitValueAsTextValueSpecification();
          InitValue.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        // After the alternatives, the reader must be on INIT-VALUE's closing tag. Anything else,
        // such as an unknown inner element, goes to HandleUnexpectedXmlNode.
        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "INIT-VALUE"))
        {
          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INIT-VALUE");
        }
      }
      // Moves past the closing INIT-VALUE tag, or past an empty INIT-VALUE element, to the next
      // sibling.
      xmlReader.Read();
    }
  }
}
}
