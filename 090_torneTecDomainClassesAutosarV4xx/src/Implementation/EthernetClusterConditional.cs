/*
 * Holds the run-time settings of an Ethernet cluster as one object in an AUTOSAR model tree, and
 * moves them to and from XML. Scalar settings sit in backing fields. Two optional doubles each
 * carry a has-value flag. Three child collections and an optional variation point are attached
 * with this object as their parent. The indexer, AcceptVisitor and DeleteChild walk the same
 * children, while GetPropertyValue, SetPropertyValue and both XML methods let the base class
 * handle its part first. WriteElementsAsXml and ReadElementsFromXml share one fixed element order,
 * which the reader depends on because it tests each element only once, in sequence.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specifies run-time parameters of a Ethernet-Cluster.
    ///
    /// Atp.Stereotype: atpVariant atpVariant
    /// </summary>
    public class EthernetClusterConditional :  torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ICommunicationClusterContent, IEthernetClusterContent, IEthernetClusterConditional, IHasVariationPoint
    {
        #region Properties

        #region Baudrate

        /// <summary>
        /// Kept as the text that was set, not as a number. The setter checks its format but stores
        /// it either way. Null means unset, and then no BAUDRATE element is written.
        /// </summary>
        private string _baudrate = null;

        /// <summary>
        /// The baud rate of communication on this cluster.
        ///
        /// Tags: atp.Status=draft
        /// </summary>
        public string Baudrate
        {
            get
            {
                return _baudrate;
            }
            set
            {
                // When the facet check fails, a pattern-constraint message naming "Baudrate" and
                // the rejected text goes to the validator. The assignment below still runs, so
                // text that failed the check is kept and later written to XML.
                if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
                {
                    // GetAncestor is called on the failure path. Without a referrable
                    // ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Baudrate", value, null));
                }
                _baudrate = value;
            }
        }
        #endregion

        #region PhysicalChannels

        /// <summary>
        /// Null until PhysicalChannels is first read. The indexer, AcceptVisitor, the XML methods
        /// and DeleteChild all go through the property, so any of them creates an empty collection
        /// if none exists yet.
        /// </summary>
        private ICommunicationClusterContent_PhysicalChannelsCollection _physicalChannels = null;

        /// <summary>
        /// Physical Channels on this cluster.
        /// </summary>
        public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
        {
            get
            {
                // Lazy creation: the first read makes an empty collection owned by this object.
                // Every later read returns that same instance, so a caller may keep the reference
                // and see later changes.
                if (_physicalChannels == null)
                {
                    _physicalChannels = new CommunicationClusterContent_PhysicalChannelsCollection((IAutosarObjectBase)this);
                }
                return _physicalChannels;
            }
        }
        #endregion

        #region ProtocolName

        /// <summary>
        /// Starts null. A null value keeps PROTOCOL-NAME out of the written XML, and the setter
        /// stores any text without a check.
        /// </summary>
        private string _protocolName = null;

        /// <summary>
        /// The protocol name of this cluster.
        ///
        /// Atp.defaultValue=ARBITRARY
        ///
        /// Tags: atp.Status=draft
        /// </summary>
        public string ProtocolName
        {
            get
            {
                return _protocolName;
            }
            set
            {
                _protocolName = value;
            }
        }
        #endregion

        #region ProtocolVersion

        /// <summary>
        /// Null by default and stored unchecked, like ProtocolName. Null suppresses
        /// PROTOCOL-VERSION on write.
        /// </summary>
        private string _protocolVersion = null;

        /// <summary>
        /// The protocol version of this cluster.
        ///
        /// Atp.defaultValue=ARBITRARY
        ///
        /// Tags: atp.Status=draft
        /// </summary>
        public string ProtocolVersion
        {
            get
            {
                return _protocolVersion;
            }
            set
            {
                _protocolVersion = value;
            }
        }
        #endregion

        #region Speed

        /// <summary>
        /// Text form of the speed. The setter checks it with CheckIntegerFacets, a different helper
        /// from the one Baudrate uses, but it shares the same keep-anyway behaviour on failure.
        /// </summary>
        private string _speed = null;

        /// <summary>
        /// This is just a generalized attribute of an abstract communication cluster for describing speed.
        ///
        /// Has different meanings:
        /// In CAN it is the baud rate. In FlexRay it is the bit rate.
        ///
        /// Tags: atp.Status=draft
        /// </summary>
        public string Speed
        {
            get
            {
                return _speed;
            }
            set
            {
                // On failure the validator message names "Speed" and the rejected text. The value
                // is still stored at the next step.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Speed", value, null));
                }
                _speed = value;
            }
        }
        #endregion

        #region CouplingPortConnections

        /// <summary>
        /// Created lazily like PhysicalChannels. The writer casts each item to the concrete
        /// CouplingPortConnection class, so items must be instances of that class to be written.
        /// </summary>
        private ICouplingPortConnectionCollection _couplingPortConnections = null;

        /// <summary>
        /// Each Ethernet Cluster that connects with other cluster(s) for the purpose of forwarding frames has at least one CouplingPortConnection.
        /// </summary>
        public ICouplingPortConnectionCollection CouplingPortConnections
        {
            get
            {
                if (_couplingPortConnections == null)
                {
                    _couplingPortConnections = new CouplingPortConnectionCollection((IAutosarObjectBase)this);
                }
                return _couplingPortConnections;
            }
        }
        #endregion

        #region CouplingPortStartupActiveTime

        /// <summary>
        /// Value and flag form a pair. The flag, not the double, tells whether the optional setting
        /// exists, since 0 is also a possible real value.
        /// </summary>
        private double _couplingPortStartupActiveTime;
        /// <summary>
        /// Cleared either by SetPropertyValue with null or by assigning the Has property directly.
        /// Clearing it leaves the old double in place, so setting the flag to true again brings
        /// that value back, or 0 if no value was ever assigned.
        /// </summary>
        private bool _hasCouplingPortStartupActiveTime = false;

        /// <summary>
        /// [min value=0.001953125]
        /// [max value=0.5]
        /// [step size=0.001953125]
        ///
        /// Tags: atp.Status=draft
        /// </summary>
        public double CouplingPortStartupActiveTime
        {
            get
            {
                // Reading an unset optional value throws instead of returning 0. Callers must test
                // HasCouplingPortStartupActiveTime first; GetPropertyValue does this and returns
                // null instead.
                if (HasCouplingPortStartupActiveTime == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthernetClusterConditional.CouplingPortStartupActiveTime' failed. A value must be assigned first.");
                }
                return _couplingPortStartupActiveTime;
            }
            set
            {
                // The value is stored as given and the flag is raised, so WriteElementsAsXml will
                // emit it from now on.
                _couplingPortStartupActiveTime = value;
                HasCouplingPortStartupActiveTime = true;
            }
        }

        /// <summary>
        /// Indicates if a value has been assigned to the optional property 'CouplingPortStartupActiveTime'.
        /// </summary>
        public bool HasCouplingPortStartupActiveTime
        {
            get
            {
                return _hasCouplingPortStartupActiveTime;
            }
            set
            {
                _hasCouplingPortStartupActiveTime = value;
            }
        }
        #endregion

        #region CouplingPortSwitchoffDelay

        /// <summary>
        /// Same value-and-flag pair as the startup time. The flag alone decides whether the delay
        /// exists, is returned by the getter, or is written to XML.
        /// </summary>
        private double _couplingPortSwitchoffDelay;
        private bool _hasCouplingPortSwitchoffDelay = false;

        /// <summary>
        /// This attribute represents the maximum time needed by the dependent coupling port for switching state to DISABLED after deactivation.
        /// This time is checked in the CPTM state shutdown, after switchoffPortActivation was sent, and leave DISABLED with transition 7 in ISO 17458-4.
        /// [min value=0.0078125]
        /// [max value=0.01171875]
        /// [step size=0.00390625]
        ///
        /// Tags: atp.Status=draft
        /// </summary>
        public double CouplingPortSwitchoffDelay
        {
            get
            {
                // Same rule as CouplingPortStartupActiveTime: reading before any assignment, or
                // after the flag was cleared, throws AutosarPropertyValueNotSetException.
                if (HasCouplingPortSwitchoffDelay == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EthernetClusterConditional.CouplingPortSwitchoffDelay' failed. A value must be assigned first.");
                }
                return _couplingPortSwitchoffDelay;
            }
            set
            {
                // Storing the value also marks it as present. Clearing the flag later does not
                // erase this stored double.
                _couplingPortSwitchoffDelay = value;
                HasCouplingPortSwitchoffDelay = true;
            }
        }

        /// <summary>
        /// Indicates if a value has been assigned to the optional property 'CouplingPortSwitchoffDelay'.
        /// </summary>
        public bool HasCouplingPortSwitchoffDelay
        {
            get
            {
                return _hasCouplingPortSwitchoffDelay;
            }
            set
            {
                _hasCouplingPortSwitchoffDelay = value;
            }
        }
        #endregion

        #region MacMulticastGroups

        /// <summary>
        /// Created lazily like the other collections. The writer casts each item to the
        /// MacMulticastGroup class. The reader creates items with AddNew(null) and then lets each
        /// one fill itself from XML.
        /// </summary>
        private IMacMulticastGroupCollection _macMulticastGroups = null;

        /// <summary>
        /// Collection of ethernet multicast groups in this Cluster.
        /// </summary>
        public IMacMulticastGroupCollection MacMulticastGroups
        {
            get
            {
                if (_macMulticastGroups == null)
                {
                    _macMulticastGroups = new MacMulticastGroupCollection((IAutosarObjectBase)this);
                }
                return _macMulticastGroups;
            }
        }
        #endregion

        #region VariationPoint

        /// <summary>
        /// Optional single child. While it is null, the indexer, visitor, writer and DeleteChild
        /// all skip it.
        /// </summary>
        private IVariationPoint _variationPoint = null;

        /// <summary>
        /// This represents the variation point, which specifies if and how  in AUTOSAR model during system configuration an element can be modified or replaced by calling another function which provide the same interface but  different implementation.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // A non-null point gets this object as its ParentElement, linking it into the tree
                // under this cluster. Assigning null only drops the reference; the former point's
                // ParentElement is left unchanged.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
                }
            }
        }
        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public EthernetClusterConditional()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public EthernetClusterConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IAutosarObject members

        #region Indexed access

        /// <summary>
        /// Returns the contained or referenced object that has the specified ShortName.
        /// </summary>
        /// <param name="shortName">The ShortName of the contained or referenced object to be returned.</param>
        /// <returns>The contained or referenced object that has the specified ShortName or null if there is no such object.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches in a fixed order: PhysicalChannels, then MacMulticastGroups, then
                // CouplingPortConnections, then the variation point. The first non-null hit wins.
                // For example, if a channel and a multicast group are both named "X", the channel
                // is returned. Reading the collection properties here also creates any missing
                // collection.
                IAutosarReferrableObject returnValue;
                returnValue = PhysicalChannels[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }
                returnValue = MacMulticastGroups[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }
                returnValue = CouplingPortConnections[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }
                // The variation point is searched only when one is attached, through its own
                // IAutosarObject indexer. A null result there falls through to the final null.
                if (this.VariationPoint != null)
                {
                    returnValue = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                return null;
            }
        }
        #endregion
        #endregion

        #region IHasVariationPoint member methods

        /// <summary>
        /// Creates a VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new one from the V4xx factory. Going
            // through the VariationPoint setter makes this object its parent. The returned
            // instance is the one now stored.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region IVisitable member methods

        /// <summary>
        /// Accepts a visitor (part of Visitor pattern) for traversing the instance hierarchy.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">Used to describe the (property) role of the object when it is traversed.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely: neither it nor any of its children reach the
            // visitor.
            if (this.IsDeleted) { return; }
            visitor.Visit<EthernetClusterConditional>(this, role);
            // This object is visited before its children. The level is raised once for all
            // children and lowered at the end, so all four child groups are visited at the same
            // depth.
            visitor.CurrentLevel++;
            // A child is visited only while the raised level stays within MaxLevel, and empty
            // collections are skipped without a call. Example: entering with CurrentLevel 2 and
            // MaxLevel 2 raises the level to 3, so no child is visited; with MaxLevel 3, every
            // non-empty child is.
            if (visitor.CurrentLevel <= visitor.MaxLevel && PhysicalChannels.Count > 0)
            {
                ((IAutosarObjectBase)PhysicalChannels).AcceptVisitor(visitor, "PhysicalChannels");
            }
            // Children are visited in the XML order: channels, coupling port connections,
            // multicast groups, then the variation point. This differs from the indexer's search
            // order.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CouplingPortConnections.Count > 0)
            {
                ((IAutosarObjectBase)CouplingPortConnections).AcceptVisitor(visitor, "CouplingPortConnections");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && MacMulticastGroups.Count > 0)
            {
                ((IAutosarObjectBase)MacMulticastGroups).AcceptVisitor(visitor, "MacMulticastGroups");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the caller's level. The increment and decrement must stay paired, or every
            // later visit in the traversal would run at a wrong depth.
            visitor.CurrentLevel--;
        }
        #endregion

        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor. Null until then.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the descriptor for this type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then cached. The descriptor records the XSD element name, takes
                // AutosarObject's descriptor as its base, and lists the five realized interfaces.
                // Each property descriptor is borrowed from the interface helper that declares the
                // property rather than created here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthernetClusterConditional));
                    _typeDescriptor.XsdName = "ETHERNET-CLUSTER-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "EthernetClusterConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetClusterConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are added in the same order as the XML elements, from
                    // Baudrate through VariationPoint.
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["Baudrate"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannels"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolName"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["Speed"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetClusterContentHelper.TypeDescriptor.PropertyDescriptors["CouplingPortConnections"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetClusterContentHelper.TypeDescriptor.PropertyDescriptors["CouplingPortStartupActiveTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetClusterContentHelper.TypeDescriptor.PropertyDescriptors["CouplingPortSwitchoffDelay"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetClusterContentHelper.TypeDescriptor.PropertyDescriptors["MacMulticastGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Provides runtime access to the meta-model.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Gives instance access to the static descriptor. Code holding only a base-class
            // reference therefore gets this type's descriptor, not AutosarObject's.
            return TypeDescriptor;
        }
        #region Property accessors

        /// <summary>
        /// Generic property accessor.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first. If it knows the name, its value wins and none of the
            // names below are tested.
            var returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found) { return returnValue; }
            // Names are compared with C# string equality, which is ordinal and case-sensitive, so
            // "baudrate" is not found.
            if (propertyName == "Baudrate")
            {
                found = true;
                return Baudrate;
            }
            if (propertyName == "PhysicalChannels")
            {
                found = true;
                // Returns the live collection, not a copy, so changes made through the result
                // alter this object. Reading it also creates the collection if it is absent.
                return PhysicalChannels;
            }
            if (propertyName == "ProtocolName")
            {
                found = true;
                return ProtocolName;
            }
            if (propertyName == "ProtocolVersion")
            {
                found = true;
                return ProtocolVersion;
            }
            if (propertyName == "Speed")
            {
                found = true;
                return Speed;
            }
            if (propertyName == "CouplingPortConnections")
            {
                found = true;
                return CouplingPortConnections;
            }
            if (propertyName == "CouplingPortStartupActiveTime")
            {
                found = true;
                // An unset optional double comes back as null instead of throwing; a set one is
                // returned boxed as a double. found is true in both cases, so null here means the
                // property is known but has no value.
                if (HasCouplingPortStartupActiveTime)
                {
                    return CouplingPortStartupActiveTime;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "CouplingPortSwitchoffDelay")
            {
                found = true;
                if (HasCouplingPortSwitchoffDelay)
                {
                    return CouplingPortSwitchoffDelay;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "MacMulticastGroups")
            {
                found = true;
                return MacMulticastGroups;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            // Unknown names end here, with found set to false and a null result.
            found = false;
            return null;
        }

        /// <summary>
        /// Generic property accessor.
        /// </summary>
        /// <returns>Indicates whether the property could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to set the name. The names below are tried only
            // if it returns false.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Baudrate")
            {
                // The as-cast turns a non-string value into null. That null is then passed to the
                // setter like any other text.
                Baudrate = value as string;
                return true;
            }
            if (propertyName == "PhysicalChannels")
            {
                // Replaces the whole content: the collection is emptied first, then each item of
                // the given sequence is added in order. The value must be an IEnumerable of the
                // element type. For anything else, the as-cast yields null and the foreach throws,
                // after the collection has already been cleared.
                PhysicalChannels.Clear();
                foreach (ICommunicationClusterContent_PhysicalChannel _item in (value as System.Collections.Generic.IEnumerable<ICommunicationClusterContent_PhysicalChannel>))
                {
                    PhysicalChannels.Add(_item);
                }
                return true;
            }
            if (propertyName == "ProtocolName")
            {
                ProtocolName = value as string;
                return true;
            }
            if (propertyName == "ProtocolVersion")
            {
                ProtocolVersion = value as string;
                return true;
            }
            if (propertyName == "Speed")
            {
                Speed = value as string;
                return true;
            }
            if (propertyName == "CouplingPortConnections")
            {
                // Same replace-all pattern as PhysicalChannels, here for coupling port
                // connections.
                CouplingPortConnections.Clear();
                foreach (ICouplingPortConnection _item in (value as System.Collections.Generic.IEnumerable<ICouplingPortConnection>))
                {
                    CouplingPortConnections.Add(_item);
                }
                return true;
            }
            if (propertyName == "CouplingPortStartupActiveTime")
            {
                // Null clears only the flag and leaves the old double stored. Any other value must
                // be a boxed double, because the unboxing cast throws for other boxed types such
                // as int or float.
                if (value == null)
                {
                    HasCouplingPortStartupActiveTime = false;
                }
                else
                {
                    CouplingPortStartupActiveTime = (double)value;
                }
                return true;
            }
            if (propertyName == "CouplingPortSwitchoffDelay")
            {
                // Same null-clears-the-flag rule as CouplingPortStartupActiveTime. A non-null
                // value must be a boxed double and also raises the flag through the setter.
                if (value == null)
                {
                    HasCouplingPortSwitchoffDelay = false;
                }
                else
                {
                    CouplingPortSwitchoffDelay = (double)value;
                }
                return true;
            }
            if (propertyName == "MacMulticastGroups")
            {
                // Replace-all again: the collection is emptied, then refilled in order from the
                // given IMacMulticastGroup sequence.
                MacMulticastGroups.Clear();
                foreach (IMacMulticastGroup _item in (value as System.Collections.Generic.IEnumerable<IMacMulticastGroup>))
                {
                    MacMulticastGroups.Add(_item);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null and removes the variation
                // point. A valid one is parented to this object by the setter.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            // False tells the caller that neither the base class nor this type knows the name.
            return false;
        }
        #endregion

        #region Containment Related

        /// <summary>
        /// Deletes an object contained by this object (normally part of undo recording process).
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first deletes all of its own children through DeleteChild(null), then
                // is flagged through IsDeleted. It is therefore already marked before the search
                // below finds which of this object's children holds it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || PhysicalChannels.Contains(objectToBeDeleted as ICommunicationClusterContent_PhysicalChannel))
            {
                ((IAutosarObjectBase)PhysicalChannels).DeleteChild(objectToBeDeleted);
                // For a specific child, the first collection that contains it handles the removal,
                // and the method stops there.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || CouplingPortConnections.Contains(objectToBeDeleted as ICouplingPortConnection))
            {
                ((IAutosarObjectBase)CouplingPortConnections).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || MacMulticastGroups.Contains(objectToBeDeleted as IMacMulticastGroup))
            {
                ((IAutosarObjectBase)MacMulticastGroups).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The variation point is matched by reference and dropped by setting the property to
            // null. For a null argument this branch is also the end of the method.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that none of the three collections contains and
            // that is not the variation point.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat member methods

        /// <summary>
        /// Writes the complete object including all references and aggregations as XML element to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XML writer that represents the XML document.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Call functions of base type.
            base.WriteElementsAsXml(xmlWriter);
            // Write start tag for this type and all of its specializations.
            if (_baudrate != null)
            {
                // Each element is written only when it has content. The order of the blocks below
                // is the order ReadElementsFromXml tests for, so an element written out of that
                // order would not be matched when read back. An empty string is not null, so it is
                // still written.
                xmlWriter.WriteStartElement("BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Baudrate);
                xmlWriter.WriteEndElement();
            }
            if (this.PhysicalChannels.Count > 0)
            {
                xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ICommunicationClusterContent_PhysicalChannel> __enumerator1 = this.PhysicalChannels.GetEnumerator();
                bool __doLoop1 = __enumerator1.MoveNext();
                while (__doLoop1)
                {
                    // Six kinds of channel share one list, and each kind is written under its own
                    // element name. Each outer pass runs the six type loops in turn; a type loop
                    // writes items while the current one matches, advancing the enumerator each
                    // time, and __doLoop1 keeps the result of the last MoveNext. Example: for
                    // [Ethernet, Can], the first pass skips the CAN loop, writes the Ethernet item
                    // and lands on the Can item, which the second pass writes, so list order is
                    // kept. An item matching none of the six types leaves __doLoop1 false, so it
                    // and any later items are not written.
                    __doLoop1 = false;
                    // Write any objects in PhysicalChannels that are assignable to type CAN-PHYSICAL-CHANNEL.
                    while (__enumerator1.Current is ICanPhysicalChannel)
                    {
                        var __castValue1 = (ICanPhysicalChannel)__enumerator1.Current;
                        xmlWriter.WriteStartElement("CAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        __castValue1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        __doLoop1 = __enumerator1.MoveNext();
                    }
                    // Write any objects in PhysicalChannels that are assignable to type ETHERNET-PHYSICAL-CHANNEL.
                    while (__enumerator1.Current is IEthernetPhysicalChannel)
                    {
                        var __castValue2 = (IEthernetPhysicalChannel)__enumerator1.Current;
                        xmlWriter.WriteStartElement("ETHERNET-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        __castValue2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        __doLoop1 = __enumerator1.MoveNext();
                    }
                    // Write any objects in PhysicalChannels that are assignable to type FLEXRAY-PHYSICAL-CHANNEL.
                    while (__enumerator1.Current is IFlexrayPhysicalChannel)
                    {
                        var __castValue3 = (IFlexrayPhysicalChannel)__enumerator1.Current;
                        xmlWriter.WriteStartElement("FLEXRAY-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        __castValue3.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        __doLoop1 = __enumerator1.MoveNext();
                    }
                    // Write any objects in PhysicalChannels that are assignable to type LIN-PHYSICAL-CHANNEL.
                    while (__enumerator1.Current is ILinPhysicalChannel)
                    {
                        var __castValue4 = (ILinPhysicalChannel)__enumerator1.Current;
                        xmlWriter.WriteStartElement("LIN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        __castValue4.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        __doLoop1 = __enumerator1.MoveNext();
                    }
                    // Write any objects in PhysicalChannels that are assignable to type TTCAN-PHYSICAL-CHANNEL.
                    while (__enumerator1.Current is ITtcanPhysicalChannel)
                    {
                        var __castValue5 = (ITtcanPhysicalChannel)__enumerator1.Current;
                        xmlWriter.WriteStartElement("TTCAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        __castValue5.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        __doLoop1 = __enumerator1.MoveNext();
                    }
                    // Write any objects in PhysicalChannels that are assignable to type USER-DEFINED-PHYSICAL-CHANNEL.
                    while (__enumerator1.Current is IUserDefinedPhysicalChannel)
                    {
                        var __castValue6 = (IUserDefinedPhysicalChannel)__enumerator1.Current;
                        xmlWriter.WriteStartElement("USER-DEFINED-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                        __castValue6.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        __doLoop1 = __enumerator1.MoveNext();
                    }
                }
                // Closes PHYSICAL-CHANNELS after the last channel. An empty list gets no wrapper
                // at all, since the block is skipped when Count is 0.
                xmlWriter.WriteEndElement();
            }
            if (_protocolName != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL-NAME", XmlFormatHelpers.ArNamespaceUrl);
                // Protocol name and version are written as plain text when they are not null. They
                // have no format check either here or in their setters.
                xmlWriter.WriteString(this.ProtocolName);
                xmlWriter.WriteEndElement();
            }
            if (_protocolVersion != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ProtocolVersion);
                xmlWriter.WriteEndElement();
            }
            if (_speed != null)
            {
                // SPEED comes after the protocol fields and before the Ethernet-specific elements,
                // matching the order the reader tests for.
                xmlWriter.WriteStartElement("SPEED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Speed);
                xmlWriter.WriteEndElement();
            }
            if (this.CouplingPortConnections.Count > 0)
            {
                xmlWriter.WriteStartElement("COUPLING-PORT-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ICouplingPortConnection> __enumerator2 = this.CouplingPortConnections.GetEnumerator();
                while (__enumerator2.MoveNext())
                {
                    // Each item is cast to the concrete CouplingPortConnection class. An item of
                    // another class that implements ICouplingPortConnection would throw
                    // InvalidCastException here.
                    var _item = (CouplingPortConnection)__enumerator2.Current;
                    xmlWriter.WriteStartElement("COUPLING-PORT-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
                    _item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasCouplingPortStartupActiveTime)
            {
                // Optional doubles are written only when their flag is set. An unset value is left
                // out entirely rather than written as 0.
                xmlWriter.WriteStartElement("COUPLING-PORT-STARTUP-ACTIVE-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.CouplingPortStartupActiveTime));
                xmlWriter.WriteEndElement();
            }
            if (this.HasCouplingPortSwitchoffDelay)
            {
                xmlWriter.WriteStartElement("COUPLING-PORT-SWITCHOFF-DELAY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.CouplingPortSwitchoffDelay));
                xmlWriter.WriteEndElement();
            }
            if (this.MacMulticastGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("MAC-MULTICAST-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IMacMulticastGroup> __enumerator3 = this.MacMulticastGroups.GetEnumerator();
                while (__enumerator3.MoveNext())
                {
                    // Same concrete-class cast as for coupling port connections, here to
                    // MacMulticastGroup.
                    var _item = (MacMulticastGroup)__enumerator3.Current;
                    xmlWriter.WriteStartElement("MAC-MULTICAST-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    _item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                // The variation point comes last, wrapped in VARIATION-POINT, and only when one is
                // attached.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the complete object including all references and aggregations from the current element of the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XML reader that moved to the element that represents the XML document.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Call functions of base type.
            base.ReadElementsFromXml(xmlReader);
            // Read properties.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BAUDRATE")
            {
                // The reader arrives just after the base class's elements. For a non-empty
                // element, Read steps onto the text, CheckTextNode checks it, and
                // ReadContentAsString consumes the text and stops at the end tag; the final Read
                // then moves past that tag. An empty BAUDRATE element is only skipped, so Baudrate
                // keeps its earlier value rather than becoming an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BAUDRATE");
                    // Goes through the setter, so text from the file that fails the facet check is
                    // reported to the validator and still stored.
                    this.Baudrate = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNELS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves inside PHYSICAL-CHANNELS. The loop dispatches on each child's name,
                    // adds a new channel of the matching kind, lets that channel read itself, then
                    // moves past the channel's element.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL")
                        {
                            // The channel is added to the collection before its content is read. A
                            // channel whose reading fails partway is therefore already in the
                            // collection.
                            var _item = PhysicalChannels.AddNewCanPhysicalChannel(null);
                            _item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL")
                        {
                            // The (string)null cast picks the overload of
                            // AddNewEthernetPhysicalChannel that takes a string.
                            var _item = PhysicalChannels.AddNewEthernetPhysicalChannel((string)null);
                            _item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL")
                        {
                            var _item = PhysicalChannels.AddNewFlexrayPhysicalChannel(null);
                            _item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL")
                        {
                            var _item = PhysicalChannels.AddNewLinPhysicalChannel(null);
                            _item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL")
                        {
                            var _item = PhysicalChannels.AddNewTtcanPhysicalChannel(null);
                            _item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-PHYSICAL-CHANNEL")
                        {
                            var _item = PhysicalChannels.AddNewUserDefinedPhysicalChannel(null);
                            _item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PHYSICAL-CHANNELS")
                        {
                            // Leaves the loop at the PHYSICAL-CHANNELS end tag. The Read below
                            // then moves past it.
                            break;
                        }
                        else
                        {
                            // Any other node goes to HandleUnexpectedXmlNode. The loop exits only
                            // at the end tag, so that call has to move the reader forward for the
                            // loop to finish.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-CHANNELS");
                        }
                    }
                }
                // Runs for both the empty and the filled form, moving past either the self-closing
                // tag or the end tag.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-NAME");
                    this.ProtocolName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
                    this.ProtocolVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPEED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SPEED");
                    // Speed is assigned through its setter, so its integer facet check applies to
                    // text read from a file as well.
                    this.Speed = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-CONNECTIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-CONNECTION")
                        {
                            // Each connection is created empty in the collection and then fills
                            // itself from the COUPLING-PORT-CONNECTION element.
                            var _item = CouplingPortConnections.AddNew();
                            _item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COUPLING-PORT-CONNECTIONS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COUPLING-PORT-CONNECTIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-STARTUP-ACTIVE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COUPLING-PORT-STARTUP-ACTIVE-TIME");
                    // ReadContentAsDouble parses the text as an XML double and throws on text it
                    // cannot parse. A successful read also raises the has-value flag through the
                    // setter.
                    this.CouplingPortStartupActiveTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-SWITCHOFF-DELAY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COUPLING-PORT-SWITCHOFF-DELAY");
                    // Same as the startup time: parse the text, store the value, and mark it as
                    // present.
                    this.CouplingPortSwitchoffDelay = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-MULTICAST-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-MULTICAST-GROUP")
                        {
                            // Each group is created in the collection with a null argument and
                            // then reads its own content from the MAC-MULTICAST-GROUP element.
                            var _item = MacMulticastGroups.AddNew(null);
                            _item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MAC-MULTICAST-GROUPS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAC-MULTICAST-GROUPS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint replaces any variation point already attached and parents
                // the new one to this object before it reads. No empty-element test is made here;
                // the point's own ReadFromXml receives the element as it is.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves past the VARIATION-POINT element, leaving the reader after the last
                // element this type knows.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
