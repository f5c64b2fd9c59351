/*
 * Models one AUTOSAR timing event for an I-PDU and converts it to and from its XML element. It
 * owns two optional child objects, a variation point and an occurrence expression; their setters
 * re-parent each assigned child to this object. It also holds four reference objects that are
 * created on first access and never replaced, plus an optional enum whose presence is tracked by a
 * separate flag. Generic name-based access, child lookup, the visitor, deletion and XML reading
 * and writing all handle the same set of children. XML reading checks each element once in a fixed
 * order and writing emits them in that order, so the two must stay in step.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// XML element <c>TD-EVENT-I-PDU</c> .
  /// </summary>
  [AutosarRelease("4.0.0")]
  [AutosarRelease("4.0.1")]
  [AutosarRelease("4.0.2")]
  [AutosarRelease("4.0.3")]
  [AutosarRelease("4.1.1")]
  [AutosarRelease("4.1.2")]
  [AutosarRelease("4.1.3")]
  [AutosarRelease("4.2.1")]
  [AutosarRelease("4.2.2")]
  [AutosarRelease("4.3.0")]
  [AutosarRelease("4.3.1")]
  [AutosarRelease("4.4.0")]
  [AutosarRelease("4.5.0")]
  [AutosarElement("TD-EVENT-I-PDU", "TDEventIPdu", "Describe timing events related to the exchange of [ARMetaClass{IPdu}]s between the bus specific (FlexRay / CAN / LIN) Interface BSW module and COM.", "valid")]
  [Serializable()]
  public class TdEventIPdu : AutosarIdentifiableObject, ITdEventIPdu
  {
    #region Fields

    /// <summary>
    /// Child and reference fields are excluded from binary serialization; only the enum value and
    /// its presence flag below are serialized.
    /// </summary>
    [NonSerialized()]
    private IVariationPoint _variationPoint;

    [NonSerialized()]
    private ITimingClockObjectRef _clockReferenceRef;

    [NonSerialized()]
    private ITdEventOccurrenceExpression _occurrenceExpression;

    [NonSerialized()]
    private IEcuInstanceObjectRef _ecuInstanceRef;

    [NonSerialized()]
    private IIPduObjectRef _iPduRef;

    [NonSerialized()]
    private IPhysicalChannelObjectRef _physicalChannelRef;

    /// <summary>
    /// The enum's default value cannot signal "not set", so _hasTdEventType decides whether this
    /// value counts at all.
    /// </summary>
    private TdEventIPduTypeEnum _tdEventType;
    private bool _hasTdEventType;

    /// <summary>
    /// Shared by all instances and built only once, on the first read of TypeDescriptor.
    /// </summary>
    [NonSerialized()]
    private static ITypeDescriptor _typeDescriptor;

    #endregion // Fields
    #region Constructors

    /// <summary>
    /// Initializes a new instance without a parent.
    /// </summary>
    public TdEventIPdu() { }

    /// <summary>
    /// Initializes a new instance with the given parent.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public TdEventIPdu(IAutosarObjectBase parent)
      : base(parent) { }

    /// <summary>
    /// Initializes a new instance with the given short name.
    /// </summary>
    /// <param name="shortName">The target short name.</param>
    public TdEventIPdu(string shortName)
      : base(shortName) { }
    #endregion // Constructors

    #region Properties

    /// <summary>
    /// XML element <c>VARIATION-POINT</c>.
    /// </summary>
    [AutosarRelease("4.0.0")]
    [AutosarRelease("4.0.1")]
    [AutosarRelease("4.0.2")]
    [AutosarRelease("4.0.3")]
    [AutosarRelease("4.1.1")]
    [AutosarRelease("4.1.2")]
    [AutosarRelease("4.1.3")]
    [AutosarRelease("4.2.1")]
    [AutosarRelease("4.2.2")]
    [AutosarRelease("4.3.0")]
    [AutosarRelease("4.3.1")]
    [AutosarRelease("4.4.0")]
    [AutosarRelease("4.5.0")]
    public IVariationPoint VariationPoint
    {
      get
      {
        // May be null; CreateVariationPoint or the setter supplies a child.
        return this._variationPoint;
      }
      set
      {
        // The field is stored first. A non-null child then gets this object as its parent.
        // Assigning null only clears the field; the previous child's ParentElement is left as it
        // was.
        this._variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// XML element <c>CLOCK-REFERENCE-REF</c>.
    /// </summary>
    [AutosarRelease("4.0.0")]
    [AutosarRelease("4.0.1")]
    [AutosarRelease("4.0.2")]
    [AutosarRelease("4.0.3")]
    [AutosarRelease("4.1.1")]
    [AutosarRelease("4.1.2")]
    [AutosarRelease("4.1.3")]
    [AutosarRelease("4.2.1")]
    [AutosarRelease("4.2.2")]
    [AutosarRelease("4.3.0")]
    [AutosarRelease("4.3.1")]
    [AutosarRelease("4.4.0")]
    [AutosarRelease("4.5.0")]
    public ITimingClockObjectRef ClockReferenceRef
    {
      // There is no setter. The reference object is created with this object as parent on the
      // first read and then kept, so the getter never returns null. Callers change the reference's
      // target, not the object.
      get
      {
        if (this._clockReferenceRef == null)
        {
          this._clockReferenceRef = new TimingClockObjectRef(this);
        }
        return this._clockReferenceRef;
      }
    }

    /// <summary>
    /// XML element <c>OCCURRENCE-EXPRESSION</c>.
    /// </summary>
    [AutosarRelease("4.0.0")]
    [AutosarRelease("4.0.1")]
    [AutosarRelease("4.0.2")]
    [AutosarRelease("4.0.3")]
    [AutosarRelease("4.1.1")]
    [AutosarRelease("4.1.2")]
    [AutosarRelease("4.1.3")]
    [AutosarRelease("4.2.1")]
    [AutosarRelease("4.2.2")]
    [AutosarRelease("4.3.0")]
    [AutosarRelease("4.3.1")]
    [AutosarRelease("4.4.0")]
    [AutosarRelease("4.5.0")]
    public ITdEventOccurrenceExpression OccurrenceExpression
    {
      // Returns null until a child is assigned or created.
      get
      {
        return this._occurrenceExpression;
      }
      set
      {
        // Same ownership rule as VariationPoint: a non-null expression is re-parented to this
        // object, and null just drops the field.
        this._occurrenceExpression = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// XML element <c>ECU-INSTANCE-REF</c>.
    /// </summary>
    [AutosarRelease("4.0.0")]
    [AutosarRelease("4.0.1")]
    [AutosarRelease("4.0.2")]
    [AutosarRelease("4.0.3")]
    [AutosarRelease("4.1.1")]
    [AutosarRelease("4.1.2")]
    [AutosarRelease("4.1.3")]
    [AutosarRelease("4.2.1")]
    [AutosarRelease("4.2.2")]
    [AutosarRelease("4.3.0")]
    [AutosarRelease("4.3.1")]
    [AutosarRelease("4.4.0")]
    [AutosarRelease("4.5.0")]
    public IEcuInstanceObjectRef EcuInstanceRef
    {
      // Created on first read like ClockReferenceRef, so every caller sees the same reference
      // object.
      get
      {
        if (this._ecuInstanceRef == null)
        {
          this._ecuInstanceRef = new EcuInstanceObjectRef(this);
        }
        return this._ecuInstanceRef;
      }
    }

    /// <summary>
    /// XML element <c>I-PDU-REF</c>.
    /// </summary>
    [AutosarRelease("4.0.0")]
    [AutosarRelease("4.0.1")]
    [AutosarRelease("4.0.2")]
    [AutosarRelease("4.0.3")]
    [AutosarRelease("4.1.1")]
    [AutosarRelease("4.1.2")]
    [AutosarRelease("4.1.3")]
    [AutosarRelease("4.2.1")]
    [AutosarRelease("4.2.2")]
    [AutosarRelease("4.3.0")]
    [AutosarRelease("4.3.1")]
    [AutosarRelease("4.4.0")]
    [AutosarRelease("4.5.0")]
    public IIPduObjectRef IPduRef
    {
      // Created on first read and never replaced; there is no setter.
      get
      {
        if (this._iPduRef == null)
        {
          this._iPduRef = new IPduObjectRef(this);
        }
        return this._iPduRef;
      }
    }

    /// <summary>
    /// XML element <c>PHYSICAL-CHANNEL-REF</c>.
    /// </summary>
    [AutosarRelease("4.0.0")]
    [AutosarRelease("4.0.1")]
    [AutosarRelease("4.0.2")]
    [AutosarRelease("4.0.3")]
    [AutosarRelease("4.1.1")]
    [AutosarRelease("4.1.2")]
    [AutosarRelease("4.1.3")]
    [AutosarRelease("4.2.1")]
    [AutosarRelease("4.2.2")]
    [AutosarRelease("4.3.0")]
    [AutosarRelease("4.3.1")]
    [AutosarRelease("4.4.0")]
    [AutosarRelease("4.5.0")]
    public IPhysicalChannelObjectRef PhysicalChannelRef
    {
      // Created on first read and never replaced; there is no setter.
      get
      {
        if (this._physicalChannelRef == null)
        {
          this._physicalChannelRef = new PhysicalChannelObjectRef(this);
        }
        return this._physicalChannelRef;
      }
    }

    /// <summary>
    /// XML element <c>TD-EVENT-TYPE</c>.
    /// </summary>
    [AutosarRelease("4.0.0")]
    [AutosarRelease("4.0.1")]
    [AutosarRelease("4.0.2")]
    [AutosarRelease("4.0.3")]
    [AutosarRelease("4.1.1")]
    [AutosarRelease("4.1.2")]
    [AutosarRelease("4.1.3")]
    [AutosarRelease("4.2.1")]
    [AutosarRelease("4.2.2")]
    [AutosarRelease("4.3.0")]
    [AutosarRelease("4.3.1")]
    [AutosarRelease("4.4.0")]
    [AutosarRelease("4.5.0")]
    public TdEventIPduTypeEnum TdEventType
    {
      get
      {
        // Reading an unset optional value throws instead of returning the enum default.
        // GetPropertyValue and WriteElementsAsXml check HasTdEventType first to avoid this.
        if (!this.HasTdEventType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventIPdu.TdEventType' failed. A value must be assigned first.");
        }
        return this._tdEventType;
      }
      set
      {
        this._tdEventType = value;
        // Any assignment marks the value as present. The only way to clear it is HasTdEventType =
        // false, which keeps the old stored value but hides it.
        this.HasTdEventType = true;
      }
    }

    /// <summary>
    /// Returns <c>true</c> if optional property <c>TdEventType</c> has a value assigned.
    /// </summary>
    [AutosarRelease("4.0.0")]
    [AutosarRelease("4.0.1")]
    [AutosarRelease("4.0.2")]
    [AutosarRelease("4.0.3")]
    [AutosarRelease("4.1.1")]
    [AutosarRelease("4.1.2")]
    [AutosarRelease("4.1.3")]
    [AutosarRelease("4.2.1")]
    [AutosarRelease("4.2.2")]
    [AutosarRelease("4.3.0")]
    [AutosarRelease("4.3.1")]
    [AutosarRelease("4.4.0")]
    [AutosarRelease("4.5.0")]
    public bool HasTdEventType
    {
      get { return this._hasTdEventType; }
      // Setting true without assigning TdEventType first makes the getter return whatever is
      // stored, initially the enum default.
      set { this._hasTdEventType = value; }
    }

    #endregion // Properties
    #region Indexer

    /// <summary>
    /// Looks up a referrable descendant by short name. It searches description, admin data,
    /// introduction, annotations, variation point and occurrence expression in that order and
    /// returns the first non-null hit. The four reference properties are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;
        if (Desc != null)
        {
          obj = Desc[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        if (this.AdminData != null)
        {
          obj = this.AdminData[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        if (Introduction != null)
        {
          obj = Introduction[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        // Unlike the other children, Annotations is used without a null check.
        obj = Annotations[shortName];
        if (obj != null)
        {
          return obj;
        }
        if (this.VariationPoint != null)
        {
          obj = this.VariationPoint[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        if (OccurrenceExpression != null)
        {
          obj = OccurrenceExpression[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        // No child matched the short name.
        return null;
      }
    }

    #endregion // Indexer
    #region Methods

    /// <summary>
    /// Creates the optional element <c>VariationPoint</c>.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced. Assigning through the property makes the new
      // factory object a child of this one.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Creates and assigns the optional element <c>OccurrenceExpression</c>.
    /// </summary>
    public ITdEventOccurrenceExpression CreateOccurrenceExpression()
    {
      // Replaces any existing expression. The property setter sets the new object's parent to
      // this.
      OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
      return OccurrenceExpression;
    }

    /// <summary>
    /// This method implements the visitor pattern. It applies the <see cref="IVisitor.Visit{T}(T, string)"/>
    /// method of the visitor parameter to allow the visitor to perform actions on this object. In addition the 
    /// visitor is applied to all child objects connected as child elements or attributes.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of this object under its parent</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree.
      if (this.IsDeleted)
      {
        return;
      }
      // Pre-order: this object is visited before any of its children.
      visitor.Visit<TdEventIPdu>(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((ShortNameFragments != null) && (ShortNameFragments.Count > 0)))
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (LongName != null))
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (Desc != null))
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this.AdminData != null))
      {
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (Introduction != null))
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((Annotations != null) && (Annotations.Count > 0)))
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this.VariationPoint != null))
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      // The getter creates the reference on first access, so this condition always holds, and
      // visiting creates the reference object if it did not yet exist. The same applies to the
      // other three references below.
      if (visitor.CurrentLevel <= visitor.MaxLevel && (ClockReferenceRef != null))
      {
        ((IAutosarObjectBase)ClockReferenceRef).AcceptVisitor(visitor, "ClockReferenceRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (OccurrenceExpression != null))
      {
        ((IAutosarObjectBase)OccurrenceExpression).AcceptVisitor(visitor, "OccurrenceExpression");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (EcuInstanceRef != null))
      {
        ((IAutosarObjectBase)EcuInstanceRef).AcceptVisitor(visitor, "EcuInstanceRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (IPduRef != null))
      {
        ((IAutosarObjectBase)IPduRef).AcceptVisitor(visitor, "IPduRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (PhysicalChannelRef != null))
      {
        ((IAutosarObjectBase)PhysicalChannelRef).AcceptVisitor(visitor, "PhysicalChannelRef");
      }
      // Restores the depth so sibling objects at the caller's level are checked against MaxLevel
      // correctly.
      visitor.CurrentLevel--;
    }

    #endregion // Methods
    #region Type Descriptor

    /// <summary>
    /// Gets the corresponding type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and then reused for all instances.
        if (_typeDescriptor == null)
        {
          // create an instance of the type descriptor
          _typeDescriptor = new TypeDescriptor(typeof(TdEventIPdu));

          // set element information
          _typeDescriptor.XsdName = "TD-EVENT-I-PDU";
          _typeDescriptor.QualifiedName = "TDEventIPdu";
          _typeDescriptor.Description = "Describe timing events related to the exchange of [ARMetaClass{IPdu}]s between the bus specific (FlexRay / CAN / LIN) Interface BSW module and COM.";
          // Chains to the base descriptor so inherited properties are described there rather than
          // repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // add realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventIPduHelper.TypeDescriptor);
          // Interface descriptors are listed from the most specific interface up to the generic
          // base ones.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventComHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers that declare them and added
          // in the same order as the XML child elements.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
          _typeDescriptor.PropertyDescriptors.Add(ITdEventComHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ITdEventIPduHelper.TypeDescriptor.PropertyDescriptors["IPduRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ITdEventIPduHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannelRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ITdEventIPduHelper.TypeDescriptor.PropertyDescriptors["TdEventType"]);
        }
        // Later calls return the cached descriptor unchanged.
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the corresponding type descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Lets code that only has an instance reach the shared static descriptor.
      return TypeDescriptor;
    }
    #endregion // Type Descriptor

    #region AutosarObject Members

    /// <summary>
    /// Returns the value of the given property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Returns <c>true</c> if a property with the given name exists.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // base implementation
      object value = base.GetPropertyValue(propertyName, ref found);
      // Inherited property names are resolved by the base first, so the names below are consulted
      // only when the base does not know the name.
      if (found)
      {
        return value;
      }

      // specialized implementation
      if (propertyName == "VariationPoint")
      {
        found = true;
        // The matching is an exact, case-sensitive string comparison.
        return this.VariationPoint;
      }
      else if (propertyName == "ClockReferenceRef")
      {
        found = true;
        // Reading a reference property by name also creates its reference object if it was not yet
        // accessed.
        return this.ClockReferenceRef;
      }
      else if (propertyName == "OccurrenceExpression")
      {
        found = true;
        return this.OccurrenceExpression;
      }
      else if (propertyName == "EcuInstanceRef")
      {
        found = true;
        return this.EcuInstanceRef;
      }
      else if (propertyName == "IPduRef")
      {
        found = true;
        return this.IPduRef;
      }
      else if (propertyName == "PhysicalChannelRef")
      {
        found = true;
        return this.PhysicalChannelRef;
      }
      else if (propertyName == "TdEventType")
      {
        found = true;
        // When the value is unset, a null nullable enum is returned instead of calling the
        // throwing getter. This lets callers tell "absent" from a real value.
        return this.HasTdEventType ? this.TdEventType : (TdEventIPduTypeEnum?)null;
      }
      // found is reset to false so the caller knows neither this class nor the base has this
      // property.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the given property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns><c>true</c> if value was set, <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // base implementation
      if (base.SetPropertyValue(propertyName, value))
      {
        // Properties handled by the base are never looked at here.
        return true;
      }

      // specialized implementation
      if (propertyName == "VariationPoint")
      {
        // The "as" cast turns a value of any other type into null, which clears the variation
        // point instead of failing.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      else if (propertyName == "ClockReferenceRef")
      {
        // Reference properties cannot be replaced by name. Callers must edit the existing
        // reference object returned by GetPropertyValue.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventIPdu.ClockReferenceRef' is readonly.");
      }
      else if (propertyName == "OccurrenceExpression")
      {
        // Same "as" behaviour: a value of the wrong type clears the expression.
        OccurrenceExpression = value as ITdEventOccurrenceExpression;
        return true;
      }
      else if (propertyName == "EcuInstanceRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventIPdu.EcuInstanceRef' is readonly.");
      }
      else if (propertyName == "IPduRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventIPdu.IPduRef' is readonly.");
      }
      else if (propertyName == "PhysicalChannelRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventIPdu.PhysicalChannelRef' is readonly.");
      }
      else if (propertyName == "TdEventType")
      {
        // Null is the way to unset the optional enum. Only the presence flag is cleared; the
        // stored value remains.
        if (value == null)
        {
          HasTdEventType = false;
          return true;
        }
        // Non-null values are cast directly rather than with "as", so an incompatible type raises
        // an exception instead of clearing the value.
        TdEventType = (TdEventIPduTypeEnum)value;
        return true;
      }
      // An unknown name is reported as not set rather than thrown, so the caller decides how to
      // react.
      return false;
    }

    /// <summary>
    /// Processes all optional child elements and attributes and calls 
    /// <c>DeleteChild(null)</c> for parameter <c>objectToBeDeleted</c>.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted != null)
      {
        // The target's own children are cleared recursively before it is flagged as deleted.
        // AcceptVisitor then skips it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // check each child object and delete the ones that match objectToBeDeleted (!)

      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // For a specific object, the first matching child ends the search.
        if (objectToBeDeleted != null) return;
      }

      // Single-valued children are matched by reference identity and cleared by assigning null.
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

      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        // Clearing goes through the property setter, which does not reset the removed child's
        // parent.
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || OccurrenceExpression == objectToBeDeleted)
      {
        OccurrenceExpression = null;
        // This return ends both paths: a null argument that has cleared every branch above, and a
        // matching expression.
        return;
      }

      // Reached only for a non-null object that matched no child. The reference objects are not
      // handled here, so passing one of them also ends up at this exception.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion // AutosarObject Members
    #region XmlFormat Members
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first. The elements below follow in the order
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference with an empty target path produces no element. This check also creates the
      // reference object if it did not yet exist.
      if (ClockReferenceRef != null && !string.IsNullOrEmpty(ClockReferenceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ClockReferenceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (OccurrenceExpression != null)
      {
        xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
        OccurrenceExpression.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (EcuInstanceRef != null && !string.IsNullOrEmpty(EcuInstanceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        EcuInstanceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (IPduRef != null && !string.IsNullOrEmpty(IPduRef.TargetPath))
      {
        xmlWriter.WriteStartElement("I-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
        IPduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (PhysicalChannelRef != null && !string.IsNullOrEmpty(PhysicalChannelRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
        PhysicalChannelRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasTdEventType)
      {
        xmlWriter.WriteStartElement("TD-EVENT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TdEventType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base consumes the inherited elements and leaves the reader on the next unread node,
      // which the checks below inspect in sequence.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new child, so the assignment here stores the
        // same object again.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader past this element so the next check sees the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
      {
        // Reads into the existing lazily created reference object rather than creating a new one.
        ClockReferenceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
      {
        // A fresh expression is created and parented before its content is read, so any earlier
        // expression is replaced.
        OccurrenceExpression = CreateOccurrenceExpression();
        OccurrenceExpression.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
      {
        EcuInstanceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-REF")
      {
        IPduRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REF")
      {
        PhysicalChannelRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TYPE")
      {
        // An empty TD-EVENT-TYPE element carries no value and leaves the property unset.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The reader has moved onto the element content, which is checked by CheckTextNode
          // before its text is read.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-TYPE");
          TdEventIPduTypeEnum parsedValue;
          // Hyphens are turned back into underscores to match the enum member names. If parsing
          // fails, TdEventType is left unset.
          if (XmlFormatUtilities.TryParseEnum<TdEventIPduTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "TdEventType"))
          {
            TdEventType = parsedValue;
          }
        }
        // Advances past the TD-EVENT-TYPE element. When the element is empty, this is the only
        // read that moves off it.
        xmlReader.Read();
      }
    }

    #endregion // XmlFormat Members
  }
}
