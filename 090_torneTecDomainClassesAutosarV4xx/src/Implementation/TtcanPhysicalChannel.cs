/*
 * Holds the children of a TTCAN physical channel in an AUTOSAR model and carries them to the
 * model's visitor, to name-based property access, to deletion and to XML. Five child collections
 * are created on the first read of their properties, and an assigned variation point gets this
 * channel as its parent. The indexer, the visitor walk, GetPropertyValue, SetPropertyValue,
 * DeleteChild and the XML reader and writer all reach the collections through those properties, so
 * any of them can create an empty collection as a side effect. Writing and reading both handle the
 * inherited elements first through the base class and then use the same fixed order for this
 * class's groups.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Adds channel-specific children to the inherited members ShortNameFragments, LongName, Desc,
  /// AdminData, Introduction and Annotations, which the overrides below handle alongside its own.
  /// </summary>
  public class TtcanPhysicalChannel : AutosarIdentifiableObject, ITtcanPhysicalChannel
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="TtcanPhysicalChannel"/> class.
    /// </summary>
    public TtcanPhysicalChannel() {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TtcanPhysicalChannel"/> class.
    /// </summary>
    /// <param name="parent">The parent object of the new instance.</param>
    public TtcanPhysicalChannel(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TtcanPhysicalChannel"/> class.
    /// </summary>
    /// <param name="shortName">The short name of the new instance.</param>
    public TtcanPhysicalChannel(string shortName) : base(shortName)
    {
    }
    #endregion Constructors

    #region Properties

    // ----------------------------------------------------------------
    /// <summary>
    /// Gets the communication connectors of this channel.
    /// </summary>
    public ICommunicationConnectorRefConditionalCollection CommConnectors
    {
      // Creates the collection on first read with this channel as owner, so the property never
      // returns null and later reads return the same instance.
      get
      {
        if (_commConnectors == null)
        {
          _commConnectors = new CommunicationConnectorRefConditionalCollection(this);
        }
        return _commConnectors;
      }
    }
    /// <summary>
    /// Null until CommConnectors is first read; only the getter assigns it.
    /// </summary>
    private ICommunicationConnectorRefConditionalCollection _commConnectors;

    // ----------------------------------------------------------------
    /// <summary>
    /// Gets the frame triggerings of frames sent on the related communication/VLAN channel.
    /// </summary>
    public IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings
    {
      // Same lazy creation as CommConnectors, so callers never see null.
      get
      {
        if (_frameTriggerings == null)
        {
          _frameTriggerings = new PhysicalChannel_FrameTriggeringsCollection(this);
        }
        return _frameTriggerings;
      }
    }
    private IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings;

    // ----------------------------------------------------------------
    /// <summary>
    /// Gets the I-signal triggerings of signals sent on the related communication/VLAN channel.
    /// </summary>
    public IISignalTriggeringCollection ISignalTriggerings
    {
      // Created on first read and then reused, like the other collections.
      get
      {
        if (_iSignalTriggerings == null)
        {
          _iSignalTriggerings = new ISignalTriggeringCollection(this);
        }
        return _iSignalTriggerings;
      }
    }
    private IISignalTriggeringCollection _iSignalTriggerings;

    // ----------------------------------------------------------------
    /// <summary>
    /// Gets the potential managed physical channels of the ECUC physical channel
    /// definition.
    /// </summary>
    public IPhysicalChannelObjectRefCollection ManagedPhysicalChannelRefs
    {
      // Created on first read with this channel as owner, and returned unchanged afterwards.
      get
      {
        if (_managedPhysicalChannelRefs == null)
        {
          _managedPhysicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
        }
        return _managedPhysicalChannelRefs;
      }
    }
    private IPhysicalChannelObjectRefCollection _managedPhysicalChannelRefs;

    // ----------------------------------------------------------------
    /// <summary>
    /// Gets the PDU triggerings of PDUs sent on the related communication/VLAN channel.
    /// </summary>
    public IPduTriggeringCollection PduTriggerings
    {
      // Created on first read, so DeleteChild and the XML code can use it without a null check.
      get
      {
        if (_pduTriggerings == null)
        {
          _pduTriggerings = new PduTriggeringCollection(this);
        }
        return _pduTriggerings;
      }
    }
    private IPduTriggeringCollection _pduTriggerings;

    // ----------------------------------------------------------------
    /// <summary>
    /// Gets and sets the variation point (optional) for this object.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Stores the new value first and then points its ParentElement at this channel; assigning
      // null empties the slot without touching the variation point held before.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IVariationPoint _variationPoint;
    #endregion Properties

    #region Indexers
    /// <summary>
    /// Indexer to get a child object using its short name.
    /// </summary>
    /// <value>The child object.</value>
    public override IAutosarReferrableObject this[string shortName] 
    {
      // Searches the child groups in a fixed order and returns the first non-null match, so when
      // two groups hold the same short name the earlier group wins: frame triggerings, I-signal
      // triggerings, PDU triggerings, Desc, AdminData, Introduction, Annotations, communication
      // connectors, then the variation point. Reading the collection properties here creates them
      // if they were still null.
      get
      {
        if (this.FrameTriggerings != null)
        {
          IAutosarReferrableObject result = this.FrameTriggerings[shortName];
          if (result != null)
            return result;
        }
        
        
        if (this.ISignalTriggerings != null)
        {
          IAutosarReferrableObject result = this.ISignalTriggerings[shortName];
          if (result != null)
            return result;
        }
        
        
        if (this.PduTriggerings != null)
        {
          IAutosarReferrableObject result = this.PduTriggerings[shortName];
          if (result != null)
            return result;
        }
        
        
        // The inherited members from here on are asked for the name only when they are present.
        if (this.Desc != null)
        {
          IAutosarReferrableObject result = this.Desc[shortName];
          if (result != null)
            return result;
        }
        if (this.AdminData != null)
        {
          IAutosarReferrableObject result = this.AdminData[shortName];
          if (result != null)
            return result;
        }
        if (this.Introduction != null)
        {
          IAutosarReferrableObject result = this.Introduction[shortName];
          if (result != null)
            return result;
        }
        
        
        if (this.Annotations != null)
        {
          IAutosarReferrableObject result = this.Annotations[shortName];
          if (result != null)
            return result;
        }
        
        
        if (this.CommConnectors != null)
        {
          IAutosarReferrableObject result = this.CommConnectors[shortName];
          if (result != null)
            return result;
        }
        
        
        if (this.VariationPoint != null)
        {
          IAutosarReferrableObject result = this.VariationPoint[shortName];
          if (result != null)
            return result;
        }
        
        // No searched group knew the name; callers get null rather than an exception.
        return null;
      }
    }
    #endregion Indexers

    #region Methods

    /// <summary>
    /// Creates and returns a new variation point.
    /// The new variation point is added to the current element automatically.
    /// </summary>
    /// <returns>The new variation point.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the VariationPoint setter, so the new object gets this channel as parent and
      // replaces any variation point held before.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    // ---------------------------------------------------
    /// <summary>
    /// Implements the visitor pattern to this node object.
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    /// <param name="role">A string identifyer of the role of this node.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted channel is skipped completely: the visitor is not called and CurrentLevel is not
      // changed.
      if (this.IsDeleted)
        return;
      
      // The visitor sees this node before any child; CurrentLevel is then raised for the children,
      // and this method lowers it again at the end.
      visitor.Visit<TtcanPhysicalChannel>(this, role);
      visitor.CurrentLevel++;
      // Children are visited only while the raised level is within MaxLevel, and the check is
      // repeated before each group. For example, entering with CurrentLevel 0 and MaxLevel 0
      // raises the level to 1 and visits no child, while MaxLevel 1 lets every non-empty group
      // through.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortNameFragments != null)
        {
          // Empty collections are not visited at all; the cast picks the ICollection<T> Count of
          // the collection.
          if (((ICollection<IShortNameFragment>)this.ShortNameFragments).Count > 0)
          {
            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
          }
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Single-valued children such as LongName are visited whenever they are set, with their
        // property name as the role.
        if (this.LongName != null)
        {
            this.LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
            this.Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
            this.AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
            this.Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations != null)
        {
          if (((ICollection<IAnnotation>)this.Annotations).Count > 0)
          {
            this.Annotations.AcceptVisitor(visitor, "Annotations");
          }
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Reading CommConnectors here creates the collection if needed, so the null check always
        // passes and the Count check decides whether it is visited.
        if (this.CommConnectors != null)
        {
          if (((ICollection<ICommunicationConnectorRefConditional>)this.CommConnectors).Count > 0)
          {
            this.CommConnectors.AcceptVisitor(visitor, "CommConnectors");
          }
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.FrameTriggerings != null)
        {
          if (((ICollection<IPhysicalChannel_FrameTriggering>)this.FrameTriggerings).Count > 0)
          {
            this.FrameTriggerings.AcceptVisitor(visitor, "FrameTriggerings");
          }
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ISignalTriggerings != null)
        {
          if (((ICollection<IISignalTriggering>)this.ISignalTriggerings).Count > 0)
          {
            this.ISignalTriggerings.AcceptVisitor(visitor, "ISignalTriggerings");
          }
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ManagedPhysicalChannelRefs != null)
        {
          if (((ICollection<IPhysicalChannelObjectRef>)this.ManagedPhysicalChannelRefs).Count > 0)
          {
            this.ManagedPhysicalChannelRefs.AcceptVisitor(visitor, "ManagedPhysicalChannelRefs");
          }
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.PduTriggerings != null)
        {
          if (((ICollection<IPduTriggering>)this.PduTriggerings).Count > 0)
          {
            this.PduTriggerings.AcceptVisitor(visitor, "PduTriggerings");
          }
        }
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
            this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      
      // Undoes the increment made before the children, whether or not any child was visited.
      visitor.CurrentLevel--;
    }
    #endregion Methods

    #region Type Descriptor
    /// <summary>
    /// Gets type descriptor of this instance.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first use and then shared by every instance, since the field is static.
        if (_typeDescriptor == null)
        { 
          _typeDescriptor = new TypeDescriptor(typeof(TtcanPhysicalChannel));          
          // XsdName is the XML element name for this type, and QualifiedName is the class name.
          _typeDescriptor.XsdName = "TTCAN-PHYSICAL-CHANNEL";
          _typeDescriptor.QualifiedName = "TtcanPhysicalChannel";          
          _typeDescriptor.Description = "TTCAN bus specific physical channel attributes.";
          // Inherited properties are not added to this descriptor; only the base class descriptor
          // is linked here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Records each interface the class realizes, from the channel-specific ones through to
          // the general AUTOSAR object and variation point interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITtcanPhysicalChannelHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanPhysicalChannelHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The six property descriptors are looked up by name in the interface helpers'
          // descriptors, so these keys must match names defined there; they are the same six names
          // handled by GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["CommConnectors"]);
          _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["FrameTriggerings"]);
          _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ISignalTriggerings"]);
          _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ManagedPhysicalChannelRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["PduTriggerings"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets type descriptor of this instance. Override method from base class.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so every instance reports the same object.
      return TypeDescriptor;
    }

    // ---------------------------------------------------
    /// <summary>
    /// Gets a property value from its name. It is used to avoid reflection.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Flag to indicate if the property was found.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are tried first, so a name known to the base class never reaches the
      // checks below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
      
      // Names are compared exactly, so case matters; a collection returned here is created on
      // demand and is never null.
      if (propertyName == "CommConnectors")
      {
        found = true;
        return CommConnectors;
      }
      
      if (propertyName == "FrameTriggerings")
      {
        found = true;
        return FrameTriggerings;
      }
      
      if (propertyName == "ISignalTriggerings")
      {
        found = true;
        return ISignalTriggerings;
      }
      
      if (propertyName == "ManagedPhysicalChannelRefs")
      {
        found = true;
        return ManagedPhysicalChannelRefs;
      }
      
      if (propertyName == "PduTriggerings")
      {
        found = true;
        return PduTriggerings;
      }
      
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      
      // Unknown names give found false with a null value, so callers must use found to tell them
      // apart from a VariationPoint that is set to null.
      found = false;
      return null;
    }

    // ---------------------------------------------------
    /// <summary>
    /// Sets a property value given by its name. It is used to avoid reflection.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns>Returns true if the property was set, otherwise <enumref name="false"/>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance to set the value, and true from it ends the call.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      
      if (propertyName == "CommConnectors")
      {
        // The list is emptied before the new items are added, so the value replaces the contents
        // rather than appending to them; value must be an enumerable of
        // ICommunicationConnectorRefConditional.
        CommConnectors.Clear();          // Clears the list.
        IEnumerable<ICommunicationConnectorRefConditional> childObjects = value as IEnumerable<ICommunicationConnectorRefConditional>;
        IEnumerator<ICommunicationConnectorRefConditional> iterator = childObjects.GetEnumerator();
        while (iterator.MoveNext())
        {
          ICommunicationConnectorRefConditional childObject = iterator.Current;
          CommConnectors.Add(childObject);      // Sets a new value.
        }
        return true;
      }
      
      if (propertyName == "FrameTriggerings")
      {
        // Same replace-all pattern as CommConnectors, for IPhysicalChannel_FrameTriggering items.
        FrameTriggerings.Clear();          // Clears the list.
        IEnumerable<IPhysicalChannel_FrameTriggering> childObjects = value as IEnumerable<IPhysicalChannel_FrameTriggering>;
        IEnumerator<IPhysicalChannel_FrameTriggering> iterator = childObjects.GetEnumerator();
        while (iterator.MoveNext())
        {
          IPhysicalChannel_FrameTriggering childObject = iterator.Current;
          FrameTriggerings.Add(childObject);      // Sets a new value.
        }
        return true;
      }
      
      if (propertyName == "ISignalTriggerings")
      {
        // Replaces the whole list with the IISignalTriggering items from value.
        ISignalTriggerings.Clear();          // Clears the list.
        IEnumerable<IISignalTriggering> childObjects = value as IEnumerable<IISignalTriggering>;
        IEnumerator<IISignalTriggering> iterator = childObjects.GetEnumerator();
        while (iterator.MoveNext())
        {
          IISignalTriggering childObject = iterator.Current;
          ISignalTriggerings.Add(childObject);      // Sets a new value.
        }
        return true;
      }
      
      if (propertyName == "ManagedPhysicalChannelRefs")
      {
        // Replaces the whole list with the IPhysicalChannelObjectRef items from value.
        ManagedPhysicalChannelRefs.Clear();          // Clears the list.
        IEnumerable<IPhysicalChannelObjectRef> childObjects = value as IEnumerable<IPhysicalChannelObjectRef>;
        IEnumerator<IPhysicalChannelObjectRef> iterator = childObjects.GetEnumerator();
        while (iterator.MoveNext())
        {
          IPhysicalChannelObjectRef childObject = iterator.Current;
          ManagedPhysicalChannelRefs.Add(childObject);      // Sets a new value.
        }
        return true;
      }
      
      if (propertyName == "PduTriggerings")
      {
        // Replaces the whole list with the IPduTriggering items from value.
        PduTriggerings.Clear();          // Clears the list.
        IEnumerable<IPduTriggering> childObjects = value as IEnumerable<IPduTriggering>;
        IEnumerator<IPduTriggering> iterator = childObjects.GetEnumerator();
        while (iterator.MoveNext())
        {
          IPduTriggering childObject = iterator.Current;
          PduTriggerings.Add(childObject);      // Sets a new value.
        }
        return true;
      }
      
      if (propertyName == "VariationPoint")
      {
        // The as cast turns a value of any other type into null, which empties the variation point
        // slot.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      
      // False tells the caller that neither the base class nor this class knows the name.
      return false;
    }

    // ---------------------------------------------------
    /// <summary>
    /// Deletes the given child element from this element or one of its descendent elements.
    /// </summary>
    /// <param name="objectToBeDeleted">The child element be deleted.</param>
    /// <exception cref="ArgumentOutOfRangeException">If the given child element is not a child of this element.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object's own children are deleted first by calling its DeleteChild with null, and the
      // object is flagged deleted, both before this method looks for it among this channel's
      // children.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // A non-null match is removed from its group and the method returns at once, so the object
        // is removed only from the first group that holds it.
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        // Single-valued children are removed by setting their property to null.
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      // Reading the collection properties here creates them if needed, so Contains and DeleteChild
      // always have an object to run on.
      if (objectToBeDeleted == null || this.CommConnectors.Contains(objectToBeDeleted as ICommunicationConnectorRefConditional))
      {
        this.CommConnectors.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.FrameTriggerings.Contains(objectToBeDeleted as IPhysicalChannel_FrameTriggering))
      {
        this.FrameTriggerings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.ISignalTriggerings.Contains(objectToBeDeleted as IISignalTriggering))
      {
        this.ISignalTriggerings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.PduTriggerings.Contains(objectToBeDeleted as IPduTriggering))
      {
        this.PduTriggerings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.ManagedPhysicalChannelRefs.Contains(objectToBeDeleted as IPhysicalChannelObjectRef))
      {
        this.ManagedPhysicalChannelRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // For null this is the last branch and always returns; a non-null object that gets this far
      // returns here only if it is the variation point.
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      
      // the child element has not been deleted as it was not found!
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion Type Descriptor

    #region Xml Readers/Writers

    // ---------------------------------------------------
    /// <summary>
    /// Writes the child elements belonging to this instance and its parent classes 
    /// as XML into a XmlWriter object.
    /// </summary>
    /// <param name="xmlWriter">The writer to write into.</param>
    public override void WriteElementsAsXml (XmlWriter xmlWriter)
    {
      // Inherited elements are written first; the groups below follow the order that
      // ReadElementsFromXml tests for, so changing one order without the other leaves groups
      // unread.
      base.WriteElementsAsXml(xmlWriter);
      // An empty collection writes no wrapper element at all.
      if (((ICollection<ICommunicationConnectorRefConditional>)this.CommConnectors).Count > 0)
      {
        xmlWriter.WriteStartElement("COMM-CONNECTORS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<ICommunicationConnectorRefConditional> iEnumerator = ((IEnumerable<ICommunicationConnectorRefConditional>)this.CommConnectors).GetEnumerator();
        while (iEnumerator.MoveNext())
        {
          // Each item is cast to the concrete class, so the collection must hold
          // CommunicationConnectorRefConditional instances.
          CommunicationConnectorRefConditional item = (CommunicationConnectorRefConditional)iEnumerator.Current;
            xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IPhysicalChannel_FrameTriggering>)this.FrameTriggerings).Count > 0)
      {
        xmlWriter.WriteStartElement("FRAME-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IPhysicalChannel_FrameTriggering> iEnumerator = ((IEnumerable<IPhysicalChannel_FrameTriggering>)this.FrameTriggerings).GetEnumerator();
        // Frame triggerings are written in runs by subtype, each with its own element name.
        // advanced holds the result of the latest MoveNext in a pass, or false if nothing was
        // written in it, and the outer loop repeats while it is true. For CAN, CAN, LIN the first
        // pass writes both CAN items, skips the Ethernet and FlexRay loops, writes LIN, and the
        // final MoveNext returns false, ending the loop.
        bool advanced = iEnumerator.MoveNext();
        while (advanced)
        {
          // If the current item matches none of the four subtypes, the pass writes nothing,
          // advanced stays false and the items left are not written.
          advanced = false;
          while (iEnumerator.Current is ICanFrameTriggering iCanFrameTriggering)
          {
            xmlWriter.WriteStartElement("CAN-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            iCanFrameTriggering.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = iEnumerator.MoveNext();
          }
          while (iEnumerator.Current is IEthernetFrameTriggering iEthernetFrameTriggering)
          {
            xmlWriter.WriteStartElement("ETHERNET-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            iEthernetFrameTriggering.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = iEnumerator.MoveNext();
          }
          while (iEnumerator.Current is IFlexrayFrameTriggering iFlexrayFrameTriggering)
          {
            xmlWriter.WriteStartElement("FLEXRAY-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            iFlexrayFrameTriggering.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = iEnumerator.MoveNext();
          }
          while (iEnumerator.Current is ILinFrameTriggering iLinFrameTriggering)
          {
            xmlWriter.WriteStartElement("LIN-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            iLinFrameTriggering.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = iEnumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IISignalTriggering>)this.ISignalTriggerings).Count > 0)
      {
        xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IISignalTriggering> iEnumerator = ((IEnumerable<IISignalTriggering>)this.ISignalTriggerings).GetEnumerator();
        while (iEnumerator.MoveNext())
        {
          // ISignalTriggering here is the concrete class, so the collection must hold instances of
          // it.
          ISignalTriggering item = (ISignalTriggering)iEnumerator.Current;
            xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IPhysicalChannelObjectRef>)this.ManagedPhysicalChannelRefs).Count > 0)
      {
        xmlWriter.WriteStartElement("MANAGED-PHYSICAL-CHANNEL-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IPhysicalChannelObjectRef> iEnumerator = ((IEnumerable<IPhysicalChannelObjectRef>)this.ManagedPhysicalChannelRefs).GetEnumerator();
        while (iEnumerator.MoveNext())
        {
          // References are written through their interface, without a cast to a concrete class.
          IPhysicalChannelObjectRef item = iEnumerator.Current;
            xmlWriter.WriteStartElement("MANAGED-PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IPduTriggering>)this.PduTriggerings).Count > 0)
      {
        xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IPduTriggering> iEnumerator = ((IEnumerable<IPduTriggering>)this.PduTriggerings).GetEnumerator();
        while (iEnumerator.MoveNext())
        {
          // Each PDU triggering is cast to the concrete PduTriggering class before it writes
          // itself.
          PduTriggering item = (PduTriggering)iEnumerator.Current;
            xmlWriter.WriteStartElement("PDU-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // The variation point is optional and written only when set, as the last element of this
      // class.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    // ---------------------------------------------------
    /// <summary>
    /// Reads the child elements belonging to this instance and its parent classes 
    /// from a XML stream using a XmlReader object.
    /// </summary>
    /// <param name="xmlReader">The reader to read from.</param>
    public override void ReadElementsFromXml (XmlReader xmlReader)
    {
      // The base class reads the inherited elements first; each group below is then tested once,
      // in the order the writer produces, and is skipped when absent.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONNECTORS")
      {
        // An empty element such as <COMM-CONNECTORS/> has no content or end tag, so only the final
        // Read is needed to step past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the start tag into the content; the loop then runs until the matching end
          // tag.
          xmlReader.Read();
          while(true)
          {
            // Any node other than the expected child or the group's end tag is passed to
            // XmlFormatUtilities.HandleUnexpectedXmlNode with this channel and the group name.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL")
            {
              // AddNew creates the child inside the collection before its content is read, the
              // child reads its own element, and Read then advances before the next test.
              var childObject = (CommunicationConnectorRefConditional)this.CommConnectors.AddNew();
              childObject.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMM-CONNECTORS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMM-CONNECTORS");
          }
        }
        // Steps past the group's end tag, or past the empty element, so the next group test sees
        // the following node.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERINGS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-TRIGGERING")
            {
              // Each frame-triggering element name selects the matching factory method on the
              // collection; null is passed to it, and the result is cast to the concrete class
              // before it reads its content.
              var childObject = (CanFrameTriggering)this.FrameTriggerings.AddNewCanFrameTriggering(null);
              childObject.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING")
            {
              var childObject = (EthernetFrameTriggering)this.FrameTriggerings.AddNewEthernetFrameTriggering(null);
              childObject.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING")
            {
              var childObject = (FlexrayFrameTriggering)this.FrameTriggerings.AddNewFlexrayFrameTriggering(null);
              childObject.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-FRAME-TRIGGERING")
            {
              var childObject = (LinFrameTriggering)this.FrameTriggerings.AddNewLinFrameTriggering(null);
              childObject.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FRAME-TRIGGERINGS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRAME-TRIGGERINGS");
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING")
            {
              // Same pattern as COMM-CONNECTORS, with AddNew(null) creating the I-signal
              // triggering.
              var childObject = (ISignalTriggering)this.ISignalTriggerings.AddNew(null);
              childObject.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-SIGNAL-TRIGGERINGS");
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REF")
            {
              // No cast is used here; the reference reads itself through the object AddNew
              // returns.
              var childObject = this.ManagedPhysicalChannelRefs.AddNew();
              childObject.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REFS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MANAGED-PHYSICAL-CHANNEL-REFS");
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING")
            {
              // AddNew(null) creates the PDU triggering in the collection, and the cast gives the
              // concrete class that reads the element.
              var childObject = (PduTriggering)this.PduTriggerings.AddNew(null);
              childObject.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TRIGGERINGS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TRIGGERINGS");
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint replaces any existing variation point and makes this channel its
        // parent before the element content is read into it.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
