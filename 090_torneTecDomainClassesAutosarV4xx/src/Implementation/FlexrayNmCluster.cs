using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// FlexRay specific NM cluster attributes.
    /// </summary>
    public class FlexrayNmCluster : AutosarIdentifiableObject, IFlexrayNmCluster, INmConfig_NmCluster
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FlexrayNmCluster() { }

        /// <summary>
        /// Constructor taking its parent element.
        /// </summary>
        public FlexrayNmCluster(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Sets the short name through the base class. The cluster has no parent until it is added
        /// somewhere.
        /// </summary>
        public FlexrayNmCluster(string shortName) : base(shortName) { }

        #endregion

        #region Public Properties

        /// <summary>
        /// Implements a required AUTOSAR reference to an object of type CommunicationCluster.
        /// </summary>
        public ICommunicationClusterObjectRef CommunicationClusterRef
        {
            get
            {
                // Created on first access and never reset, so this getter never returns null.
                // Checks against null elsewhere in the class therefore always pass, and
                // WriteElementsAsXml decides on TargetPath instead.
                if (_communicationClusterRef == null)
                {
                    _communicationClusterRef = new CommunicationClusterObjectRef(this);
                }

                return _communicationClusterRef;
            }
        }
        private ICommunicationClusterObjectRef _communicationClusterRef;

        /// <summary>
        /// XML data type: NbOfUINt8
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(0|[1-9][0-9]*)".
        /// 
        /// Documentation:
        /// Unique identifier of this NM channel. This allows for multiple NM channels per NM cluster (for multi-channel controllers) without defining several NM clusters.
        /// </summary>
        public string NmChannelId
        {
            get
            {
                return _nmChannelId;
            }
            set
            {
                // An invalid value is reported to the validator but still stored, so reading and
                // assigning never throw on format. Checking is left to whoever consumes the
                // validator messages. The documented pattern "(0|[1-9][0-9]*)" forbids leading
                // zeros: "7" passes, "07" does not.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmChannelId", value, null));
                }
                _nmChannelId = value;
            }
        }
        private string _nmChannelId;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// Specifies the channel master configuration. - truebr  The channel is the master for sleep indication. That means all NM nodes assigned to this channel are bound to enter Network-Mode if all NM nodes on this channel have released REQUEST.br  - falsebr  The channel is just a slave.br  - NONEbr  Reserved for future extensions.
        /// </summary>
        public string NmChannelSleepMaster
        {
            get
            {
                return _nmChannelSleepMaster;
            }
            set
            {
                // Accepts only the four literal spellings in the pattern above. An invalid value
                // is still stored after it has been reported.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmChannelSleepMaster", value, null));
                }
                _nmChannelSleepMaster = value;
            }
        }
        private string _nmChannelSleepMaster;

        /// <summary>
        /// XML data type: NbOfFloat64
        /// 
        /// This property contains a floating point value [s].
        /// 
        /// It must match the regular expression ".+".
        /// 
        /// If the property is optional then the getter throws an exception if no value has been set previously or no default value exists.
        /// 
        /// Documentation:
        /// Sleep light timeout for fast returning to Bus-Sleep-Mode.
        /// </summary>
        public double NmLightTimeout
        {
            get
            {
                // Optional doubles carry a separate Has flag, because 0.0 is a legitimate timeout
                // and cannot mean "unset". Reading an unset value throws. Callers that may meet an
                // unset value should test HasNmLightTimeout first, or use GetPropertyValue, which
                // returns null instead.
                if (!HasNmLightTimeout)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'FlexrayNmCluster.NmLightTimeout' failed. A value must be assigned first.");
                }
                return _nmLightTimeout;
            }
            set
            {
                _nmLightTimeout = value;
                // Every assignment marks the value as present, including 0 and NaN. Only setting
                // HasNmLightTimeout to false, directly or through SetPropertyValue with null,
                // marks it absent again. The old double is kept in the field in that case, but it
                // is no longer readable or written.
                this.HasNmLightTimeout = true;
            }
        }
        private double _nmLightTimeout;

        /// <summary>
        /// Indicates if the optional NmLightTimeout property contains a value.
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
        private bool _hasNmLightTimeout;

        /// <summary>
        /// List of nodes that belong to this NM interface.
        /// </summary>
        public INmCluster_NmNodesCollection NmNodes
        {
            get
            {
                // Created on first access, so NmNodes is never null. Count is 0 when the cluster
                // has no nodes.
                if (_nmNodes == null)
                {
                    _nmNodes = new NmCluster_NmNodesCollection(this);
                }

                return _nmNodes;
            }
        }
        private INmCluster_NmNodesCollection _nmNodes;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// Enables / disables node detection feature.
        /// </summary>
        public string NmNodeDetectionEnabled
        {
            get
            {
                return _nmNodeDetectionEnabled;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmNodeDetectionEnabled", value, null));
                }
                _nmNodeDetectionEnabled = value;
            }
        }
        private string _nmNodeDetectionEnabled;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// Enables / disables node-ID feature.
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
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmNodeIdEnabled", value, null));
                }
                _nmNodeIdEnabled = value;
            }
        }
        private string _nmNodeIdEnabled;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// Enables / disables the optional PNC bit vector. true --> PNC bit vector is enabled.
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
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmPncParticipation", value, null));
                }
                _nmPncParticipation = value;
            }
        }
        private string _nmPncParticipation;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// true = 'repeat message requests' of the remote nodes (i.e. applications running on other ECUs) are indicted by receiving nm messages with the repeat message request bit set. false = Dont indicate 'repeat message request' of remote nodes. 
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
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmRepeatMsgIndEnabled", value, null));
                }
                _nmRepeatMsgIndEnabled = value;
            }
        }
        private string _nmRepeatMsgIndEnabled;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// Specifies the master configuration. - true 	The network is NOT the master for sleep indication.  - false	 The network is the master for sleep indication and falls immediately in Bus-Sleep-Mode  without any waitun.br  - NONE  Reserved for future extensions.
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
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmSynchronizingNetwork", value, null));
                }
                _nmSynchronizingNetwork = value;
            }
        }
        private string _nmSynchronizingNetwork;

        /// <summary>
        /// XML data type: NbOfUINt8
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(0|[1-9][0-9]*)".
        /// 
        /// Documentation:
        /// This parameter defines the length of the PNC vector.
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
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PncClusterVectorLength", value, null));
                }
                _pncClusterVectorLength = value;
            }
        }
        private string _pncClusterVectorLength;

        /// <summary>
        /// This property contains a reference to an object that implements
        /// the IVariationPoint interface.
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

                // Reparents the assigned variation point to this cluster. Assigning null detaches
                // it from this cluster without touching the object's own parent link.
                if (value != null)
                {
                    // Set the parent element.
                    value.ParentElement = this;
                }
            }
        }
        private IVariationPoint _variationPoint;

        /// <summary>
        /// XML data type: NbOfUINt8
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(0|[1-9][0-9]*)".
        /// 
        /// Documentation:
        /// Gives the bit position of the Wake up bit. The bit position of the corresponding Wake up Request bit of the control bit vector is CarWakeUpBitPosition + 1.
        ///br 
        /// Valid only if carWakeUpRxEnabled is set to true.
        /// </summary>
        public string NmCarWakeUpBitPosition
        {
            get
            {
                return _nmCarWakeUpBitPosition;
            }
            set
            {
                // The wake-up request bit sits one position above this one. A value of "5" puts
                // the wake-up request bit at position 6.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmCarWakeUpBitPosition", value, null));
                }
                _nmCarWakeUpBitPosition = value;
            }
        }
        private string _nmCarWakeUpBitPosition;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// Defines if the wake up shall be filtered dependent on a specific node ID.
        /// </summary>
        public string NmCarWakeUpFilterEnabled
        {
            get
            {
                return _nmCarWakeUpFilterEnabled;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmCarWakeUpFilterEnabled", value, null));
                }
                _nmCarWakeUpFilterEnabled = value;
            }
        }
        private string _nmCarWakeUpFilterEnabled;

        /// <summary>
        /// XML data type: NbOfUINt8
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(0|[1-9][0-9]*)".
        /// 
        /// Documentation:
        /// Defines the node ID for the filter in case the filter is enabled.
        /// </summary>
        public string NmCarWakeUpFilterNodeId
        {
            get
            {
                return _nmCarWakeUpFilterNodeId;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmCarWakeUpFilterNodeId", value, null));
                }
                _nmCarWakeUpFilterNodeId = value;
            }
        }
        private string _nmCarWakeUpFilterNodeId;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// Defines if the interaction layer shall support the wakeup with wakeup-pattern.
        /// </summary>
        public string NmCarWakeUpRxEnabled
        {
            get
            {
                return _nmCarWakeUpRxEnabled;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmCarWakeUpRxEnabled", value, null));
                }
                _nmCarWakeUpRxEnabled = value;
            }
        }
        private string _nmCarWakeUpRxEnabled;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// true = The Control Bit Vector is active. false = The Control Bit Vector is inactive.
        /// </summary>
        public string NmControlBitVectorActive
        {
            get
            {
                return _nmControlBitVectorActive;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmControlBitVectorActive", value, null));
                }
                _nmControlBitVectorActive = value;
            }
        }
        private string _nmControlBitVectorActive;

        /// <summary>
        /// XML data type: NbOfUINt8
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "[0-9]+".
        /// 
        /// Documentation:
        /// Defines the cycle number in which this NM PDU (re)transmits the data.  A cycle of 0 indicates transmission is not cycled transmission. A cycle of n indicates transmission occurs on every (n + 1)th PDU occurrence.
        /// </summary>
        public string NmDataCycle
        {
            get
            {
                return _nmDataCycle;
            }
            set
            {
                // The documented pattern here is "[0-9]+", unlike the "(0|[1-9][0-9]*)" of the
                // other counters, so leading zeros such as "003" are allowed. A value of n means
                // transmission on every (n + 1)th PDU occurrence: n = 2 gives every third, and 0
                // means no cycled transmission.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmDataCycle", value, null));
                }
                _nmDataCycle = value;
            }
        }
        private string _nmDataCycle;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// On the Network startup signal,  true =  Start transmitting the NM PDU immediately. false =  Delay transmission until NmNodeTransmitCycleDelay transmit cycles have passed.
        /// </summary>
        public string NmDataEnabled
        {
            get
            {
                return _nmDataEnabled;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmDataEnabled", value, null));
                }
                _nmDataEnabled = value;
            }
        }
        private string _nmDataEnabled;

        /// <summary>
        /// XML data type: NbOfFloat64
        /// 
        /// This property contains a floating point value [s].
        /// 
        /// It must match the regular expression ".+".
        /// 
        /// If the property is optional then the getter throws an exception if no value has been set previously or no default value exists.
        /// 
        /// Documentation:
        /// Gives the time until detection during which NM messages must be received in order to verify the sending node. This time should be a few times longer than the main function period.
        /// </summary>
        public double NmDetectionLock
        {
            get
            {
                if (!HasNmDetectionLock)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'FlexrayNmCluster.NmDetectionLock' failed. A value must be assigned first.");
                }
                return _nmDetectionLock;
            }
            set
            {
                _nmDetectionLock = value;
                this.HasNmDetectionLock = true;
            }
        }
        private double _nmDetectionLock;

        /// <summary>
        /// Indicates if the optional NmDetectionLock property contains a value.
        /// </summary>
        public bool HasNmDetectionLock
        {
            get
            {
                return _hasNmDetectionLock;
            }
            set
            {
                _hasNmDetectionLock = value;
            }
        }
        private bool _hasNmDetectionLock;

        /// <summary>
        /// XML data type: NbOfFloat64
        /// 
        /// This property contains a floating point value [s].
        /// 
        /// It must match the regular expression ".+".
        /// 
        /// If the property is optional then the getter throws an exception if no value has been set previously or no default value exists.
        /// 
        /// Documentation:
        /// Calling main function period
        /// </summary>
        public double NmMainFunctionPeriod
        {
            get
            {
                if (!HasNmMainFunctionPeriod)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'FlexrayNmCluster.NmMainFunctionPeriod' failed. A value must be assigned first.");
                }
                return _nmMainFunctionPeriod;
            }
            set
            {
                _nmMainFunctionPeriod = value;
                this.HasNmMainFunctionPeriod = true;
            }
        }
        private double _nmMainFunctionPeriod;

        /// <summary>
        /// Indicates if the optional NmMainFunctionPeriod property contains a value.
        /// </summary>
        public bool HasNmMainFunctionPeriod
        {
            get
            {
                return _hasNmMainFunctionPeriod;
            }
            set
            {
                _hasNmMainFunctionPeriod = value;
            }
        }
        private bool _hasNmMainFunctionPeriod;

        /// <summary>
        /// XML data type: NbOfFloat64
        /// 
        /// This property contains a floating point value [s].
        /// 
        /// It must match the regular expression ".+".
        /// 
        /// If the property is optional then the getter throws an exception if no value has been set previously or no default value exists.
        /// 
        /// Documentation:
        /// Reception timeout for every remote NM node in the system.
        /// </summary>
        public double NmMessageTimeoutTime
        {
            get
            {
                if (!HasNmMessageTimeoutTime)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'FlexrayNmCluster.NmMessageTimeoutTime' failed. A value must be assigned first.");
                }
                return _nmMessageTimeoutTime;
            }
            set
            {
                _nmMessageTimeoutTime = value;
                this.HasNmMessageTimeoutTime = true;
            }
        }
        private double _nmMessageTimeoutTime;

        /// <summary>
        /// Indicates if the optional NmMessageTimeoutTime property contains a value.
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
        private bool _hasNmMessageTimeoutTime;

        /// <summary>
        /// XML data type: NbOfUINt8
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(0|[1-9][0-9]*)".
        /// 
        /// Documentation:
        /// Number of transmit cycles in which this NM node must consecutively transmit NM messages to release syncronized  NM communication in a synchronized network beeing in Ready-Sleep state. (Setting this value to zero (0) will prevent the NM node from releasing  its REQUEST bit if NmNodeRequestSyncMessage (defined for this node) is set to true.)
        /// </summary>
        public string NmReadySleepCount
        {
            get
            {
                return _nmReadySleepCount;
            }
            set
            {
                // A value of "0" stops the node from releasing its REQUEST bit when
                // NmNodeRequestSyncMessage is true for that node.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmReadySleepCount", value, null));
                }
                _nmReadySleepCount = value;
            }
        }
        private string _nmReadySleepCount;

        /// <summary>
        /// XML data type: NbOfFloat64
        /// 
        /// This property contains a floating point value [s].
        /// 
        /// It must match the regular expression ".+".
        /// 
        /// If the property is optional then the getter throws an exception if no value has been set previously or no default value exists.
        /// 
        /// Documentation:
        /// Defines the time interval between two NM transmit cycles during the Repeat-Message-State. marked: opt.  
        /// Can be used as timeout timer for waiting for remote NmIndications.
        /// </summary>
        public double NmRemoteSleepIndicationTime
        {
            get
            {
                if (!HasNmRemoteSleepIndicationTime)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'FlexrayNmCluster.NmRemoteSleepIndicationTime' failed. A value must be assigned first.");
                }
                return _nmRemoteSleepIndicationTime;
            }
            set
            {
                _nmRemoteSleepIndicationTime = value;
                this.HasNmRemoteSleepIndicationTime = true;
            }
        }
        private double _nmRemoteSleepIndicationTime;

        /// <summary>
        /// Indicates if the optional NmRemoteSleepIndicationTime property contains a value.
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
        private bool _hasNmRemoteSleepIndicationTime;

        /// <summary>
        /// XML data type: NbOfBoolean
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "(false|0|true|1)".
        /// 
        /// Documentation:
        /// Defines if the Repeat Message Bit control is used. If true the OSEK function Nm_RepeatMessageRequest trigger the setting of the Repeat Message Bit in the Control Bit Vector .
        /// </summary>
        public string NmRepeatMessageBitActive
        {
            get
            {
                return _nmRepeatMessageBitActive;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmRepeatMessageBitActive", value, null));
                }
                _nmRepeatMessageBitActive = value;
            }
        }
        private string _nmRepeatMessageBitActive;

        /// <summary>
        /// XML data type: NbOfFloat64
        /// 
        /// This property contains a floating point value [s].
        /// 
        /// It must match the regular expression ".+".
        /// 
        /// If the property is optional then the getter throws an exception if no value has been set previously or no default value exists.
        /// 
        /// Documentation:
        /// Time of waiting after the first retransmission. marked opt
        /// </summary>
        public double NmRepeatMessageTime
        {
            get
            {
                if (!HasNmRepeatMessageTime)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'FlexrayNmCluster.NmRepeatMessageTime' failed. A value must be assigned first.");
                }
                return _nmRepeatMessageTime;
            }
            set
            {
                _nmRepeatMessageTime = value;
                this.HasNmRepeatMessageTime = true;
            }
        }
        private double _nmRepeatMessageTime;

        /// <summary>
        /// Indicates if the optional NmRepeatMessageTime property contains a value.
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
        private bool _hasNmRepeatMessageTime;

        /// <summary>
        /// XML data type: NbOfUINt8
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "[0-9]+".
        /// 
        /// Documentation:
        /// Defines the cycle number in which this NM PDU (re)transmits the repeat message request bit vector.  A cycle of 0 indicates transmission is not cycled transmission. A cycle of n indicates transmission occurs on every (n + 1)th PDU occurrence.
        /// </summary>
        public string NmRepetitionCycle
        {
            get
            {
                return _nmRepetitionCycle;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmRepetitionCycle", value, null));
                }
                _nmRepetitionCycle = value;
            }
        }
        private string _nmRepetitionCycle;

        /// <summary>
        /// XML data type: NbOfUINt32
        /// 
        /// This property contains a string value.
        /// 
        /// It must match the regular expression "[0-9]+".
        /// 
        /// Documentation:
        /// Defines the cycle number in which this NM PDU (re)transmits the node and coordinator vote bit vector. A cycle of 0 indicates transmission is not cycled transmission. A cycle of n indicates transmission occurs on every (n + 1)th PDU occurrence.
        /// </summary>
        public string NmVotingCycle
        {
            get
            {
                return _nmVotingCycle;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmVotingCycle", value, null));
                }
                _nmVotingCycle = value;
            }
        }
        private string _nmVotingCycle;

        #endregion

        #region Overrides of AutosarIdentifiableObject

        /// <summary>
        /// Searches the Autosar object with the given short name. Performs a search in the subtree of the current
        /// Autosar object. The search is not case sensitive.
        /// </summary>
        /// <param name="shortName">The short name of the object to be searched for.</param>
        /// <returns>Returns an IAutosarReferrableObject that is one of the following:
        /// <list type="bullet">
        /// <item><description>null, indicating the object wasn't found</description></item>
        /// <item><description>an IAutosarReferrableObject, which is the object found</description></item>
        /// </list>
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Search order decides which object wins when several children share a short name.
            // Nodes are searched first, then description, admin data, introduction, annotations
            // and variation point, and the first match is returned. The search is one level deep
            // here and relies on each child's own indexer for deeper levels.
            get
            {
                // Search in the collection of contained objects ...
                IAutosarReferrableObject searchedObj = NmNodes[shortName];
                if (searchedObj != null)
                {
                    return searchedObj;
                }

                // Search in the child elements of the description element.
                if (Desc != null)
                {
                    searchedObj = Desc[shortName];
                    if (searchedObj != null)
                        return searchedObj;
                }

                // Search in the child elements of the admin-data element.
                if (AdminData != null)
                {
                    searchedObj = AdminData[shortName];
                    if (searchedObj != null)
                        return searchedObj;
                }

                // Search in the child elements of the introduction element.
                if (Introduction != null)
                {
                    searchedObj = Introduction[shortName];
                    if (searchedObj != null)
                        return searchedObj;
                }

                // Search in the collection of annotation elements.
                searchedObj = Annotations[shortName];
                if (searchedObj != null)
                {
                    return searchedObj;
                }

                // Search in the child elements of the variation-point element.
                if (VariationPoint != null)
                {
                    searchedObj = VariationPoint[shortName];
                    if (searchedObj != null)
                        return searchedObj;
                }
                return null;
            }
        }
        #endregion
        #region Factory methods

        /// <summary>
        /// Factory method for child element VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any variation point already present. The new one is parented through the
            // VariationPoint setter.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Implementation of the visitor pattern. Calls the Visit method on the visitor passed as argument and iterates 
        /// over all child objects, calling the AcceptVisitor methods on them.
        /// <remarks>This method shouldn't be called by client code. Use the method <c>IVisitor.Iterate</c> instead which
        /// checks for the maximum tree level and stops the iteration afterwards.
        /// </remarks>
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">Specifies the role of the element for which this method is called.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are skipped by visitors.
            if (this.IsDeleted)
                return;

            visitor.Visit<FlexrayNmCluster>(this, role);
            // The level goes up before the children are visited and back down at the end. The
            // children therefore see a depth one greater than this object, and this object's depth
            // is restored afterwards. Each child is visited only while the depth is still within
            // MaxLevel.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // This condition is always true because the getter creates the reference on demand, so
            // the reference is visited even when no target is set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationClusterRef != null)
            {
                ((IAutosarObjectBase)CommunicationClusterRef).AcceptVisitor(visitor, "CommunicationClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && NmNodes.Count > 0)
            {
                ((IAutosarObjectBase)NmNodes).AcceptVisitor(visitor, "NmNodes");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }
        #endregion
        #region Type Descriptor Implementation

        /// <summary>
        /// Returns the type descriptor of the Autosar class FlexrayNmCluster.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and then shared by all instances.
                // The initialisation takes no lock, so two threads arriving first at the same time
                // may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayNmCluster));
                    _typeDescriptor.XsdName = @"FLEXRAY-NM-CLUSTER";
                    _typeDescriptor.QualifiedName = @"FlexrayNmCluster";
                    _typeDescriptor.Description = @"FlexRay specific NM cluster attributes.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface descriptors rather than
                    // created here, so names and metadata stay identical to the interface
                    // definitions. The names must match the strings used in GetPropertyValue and
                    // SetPropertyValue.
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
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmCarWakeUpBitPosition"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmCarWakeUpFilterEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmCarWakeUpFilterNodeId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmCarWakeUpRxEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmControlBitVectorActive"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmDataCycle"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmDataEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmDetectionLock"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmMainFunctionPeriod"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmMessageTimeoutTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmReadySleepCount"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRemoteSleepIndicationTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMessageBitActive"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMessageTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRepetitionCycle"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor.PropertyDescriptors["NmVotingCycle"]);
                }
                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns a type descriptor of this instance's type. This type is used to store 
        /// type related data and to dynamically retrieve and set property values.
        /// </summary>
        /// <returns>A type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Returns the value of a property with the name passed as argument. If the type
        /// doesn't have such a property the out parameter found will be false.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="found">Specifies if the property was found.</param>
        /// <returns>The value of the property passed as argument.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a property name it knows is never answered by the
            // branches below.
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }
            if(propertyName == "CommunicationClusterRef")
            {
                found = true;
                return this.CommunicationClusterRef;
            }
            if(propertyName == "NmChannelId")
            {
                found = true;
                return this.NmChannelId;
            }
            if(propertyName == "NmChannelSleepMaster")
            {
                found = true;
                return this.NmChannelSleepMaster;
            }
            if(propertyName == "NmLightTimeout")
            {
                found = true;
                // Returns null for an unset optional double instead of calling the throwing
                // getter. A caller can therefore read every property generically without checking
                // Has flags.
                if(this.HasNmLightTimeout)
                {
                    return this.NmLightTimeout;
                }
                return null;
            }
            if(propertyName == "NmNodes")
            {
                found = true;
                return this.NmNodes;
            }
            if(propertyName == "NmNodeDetectionEnabled")
            {
                found = true;
                return this.NmNodeDetectionEnabled;
            }
            if(propertyName == "NmNodeIdEnabled")
            {
                found = true;
                return this.NmNodeIdEnabled;
            }
            if(propertyName == "NmPncParticipation")
            {
                found = true;
                return this.NmPncParticipation;
            }
            if(propertyName == "NmRepeatMsgIndEnabled")
            {
                found = true;
                return this.NmRepeatMsgIndEnabled;
            }
            if(propertyName == "NmSynchronizingNetwork")
            {
                found = true;
                return this.NmSynchronizingNetwork;
            }
            if(propertyName == "PncClusterVectorLength")
            {
                found = true;
                return this.PncClusterVectorLength;
            }
            if(propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if(propertyName == "NmCarWakeUpBitPosition")
            {
                found = true;
                return this.NmCarWakeUpBitPosition;
            }
            if(propertyName == "NmCarWakeUpFilterEnabled")
            {
                found = true;
                return this.NmCarWakeUpFilterEnabled;
            }
            if(propertyName == "NmCarWakeUpFilterNodeId")
            {
                found = true;
                return this.NmCarWakeUpFilterNodeId;
            }
            if(propertyName == "NmCarWakeUpRxEnabled")
            {
                found = true;
                return this.NmCarWakeUpRxEnabled;
            }
            if(propertyName == "NmControlBitVectorActive")
            {
                found = true;
                return this.NmControlBitVectorActive;
            }
            if(propertyName == "NmDataCycle")
            {
                found = true;
                return this.NmDataCycle;
            }
            if(propertyName == "NmDataEnabled")
            {
                found = true;
                return this.NmDataEnabled;
            }
            if(propertyName == "NmDetectionLock")
            {
                found = true;
                if(this.HasNmDetectionLock)
                {
                    return this.NmDetectionLock;
                }
                return null;
            }
            if(propertyName == "NmMainFunctionPeriod")
            {
                found = true;
                if(this.HasNmMainFunctionPeriod)
                {
                    return this.NmMainFunctionPeriod;
                }
                return null;
            }
            if(propertyName == "NmMessageTimeoutTime")
            {
                found = true;
                if(this.HasNmMessageTimeoutTime)
                {
                    return this.NmMessageTimeoutTime;
                }
                return null;
            }
            if(propertyName == "NmReadySleepCount")
            {
                found = true;
                return this.NmReadySleepCount;
            }
            if(propertyName == "NmRemoteSleepIndicationTime")
            {
                found = true;
                if(this.HasNmRemoteSleepIndicationTime)
                {
                    return this.NmRemoteSleepIndicationTime;
                }
                return null;
            }
            if(propertyName == "NmRepeatMessageBitActive")
            {
                found = true;
                return this.NmRepeatMessageBitActive;
            }
            if(propertyName == "NmRepeatMessageTime")
            {
                found = true;
                if(this.HasNmRepeatMessageTime)
                {
                    return this.NmRepeatMessageTime;
                }
                return null;
            }
            if(propertyName == "NmRepetitionCycle")
            {
                found = true;
                return this.NmRepetitionCycle;
            }
            if(propertyName == "NmVotingCycle")
            {
                found = true;
                return this.NmVotingCycle;
            }
            // Unknown names report found = false and return null. The two outcomes are told apart
            // through found, not through the null result.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a member property with the name and value passed as argument. 
        /// If the type doesn't have such a property the method returns false.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property</param>
        /// <returns>True if the property passed as parameter could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names known to the base class are handled there and never reach the branches below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if(propertyName == "CommunicationClusterRef")
            {
                // The reference object is owned by this cluster and cannot be replaced, only
                // edited through its own members, so a generic set is refused with an exception.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'FlexrayNmCluster.CommunicationClusterRef' is readonly.");
            }
            if(propertyName == "NmChannelId")
            {
                // A value that is not a string becomes null through "as", and the setter then
                // receives null.
                this.NmChannelId = value as string;
                return true;
            }
            if(propertyName == "NmChannelSleepMaster")
            {
                this.NmChannelSleepMaster = value as string;
                return true;
            }
            if(propertyName == "NmLightTimeout")
            {
                // Null clears the Has flag rather than storing a value. Any other value must be a
                // boxed double, otherwise the cast throws InvalidCastException; a boxed int or
                // float is not accepted.
                if (value == null)
                {
                    this.HasNmLightTimeout = false;
                    return true;
                }
                this.NmLightTimeout = (double)value;
                return true;
            }
            if(propertyName == "NmNodes")
            {
                // Replaces the whole list. Existing nodes are removed before the new items are
                // added in enumeration order.
                this.NmNodes.Clear();
                foreach (INmCluster_NmNode item in value as IEnumerable<INmCluster_NmNode>)
                {
                    this.NmNodes.Add(item);
                }
                return true;
            }
            if(propertyName == "NmNodeDetectionEnabled")
            {
                this.NmNodeDetectionEnabled = value as string;
                return true;
            }
            if(propertyName == "NmNodeIdEnabled")
            {
                this.NmNodeIdEnabled = value as string;
                return true;
            }
            if(propertyName == "NmPncParticipation")
            {
                this.NmPncParticipation = value as string;
                return true;
            }
            if(propertyName == "NmRepeatMsgIndEnabled")
            {
                this.NmRepeatMsgIndEnabled = value as string;
                return true;
            }
            if(propertyName == "NmSynchronizingNetwork")
            {
                this.NmSynchronizingNetwork = value as string;
                return true;
            }
            if(propertyName == "PncClusterVectorLength")
            {
                this.PncClusterVectorLength = value as string;
                return true;
            }
            if(propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null and detaches the current
                // variation point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if(propertyName == "NmCarWakeUpBitPosition")
            {
                this.NmCarWakeUpBitPosition = value as string;
                return true;
            }
            if(propertyName == "NmCarWakeUpFilterEnabled")
            {
                this.NmCarWakeUpFilterEnabled = value as string;
                return true;
            }
            if(propertyName == "NmCarWakeUpFilterNodeId")
            {
                this.NmCarWakeUpFilterNodeId = value as string;
                return true;
            }
            if(propertyName == "NmCarWakeUpRxEnabled")
            {
                this.NmCarWakeUpRxEnabled = value as string;
                return true;
            }
            if(propertyName == "NmControlBitVectorActive")
            {
                this.NmControlBitVectorActive = value as string;
                return true;
            }
            if(propertyName == "NmDataCycle")
            {
                this.NmDataCycle = value as string;
                return true;
            }
            if(propertyName == "NmDataEnabled")
            {
                this.NmDataEnabled = value as string;
                return true;
            }
            if(propertyName == "NmDetectionLock")
            {
                if (value == null)
                {
                    this.HasNmDetectionLock = false;
                    return true;
                }
                this.NmDetectionLock = (double)value;
                return true;
            }
            if(propertyName == "NmMainFunctionPeriod")
            {
                if (value == null)
                {
                    this.HasNmMainFunctionPeriod = false;
                    return true;
                }
                this.NmMainFunctionPeriod = (double)value;
                return true;
            }
            if(propertyName == "NmMessageTimeoutTime")
            {
                if (value == null)
                {
                    this.HasNmMessageTimeoutTime = false;
                    return true;
                }
                this.NmMessageTimeoutTime = (double)value;
                return true;
            }
            if(propertyName == "NmReadySleepCount")
            {
                this.NmReadySleepCount = value as string;
                return true;
            }
            if(propertyName == "NmRemoteSleepIndicationTime")
            {
                if (value == null)
                {
                    this.HasNmRemoteSleepIndicationTime = false;
                    return true;
                }
                this.NmRemoteSleepIndicationTime = (double)value;
                return true;
            }
            if(propertyName == "NmRepeatMessageBitActive")
            {
                this.NmRepeatMessageBitActive = value as string;
                return true;
            }
            if(propertyName == "NmRepeatMessageTime")
            {
                if (value == null)
                {
                    this.HasNmRepeatMessageTime = false;
                    return true;
                }
                this.NmRepeatMessageTime = (double)value;
                return true;
            }
            if(propertyName == "NmRepetitionCycle")
            {
                this.NmRepetitionCycle = value as string;
                return true;
            }
            if(propertyName == "NmVotingCycle")
            {
                this.NmVotingCycle = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #region DeleteChild and XML-Reading/writing and respective helper methods

        /// <summary>
        /// Deletes the specified Autosar object from this parent object and marks it as deleted.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first clears its own subtree (null means "all children") and is marked
                // deleted before it is unlinked here. Visitors and writers skip it from then on
                // even if other references to it remain.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Children are matched by reference against each slot in turn, so only the first
            // matching slot is cleared.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || NmNodes.Contains(objectToBeDeleted as INmCluster_NmNode))
            {
                ((IAutosarObjectBase)NmNodes).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                // An object that is in none of this cluster's slots is rejected, so deleting
                // through the wrong parent fails loudly instead of doing nothing. The child has
                // already been marked deleted by the time this is thrown.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// This methods writes the child elements of the current element as XML. It's called by the
        /// WriteAsXml method which writes the XmlStartElement, xml attributes and then calls this method.
        /// </summary>
        /// <param name="xmlWriter">The current xml writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements (short name, long name, description, admin data and so on) come first.
            // Each property below is written in the order ReadElementsFromXml expects it, so
            // reordering these blocks would produce files this class no longer reads back
            // completely.
            base.WriteElementsAsXml(xmlWriter);
            if (this.CommunicationClusterRef != null)
            {
                // A reference without a target path is not written at all, so a cluster whose
                // reference was never filled in produces no COMMUNICATION-CLUSTER-REF element.
                if (!string.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
                {
                    xmlWriter.WriteStartElement(@"COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.CommunicationClusterRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // End of element
                }
            }
            // String properties are written whenever the field is not null, so an empty string
            // produces an empty element, and an invalid string is written as stored.
            if (_nmChannelId != null)
            {
                xmlWriter.WriteStartElement(@"NM-CHANNEL-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmChannelId);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmChannelSleepMaster != null)
            {
                xmlWriter.WriteStartElement(@"NM-CHANNEL-SLEEP-MASTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmChannelSleepMaster);
                xmlWriter.WriteEndElement(); // End of element
            }
            // Optional doubles are written only when their Has flag is set. Float64ToString keeps
            // the text in a form that ReadContentAsDouble can parse back.
            if (this.HasNmLightTimeout)
            {
                xmlWriter.WriteStartElement(@"NM-LIGHT-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmLightTimeout.Float64ToString());
                xmlWriter.WriteEndElement(); // End of element
            }
            // An empty node list writes no NM-NODES wrapper at all, not an empty one.
            if (NmNodes.Count > 0)
            {
                xmlWriter.WriteStartElement(@"NM-NODES", XmlFormatHelpers.ArNamespaceUrl);
                // Walks the collection once and emits each node under the tag of its runtime type.
                // The inner loops take consecutive runs of one type, so mixed node kinds keep
                // their collection order in the output. For example, CAN, CAN, FlexRay is written
                // as two CAN-NM-NODE elements followed by one FLEXRAY-NM-NODE element.
                IEnumerator<INmCluster_NmNode> enumerator = this.NmNodes.GetEnumerator();
                bool hasMoved = enumerator.MoveNext();
                while (hasMoved)
                {
                    // Cleared here so the outer loop ends once the enumerator has run out inside
                    // the type loops below.
                    hasMoved = false;
                    while (enumerator.Current is ICanNmNode)
                    {
                        ICanNmNode tmp = (ICanNmNode)enumerator.Current;
                        xmlWriter.WriteStartElement(@"CAN-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement(); // End of element
                        hasMoved = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IFlexrayNmNode)
                    {
                        IFlexrayNmNode tmp = (IFlexrayNmNode)enumerator.Current;
                        xmlWriter.WriteStartElement(@"FLEXRAY-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement(); // End of element
                        hasMoved = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IJ1939NmNode)
                    {
                        IJ1939NmNode tmp = (IJ1939NmNode)enumerator.Current;
                        xmlWriter.WriteStartElement(@"J-1939-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement(); // End of element
                        hasMoved = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IUdpNmNode)
                    {
                        IUdpNmNode tmp = (IUdpNmNode)enumerator.Current;
                        xmlWriter.WriteStartElement(@"UDP-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement(); // End of element
                        hasMoved = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement(); // End of collection
            }
            if (_nmNodeDetectionEnabled != null)
            {
                xmlWriter.WriteStartElement(@"NM-NODE-DETECTION-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmNodeDetectionEnabled);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmNodeIdEnabled != null)
            {
                xmlWriter.WriteStartElement(@"NM-NODE-ID-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmNodeIdEnabled);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmPncParticipation != null)
            {
                xmlWriter.WriteStartElement(@"NM-PNC-PARTICIPATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmPncParticipation);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmRepeatMsgIndEnabled != null)
            {
                xmlWriter.WriteStartElement(@"NM-REPEAT-MSG-IND-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmRepeatMsgIndEnabled);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmSynchronizingNetwork != null)
            {
                xmlWriter.WriteStartElement(@"NM-SYNCHRONIZING-NETWORK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmSynchronizingNetwork);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_pncClusterVectorLength != null)
            {
                xmlWriter.WriteStartElement(@"PNC-CLUSTER-VECTOR-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PncClusterVectorLength);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmCarWakeUpBitPosition != null)
            {
                xmlWriter.WriteStartElement(@"NM-CAR-WAKE-UP-BIT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmCarWakeUpBitPosition);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmCarWakeUpFilterEnabled != null)
            {
                xmlWriter.WriteStartElement(@"NM-CAR-WAKE-UP-FILTER-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmCarWakeUpFilterEnabled);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmCarWakeUpFilterNodeId != null)
            {
                xmlWriter.WriteStartElement(@"NM-CAR-WAKE-UP-FILTER-NODE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmCarWakeUpFilterNodeId);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmCarWakeUpRxEnabled != null)
            {
                xmlWriter.WriteStartElement(@"NM-CAR-WAKE-UP-RX-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmCarWakeUpRxEnabled);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmControlBitVectorActive != null)
            {
                xmlWriter.WriteStartElement(@"NM-CONTROL-BIT-VECTOR-ACTIVE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmControlBitVectorActive);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmDataCycle != null)
            {
                xmlWriter.WriteStartElement(@"NM-DATA-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmDataCycle);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmDataEnabled != null)
            {
                xmlWriter.WriteStartElement(@"NM-DATA-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmDataEnabled);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (this.HasNmDetectionLock)
            {
                xmlWriter.WriteStartElement(@"NM-DETECTION-LOCK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmDetectionLock.Float64ToString());
                xmlWriter.WriteEndElement(); // End of element
            }
            if (this.HasNmMainFunctionPeriod)
            {
                xmlWriter.WriteStartElement(@"NM-MAIN-FUNCTION-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmMainFunctionPeriod.Float64ToString());
                xmlWriter.WriteEndElement(); // End of element
            }
            if (this.HasNmMessageTimeoutTime)
            {
                xmlWriter.WriteStartElement(@"NM-MESSAGE-TIMEOUT-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmMessageTimeoutTime.Float64ToString());
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmReadySleepCount != null)
            {
                xmlWriter.WriteStartElement(@"NM-READY-SLEEP-COUNT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmReadySleepCount);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (this.HasNmRemoteSleepIndicationTime)
            {
                xmlWriter.WriteStartElement(@"NM-REMOTE-SLEEP-INDICATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmRemoteSleepIndicationTime.Float64ToString());
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmRepeatMessageBitActive != null)
            {
                xmlWriter.WriteStartElement(@"NM-REPEAT-MESSAGE-BIT-ACTIVE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmRepeatMessageBitActive);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (this.HasNmRepeatMessageTime)
            {
                xmlWriter.WriteStartElement(@"NM-REPEAT-MESSAGE-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmRepeatMessageTime.Float64ToString());
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmRepetitionCycle != null)
            {
                xmlWriter.WriteStartElement(@"NM-REPETITION-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmRepetitionCycle);
                xmlWriter.WriteEndElement(); // End of element
            }
            if (_nmVotingCycle != null)
            {
                xmlWriter.WriteStartElement(@"NM-VOTING-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmVotingCycle);
                xmlWriter.WriteEndElement(); // End of element
            }
        }

        /// <summary>
        /// This method reads the child elements of the current element from XML.
        /// </summary>
        /// <param name="xmlReader">The current XmlReader</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reads child elements in one fixed sequence, and each step consumes its element only
            // if the reader is positioned on it. An element that appears out of this sequence is
            // therefore not picked up by a later step. The sequence matches the one
            // WriteElementsAsXml emits, so a new element must be added at the same position in
            // both methods.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"COMMUNICATION-CLUSTER-REF")
            {
                ((IXmlFormat)(this.CommunicationClusterRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-CHANNEL-ID")
            {
                // A self-closing element leaves the property untouched, so it keeps its previous
                // value, or null. The single Read below then skips the element in both cases.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Ensures the reader is on text content before reading it as a string.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-CHANNEL-ID");
                    // Goes through the property setter, so a value with the wrong format is
                    // reported to the validator but still stored.
                    NmChannelId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-CHANNEL-SLEEP-MASTER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-CHANNEL-SLEEP-MASTER");
                    NmChannelSleepMaster = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-LIGHT-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-LIGHT-TIMEOUT");
                    // Assigning through the setter also sets HasNmLightTimeout, so the value is
                    // written out again on save. ReadContentAsDouble throws if the text is not a
                    // valid xs:double.
                    NmLightTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-NODES")
            {

                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Reads node elements until the closing NM-NODES tag. Each kind is appended
                    // through its own factory method, so the collection keeps document order. Any
                    // other node is handed to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CAN-NM-NODE")
                        {
                            ((IXmlFormat)this.NmNodes.AddNewCanNmNode()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"FLEXRAY-NM-NODE")
                        {
                            ((IXmlFormat)this.NmNodes.AddNewFlexrayNmNode()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"J-1939-NM-NODE")
                        {
                            ((IXmlFormat)this.NmNodes.AddNewJ1939NmNode()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"UDP-NM-NODE")
                        {
                            ((IXmlFormat)this.NmNodes.AddNewUdpNmNode()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"NM-NODES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"NM-NODES");
                        }
                    }
                }
                // Moves past the closing NM-NODES tag, or past the self-closing element when the
                // list was empty.
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-NODE-DETECTION-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-NODE-DETECTION-ENABLED");
                    NmNodeDetectionEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-NODE-ID-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-NODE-ID-ENABLED");
                    NmNodeIdEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-PNC-PARTICIPATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-PNC-PARTICIPATION");
                    NmPncParticipation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-REPEAT-MSG-IND-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-REPEAT-MSG-IND-ENABLED");
                    NmRepeatMsgIndEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-SYNCHRONIZING-NETWORK")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-SYNCHRONIZING-NETWORK");
                    NmSynchronizingNetwork = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PNC-CLUSTER-VECTOR-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"PNC-CLUSTER-VECTOR-LENGTH");
                    PncClusterVectorLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // Always creates a new variation point, replacing any existing one, and
                // CreateVariationPoint already parents it to this cluster.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-CAR-WAKE-UP-BIT-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-CAR-WAKE-UP-BIT-POSITION");
                    NmCarWakeUpBitPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-CAR-WAKE-UP-FILTER-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-CAR-WAKE-UP-FILTER-ENABLED");
                    NmCarWakeUpFilterEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-CAR-WAKE-UP-FILTER-NODE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-CAR-WAKE-UP-FILTER-NODE-ID");
                    NmCarWakeUpFilterNodeId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-CAR-WAKE-UP-RX-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-CAR-WAKE-UP-RX-ENABLED");
                    NmCarWakeUpRxEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-CONTROL-BIT-VECTOR-ACTIVE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-CONTROL-BIT-VECTOR-ACTIVE");
                    NmControlBitVectorActive = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-DATA-CYCLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-DATA-CYCLE");
                    NmDataCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-DATA-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-DATA-ENABLED");
                    NmDataEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-DETECTION-LOCK")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-DETECTION-LOCK");
                    NmDetectionLock = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-MAIN-FUNCTION-PERIOD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-MAIN-FUNCTION-PERIOD");
                    NmMainFunctionPeriod = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-MESSAGE-TIMEOUT-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-MESSAGE-TIMEOUT-TIME");
                    NmMessageTimeoutTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-READY-SLEEP-COUNT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-READY-SLEEP-COUNT");
                    NmReadySleepCount = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-REMOTE-SLEEP-INDICATION-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-REMOTE-SLEEP-INDICATION-TIME");
                    NmRemoteSleepIndicationTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-REPEAT-MESSAGE-BIT-ACTIVE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-REPEAT-MESSAGE-BIT-ACTIVE");
                    NmRepeatMessageBitActive = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-REPEAT-MESSAGE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-REPEAT-MESSAGE-TIME");
                    NmRepeatMessageTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-REPETITION-CYCLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-REPETITION-CYCLE");
                    NmRepetitionCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NM-VOTING-CYCLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NM-VOTING-CYCLE");
                    NmVotingCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // move to the next element.
            }
        }
        #endregion // DeleteChild and XML-Reading/writing and respective helper methods
    }
}
