/*
 * Models an Ethernet physical channel as a node in an object tree. Six child collections
 * (connector references, frame, I-signal and PDU triggerings, managed channel references, network
 * endpoints) are created on first access. Three optional single children (variation point, SoAd
 * config, VLAN) get this channel as ParentElement when assigned. The short-name indexer, visitor
 * traversal, get and set by property name, deletion, and XML writing and reading all handle this
 * same set of children, letting the base class handle inherited members first where they call it.
 * Writing and reading use one fixed element order, so they must change together, and a static type
 * descriptor built on first use lists interfaces and properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Names, descriptions, admin data, introduction, annotations and short-name fragments are not
    /// declared here and come from AutosarIdentifiableObject. Every override below must keep
    /// covering them, either through a base call (property access and XML) or directly (indexer,
    /// AcceptVisitor, DeleteChild).
    /// </summary>
    public class EthernetPhysicalChannel : AutosarIdentifiableObject, Foundation.IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPhysicalChannel, IHasVariationPoint, IEthernetPhysicalChannel, ICommunicationClusterContent_PhysicalChannel
    {
        #region Fields

        /// <summary>
        /// Each collection field stays null until its property getter first runs. The getter then
        /// creates an empty collection, constructed with this channel, and keeps that instance,
        /// since nothing in this class assigns these fields again.
        /// </summary>
        private ICommunicationConnectorRefConditionalCollection _commConnectors;
        private IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings;
        private IISignalTriggeringCollection _iSignalTriggerings;
        private IPhysicalChannelObjectRefCollection _managedPhysicalChannelRefs;
        private IPduTriggeringCollection _pduTriggerings;
        /// <summary>
        /// The three single-child fields are written only through their property setters, so a
        /// non-null value here was given this channel as ParentElement by that setter when it was
        /// assigned.
        /// </summary>
        private IVariationPoint _variationPoint;
        private INetworkEndpointCollection _networkEndpoints;
        private ISoAdConfig _soAdConfig;
        private IVlanConfig _vlan;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor, does not do much more than simply initializing the object.
        /// </summary>
        public EthernetPhysicalChannel()
        { }

        /// <summary>
        /// Constructor for setting the parent element. 
        /// </summary>
        /// <param name="parent">The parent element will be set in the created instance.</param>
        public EthernetPhysicalChannel(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Constructor for setting the short name. 
        /// </summary>
        /// <param name="shortName">The short name will be set in the created instance.</param>
        public EthernetPhysicalChannel(string shortName)
            : base(shortName)
        { }
        #endregion

        #region Implementation of IEthernetPhysicalChannel

        /// <inheritdoc/>
        public ICommunicationConnectorRefConditionalCollection CommConnectors
        {
            get
            {
                // Because creation happens on read, even the Count checks in AcceptVisitor and
                // WriteElementsAsXml, or a lookup in the indexer, allocate an empty collection.
                // Later reads return the same instance, so a reference held by a caller keeps
                // seeing later changes, including the refill done by SetPropertyValue.
                if (_commConnectors == null)
                {
                    _commConnectors = new CommunicationConnectorRefConditionalCollection(this);
                }

                return _commConnectors;
            }
        }

        /// <inheritdoc/>
        public IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings
        {
            get
            {
                if (_frameTriggerings == null)
                {
                    // This collection holds triggerings of four kinds: CAN, Ethernet, FlexRay and
                    // LIN. XML reading adds them through one AddNew method per kind, and XML
                    // writing picks the element name from each item's interface type.
                    _frameTriggerings = new PhysicalChannel_FrameTriggeringsCollection(this);
                }

                return _frameTriggerings;
            }
        }

        /// <inheritdoc/>
        public IISignalTriggeringCollection ISignalTriggerings
        {
            get
            {
                if (_iSignalTriggerings == null)
                {
                    _iSignalTriggerings = new ISignalTriggeringCollection(this);
                }

                return _iSignalTriggerings;
            }
        }

        /// <inheritdoc/>
        public IPhysicalChannelObjectRefCollection ManagedPhysicalChannelRefs
        {
            get
            {
                if (_managedPhysicalChannelRefs == null)
                {
                    _managedPhysicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
                }

                return _managedPhysicalChannelRefs;
            }
        }

        /// <inheritdoc/>
        public IPduTriggeringCollection PduTriggerings
        {
            get
            {
                if (_pduTriggerings == null)
                {
                    _pduTriggerings = new PduTriggeringCollection(this);
                }

                return _pduTriggerings;
            }
        }

        /// <inheritdoc/>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Assigning sets the new child's ParentElement to this channel. A previous child is
            // dropped from the field with its own ParentElement left untouched, and assigning null
            // only clears the field.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <inheritdoc/>
        public INetworkEndpointCollection NetworkEndpoints
        {
            get
            {
                if (_networkEndpoints == null)
                {
                    _networkEndpoints = new NetworkEndpointCollection(this);
                }

                return _networkEndpoints;
            }
        }

        /// <inheritdoc/>
        public ISoAdConfig SoAdConfig
        {
            get
            {
                return _soAdConfig;
            }
            set
            {
                // Same rule as VariationPoint: the field is stored first, then a non-null value is
                // re-parented to this channel.
                _soAdConfig = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <inheritdoc/>
        public IVlanConfig Vlan
        {
            get
            {
                return _vlan;
            }
            set
            {
                // Same rule for the VLAN. The indexer matches this child by its own ShortName, so
                // a VLAN assigned here is found by name unless an earlier source in the indexer
                // matches that name first.
                _vlan = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Implementation of IAutosarObject

        /// <summary>
        /// Resolves a short name by asking each child source in a fixed order and returning the
        /// first non-null result: frame, I-signal and PDU triggerings, network endpoints, the VLAN
        /// itself, then Desc, AdminData, Introduction, Annotations, communication connectors, the
        /// variation point and the SoAd config. If two sources hold the same short name, the
        /// earlier one wins; for example, a frame triggering named X hides a network endpoint named
        /// X.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element = FrameTriggerings[shortName];
                if (element != null)
                {
                    return element;
                }

                element = ISignalTriggerings[shortName];
                if (element != null)
                {
                    return element;
                }

                element = PduTriggerings[shortName];
                if (element != null)
                {
                    return element;
                }
                element = NetworkEndpoints[shortName];
                if (element != null)
                {
                    return element;
                }

                // The VLAN is a single named child, so it is compared by its ShortName using
                // ordinal, case-sensitive string equality instead of being searched through an
                // indexer; a null Vlan is skipped.
                if (Vlan != null && Vlan.ShortName == shortName)
                {
                    return Vlan;
                }

                // Desc, AdminData, Introduction, VariationPoint and SoAdConfig are searched only
                // when present, while Annotations and CommConnectors are indexed without a null
                // check.
                if (Desc != null)
                {
                    element = Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (AdminData != null)
                {
                    element = AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (Introduction != null)
                {
                    element = Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                element = Annotations[shortName];
                if (element != null)
                {
                    return element;
                }

                element = CommConnectors[shortName];
                if (element != null)
                {
                    return element;
                }

                if (VariationPoint != null)
                {
                    element = VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (SoAdConfig != null)
                {
                    element = SoAdConfig[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                // No source matched, so callers get null rather than an exception.
                return null;
            }
        }

        /// <inheritdoc/>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory's new object goes through the VariationPoint setter, so it is parented
            // to this channel and replaces any earlier variation point; the getter then returns
            // that same instance.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <inheritdoc/>
        public ISoAdConfig CreateSoAdConfig()
        {
            // Same pattern as CreateVariationPoint: any existing SoAd config is replaced by a
            // fresh one parented to this channel.
            this.SoAdConfig = V4xxMain.Factory.CreateSoAdConfig();
            return this.SoAdConfig;
        }

        /// <inheritdoc/>
        public IVlanConfig CreateVlan(string shortName = null)
        {
            // The optional shortName goes to the factory unchanged, so calling CreateVlan() passes
            // null. The result replaces any existing VLAN through the setter.
            Vlan = V4xxMain.Factory.CreateVlanConfig(shortName);
            return Vlan;
        }

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A channel marked deleted is skipped as a whole: neither it nor any of its children
            // reach the visitor.
            if (this.IsDeleted)
            {
                return;
            }
            // The visitor sees this channel before any child, with the role given by the caller,
            // which is null unless one is passed.
            visitor.Visit(this, role);

            // Children are visited one level deeper, and only while CurrentLevel does not exceed
            // MaxLevel. Example: starting at CurrentLevel 0 with MaxLevel 0, the increment gives
            // 1, which is greater than 0, so only the channel itself is visited; with MaxLevel 1
            // the direct children are visited too. Empty collections and null single children are
            // skipped, and each visited child receives a role string naming its property.
            visitor.CurrentLevel++;

            // handle the child shortNameFragments
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            // handle the child LongName
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            // handle the child Desc
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            // handle the child AdminData
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }

            // handle the child Introduction
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            // handle the child annotations
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // handle the child CommConnectors
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommConnectors.Count > 0)
            {
                ((IAutosarObjectBase)CommConnectors).AcceptVisitor(visitor, "CommConnectors");
            }

            // handle the child FrameTriggerings
            if (visitor.CurrentLevel <= visitor.MaxLevel && FrameTriggerings.Count > 0)
            {
                ((IAutosarObjectBase)FrameTriggerings).AcceptVisitor(visitor, "FrameTriggerings");
            }

            // handle the child ISignalTriggerings
            if (visitor.CurrentLevel <= visitor.MaxLevel && ISignalTriggerings.Count > 0)
            {
                ((IAutosarObjectBase)ISignalTriggerings).AcceptVisitor(visitor, "ISignalTriggerings");
            }

            // handle the child ManagedPhysicalChannelRefs
            if (visitor.CurrentLevel <= visitor.MaxLevel && ManagedPhysicalChannelRefs.Count > 0)
            {
                ((IAutosarObjectBase)ManagedPhysicalChannelRefs).AcceptVisitor(visitor, "ManagedPhysicalChannelRefs");
            }

            // handle the child PduTriggerings
            if (visitor.CurrentLevel <= visitor.MaxLevel && PduTriggerings.Count > 0)
            {
                ((IAutosarObjectBase)PduTriggerings).AcceptVisitor(visitor, "PduTriggerings");
            }

            // handle the child VariationPoint
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // handle the child NetworkEndpoints
            if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkEndpoints.Count > 0)
            {
                ((IAutosarObjectBase)NetworkEndpoints).AcceptVisitor(visitor, "NetworkEndpoints");
            }

            // handle the child SoAdConfig
            if (visitor.CurrentLevel <= visitor.MaxLevel && SoAdConfig != null)
            {
                ((IAutosarObjectBase)SoAdConfig).AcceptVisitor(visitor, "SoAdConfig");
            }

            // handle the child Vlan
            if (visitor.CurrentLevel <= visitor.MaxLevel && Vlan != null)
            {
                ((IAutosarObjectBase)Vlan).AcceptVisitor(visitor, "Vlan");
            }

            // Restores the level so that objects the caller visits after this one start from the
            // same depth. The increment and this decrement must stay paired, with no return
            // between them.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by all instances; built once by the TypeDescriptor getter and then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access, and later calls return the same descriptor. The
                // base descriptor is AutosarIdentifiableObject's, matching the class's base type.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthernetPhysicalChannel));
                    // XsdName is the XML element name of this type, and QualifiedName is its class
                    // name.
                    _typeDescriptor.XsdName = "ETHERNET-PHYSICAL-CHANNEL";
                    _typeDescriptor.QualifiedName = "EthernetPhysicalChannel";
                    _typeDescriptor.Description = "The EthernetPhysicalChannel represents a VLAN or an untagged channel. An untagged channel is modeled as an EthernetPhysicalChannel without an aggregated VLAN.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Eight interface descriptors are registered, each taken from the helper class
                    // of an interface this class implements.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are reused from the interface helpers by key, so each
                    // name here must exist in that helper's PropertyDescriptors. These nine names
                    // are the same nine that GetPropertyValue and SetPropertyValue handle.
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["CommConnectors"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["FrameTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ISignalTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ManagedPhysicalChannelRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["PduTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["NetworkEndpoints"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["SoAdConfig"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["Vlan"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the shared static descriptor, so a caller holding only a base-class
        /// reference still gets this type's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first and wins for any name it knows; only then are this class's
        /// nine property names compared, with case-sensitive string equality. Reading a collection
        /// by name creates it if needed. A single child may come back null with found set to true,
        /// which tells a missing value apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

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
            if (propertyName == "NetworkEndpoints")
            {
                found = true;
                return NetworkEndpoints;
            }
            if (propertyName == "SoAdConfig")
            {
                found = true;
                return SoAdConfig;
            }
            if (propertyName == "Vlan")
            {
                found = true;
                return Vlan;
            }
            // Unknown name: found is set to false and null is returned.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled by the base class or here, and false for an
        /// unknown name. Collections are never replaced: their existing instance is cleared and
        /// refilled, so references held elsewhere see the new contents.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "CommConnectors")
            {
                // Clear runs before the value is inspected. If value is not an IEnumerable of the
                // item type, the as-cast gives null and the foreach throws NullReferenceException
                // with the collection already emptied. An empty sequence simply empties the
                // collection.
                CommConnectors.Clear();
                foreach (ICommunicationConnectorRefConditional item in (value as IEnumerable<ICommunicationConnectorRefConditional>))
                {
                    CommConnectors.Add(item);
                }
                return true;
            }
            if (propertyName == "FrameTriggerings")
            {
                FrameTriggerings.Clear();
                foreach (IPhysicalChannel_FrameTriggering item in (value as IEnumerable<IPhysicalChannel_FrameTriggering>))
                {
                    FrameTriggerings.Add(item);
                }
                return true;
            }
            if (propertyName == "ISignalTriggerings")
            {
                ISignalTriggerings.Clear();
                foreach (IISignalTriggering item in (value as IEnumerable<IISignalTriggering>))
                {
                    ISignalTriggerings.Add(item);
                }
                return true;
            }
            if (propertyName == "ManagedPhysicalChannelRefs")
            {
                ManagedPhysicalChannelRefs.Clear();
                foreach (IPhysicalChannelObjectRef item in (value as IEnumerable<IPhysicalChannelObjectRef>))
                {
                    ManagedPhysicalChannelRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "PduTriggerings")
            {
                PduTriggerings.Clear();
                foreach (IPduTriggering item in (value as IEnumerable<IPduTriggering>))
                {
                    PduTriggerings.Add(item);
                }
                return true;
            }
            // Single children use as-casts, so a value of the wrong type clears the child just as
            // null does, and the method still returns true. A non-null match goes through the
            // setter and is parented to this channel.
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "NetworkEndpoints")
            {
                NetworkEndpoints.Clear();
                foreach (INetworkEndpoint item in (value as IEnumerable<INetworkEndpoint>))
                {
                    NetworkEndpoints.Add(item);
                }
                return true;
            }
            if (propertyName == "SoAdConfig")
            {
                SoAdConfig = value as ISoAdConfig;
                return true;
            }
            if (propertyName == "Vlan")
            {
                Vlan = value as IVlanConfig;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Given a specific child, this deletes it and returns as soon as the branch holding it has
        /// cleared it. A child held nowhere here reaches the final else and raises
        /// ArgumentOutOfRangeException, after it has already been processed and marked deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is first asked to delete its own children by passing null, then
                // flagged IsDeleted; the AcceptVisitor shown here returns at once for a flagged
                // object.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // The return stops the chain after the branch that held the child, so a specific
                // child is cleared from one place only.
                if (objectToBeDeleted != null) return;
            }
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
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || CommConnectors.Contains(objectToBeDeleted as ICommunicationConnectorRefConditional))
            {
                ((IAutosarObjectBase)CommConnectors).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || FrameTriggerings.Contains(objectToBeDeleted as IPhysicalChannel_FrameTriggering))
            {
                ((IAutosarObjectBase)FrameTriggerings).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ISignalTriggerings.Contains(objectToBeDeleted as IISignalTriggering))
            {
                ((IAutosarObjectBase)ISignalTriggerings).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || PduTriggerings.Contains(objectToBeDeleted as IPduTriggering))
            {
                ((IAutosarObjectBase)PduTriggerings).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                // Setting null goes through the setter, which only clears the field; the removed
                // object keeps whatever ParentElement it had.
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || NetworkEndpoints.Contains(objectToBeDeleted as INetworkEndpoint))
            {
                ((IAutosarObjectBase)NetworkEndpoints).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SoAdConfig == objectToBeDeleted)
            {
                SoAdConfig = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ManagedPhysicalChannelRefs.Contains(objectToBeDeleted as IPhysicalChannelObjectRef))
            {
                ((IAutosarObjectBase)ManagedPhysicalChannelRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The VLAN branch ends the chain without a return: for null it completes the full
            // clear, and for a specific child it is the last place checked before the exception.
            if (objectToBeDeleted == null || Vlan == objectToBeDeleted)
            {
                Vlan = null;
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. Each child group then follows in
            // the fixed order ReadElementsFromXml expects: connectors, frame triggerings, I-signal
            // triggerings, managed channel refs, PDU triggerings, variation point, network
            // endpoints, SoAd config, VLAN. Empty collections and null single children write
            // nothing, not even the wrapper element.
            base.WriteElementsAsXml(xmlWriter);
            if (CommConnectors.Count > 0)
            {
                xmlWriter.WriteStartElement("COMM-CONNECTORS", XmlFormatHelpers.ArNamespaceUrl);

                // The foreach casts each item to the concrete CommunicationConnectorRefConditional
                // class, so an item of another implementation of the interface would throw
                // InvalidCastException. The I-signal, PDU and endpoint loops below do the same
                // with their own classes.
                foreach (CommunicationConnectorRefConditional item in CommConnectors)
                {
                    xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            if (FrameTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("FRAME-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);

                // Frame triggerings are written with an explicit enumerator because the element
                // name depends on each item's kind. Each pass writes a run of CAN items, then runs
                // of Ethernet, FlexRay and LIN items, keeping collection order. Example: for CAN,
                // LIN, CAN, the first pass writes CAN and LIN; the advance after LIN succeeds, so
                // a second pass writes the last CAN, whose failed advance ends the loop.
                IEnumerator enumerator = FrameTriggerings.GetEnumerator();
                bool moveNext = enumerator.MoveNext();
                while (moveNext)
                {
                    // Reset at the start of each pass, so the outer loop continues only when the
                    // most recent advance in this pass found another item.
                    moveNext = false;
                    // Each inner loop writes consecutive items of one kind, wrapping the item's
                    // own output in that kind's element name, and advances the enumerator after
                    // each one.
                    while (enumerator.Current is ICanFrameTriggering)
                    {
                        var item = (ICanFrameTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("CAN-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IEthernetFrameTriggering)
                    {
                        var item = (IEthernetFrameTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("ETHERNET-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IFlexrayFrameTriggering)
                    {
                        var item = (IFlexrayFrameTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("FLEXRAY-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is ILinFrameTriggering)
                    {
                        var item = (ILinFrameTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("LIN-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                }

                xmlWriter.WriteEndElement();
            }
            if (ISignalTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (ISignalTriggering item in ISignalTriggerings)
                {
                    xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            if (ManagedPhysicalChannelRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MANAGED-PHYSICAL-CHANNEL-REFS", XmlFormatHelpers.ArNamespaceUrl);

                // Unlike the connector, I-signal, PDU and endpoint loops, these items are taken
                // through their interface and cast to IXmlFormat rather than to a concrete class.
                foreach (IPhysicalChannelObjectRef item in ManagedPhysicalChannelRefs)
                {
                    xmlWriter.WriteStartElement("MANAGED-PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            if (PduTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (PduTriggering item in PduTriggerings)
                {
                    xmlWriter.WriteStartElement("PDU-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // Single children are written only when present, each inside its own wrapper element
            // around the child's own output.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (NetworkEndpoints.Count > 0)
            {
                xmlWriter.WriteStartElement("NETWORK-ENDPOINTS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (NetworkEndpoint item in NetworkEndpoints)
                {
                    xmlWriter.WriteStartElement("NETWORK-ENDPOINT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            if (SoAdConfig != null)
            {
                xmlWriter.WriteStartElement("SO-AD-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SoAdConfig).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Vlan != null)
            {
                xmlWriter.WriteStartElement("VLAN", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Vlan).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reads the same element order that WriteElementsAsXml produces, after the base class
            // has handled the inherited elements. Each block is tried once, and only when the
            // reader sits on that start element, so a group appearing out of this order is not
            // read by this method. Collections are appended to, not cleared, so reading into a
            // channel that already has children adds to them.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONNECTORS")
            {
                // A self-closing wrapper has no content to loop over; the Read at the end of the
                // block then steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the reader reaches the wrapper's own end element. Each known
                    // child is created in the collection with AddNew, filled by its ReadFromXml,
                    // and then the reader is advanced one node.
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMM-CONNECTORS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)CommConnectors.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Any other node inside the wrapper goes to the shared unexpected-node
                            // handler, together with this channel and the wrapper name. The loop
                            // only progresses if that call moves the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMM-CONNECTORS");
                        }        // End of inner else-if-structure
                    }
                }

                // Steps past the wrapper's end element, or past the empty wrapper, so the next
                // block sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FRAME-TRIGGERINGS"))
                    {
                        // The element name picks which kind of frame triggering is created. All
                        // four kinds are appended to the same collection, so mixed kinds read back
                        // in document order.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-TRIGGERING")
                        {
                            ((IXmlFormat)FrameTriggerings.AddNewCanFrameTriggering()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING")
                        {
                            ((IXmlFormat)FrameTriggerings.AddNewEthernetFrameTriggering()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING")
                        {
                            ((IXmlFormat)FrameTriggerings.AddNewFlexrayFrameTriggering()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-FRAME-TRIGGERING")
                        {
                            ((IXmlFormat)FrameTriggerings.AddNewLinFrameTriggering()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRAME-TRIGGERINGS");
                        }        // End of inner else-if-structure
                    }
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING")
                        {
                            ((IXmlFormat)ISignalTriggerings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-SIGNAL-TRIGGERINGS");
                        }        // End of inner else-if-structure
                    }
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REFS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REF")
                        {
                            ((IXmlFormat)ManagedPhysicalChannelRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MANAGED-PHYSICAL-CHANNEL-REFS");
                        }        // End of inner else-if-structure
                    }
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TRIGGERINGS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING")
                        {
                            ((IXmlFormat)PduTriggerings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TRIGGERINGS");
                        }        // End of inner else-if-structure
                    }
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores a new, parented variation point, replacing
                // any existing one, before ReadFromXml fills it.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-ENDPOINTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NETWORK-ENDPOINTS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-ENDPOINT")
                        {
                            ((IXmlFormat)NetworkEndpoints.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NETWORK-ENDPOINTS");
                        }        // End of inner else-if-structure
                    }
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SO-AD-CONFIG")
            {
                SoAdConfig = CreateSoAdConfig();
                ((IXmlFormat)SoAdConfig).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VLAN")
            {
                // CreateVlan is called without a short name, so the factory receives null;
                // ReadFromXml then fills the new VLAN from the VLAN element.
                Vlan = CreateVlan();
                ((IXmlFormat)Vlan).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion Implementation of IAutosarObject

    }
}
