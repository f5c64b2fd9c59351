/*
 * Models one UDP network-management cluster as a node in an AUTOSAR object tree. Most settings are
 * stored as raw text that is checked against a facet when set, eight timing values are doubles
 * paired with presence flags, and there are owned child objects and lazily created reference
 * objects. Other code reaches the properties by name through GetPropertyValue, SetPropertyValue
 * and the shared TypeDescriptor, and can walk the subtree depth-limited with AcceptVisitor or
 * search it by short name with the indexer. WriteElementsAsXml and ReadElementsFromXml handle the
 * XML elements in the same fixed order, and the base class handles its inherited elements first.
 * DeleteChild detaches children and marks them deleted, so later visits skip them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds the cluster settings to an AutosarIdentifiableObject. The short-name fragments,
    /// LongName, Desc, AdminData, Introduction and Annotations used throughout are inherited
    /// members, so each override below calls or mirrors the base class before handling this class's
    /// own members.
    /// </summary>
    public class UdpNmCluster : AutosarIdentifiableObject, IUdpNmCluster
    {
        /// <summary>
        /// Stays null until CommunicationClusterRef is first read, then holds a reference object
        /// parented to this cluster. No member of this class resets it to null afterwards.
        /// </summary>
        private ICommunicationClusterObjectRef _communicationClusterRef;
        /// <summary>
        /// Raw text, not a number, so whatever the setter or the XML reader receives is written
        /// back out unchanged. Null means the property is absent and WriteElementsAsXml then writes
        /// no NM-CHANNEL-ID element.
        /// </summary>
        private string _nmChannelId;
        /// <summary>
        /// Boolean setting kept as text; null means absent, and any non-null text, even text that
        /// failed the facet check, is serialized as given.
        /// </summary>
        private string _nmChannelSleepMaster;
        /// <summary>
        /// Only meaningful while _hasNmLightTimeout is true; the getter refuses to return it
        /// otherwise.
        /// </summary>
        private double _nmLightTimeout;
        /// <summary>
        /// Presence flag for _nmLightTimeout, because a double cannot be null. It is set by the
        /// value setter and cleared by SetPropertyValue when it receives null.
        /// </summary>
        private bool _hasNmLightTimeout;
        /// <summary>
        /// Created on first read of NmNodes, so code in this class reaches the nodes through the
        /// property rather than this field.
        /// </summary>
        private INmCluster_NmNodesCollection _nmNodes;
        private string _nmNodeDetectionEnabled;
        private string _nmNodeIdEnabled;
        private string _nmPncParticipation;
        private string _nmRepeatMsgIndEnabled;
        private string _nmSynchronizingNetwork;
        private string _pncClusterVectorLength;
        /// <summary>
        /// Owned child object; assigning it through the property makes this cluster its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Owned child object of the UDP-specific network configuration, reparented to this cluster
        /// when assigned through the property.
        /// </summary>
        private IUdpNmNetworkConfiguration _networkConfiguration;
        /// <summary>
        /// Integer setting kept as text and checked with the general integer facet, not the
        /// positive-integer one used for NmChannelId.
        /// </summary>
        private string _nmCbvPosition;
        private string _nmChannelActive;
        /// <summary>
        /// Like the other double fields below, this pairs with the _has flag that follows it; the
        /// flag, not the number, decides whether the value exists.
        /// </summary>
        private double _nmImmediateNmCycleTime;
        private bool _hasNmImmediateNmCycleTime;
        private string _nmImmediateNmTransmissions;
        private double _nmMessageTimeoutTime;
        private bool _hasNmMessageTimeoutTime;
        private double _nmMsgCycleTime;
        private bool _hasNmMsgCycleTime;
        private double _nmNetworkTimeout;
        private bool _hasNmNetworkTimeout;
        private string _nmNidPosition;
        private double _nmRemoteSleepIndicationTime;
        private bool _hasNmRemoteSleepIndicationTime;
        private double _nmRepeatMessageTime;
        private bool _hasNmRepeatMessageTime;
        private string _nmUserDataLength;
        private string _nmUserDataOffset;
        private double _nmWaitBusSleepTime;
        private bool _hasNmWaitBusSleepTime;
        /// <summary>
        /// Lazily created by VlanRef, in the same way as _communicationClusterRef.
        /// </summary>
        private IEthernetPhysicalChannelObjectRef _vlanRef;
        //static
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        #region constructors

        // Creates an instance that has no owner.
        public UdpNmCluster()
            : base()
        {
        }

        // Creates an instance that has the specified parent.
        public UdpNmCluster(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        // Creates an instance with the given short name.
        public UdpNmCluster(string shortName)
            : base(shortName)
        {
        }

        #endregion
        #region UdpNmCluster

        /// <summary>
        /// Get-only reference to a communication cluster. The reference object itself is never
        /// replaced from outside: SetPropertyValue rejects this name, and XML reading fills the
        /// existing object in place.
        /// </summary>
        public ICommunicationClusterObjectRef CommunicationClusterRef
        {
            get
            {
                // Because the object is created here on demand, any read, including those in
                // AcceptVisitor and WriteElementsAsXml, leaves a reference object behind even if
                // no target was ever set.
                if (_communicationClusterRef == null)
                    _communicationClusterRef = new CommunicationClusterObjectRef(this);

                return _communicationClusterRef;
            }
        }
        /// <summary>
        /// Numeric channel id held as text; null when not configured.
        /// </summary>
        public string NmChannelId
        {
            get
            {
                return _nmChannelId;
            }
            set
            {
                // A failed check only submits a pattern-constraint message to the shared validator
                // and does not stop the assignment. For example, setting "abc" reports a message
                // and still stores "abc", which WriteElementsAsXml later emits unchanged.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmChannelId", value, null));

                // Stored whether or not the check passed, so the getter returns exactly what was
                // last assigned, including null.
                _nmChannelId = value;
            }
        }
        /// <summary>
        /// Boolean setting stored as text so the XML spelling is kept.
        /// </summary>
        public string NmChannelSleepMaster
        {
            get
            {
                return _nmChannelSleepMaster;
            }
            set
            {
                // Same report-and-store rule as NmChannelId, but with the boolean facet check.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmChannelSleepMaster", value, null));

                _nmChannelSleepMaster = value;
            }
        }
        /// <summary>
        /// Optional double. Reading it while unset throws, so callers test HasNmLightTimeout first,
        /// or use GetPropertyValue, which returns null instead of throwing.
        /// </summary>
        public double NmLightTimeout
        {
            get
            {
                // The flag, not the stored number, decides: after HasNmLightTimeout is set to
                // false the old number stays in the field but can no longer be read here.
                if (!HasNmLightTimeout)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmCluster.NmLightTimeout' failed. A value must be assigned first.");

                return _nmLightTimeout;
            }
            set
            {
                // Any double is accepted, including zero or negative values, with no facet check
                // and no validator message.
                _nmLightTimeout = value;
                // Setting the value is the only path in this class that turns the flag on besides
                // assigning HasNmLightTimeout directly.
                HasNmLightTimeout = true;
            }
        }
        /// <summary>
        /// Publicly settable presence flag. Setting it to true on a fresh object exposes the
        /// field's default 0.0 as if it had been assigned, and setting it to false hides the value
        /// from the getter, GetPropertyValue and WriteElementsAsXml.
        /// </summary>
        public bool HasNmLightTimeout
        {
            get
            {
                return _hasNmLightTimeout;
            }
            set
            {
                _hasNmLightTimeout = value;
            }
        }
        /// <summary>
        /// Collection of the cluster's nodes. It is created on first access and never null
        /// afterwards, which is why the indexer, AcceptVisitor, DeleteChild and the XML writer use
        /// it without a null check.
        /// </summary>
        public INmCluster_NmNodesCollection NmNodes
        {
            get
            {
                if (_nmNodes == null)
                    _nmNodes = new NmCluster_NmNodesCollection(this);

                return _nmNodes;
            }
        }
        /// <summary>
        /// Boolean setting as text; checked, reported on failure, stored regardless.
        /// </summary>
        public string NmNodeDetectionEnabled
        {
            get
            {
                return _nmNodeDetectionEnabled;
            }
            set
            {
                // Boolean facet check; the value is assigned below even when this reports a
                // message.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmNodeDetectionEnabled", value, null));

                _nmNodeDetectionEnabled = value;
            }
        }
        /// <summary>
        /// Boolean setting as text with the same report-and-store behaviour.
        /// </summary>
        public string NmNodeIdEnabled
        {
            get
            {
                return _nmNodeIdEnabled;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmNodeIdEnabled", value, null));

                _nmNodeIdEnabled = value;
            }
        }
        /// <summary>
        /// Boolean setting as text, validated like the other flag-style properties.
        /// </summary>
        public string NmPncParticipation
        {
            get
            {
                return _nmPncParticipation;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmPncParticipation", value, null));

                _nmPncParticipation = value;
            }
        }
        /// <summary>
        /// Boolean setting as text, stored whether or not it passes the check.
        /// </summary>
        public string NmRepeatMsgIndEnabled
        {
            get
            {
                return _nmRepeatMsgIndEnabled;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmRepeatMsgIndEnabled", value, null));

                _nmRepeatMsgIndEnabled = value;
            }
        }
        /// <summary>
        /// Boolean setting as text; null means absent and suppresses its XML element.
        /// </summary>
        public string NmSynchronizingNetwork
        {
            get
            {
                return _nmSynchronizingNetwork;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmSynchronizingNetwork", value, null));

                _nmSynchronizingNetwork = value;
            }
        }
        /// <summary>
        /// Positive-integer setting kept as text, checked like NmChannelId.
        /// </summary>
        public string PncClusterVectorLength
        {
            get
            {
                return _pncClusterVectorLength;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PncClusterVectorLength", value, null));

                _pncClusterVectorLength = value;
            }
        }
        /// <summary>
        /// Optional owned child. The setter makes the new value point back to this cluster, so a
        /// child assigned here or through CreateVariationPoint can find its parent.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is replaced before the parent link is set; the object previously held
                // here keeps whatever ParentElement it had.
                _variationPoint = value;
                // Null is allowed and simply removes the child from this cluster, which is how
                // DeleteChild clears it.
                if (value != null)
                    value.ParentElement = this;
            }
        }
        /// <summary>
        /// Optional owned UDP network configuration, parented to this cluster on assignment in the
        /// same way as VariationPoint.
        /// </summary>
        public IUdpNmNetworkConfiguration NetworkConfiguration
        {
            get
            {
                return _networkConfiguration;
            }
            set
            {
                _networkConfiguration = value;
                // Assigning null clears the slot without touching any parent link.
                if (value != null)
                    value.ParentElement = this;
            }
        }
        /// <summary>
        /// Integer setting as text, validated with the general integer facet.
        /// </summary>
        public string NmCbvPosition
        {
            get
            {
                return _nmCbvPosition;
            }
            set
            {
                // Integer facet check; a failure only reports and the text is still stored.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmCbvPosition", value, null));

                _nmCbvPosition = value;
            }
        }
        /// <summary>
        /// Boolean setting as text with report-and-store validation.
        /// </summary>
        public string NmChannelActive
        {
            get
            {
                return _nmChannelActive;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmChannelActive", value, null));

                _nmChannelActive = value;
            }
        }
        /// <summary>
        /// Optional double guarded by HasNmImmediateNmCycleTime; reading while unset throws.
        /// </summary>
        public double NmImmediateNmCycleTime
        {
            get
            {
                if (!HasNmImmediateNmCycleTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmCluster.NmImmediateNmCycleTime' failed. A value must be assigned first.");

                return _nmImmediateNmCycleTime;
            }
            set
            {
                // Store first, then raise the flag, so a reader that sees the flag set also sees
                // this value.
                _nmImmediateNmCycleTime = value;
                HasNmImmediateNmCycleTime = true;
            }
        }
        /// <summary>
        /// Presence flag; set to false by SetPropertyValue on null and to true by any assignment of
        /// the value.
        /// </summary>
        public bool HasNmImmediateNmCycleTime
        {
            get
            {
                return _hasNmImmediateNmCycleTime;
            }
            set
            {
                _hasNmImmediateNmCycleTime = value;
            }
        }
        /// <summary>
        /// Positive-integer setting as text.
        /// </summary>
        public string NmImmediateNmTransmissions
        {
            get
            {
                return _nmImmediateNmTransmissions;
            }
            set
            {
                // Positive-integer check; text such as "0" or "-1" is what this check is there to
                // report, but it is stored either way.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmImmediateNmTransmissions", value, null));

                _nmImmediateNmTransmissions = value;
            }
        }
        /// <summary>
        /// Optional double guarded by HasNmMessageTimeoutTime.
        /// </summary>
        public double NmMessageTimeoutTime
        {
            get
            {
                // Throws AutosarPropertyValueNotSetException rather than returning a default, so
                // an unset value is never mistaken for 0.
                if (!HasNmMessageTimeoutTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmCluster.NmMessageTimeoutTime' failed. A value must be assigned first.");

                return _nmMessageTimeoutTime;
            }
            set
            {
                _nmMessageTimeoutTime = value;
                HasNmMessageTimeoutTime = true;
            }
        }
        /// <summary>
        /// Presence flag for NmMessageTimeoutTime; clearing it does not zero the stored number.
        /// </summary>
        public bool HasNmMessageTimeoutTime
        {
            get
            {
                return _hasNmMessageTimeoutTime;
            }
            set
            {
                _hasNmMessageTimeoutTime = value;
            }
        }
        /// <summary>
        /// Optional double guarded by HasNmMsgCycleTime.
        /// </summary>
        public double NmMsgCycleTime
        {
            get
            {
                // Same not-set guard as the other optional doubles.
                if (!HasNmMsgCycleTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmCluster.NmMsgCycleTime' failed. A value must be assigned first.");

                return _nmMsgCycleTime;
            }
            set
            {
                _nmMsgCycleTime = value;
                HasNmMsgCycleTime = true;
            }
        }
        /// <summary>
        /// Presence flag for NmMsgCycleTime.
        /// </summary>
        public bool HasNmMsgCycleTime
        {
            get
            {
                return _hasNmMsgCycleTime;
            }
            set
            {
                _hasNmMsgCycleTime = value;
            }
        }
        /// <summary>
        /// Optional double guarded by HasNmNetworkTimeout.
        /// </summary>
        public double NmNetworkTimeout
        {
            get
            {
                if (!HasNmNetworkTimeout)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmCluster.NmNetworkTimeout' failed. A value must be assigned first.");

                return _nmNetworkTimeout;
            }
            set
            {
                // Assigning any double, including 0, marks the property as present, so 0 is
                // written to XML as a real value.
                _nmNetworkTimeout = value;
                HasNmNetworkTimeout = true;
            }
        }
        /// <summary>
        /// Presence flag for NmNetworkTimeout.
        /// </summary>
        public bool HasNmNetworkTimeout
        {
            get
            {
                return _hasNmNetworkTimeout;
            }
            set
            {
                _hasNmNetworkTimeout = value;
            }
        }
        /// <summary>
        /// Integer setting as text, validated with the general integer facet like NmCbvPosition.
        /// </summary>
        public string NmNidPosition
        {
            get
            {
                return _nmNidPosition;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmNidPosition", value, null));

                _nmNidPosition = value;
            }
        }
        /// <summary>
        /// Optional double guarded by HasNmRemoteSleepIndicationTime.
        /// </summary>
        public double NmRemoteSleepIndicationTime
        {
            get
            {
                // Throws when unset; GetPropertyValue checks the flag first to avoid this.
                if (!HasNmRemoteSleepIndicationTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmCluster.NmRemoteSleepIndicationTime' failed. A value must be assigned first.");

                return _nmRemoteSleepIndicationTime;
            }
            set
            {
                _nmRemoteSleepIndicationTime = value;
                HasNmRemoteSleepIndicationTime = true;
            }
        }
        /// <summary>
        /// Presence flag for NmRemoteSleepIndicationTime.
        /// </summary>
        public bool HasNmRemoteSleepIndicationTime
        {
            get
            {
                return _hasNmRemoteSleepIndicationTime;
            }
            set
            {
                _hasNmRemoteSleepIndicationTime = value;
            }
        }
        /// <summary>
        /// Optional double guarded by HasNmRepeatMessageTime.
        /// </summary>
        public double NmRepeatMessageTime
        {
            get
            {
                if (!HasNmRepeatMessageTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmCluster.NmRepeatMessageTime' failed. A value must be assigned first.");

                return _nmRepeatMessageTime;
            }
            set
            {
                _nmRepeatMessageTime = value;
                HasNmRepeatMessageTime = true;
            }
        }
        /// <summary>
        /// Presence flag for NmRepeatMessageTime.
        /// </summary>
        public bool HasNmRepeatMessageTime
        {
            get
            {
                return _hasNmRepeatMessageTime;
            }
            set
            {
                _hasNmRepeatMessageTime = value;
            }
        }
        /// <summary>
        /// Integer setting as text, validated with the general integer facet.
        /// </summary>
        public string NmUserDataLength
        {
            get
            {
                return _nmUserDataLength;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmUserDataLength", value, null));

                _nmUserDataLength = value;
            }
        }
        /// <summary>
        /// Positive-integer setting as text, unlike NmUserDataLength, which uses the general
        /// integer check.
        /// </summary>
        public string NmUserDataOffset
        {
            get
            {
                return _nmUserDataOffset;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmUserDataOffset", value, null));

                _nmUserDataOffset = value;
            }
        }
        /// <summary>
        /// Optional double guarded by HasNmWaitBusSleepTime.
        /// </summary>
        public double NmWaitBusSleepTime
        {
            get
            {
                if (!HasNmWaitBusSleepTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmCluster.NmWaitBusSleepTime' failed. A value must be assigned first.");

                return _nmWaitBusSleepTime;
            }
            set
            {
                // Stored without range checks, then the flag is raised.
                _nmWaitBusSleepTime = value;
                HasNmWaitBusSleepTime = true;
            }
        }
        /// <summary>
        /// Presence flag for NmWaitBusSleepTime.
        /// </summary>
        public bool HasNmWaitBusSleepTime
        {
            get
            {
                return _hasNmWaitBusSleepTime;
            }
            set
            {
                _hasNmWaitBusSleepTime = value;
            }
        }
        /// <summary>
        /// Get-only reference to an Ethernet physical channel, created on first read and filled in
        /// place by the XML reader; SetPropertyValue rejects this name.
        /// </summary>
        public IEthernetPhysicalChannelObjectRef VlanRef
        {
            get
            {
                // Lazy creation means the reference object exists after any read, whether or not a
                // target path was ever set.
                if (_vlanRef == null)
                    _vlanRef = new EthernetPhysicalChannelObjectRef(this);

                return _vlanRef;
            }
        }
        #endregion
        #region IAutosarObject indexer

        /// <summary>
        /// Finds a referrable descendant by short name. It asks the children in a fixed order and
        /// returns the first non-null hit, so if a node and an annotation both answer "A", the node
        /// from NmNodes is returned. The two reference objects and NetworkConfiguration are not
        /// searched here.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject obj;

                // NmNodes is searched first and needs no null check because its getter creates the
                // collection on demand.
                obj = this.NmNodes[shortName];
                if (obj != null) return obj;

                // Desc, AdminData, Introduction and VariationPoint are optional and are only
                // searched when present.
                if (this.Desc != null)
                {
                    obj = this.Desc[shortName];
                    if (obj != null) return obj;
                }

                if (this.AdminData != null)
                {
                    obj = this.AdminData[shortName];
                    if (obj != null) return obj;
                }

                if (this.Introduction != null)
                {
                    obj = this.Introduction[shortName];
                    if (obj != null) return obj;
                }

                // Annotations is dereferenced with no null check, so the inherited collection must
                // be non-null here.
                obj = this.Annotations[shortName];
                if (obj != null) return obj;

                if (this.VariationPoint != null)
                {
                    obj = this.VariationPoint[shortName];
                    if (obj != null) return obj;
                }

                // Null means no child answered the name; it is not an error.
                return null;
            }
        }

        #endregion
        #region IUdpNmCluster creator
        /// <summary>
        /// Makes a fresh variation point from the factory and installs it through the property, so
        /// any existing one is replaced and the new one is parented to this cluster.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Going through the setter rather than the field is what sets ParentElement on the new
            // object.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Same pattern for the network configuration: create it through the factory, install it
        /// through the setter, return what was installed.
        /// </summary>
        public IUdpNmNetworkConfiguration CreateNetworkConfiguration()
        {
            this.NetworkConfiguration = V4xxMain.Factory.CreateUdpNmNetworkConfiguration();
            return this.NetworkConfiguration;
        }
        #endregion
        #region IAutosarObjectBase operations
        /// <summary>
        /// Depth-limited pre-order walk. The visitor sees this object first, then each present
        /// child is passed the visitor together with a role string naming the property it came
        /// from, as long as the visitor's CurrentLevel does not exceed MaxLevel.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object is skipped with its whole subtree, and the level counter is left
            // untouched.
            if (this.IsDeleted) return;

            // This object is visited at the caller's level, before the level is raised for the
            // children.
            visitor.Visit(this, role);
            // Children are visited one level deeper. For example, entering with CurrentLevel 0 and
            // MaxLevel 0 visits this object, raises the level to 1 and then skips every child,
            // because 1 > 0.
            visitor.CurrentLevel++;

            // The depth limit is checked again before each child, so a child that returns with a
            // changed level changes what the later checks allow. Empty collections are skipped
            // instead of being visited as empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
                this.LongName.AcceptVisitor(visitor, "LongName");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
                this.Desc.AcceptVisitor(visitor, "Desc");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor, "AdminData");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
                this.Introduction.AcceptVisitor(visitor, "Introduction");

            // Collections are visited only when they hold items; single children only when
            // non-null.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                this.Annotations.AcceptVisitor(visitor, "Annotations");

            // The getter creates the reference on demand, so this null check always passes and a
            // visit creates the reference object if it did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CommunicationClusterRef != null)
                this.CommunicationClusterRef.AcceptVisitor(visitor, "CommunicationClusterRef");
            // Reading NmNodes here also creates the collection if needed; it is visited only when
            // it has items.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.NmNodes.Count > 0)
                this.NmNodes.AcceptVisitor(visitor, "NmNodes");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.NetworkConfiguration != null)
                this.NetworkConfiguration.AcceptVisitor(visitor, "NetworkConfiguration");

            // Like CommunicationClusterRef, VlanRef is never null once read, so it is passed to
            // the visitor whenever the depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VlanRef != null)
                this.VlanRef.AcceptVisitor(visitor, "VlanRef");

            // Restores the level this call started with, so sibling objects visited after this one
            // are checked at the same depth.
            visitor.CurrentLevel--;
        }
        #endregion
        #region AutosarObject operations

        /// <summary>
        /// Metadata for this class, built once on first request and then shared by all instances
        /// through the static field. It hides the base class's static TypeDescriptor; instance code
        /// reaches it through GetTypeDescriptor.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                ///Initialize type descriptor:
                if (_typeDescriptor == null)
                {
                    // The descriptor describes the concrete runtime type so that generic code can
                    // map it back to UdpNmCluster.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UdpNmCluster));
                    // XML element name used for this type, matching the element-name style of the
                    // child elements written below.
                    _typeDescriptor.XsdName = "UDP-NM-CLUSTER";
                    _typeDescriptor.QualifiedName = "UdpNmCluster";
                    _typeDescriptor.Description = "Udp specific NmCluster attributes";

                    // Links to the base class descriptor so lookups can continue into inherited
                    // members.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface this class realizes, from the UDP-specific one up to
                    // the basic object interface, so that interface-based lookups find this type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    //add descriptors for all properties:
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmChannelId"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmChannelSleepMaster"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmLightTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodes"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodeDetectionEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodeIdEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmPncParticipation"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMsgIndEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmSynchronizingNetwork"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["PncClusterVectorLength"]);
                    // VariationPoint comes from the variation-point interface, not from the
                    // cluster interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // From here on the descriptors come from the UDP-specific interface; the ones
                    // above are the general cluster properties.
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NetworkConfiguration"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmCbvPosition"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmChannelActive"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmImmediateNmCycleTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmImmediateNmTransmissions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmMessageTimeoutTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmMsgCycleTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNetworkTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNidPosition"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRemoteSleepIndicationTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMessageTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmUserDataLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmUserDataOffset"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmWaitBusSleepTime"]);
                    // VlanRef is the last descriptor, in the same position it has as the last
                    // element written by WriteElementsAsXml.
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor.PropertyDescriptors["VlanRef"]);
                }

                // Later calls return the same object, so changes made to it by any caller are seen
                // everywhere.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the static descriptor, so code holding a base-class reference gets
        /// UdpNmCluster's metadata rather than the base's.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        //generic Properties accessor 

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Looks up a property by exact, case-sensitive name and reports through found whether
            // the name was known. A known property whose value is unset still returns null with
            // found set to true.
            object retVal;

            // Base properties are tried first, so a name the base class recognizes is answered
            // there and never reaches the branches below.
            retVal = base.GetPropertyValue(propertyName, ref found);
            if (found) return retVal;

            if (propertyName == "CommunicationClusterRef")
            {
                found = true;
                // Returns the lazily created reference object, so asking for it by name also
                // creates it.
                return this.CommunicationClusterRef;
            }
            else if (propertyName == "NmChannelId")
            {
                found = true;
                return this.NmChannelId;
            }
            else if (propertyName == "NmChannelSleepMaster")
            {
                found = true;
                return this.NmChannelSleepMaster;
            }
            else if (propertyName == "NmLightTimeout")
            {
                // Optional doubles return a boxed double when present and null when absent,
                // instead of letting the getter throw. For example, with HasNmLightTimeout false
                // this returns null and found is true.
                found = true;
                if (this.HasNmLightTimeout)
                    return this.NmLightTimeout;
                else
                    return null;
            }
            else if (propertyName == "NmNodes")
            {
                found = true;
                // Returns the live collection itself, so changes made to the returned object
                // change this cluster.
                return this.NmNodes;
            }
            else if (propertyName == "NmNodeDetectionEnabled")
            {
                found = true;
                return this.NmNodeDetectionEnabled;
            }
            else if (propertyName == "NmNodeIdEnabled")
            {
                found = true;
                return this.NmNodeIdEnabled;
            }
            else if (propertyName == "NmPncParticipation")
            {
                found = true;
                return this.NmPncParticipation;
            }
            else if (propertyName == "NmRepeatMsgIndEnabled")
            {
                found = true;
                return this.NmRepeatMsgIndEnabled;
            }
            else if (propertyName == "NmSynchronizingNetwork")
            {
                found = true;
                return this.NmSynchronizingNetwork;
            }
            else if (propertyName == "PncClusterVectorLength")
            {
                found = true;
                return this.PncClusterVectorLength;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "NetworkConfiguration")
            {
                found = true;
                return this.NetworkConfiguration;
            }
            else if (propertyName == "NmCbvPosition")
            {
                found = true;
                return this.NmCbvPosition;
            }
            else if (propertyName == "NmChannelActive")
            {
                found = true;
                return this.NmChannelActive;
            }
            else if (propertyName == "NmImmediateNmCycleTime")
            {
                found = true;
                if (this.HasNmImmediateNmCycleTime)
                    return this.NmImmediateNmCycleTime;
                else
                    return null;
            }
            else if (propertyName == "NmImmediateNmTransmissions")
            {
                found = true;
                return this.NmImmediateNmTransmissions;
            }
            else if (propertyName == "NmMessageTimeoutTime")
            {
                found = true;
                if (this.HasNmMessageTimeoutTime)
                    return this.NmMessageTimeoutTime;
                else
                    return null;
            }
            else if (propertyName == "NmMsgCycleTime")
            {
                found = true;
                if (this.HasNmMsgCycleTime)
                    return this.NmMsgCycleTime;
                else
                    return null;
            }
            else if (propertyName == "NmNetworkTimeout")
            {
                found = true;
                if (this.HasNmNetworkTimeout)
                    return this.NmNetworkTimeout;
                else
                    return null;
            }
            else if (propertyName == "NmNidPosition")
            {
                found = true;
                return this.NmNidPosition;
            }
            else if (propertyName == "NmRemoteSleepIndicationTime")
            {
                found = true;
                if (this.HasNmRemoteSleepIndicationTime)
                    return this.NmRemoteSleepIndicationTime;
                else
                    return null;
            }
            else if (propertyName == "NmRepeatMessageTime")
            {
                found = true;
                if (this.HasNmRepeatMessageTime)
                    return this.NmRepeatMessageTime;
                else
                    return null;
            }
            else if (propertyName == "NmUserDataLength")
            {
                found = true;
                return this.NmUserDataLength;
            }
            else if (propertyName == "NmUserDataOffset")
            {
                found = true;
                return this.NmUserDataOffset;
            }
            else if (propertyName == "NmWaitBusSleepTime")
            {
                found = true;
                if (this.HasNmWaitBusSleepTime)
                    return this.NmWaitBusSleepTime;
                else
                    return null;
            }
            else if (propertyName == "VlanRef")
            {
                found = true;
                return this.VlanRef;
            }

            // Found is set to false explicitly, so a caller can tell an unknown name (null, false)
            // from a known but empty property (null, true).
            found = false;
            return null;
        }

        //generic Properties setter       
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Sets a property by name and returns true when the name was handled here or by the
            // base class. Unknown names return false; the two reference names throw.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "CommunicationClusterRef")
            {
                // Reference objects cannot be swapped by name; callers change the target inside
                // the object returned by CommunicationClusterRef.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'UdpNmCluster.CommunicationClusterRef' is readonly.");
            }
            else if (propertyName == "NmChannelId")
            {
                // A value that is not a string becomes null through the as-cast, and null then
                // passes through the setter's facet check and clears the property.
                this.NmChannelId = value as string;
                return true;
            }
            else if (propertyName == "NmChannelSleepMaster")
            {
                this.NmChannelSleepMaster = value as string;
                return true;
            }
            else if (propertyName == "NmLightTimeout")
            {
                // Null clears the presence flag and leaves the old number in place. Anything else
                // must be a boxed double: a boxed int such as 5 fails the unboxing cast with
                // InvalidCastException, while 5.0 is stored and marks the value present.
                if (value == null)
                    this.HasNmLightTimeout = false;
                else
                    this.NmLightTimeout = (double)value;
                return true;
            }
            else if (propertyName == "NmNodes")
            {
                // Replaces the whole node list: existing nodes are removed before the new ones are
                // added, so the cluster ends up with exactly the supplied sequence.
                this.NmNodes.Clear();

                // The value must be an IEnumerable of INmCluster_NmNode. The list has already been
                // cleared at this point, so a null or otherwise typed value leaves it empty, and
                // the foreach over the null result then throws.
                foreach (INmCluster_NmNode ele in (value as IEnumerable<INmCluster_NmNode>))
                {
                    this.NmNodes.Add(ele);
                }
                return true;
            }
            else if (propertyName == "NmNodeDetectionEnabled")
            {
                this.NmNodeDetectionEnabled = value as string;
                return true;
            }
            else if (propertyName == "NmNodeIdEnabled")
            {
                this.NmNodeIdEnabled = value as string;
                return true;
            }
            else if (propertyName == "NmPncParticipation")
            {
                this.NmPncParticipation = value as string;
                return true;
            }
            else if (propertyName == "NmRepeatMsgIndEnabled")
            {
                this.NmRepeatMsgIndEnabled = value as string;
                return true;
            }
            else if (propertyName == "NmSynchronizingNetwork")
            {
                this.NmSynchronizingNetwork = value as string;
                return true;
            }
            else if (propertyName == "PncClusterVectorLength")
            {
                this.PncClusterVectorLength = value as string;
                return true;
            }
            else if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the as-cast and clears the
                // variation point; a matching object is parented to this cluster by the setter.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            else if (propertyName == "NetworkConfiguration")
            {
                // Same as VariationPoint: the wrong type clears the slot, a matching object is
                // installed and parented.
                this.NetworkConfiguration = (value as IUdpNmNetworkConfiguration);
                return true;
            }
            else if (propertyName == "NmCbvPosition")
            {
                this.NmCbvPosition = value as string;
                return true;
            }
            else if (propertyName == "NmChannelActive")
            {
                this.NmChannelActive = value as string;
                return true;
            }
            else if (propertyName == "NmImmediateNmCycleTime")
            {
                // Null turns the optional value off; otherwise the value has to unbox as a double.
                if (value == null)
                    this.HasNmImmediateNmCycleTime = false;
                else
                    this.NmImmediateNmCycleTime = (double)value;
                return true;
            }
            else if (propertyName == "NmImmediateNmTransmissions")
            {
                this.NmImmediateNmTransmissions = value as string;
                return true;
            }
            else if (propertyName == "NmMessageTimeoutTime")
            {
                if (value == null)
                    this.HasNmMessageTimeoutTime = false;
                else
                    this.NmMessageTimeoutTime = (double)value;
                return true;
            }
            else if (propertyName == "NmMsgCycleTime")
            {
                if (value == null)
                    this.HasNmMsgCycleTime = false;
                else
                    this.NmMsgCycleTime = (double)value;
                return true;
            }
            else if (propertyName == "NmNetworkTimeout")
            {
                if (value == null)
                    this.HasNmNetworkTimeout = false;
                else
                    this.NmNetworkTimeout = (double)value;
                return true;
            }
            else if (propertyName == "NmNidPosition")
            {
                this.NmNidPosition = value as string;
                return true;
            }
            else if (propertyName == "NmRemoteSleepIndicationTime")
            {
                if (value == null)
                    this.HasNmRemoteSleepIndicationTime = false;
                else
                    this.NmRemoteSleepIndicationTime = (double)value;
                return true;
            }
            else if (propertyName == "NmRepeatMessageTime")
            {
                if (value == null)
                    this.HasNmRepeatMessageTime = false;
                else
                    this.NmRepeatMessageTime = (double)value;
                return true;
            }
            else if (propertyName == "NmUserDataLength")
            {
                this.NmUserDataLength = value as string;
                return true;
            }
            else if (propertyName == "NmUserDataOffset")
            {
                this.NmUserDataOffset = value as string;
                return true;
            }
            else if (propertyName == "NmWaitBusSleepTime")
            {
                // Same null-or-double rule as the other optional timing values.
                if (value == null)
                    this.HasNmWaitBusSleepTime = false;
                else
                    this.NmWaitBusSleepTime = (double)value;
                return true;
            }
            else if (propertyName == "VlanRef")
            {
                // Read-only like CommunicationClusterRef; the target is changed through the object
                // returned by VlanRef.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'UdpNmCluster.VlanRef' is readonly.");
            }

            // False tells the caller that neither this class nor the base class knows the name.
            return false;
        }

        /// <summary>
        /// Removes one child, or every child when given null. The child's own subtree is cleared
        /// and the child is flagged deleted before it is unlinked from this cluster. A non-null
        /// object that matches none of the branches causes an exception.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // Cascading first means a deleted child holds no descendants of its own once it is
            // detached.
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child run its own null path. In this class, that path
                // runs every branch below and clears every child.
                objectToBeDeleted.DeleteChild(null);
                // The flag makes AcceptVisitor on the child return at once, so a removed object
                // that is still referenced elsewhere is not walked.
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }

            // Single children are matched by reference identity, not by equality, so only the
            // exact object held here is removed.
            if (objectToBeDeleted == null || object.ReferenceEquals(this.LongName, objectToBeDeleted))
            { this.LongName = null; if (objectToBeDeleted != null) return; }

            if (objectToBeDeleted == null || object.ReferenceEquals(this.Desc, objectToBeDeleted))
            { this.Desc = null; if (objectToBeDeleted != null) return; }

            if (objectToBeDeleted == null || object.ReferenceEquals(this.AdminData, objectToBeDeleted))
            { this.AdminData = null; if (objectToBeDeleted != null) return; }

            if (objectToBeDeleted == null || object.ReferenceEquals(this.Introduction, objectToBeDeleted))
            { this.Introduction = null; if (objectToBeDeleted != null) return; }

            // Collection members are matched with Contains and removed by the collection's own
            // DeleteChild.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }

            // A node of NmNodes is removed from the collection through the collection's own
            // DeleteChild.
            if (objectToBeDeleted == null || this.NmNodes.Contains(objectToBeDeleted as INmCluster_NmNode))
            { this.NmNodes.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }

            if (objectToBeDeleted == null || object.ReferenceEquals(this.VariationPoint, objectToBeDeleted))
            { this.VariationPoint = null; if (objectToBeDeleted != null) return; }

            // The last branch returns unconditionally, since for a null argument there is nothing
            // left to clear and for a match the work is done.
            if (objectToBeDeleted == null || object.ReferenceEquals(this.NetworkConfiguration, objectToBeDeleted))
            { this.NetworkConfiguration = null; return; }


            // Reached only with a non-null object that is none of this cluster's children as
            // checked above; nothing has been unlinked, though the object was already cascaded and
            // flagged deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion
        #region IXmlFormat members

        /// <summary>
        /// Writes this cluster's child elements in a fixed order that ReadElementsFromXml expects.
        /// Absent values are left out: null strings, cleared presence flags, empty collections,
        /// null children, and references with no target path.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements come first, which is also the order in which the reader consumes
            // them.
            base.WriteElementsAsXml(xmlWriter);

            // The reference object always exists after the getter runs, so the element is written
            // only when a target path has been set.
            if (this.CommunicationClusterRef != null
                && !string.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.CommunicationClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested instead of the getter; an empty string is still non-null
            // and produces an empty element.
            if (this._nmChannelId != null)
            {
                xmlWriter.WriteStartElement("NM-CHANNEL-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmChannelId);
                xmlWriter.WriteEndElement();
            }
            if (this._nmChannelSleepMaster != null)
            {
                xmlWriter.WriteStartElement("NM-CHANNEL-SLEEP-MASTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmChannelSleepMaster);
                xmlWriter.WriteEndElement();
            }
            // The flag decides, not the value: a set 0.0 is written, an unset value is skipped
            // even if a number is stored.
            if (this.HasNmLightTimeout)
            {
                xmlWriter.WriteStartElement("NM-LIGHT-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                // Doubles go through the shared Float64ToString helper instead of
                // culture-dependent ToString.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmLightTimeout));
                xmlWriter.WriteEndElement();
            }
            // NM-NODES is written only when there is at least one node, so an empty collection
            // produces no wrapper element.
            if (this.NmNodes.Count > 0)
            {
                xmlWriter.WriteStartElement("NM-NODES", XmlFormatHelpers.ArNamespaceUrl);
                // A single enumerator is shared by the four typed loops below; each loop writes
                // nodes of one kind and advances the same enumerator.
                IEnumerator<torneTec.DomainClasses.Autosar.V4xx.INmCluster_NmNode> enumNmNodesListIndex = ((IEnumerable<torneTec.DomainClasses.Autosar.V4xx.INmCluster_NmNode>)this.NmNodes).GetEnumerator();
                // Positions the enumerator on the first node; the Count check above makes this
                // succeed for the non-empty collection.
                bool enumeratorEndReached = !enumNmNodesListIndex.MoveNext();

                // Each pass runs the four typed loops in turn. The end flag is set to true at the
                // start of a pass and only a successful MoveNext sets it back to false, so a pass
                // that writes nothing ends the outer loop.
                while (!enumeratorEndReached)
                {
                    // Example: for nodes [UDP, CAN], the first pass skips the CAN, FlexRay and
                    // J1939 loops, writes the UDP node and moves to the CAN node; the second pass
                    // writes the CAN node and MoveNext then returns false, which ends the loop.
                    enumeratorEndReached = true;
                    // Each node gets a wrapper element chosen by its runtime interface; the node
                    // then writes its own content inside that wrapper.
                    while (enumNmNodesListIndex.Current is ICanNmNode /*only works if element types are uridistinct and the iterator is ordered by type*/)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.ICanNmNode singleNmNodes = (torneTec.DomainClasses.Autosar.V4xx.ICanNmNode)enumNmNodesListIndex.Current;

                        xmlWriter.WriteStartElement("CAN-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)singleNmNodes).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        // Advancing here and re-testing Current in the while condition lets
                        // consecutive nodes of the same kind be written in one run.
                        enumeratorEndReached = !enumNmNodesListIndex.MoveNext();
                    }

                    while (enumNmNodesListIndex.Current is IFlexrayNmNode /*only works if element types are uridistinct and the iterator is ordered by type*/)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.IFlexrayNmNode singleNmNodes = (torneTec.DomainClasses.Autosar.V4xx.IFlexrayNmNode)enumNmNodesListIndex.Current;

                        xmlWriter.WriteStartElement("FLEXRAY-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)singleNmNodes).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorEndReached = !enumNmNodesListIndex.MoveNext();
                    }

                    // The element name for this type is spelled J-1939-NM-NODE, and the reader
                    // matches that same spelling.
                    while (enumNmNodesListIndex.Current is IJ1939NmNode /*only works if element types are uridistinct and the iterator is ordered by type*/)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.IJ1939NmNode singleNmNodes = (torneTec.DomainClasses.Autosar.V4xx.IJ1939NmNode)enumNmNodesListIndex.Current;

                        xmlWriter.WriteStartElement("J-1939-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)singleNmNodes).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorEndReached = !enumNmNodesListIndex.MoveNext();
                    }

                    while (enumNmNodesListIndex.Current is IUdpNmNode /*only works if element types are uridistinct and the iterator is ordered by type*/)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.IUdpNmNode singleNmNodes = (torneTec.DomainClasses.Autosar.V4xx.IUdpNmNode)enumNmNodesListIndex.Current;

                        xmlWriter.WriteStartElement("UDP-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)singleNmNodes).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorEndReached = !enumNmNodesListIndex.MoveNext();
                    }
                }

                // Closes NM-NODES after every node has been written.
                xmlWriter.WriteEndElement();
            }
            if (this._nmNodeDetectionEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-NODE-DETECTION-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmNodeDetectionEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmNodeIdEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-NODE-ID-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmNodeIdEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmPncParticipation != null)
            {
                xmlWriter.WriteStartElement("NM-PNC-PARTICIPATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmPncParticipation);
                xmlWriter.WriteEndElement();
            }
            if (this._nmRepeatMsgIndEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-REPEAT-MSG-IND-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmRepeatMsgIndEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmSynchronizingNetwork != null)
            {
                xmlWriter.WriteStartElement("NM-SYNCHRONIZING-NETWORK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmSynchronizingNetwork);
                xmlWriter.WriteEndElement();
            }
            if (this._pncClusterVectorLength != null)
            {
                xmlWriter.WriteStartElement("PNC-CLUSTER-VECTOR-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.PncClusterVectorLength);
                xmlWriter.WriteEndElement();
            }
            // Child objects are written only when present, and each writes its own content inside
            // the wrapper element.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.NetworkConfiguration != null)
            {
                xmlWriter.WriteStartElement("NETWORK-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.NetworkConfiguration).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The UDP-specific elements follow the general cluster elements and the two owned
            // children, matching the order of the property descriptors.
            if (this._nmCbvPosition != null)
            {
                xmlWriter.WriteStartElement("NM-CBV-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmCbvPosition);
                xmlWriter.WriteEndElement();
            }
            if (this._nmChannelActive != null)
            {
                xmlWriter.WriteStartElement("NM-CHANNEL-ACTIVE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmChannelActive);
                xmlWriter.WriteEndElement();
            }
            // Written only while the presence flag is set, using the same double formatting as
            // NM-LIGHT-TIMEOUT.
            if (this.HasNmImmediateNmCycleTime)
            {
                xmlWriter.WriteStartElement("NM-IMMEDIATE-NM-CYCLE-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmImmediateNmCycleTime));
                xmlWriter.WriteEndElement();
            }
            if (this._nmImmediateNmTransmissions != null)
            {
                xmlWriter.WriteStartElement("NM-IMMEDIATE-NM-TRANSMISSIONS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmImmediateNmTransmissions);
                xmlWriter.WriteEndElement();
            }
            if (this.HasNmMessageTimeoutTime)
            {
                xmlWriter.WriteStartElement("NM-MESSAGE-TIMEOUT-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmMessageTimeoutTime));
                xmlWriter.WriteEndElement();
            }
            if (this.HasNmMsgCycleTime)
            {
                xmlWriter.WriteStartElement("NM-MSG-CYCLE-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmMsgCycleTime));
                xmlWriter.WriteEndElement();
            }
            if (this.HasNmNetworkTimeout)
            {
                xmlWriter.WriteStartElement("NM-NETWORK-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmNetworkTimeout));
                xmlWriter.WriteEndElement();
            }
            if (this._nmNidPosition != null)
            {
                xmlWriter.WriteStartElement("NM-NID-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmNidPosition);
                xmlWriter.WriteEndElement();
            }
            if (this.HasNmRemoteSleepIndicationTime)
            {
                xmlWriter.WriteStartElement("NM-REMOTE-SLEEP-INDICATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmRemoteSleepIndicationTime));
                xmlWriter.WriteEndElement();
            }
            if (this.HasNmRepeatMessageTime)
            {
                xmlWriter.WriteStartElement("NM-REPEAT-MESSAGE-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmRepeatMessageTime));
                xmlWriter.WriteEndElement();
            }
            if (this._nmUserDataLength != null)
            {
                xmlWriter.WriteStartElement("NM-USER-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmUserDataLength);
                xmlWriter.WriteEndElement();
            }
            if (this._nmUserDataOffset != null)
            {
                xmlWriter.WriteStartElement("NM-USER-DATA-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmUserDataOffset);
                xmlWriter.WriteEndElement();
            }
            // Last of the optional doubles; its presence flag decides whether it is written.
            if (this.HasNmWaitBusSleepTime)
            {
                xmlWriter.WriteStartElement("NM-WAIT-BUS-SLEEP-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmWaitBusSleepTime));
                xmlWriter.WriteEndElement();
            }
            // VLAN-REF is written last and, like COMMUNICATION-CLUSTER-REF, only when its target
            // path is non-empty.
            if (this.VlanRef != null
                && !string.IsNullOrEmpty(VlanRef.TargetPath))
            {
                xmlWriter.WriteStartElement("VLAN-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VlanRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this cluster's child elements from the reader's current position, each at most
        /// once and in the same order WriteElementsAsXml uses. An element out of that order is not
        /// picked up: if NM-CHANNEL-SLEEP-MASTER comes before NM-CHANNEL-ID, the sleep master is
        /// read, the ID test has already been passed, and the ID element is left for the caller.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base class consumes the inherited elements first and leaves the reader on the
            // first element it does not handle.
            base.ReadElementsFromXml(xmlReader);

            // Each test looks only at the current node; a missing element simply fails its test
            // and reading moves on to the next expected name.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
            {
                ((IXmlFormat)this.CommunicationClusterRef).ReadFromXml(xmlReader);
                // Advances one node past the point where the child's ReadFromXml stopped, so the
                // next test sees the following element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-ID")
            {
                // An empty element such as <NM-CHANNEL-ID/> has no text; the property is left
                // unchanged and only the Read below is done.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the node after the start tag is text before it is read as
                    // content.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CHANNEL-ID");
                    // ReadContentAsString stops on the end tag; the Read below then moves past it.
                    this.NmChannelId = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-SLEEP-MASTER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CHANNEL-SLEEP-MASTER");
                    this.NmChannelSleepMaster = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-LIGHT-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-LIGHT-TIMEOUT");
                    // Goes through the property setter, so a parsed value also sets
                    // HasNmLightTimeout. Text that is not a valid double makes the reader throw
                    // and reading stops.
                    this.NmLightTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            // Collects child nodes until the NM-NODES end tag, creating each node through the
            // collection before filling it from the XML.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-NODES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the NM-NODES start tag to its first child.
                    xmlReader.Read();
                    // The loop ends only at the NM-NODES end tag; any other node is handed to
                    // HandleUnexpectedXmlNode and the loop then tests again.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CAN-NM-NODE")
                        {
                            ((IXmlFormat)this.NmNodes.AddNewCanNmNode()).ReadFromXml(xmlReader);
                            // Steps past the node just read to the next sibling inside NM-NODES.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-NM-NODE")
                        {
                            ((IXmlFormat)this.NmNodes.AddNewFlexrayNmNode()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "J-1939-NM-NODE")
                        {
                            ((IXmlFormat)this.NmNodes.AddNewJ1939NmNode()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UDP-NM-NODE")
                        {
                            ((IXmlFormat)this.NmNodes.AddNewUdpNmNode()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "NM-NODES")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NM-NODES");
                    }
                }
                // Moves past the NM-NODES end tag, or past <NM-NODES/> when it was empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-DETECTION-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-DETECTION-ENABLED");
                    // Text goes through the property setter, so facet failures are reported to the
                    // validator while the text is still stored.
                    this.NmNodeDetectionEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-ID-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-ID-ENABLED");
                    this.NmNodeIdEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-PNC-PARTICIPATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PNC-PARTICIPATION");
                    this.NmPncParticipation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MSG-IND-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REPEAT-MSG-IND-ENABLED");
                    this.NmRepeatMsgIndEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-SYNCHRONIZING-NETWORK")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-SYNCHRONIZING-NETWORK");
                    this.NmSynchronizingNetwork = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PNC-CLUSTER-VECTOR-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-CLUSTER-VECTOR-LENGTH");
                    this.PncClusterVectorLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint installs a fresh child, replacing any existing one, before
                // the XML content is read into it.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NETWORK-CONFIGURATION")
            {
                // Same pattern: a new configuration is created, installed and then filled from the
                // XML.
                this.NetworkConfiguration = this.CreateNetworkConfiguration();
                ((IXmlFormat)this.NetworkConfiguration).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-CBV-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CBV-POSITION");
                    // Integer settings are read as raw text, not as numbers, so the exact spelling
                    // in the file is kept.
                    this.NmCbvPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-ACTIVE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CHANNEL-ACTIVE");
                    this.NmChannelActive = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-IMMEDIATE-NM-CYCLE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-IMMEDIATE-NM-CYCLE-TIME");
                    // Read as a double; the setter marks the value present.
                    this.NmImmediateNmCycleTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-IMMEDIATE-NM-TRANSMISSIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-IMMEDIATE-NM-TRANSMISSIONS");
                    this.NmImmediateNmTransmissions = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-MESSAGE-TIMEOUT-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-MESSAGE-TIMEOUT-TIME");
                    // Same double parsing; a parsed value replaces any earlier value and sets the
                    // flag.
                    this.NmMessageTimeoutTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-MSG-CYCLE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-MSG-CYCLE-TIME");
                    this.NmMsgCycleTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-NETWORK-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NETWORK-TIMEOUT");
                    this.NmNetworkTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-NID-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NID-POSITION");
                    this.NmNidPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-REMOTE-SLEEP-INDICATION-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REMOTE-SLEEP-INDICATION-TIME");
                    // Parsed and stored through the setter, which also sets
                    // HasNmRemoteSleepIndicationTime.
                    this.NmRemoteSleepIndicationTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MESSAGE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REPEAT-MESSAGE-TIME");
                    this.NmRepeatMessageTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-USER-DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-USER-DATA-LENGTH");
                    this.NmUserDataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-USER-DATA-OFFSET")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-USER-DATA-OFFSET");
                    this.NmUserDataOffset = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-WAIT-BUS-SLEEP-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-WAIT-BUS-SLEEP-TIME");
                    // Last optional double; parsing sets HasNmWaitBusSleepTime.
                    this.NmWaitBusSleepTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            // VLAN-REF is the last element this class reads; whatever follows is left for the
            // caller.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VLAN-REF")
            {
                ((IXmlFormat)this.VlanRef).ReadFromXml(xmlReader);
                // Leaves the reader on the node after VLAN-REF, which is where the caller
                // continues.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
