using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// . Configuration of FlexRay TP: 
    /// -ackType: Switch between CAN TP reception modes.
    /// -maxAr: The MAX_AR defines the maximum value of the blocksize FS of an ECU implementing this FlexrayTpConnectionControl. 
    ///                            This attribute is used when the ECU acts as a receiving ECU. (AKA receiving a PDU) 
    /// - maxAs: The MAX_AS defines the maximum value of the blocksize FS of an ECU implementing this FlexrayTpConnectionControl. 
    ///                            This attribute is used when the ECU acts as a sending ECU. (AKA transmitting a PDU) 
    /// -maxBufferSize: The MAX_BUFFER_SIZE defines the maximum value of the bufferSize BS of an ECU implementing this 
    ///                                       FlexrayTpConnectionControl. This attribute is used when the ECU acts as a sending ECU. 
    ///                                       (AKA transmitting a PDU) 
    /// -maxFcWait: The MAX_FC_WAIT attribute holds the maximum of wait frames that are allowed to be transmitted by the receiver 
    ///                           before it ends this TP connection with an N_TIMEOUT_Bs error. 
    /// - maxFrIf: The MAX_FR_IF attribute defines the maximum number of FrIf_IOCtl() function calls following without FrIf_Receive() function 
    ///                            call in between. 
    /// - maxNumberOfNpduPerCycle: The MAX_NUMBER_OF_NPDU_PER_CYCLE defines the maximum amount of NPDUs that can be transmitted by a 
    ///                                                   TP_ConnectionControl in one communication cycle. 
    /// -maxRetries: The maximum number of retransmissions kept from the receiver of a network message. If the maximum number is exceeded 
    ///                      a timeout error occurs. 
    /// -separationCycleExponent: The SEPARATION_CYCLE_EXPONENT defines the minimum number of communication cycles between two consecutive 
    ///                                            transmissions. The SEPARATION_TIME is calculated using the SEPARATION_CYCLE_EXPONENT and the PDU length 
    ///                                            parameters. 
    /// -timeBr: The TIME_BR is the time gap between transmitting a message frame N_PDU and receiving a flow control frame N_PDU. It is the 
    ///                   additional time an FR TP Sender will wait to receive a Flow Control frame after an N_As timeout occurred. After this time the TP 
    ///                   connection is aborted. 
    /// -timeBuffer: The TIME_BUFFER is the time gap between the confirmation of the transmission of a message frame N_PDU and the request 
    ///                          of the transmission of the next message frame N_PDU. It is also the time between the indication of the reception of a flow control 
    ///                          frame N_PDU and the request for the transmission of a message frame N_PDU. 
    /// -timeCs: The TIME_CS is the time from the request for the transmission of a message frame N_PDU to the confirmation of its 
    ///                    transmission. 
    /// -timeFrIf: The TIME_FR_IF is maximum time gap between calling FrIf_Receive() or FrIf_IOCtl() for a specific network_handle. 
    ///                        Calling FrIf_IOCtl() is not required for getting the same behavior as the in Autosar 3.1 specified CanIf. 
    /// -timeoutAr: The TIMEOUT_AR is the time from the request for the transmission of a message frame N_PDU to the confirmation of 
    ///                         its transmission. 
    /// -timeoutAs: The TIMEOUT_AS is the time from the indication of the finished reception of a message frame N_PDU to the indication 
    ///                         of the reception. 
    /// -timeoutBr: The TIMEOUT_BR is the time from the confirmation of the transmission of a message frame N_PDU to the request for the 
    ///                         transmission of a flow control frame N_PDU. 
    /// -timeoutBs: The TIMEOUT_BS is the time from the transmission of a message frame N_PDU to the reception of a flow control frame 
    ///                         N_PDU. The timer is stopped, if the N_PDU with the corresponding N_PCI was received by the FlexrayTp. 
    /// -timeoutCr: The TIMEOUT_CR is the time from the indication of the reception of a flow control frame N_PDU to the request of the 
    ///                         transmission of the next message frame N_PDU. 
    /// - timeoutCs: The TIMEOUT_CS is the time from the request of the transmission of a message frame N_PDU to the confirmation of its 
    ///                           transmission. 
    ///Tags: atp.recommendedPackage=FlexrayTpConnectionControls
    /// </summary>
    public class FlexrayTpConnectionControl : AutosarIdentifiableObject, IFlexrayTpConnectionControl
    {
        /// <summary>
        /// Each optional value-type field is paired with a Has flag, because a double or enum
        /// cannot be null to mark "not set".
        /// </summary>
        private TpAckType _ackType;

        private bool _hasAckType;

        /// <summary>
        /// Integer settings are kept as strings, so text that fails the integer check can still be
        /// stored and written back unchanged.
        /// </summary>
        private string _maxAr;

        private string _maxAs;

        private string _maxBufferSize;

        private string _maxFcWait;

        private string _maxFrIf;

        private string _maxNumberOfNpduPerCycle;

        private string _maxRetries;

        private string _separationCycleExponent;

        private double _timeBr;

        private bool _hasTimeBr;

        private double _timeBuffer;

        private bool _hasTimeBuffer;

        private double _timeCs;

        private bool _hasTimeCs;

        private double _timeFrIf;

        private bool _hasTimeFrIf;

        private double _timeoutAr;

        private bool _hasTimeoutAr;

        private double _timeoutAs;

        private bool _hasTimeoutAs;

        private double _timeoutBr;

        private bool _hasTimeoutBr;

        private double _timeoutBs;

        private bool _hasTimeoutBs;

        private double _timeoutCr;

        private bool _hasTimeoutCr;

        private double _timeoutCs;

        private bool _hasTimeoutCs;

        private IVariationPoint _variationPoint;

        /// <summary>
        /// Shared by all instances and filled lazily in TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes an instance of type FlexrayTpConnectionControl.
        /// </summary>
        public FlexrayTpConnectionControl()
        {
        }

        /// <summary>
        /// Initializes an instance of type FlexrayTpConnectionControl.
        /// </summary>
        public FlexrayTpConnectionControl(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes an instance of type FlexrayTpConnectionControl.
        /// </summary>
        public FlexrayTpConnectionControl(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Switch between CAN TP reception modes. Has no effect on transmission.
        /// Tags: xml.name=ACK-TYPE, xml.printSingleElement=true
        /// </summary>
        public TpAckType AckType
        {
            get
            {
                // AckType has no default. Reading it before any assignment, or after HasAckType is
                // set to false, throws AutosarPropertyValueNotSetException.
                if (HasAckType == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.AckType' failed. A value must be assigned first.");
                }
                return _ackType;
            }
            set
            {
                // Assigning any value, including the enum's zero value, marks the property as set.
                _ackType = value;
                HasAckType = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'AckType' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasAckType
        {
            get { return _hasAckType; }
            // Setting this to false hides the value without resetting the backing field. Setting
            // it to true without assigning a value exposes the field's default.
            set { _hasAckType = value; }
        }

        /// <summary>
        /// The integer value of MAX_AR is provided by the string. The MAX_AR defines the maximum value of the 
        /// blocksize FS of an ECU implementing this FlexrayTpConnectionControl. This attribute is used when the ECU 
        /// acts as a receiving ECU (AKA receiving a PDU).
        /// Tags: xml.name=MAX-AR, xml.inlineList=JSON
        /// </summary>
        public string MaxAr
        {
            get { return _maxAr; }
            set
            {
                // The setter stores the value even when the integer check fails. The failure is
                // only sent to the validator as a message, so invalid text can later be read back
                // and written out.
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    // The message carries ElementPath and the property name so the validator can
                    // identify which element and field failed.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxAr", value, null));
                }
                _maxAr = value;
            }
        }

        /// <summary>
        /// The integer value of MAX_AS is provided by the string. The MAX_AS defines the maximum value of the 
        /// blocksize FS of an ECU implementing this FlexrayTpConnectionControl. This attribute is used when the ECU 
        /// acts as a sending ECU (AKA transmitting a PDU).
        /// Tags: xml.name=MAX-AS, xml.inlineList=JSON
        /// </summary>
        public string MaxAs
        {
            get { return _maxAs; }
            set
            {
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxAs", value, null));
                }
                _maxAs = value;
            }
        }

        /// <summary>
        /// The integer value of MAX_BUFFER_SIZE is provided by the string. The MAX_BUFFER_SIZE defines the maximum 
        /// value of the bufferSize BS of an ECU implementing this FlexrayTpConnectionControl. This attribute is used 
        /// when the ECU acts as a sending ECU (AKA transmitting a PDU).
        /// Tags: xml.name=MAX-BUFFER-SIZE, xml.inlineList=JSON, xml.printSingleElement=true
        /// </summary>
        public string MaxBufferSize
        {
            get { return _maxBufferSize; }
            set
            {
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxBufferSize", value, null));
                }
                _maxBufferSize = value;
            }
        }

        /// <summary>
        /// The integer value of MAX_FC_WAIT is provided by the string. The MAX_FC_WAIT attribute holds the maximum 
        /// amount of wait frames that are allowed to be transmitted by the receiver before it ends this TP connection 
        /// with an N_TIMEOUT_Bs error.
        /// Tags: xml.name=MAX-FC-WAIT, xml.inlineList=JSON, xml.printSingleElement=true
        /// </summary>
        public string MaxFcWait
        {
            get { return _maxFcWait; }
            set
            {
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxFcWait", value, null));
                }
                _maxFcWait = value;
            }
        }

        /// <summary>
        /// The integer value of MAX_FR_IF is provided by the string. The MAX_FR_IF attribute defines the maximum 
        /// number of FrIf_IOCtl() function calls following without FrIf_Receive() function call in between.
        /// Tags: xml.name=MAX-FR-IF, xml.inlineList=JSON
        /// </summary>
        public string MaxFrIf
        {
            get { return _maxFrIf; }
            set
            {
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxFrIf", value, null));
                }
                _maxFrIf = value;
            }
        }

        /// <summary>
        /// The integer value of MAX_NUMBER_OF_NPDU_PER_CYCLE is provided by the string. The MAX_NUMBER_OF_NPDU_PER_CYCLE 
        /// defines the maximum amount of N_PDUs that can be transmitted by a TP_ConnectionControl in one communication cycle.
        /// Tags: xml.name=MAX-NUMBER-OF-NPDU-PER-CYCLE, xml.inlineList=JSON
        /// </summary>
        public string MaxNumberOfNpduPerCycle
        {
            get { return _maxNumberOfNpduPerCycle; }
            set
            {
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxNumberOfNpduPerCycle", value, null));
                }
                _maxNumberOfNpduPerCycle = value;
            }
        }

        /// <summary>
        /// The integer value of MAX_RETRIES is provided by the string. It is the maximum number of 
        /// retransmissions kept from the receiver of a network message. If the maximum number is exceeded a timeout 
        /// error occurs. MAX_RETRIES = 0 means no retransmissions are allowed.
        /// Tags: xml.name=MAX-RETRIES, xml.inlineList=JSON, xml.printSingleElement=true
        /// </summary>
        public string MaxRetries
        {
            get { return _maxRetries; }
            set
            {
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxRetries", value, null));
                }
                _maxRetries = value;
            }
        }

        /// <summary>
        /// The integer value of SEPARATION_CYCLE_EXPONENT is provided by the  string. The SEPARATION_CYCLE_EXPONENT defines 
        /// the minimum number of communication cycles between two consecutive transmissions. The SEPARATION_TIME 
        /// is calculated using the SEPARATION_CYCLE_EXPONENT and the N_PDU length parameters.
        /// Tags: xml.name=SEPARATION-CYCLE-EXPONENT, xml.inlineList=JSON, xml.printSingleElement=true
        /// </summary>
        public string SeparationCycleExponent
        {
            get { return _separationCycleExponent; }
            set
            {
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SeparationCycleExponent", value, null));
                }
                _separationCycleExponent = value;
            }
        }

        /// <summary>
        /// The TIME_BR is the time gap between transmitting a message frame N_PDU and receiving a flow control 
        /// frame N_PDU. It is the additional time an FR TP Sender will wait to receive a Flow Control frame after an 
        /// N_As timeout occurred. After this time the TP connection is aborted.
        /// Tags: xml.name=TIME-BR, xml.printSingleElement=true
        /// </summary>
        public double TimeBr
        {
            get
            {
                // TimeBr has no default value. Checking HasTimeBr first avoids the exception.
                if (HasTimeBr == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeBr' failed. A value must be assigned first.");
                }
                return _timeBr;
            }
            set
            {
                // Assigning 0 still counts as set and will be written as TIME-BR.
                _timeBr = value;
                HasTimeBr = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'TimeBr' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasTimeBr
        {
            get { return _hasTimeBr; }
            set { _hasTimeBr = value; }
        }

        /// <summary>
        /// The TIME_BUFFER is the time gap between the confirmation of the transmission of a message frame N_PDU 
        /// and the request of the transmission of the next message frame N_PDU. It is also the time between the indication 
        /// of the reception of a flow control frame N_PDU and the request for the transmission of a message frame 
        /// N_PDU.
        /// Tags: xml.name=TIME-BUFFER, xml.printSingleElement=true
        /// </summary>
        public double TimeBuffer
        {
            get
            {
                if (HasTimeBuffer == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeBuffer' failed. A value must be assigned first.");
                }
                return _timeBuffer;
            }
            set
            {
                _timeBuffer = value;
                HasTimeBuffer = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'TimeBuffer' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasTimeBuffer
        {
            get { return _hasTimeBuffer; }
            set { _hasTimeBuffer = value; }
        }

        /// <summary>
        /// The TIME_CS is the time from the request for the transmission of a message frame N_PDU to the confirmation of its transmission.
        /// Tags: xml.name=TIME-CS, xml.printSingleElement=true
        /// </summary>
        public double TimeCs
        {
            get
            {
                if (HasTimeCs == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeCs' failed. A value must be assigned first.");
                }
                return _timeCs;
            }
            set
            {
                _timeCs = value;
                HasTimeCs = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'TimeCs' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasTimeCs
        {
            get { return _hasTimeCs; }
            set { _hasTimeCs = value; }
        }

        /// <summary>
        /// The TIME_FR_IF is maximum time gap between calling FrIf_Receive() or FrIf_IOCtl() for a specific network_handle. Calling FrIf_IOCtl() is not required for getting the same behavior as the in Autosar 3.1 specified CanIf.
        /// Tags: xml.name=TIME-FR-IF, xml.printSingleElement=true
        /// </summary>
        public double TimeFrIf
        {
            get
            {
                if (HasTimeFrIf == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeFrIf' failed. A value must be assigned first.");
                }
                return _timeFrIf;
            }
            set
            {
                _timeFrIf = value;
                HasTimeFrIf = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'TimeFrIf' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasTimeFrIf
        {
            get { return _hasTimeFrIf; }
            set { _hasTimeFrIf = value; }
        }

        /// <summary>
        /// The TIMEOUT_AR is the time from the request for the transmission of a message frame N_PDU to the 
        /// confirmation of its transmission.
        /// Tags: xml.name=TIMEOUT-AR, xml.printSingleElement=true
        /// </summary>
        public double TimeoutAr
        {
            get
            {
                if (HasTimeoutAr == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeoutAr' failed. A value must be assigned first.");
                }
                return _timeoutAr;
            }
            set
            {
                _timeoutAr = value;
                HasTimeoutAr = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'TimeoutAr' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasTimeoutAr
        {
            get { return _hasTimeoutAr; }
            set { _hasTimeoutAr = value; }
        }

        /// <summary>
        /// The TIMEOUT_AS is the time from the indication of the finished reception of a message frame N_PDU to the 
        /// indication of the reception.
        /// Tags: xml.name=TIMEOUT-AS, xml.printSingleElement=true
        /// </summary>
        public double TimeoutAs
        {
            get
            {
                if (HasTimeoutAs == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeoutAs' failed. A value must be assigned first.");
                }
                return _timeoutAs;
            }
            set
            {
                _timeoutAs = value;
                HasTimeoutAs = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'TimeoutAs' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasTimeoutAs
        {
            get { return _hasTimeoutAs; }
            set { _hasTimeoutAs = value; }
        }

        /// <summary>
        /// The TIMEOUT_BR is the time from the confirmation of the transmission of a message frame N_PDU to the 
        /// request for the transmission of a flow control frame N_PDU.
        /// Tags: xml.name=TIMEOUT-BR, xml.printSingleElement=true
        /// </summary>
        public double TimeoutBr
        {
            get
            {
                if (HasTimeoutBr == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeoutBr' failed. A value must be assigned first.");
                }
                return _timeoutBr;
            }
            set
            {
                _timeoutBr = value;
                HasTimeoutBr = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'TimeoutBr' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasTimeoutBr
        {
            get { return _hasTimeoutBr; }
            set { _hasTimeoutBr = value; }
        }

        /// <summary>
        /// The TIMEOUT_BS is the time from the transmission of a message frame N_PDU to the reception of a flow 
        /// control frame N_PDU. The timer is stopped, if the N_PDU with the corresponding N_PCI was received by the 
        /// FlexrayTp.
        /// Tags: xml.name=TIMEOUT-BS, xml.printSingleElement=true
        /// </summary>
        public double TimeoutBs
        {
            get
            {
                if (HasTimeoutBs == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeoutBs' failed. A value must be assigned first.");
                }
                return _timeoutBs;
            }
            set
            {
                _timeoutBs = value;
                HasTimeoutBs = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'TimeoutBs' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasTimeoutBs
        {
            get { return _hasTimeoutBs; }
            set { _hasTimeoutBs = value; }
        }

        /// <summary>
        /// The TIMEOUT_CR is the time from the indication of the reception of a flow control frame N_PDU to the 
        /// request of the transmission of the next message frame N_PDU.
        /// Tags: xml.name=TIMEOUT-CR, xml.printSingleElement=true
        /// </summary>
        public double TimeoutCr
        {
            get
            {
                if (HasTimeoutCr == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeoutCr' failed. A value must be assigned first.");
                }
                return _timeoutCr;
            }
            set
            {
                _timeoutCr = value;
                HasTimeoutCr = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'TimeoutCr' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasTimeoutCr
        {
            get { return _hasTimeoutCr; }
            set { _hasTimeoutCr = value; }
        }

        /// <summary>
        /// The TIMEOUT_CS is the time from the request of the transmission of a message frame N_PDU to the 
        /// confirmation of its transmission.
        /// Tags: xml.name=TIMEOUT-CS, xml.printSingleElement=true
        /// </summary>
        public double TimeoutCs
        {
            get
            {
                if (HasTimeoutCs == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeoutCs' failed. A value must be assigned first.");
                }
                return _timeoutCs;
            }
            set
            {
                _timeoutCs = value;
                HasTimeoutCs = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the optional property 'TimeoutCs' has been assigned.
        /// Note that as long as an optional property has not been assigned, the getter of this property will raise an exception.
        /// </summary>
        public bool HasTimeoutCs
        {
            get { return _hasTimeoutCs; }
            set { _hasTimeoutCs = value; }
        }

        /// <summary>
        /// Indicates the kind of association or aggregation.
        /// By using a VariationPoint it is possible to express variability for Elements and references and to
        /// bind them to a specific phase in the life cycle (cf. BSW Module documentation about variability).
        /// Tags: xml.name=VARIATION-POINT, atp.Status=candidate
        /// </summary>
        public IVariationPoint VariationPoint
        {
            // Null means the element has no variation point. In that case nothing is written,
            // visited or searched for it.
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Only a new non-null value is given this element as its parent. A value that is
                // replaced keeps its old ParentElement.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the child element with the specified short name.
        /// If the element is not found or the object does not support child elements, null is returned.
        /// </summary>
        /// <param name="shortName">The short name identifying the child object to be returned.</param>
        /// <value>Child object referenced by <i>shortName</i> </value>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Children are searched in a fixed order: Desc, AdminData, Introduction, Annotations,
            // then VariationPoint. The first match wins, so a short name that occurs in more than
            // one of them resolves to the earlier one.
            get
            {
                IAutosarReferrableObject child;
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
                // Annotations is used without a null check, so this lookup relies on the
                // collection always existing.
                child = Annotations[shortName];
                if (child != null)
                    return child;
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null)
                        return child;
                }
                return null;
            }
        }

        /// <summary>
        /// Creates an object of type VariationPoint and assigns it to the property VariationPoint.
        /// The new object is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point, and the old one is not marked deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts an implementation of <i>IVisitor</i> according to the Visitor design pattern.
        /// <param name="visitor">Visitor object implementing the <i>IVisitor</i> interface.</param>
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is not visited, and neither are its children.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // CurrentLevel counts the depth below the visitor's starting point. Children are
            // visited only while it stays within MaxLevel, so a MaxLevel equal to the starting
            // level visits this element alone.
            visitor.CurrentLevel += 1;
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
            // Restores the depth so sibling elements are visited at the same level as this one. It
            // must run on every path that raised it.
            visitor.CurrentLevel -= 1;
        } // end of method AcceptVisitor

        /// <summary>
        /// Built once on first access and then shared by all instances. The property descriptors
        /// are taken from the interface descriptor by name, so each name here must exist there or
        /// the indexer lookup fails.
        /// </summary>
        new public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayTpConnectionControl));
                    _typeDescriptor.XsdName = "FLEXRAY-TP-CONNECTION-CONTROL";
                    _typeDescriptor.QualifiedName = "FlexrayTpConnectionControl";
                    _typeDescriptor.Description = "Configuration parameters to control a FlexRay TP connection.";
                    // Links to the base descriptor so inherited properties are found through the
                    // chain rather than copied into this descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["AckType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["MaxAr"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["MaxAs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["MaxBufferSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["MaxFcWait"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["MaxFrIf"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfNpduPerCycle"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["MaxRetries"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["SeparationCycleExponent"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["TimeBr"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["TimeBuffer"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["TimeCs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["TimeFrIf"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["TimeoutAr"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["TimeoutAs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["TimeoutBr"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["TimeoutBs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["TimeoutCr"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConnectionControlHelper.TypeDescriptor.PropertyDescriptors["TimeoutCs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so inherited property names take precedence over the
        /// names handled here.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if(found == true)
            {
                return result;
            }
            if(propertyName == "AckType")
            {
                found = true;
                // An unset optional property is reported as found with value null. Calling the
                // getter here would throw AutosarPropertyValueNotSetException.
                if(HasAckType == true)
                {
                    return AckType;
                }
                return null;
            }
            // Integer-valued properties have no Has flag. A null string means the property is
            // absent.
            if(propertyName == "MaxAr")
            {
                found = true;
                return MaxAr;
            }
            if(propertyName == "MaxAs")
            {
                found = true;
                return MaxAs;
            }
            if(propertyName == "MaxBufferSize")
            {
                found = true;
                return MaxBufferSize;
            }
            if(propertyName == "MaxFcWait")
            {
                found = true;
                return MaxFcWait;
            }
            if(propertyName == "MaxFrIf")
            {
                found = true;
                return MaxFrIf;
            }
            if(propertyName == "MaxNumberOfNpduPerCycle")
            {
                found = true;
                return MaxNumberOfNpduPerCycle;
            }
            if(propertyName == "MaxRetries")
            {
                found = true;
                return MaxRetries;
            }
            if(propertyName == "SeparationCycleExponent")
            {
                found = true;
                return SeparationCycleExponent;
            }
            if(propertyName == "TimeBr")
            {
                found = true;
                if(HasTimeBr == true)
                {
                    return TimeBr;
                }
                return null;
            }
            if(propertyName == "TimeBuffer")
            {
                found = true;
                if(HasTimeBuffer == true)
                {
                    return TimeBuffer;
                }
                return null;
            }
            if(propertyName == "TimeCs")
            {
                found = true;
                if(HasTimeCs == true)
                {
                    return TimeCs;
                }
                return null;
            }
            if(propertyName == "TimeFrIf")
            {
                found = true;
                if(HasTimeFrIf == true)
                {
                    return TimeFrIf;
                }
                return null;
            }
            if(propertyName == "TimeoutAr")
            {
                found = true;
                if(HasTimeoutAr == true)
                {
                    return TimeoutAr;
                }
                return null;
            }
            if(propertyName == "TimeoutAs")
            {
                found = true;
                if(HasTimeoutAs == true)
                {
                    return TimeoutAs;
                }
                return null;
            }
            if(propertyName == "TimeoutBr")
            {
                found = true;
                if(HasTimeoutBr == true)
                {
                    return TimeoutBr;
                }
                return null;
            }
            if(propertyName == "TimeoutBs")
            {
                found = true;
                if(HasTimeoutBs == true)
                {
                    return TimeoutBs;
                }
                return null;
            }
            if(propertyName == "TimeoutCr")
            {
                found = true;
                if(HasTimeoutCr == true)
                {
                    return TimeoutCr;
                }
                return null;
            }
            if(propertyName == "TimeoutCs")
            {
                found = true;
                if(HasTimeoutCs == true)
                {
                    return TimeoutCs;
                }
                return null;
            }
            if(propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // Leaves found false so the caller can tell an unknown name apart from a known
            // property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// The base class is tried first, and a true result means the name was handled there. This
        /// method returns false only for names neither level knows.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if(propertyName == "AckType")
            {
                // Null clears the assigned flag but leaves the old backing value in place. The
                // getter still throws until a new value is assigned.
                if(value == null)
                {
                    HasAckType = false;
                    return true;
                }
                // This is an unboxing cast, so the value must be a boxed TpAckType. A value of any
                // other boxed type throws InvalidCastException.
                AckType = (TpAckType)value;
                return true;
            }
            if(propertyName == "MaxAr")
            {
                // The "as" cast turns a non-string value into null, which clears the property. The
                // setter still runs its integer check on that null.
                MaxAr = (value as string);
                return true;
            }
            if(propertyName == "MaxAs")
            {
                MaxAs = (value as string);
                return true;
            }
            if(propertyName == "MaxBufferSize")
            {
                MaxBufferSize = (value as string);
                return true;
            }
            if(propertyName == "MaxFcWait")
            {
                MaxFcWait = (value as string);
                return true;
            }
            if(propertyName == "MaxFrIf")
            {
                MaxFrIf = (value as string);
                return true;
            }
            if(propertyName == "MaxNumberOfNpduPerCycle")
            {
                MaxNumberOfNpduPerCycle = (value as string);
                return true;
            }
            if(propertyName == "MaxRetries")
            {
                MaxRetries = (value as string);
                return true;
            }
            if(propertyName == "SeparationCycleExponent")
            {
                SeparationCycleExponent = (value as string);
                return true;
            }
            if(propertyName == "TimeBr")
            {
                if(value == null)
                {
                    HasTimeBr = false;
                    return true;
                }
                // This is an unboxing cast, so it needs a boxed double. A boxed int or float
                // throws InvalidCastException instead of being converted.
                TimeBr = (double)value;
                return true;
            }
            if(propertyName == "TimeBuffer")
            {
                if(value == null)
                {
                    HasTimeBuffer = false;
                    return true;
                }
                TimeBuffer = (double)value;
                return true;
            }
            if(propertyName == "TimeCs")
            {
                if(value == null)
                {
                    HasTimeCs = false;
                    return true;
                }
                TimeCs = (double)value;
                return true;
            }
            if(propertyName == "TimeFrIf")
            {
                if(value == null)
                {
                    HasTimeFrIf = false;
                    return true;
                }
                TimeFrIf = (double)value;
                return true;
            }
            if(propertyName == "TimeoutAr")
            {
                if(value == null)
                {
                    HasTimeoutAr = false;
                    return true;
                }
                TimeoutAr = (double)value;
                return true;
            }
            if(propertyName == "TimeoutAs")
            {
                if(value == null)
                {
                    HasTimeoutAs = false;
                    return true;
                }
                TimeoutAs = (double)value;
                return true;
            }
            if(propertyName == "TimeoutBr")
            {
                if(value == null)
                {
                    HasTimeoutBr = false;
                    return true;
                }
                TimeoutBr = (double)value;
                return true;
            }
            if(propertyName == "TimeoutBs")
            {
                if(value == null)
                {
                    HasTimeoutBs = false;
                    return true;
                }
                TimeoutBs = (double)value;
                return true;
            }
            if(propertyName == "TimeoutCr")
            {
                if(value == null)
                {
                    HasTimeoutCr = false;
                    return true;
                }
                TimeoutCr = (double)value;
                return true;
            }
            if(propertyName == "TimeoutCs")
            {
                if(value == null)
                {
                    HasTimeoutCs = false;
                    return true;
                }
                TimeoutCs = (double)value;
                return true;
            }
            if(propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null and removes the current
                // variation point.
                VariationPoint = (value as IVariationPoint);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes one child from whichever slot holds it. The object is marked deleted and its own
        /// children are cleared before the slot is searched. An object held in no slot throws
        /// ArgumentOutOfRangeException after it has already been marked deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child clear its own children before this element lets go
                // of it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached only when a non-null object is held in none of the slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Child elements are written in the same fixed sequence that ReadElementsFromXml
            // expects. Reordering the blocks here without reordering them there breaks the round
            // trip.
            base.WriteElementsAsXml(xmlWriter);
            if (HasAckType)
            {
                xmlWriter.WriteStartElement("ACK-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in the file.
                // ReadElementsFromXml reverses this, so both replacements must change together.
                xmlWriter.WriteString(AckType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Integer values are omitted only when null. A value that failed the integer check is
            // still written exactly as stored.
            if (_maxAr != null)
            {
                xmlWriter.WriteStartElement("MAX-AR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxAr);
                xmlWriter.WriteEndElement();
            }
            if (_maxAs != null)
            {
                xmlWriter.WriteStartElement("MAX-AS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxAs);
                xmlWriter.WriteEndElement();
            }
            if (_maxBufferSize != null)
            {
                xmlWriter.WriteStartElement("MAX-BUFFER-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxBufferSize);
                xmlWriter.WriteEndElement();
            }
            if (_maxFcWait != null)
            {
                xmlWriter.WriteStartElement("MAX-FC-WAIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxFcWait);
                xmlWriter.WriteEndElement();
            }
            if (_maxFrIf != null)
            {
                xmlWriter.WriteStartElement("MAX-FR-IF", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxFrIf);
                xmlWriter.WriteEndElement();
            }
            if (_maxNumberOfNpduPerCycle != null)
            {
                xmlWriter.WriteStartElement("MAX-NUMBER-OF-NPDU-PER-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxNumberOfNpduPerCycle);
                xmlWriter.WriteEndElement();
            }
            if (_maxRetries != null)
            {
                xmlWriter.WriteStartElement("MAX-RETRIES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxRetries);
                xmlWriter.WriteEndElement();
            }
            if (_separationCycleExponent != null)
            {
                xmlWriter.WriteStartElement("SEPARATION-CYCLE-EXPONENT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SeparationCycleExponent);
                xmlWriter.WriteEndElement();
            }
            if (HasTimeBr)
            {
                xmlWriter.WriteStartElement("TIME-BR", XmlFormatHelpers.ArNamespaceUrl);
                // Float64ToString supplies the text form of the double, so the output does not
                // depend on a culture-specific ToString.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeBr));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeBuffer)
            {
                xmlWriter.WriteStartElement("TIME-BUFFER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeBuffer));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeCs)
            {
                xmlWriter.WriteStartElement("TIME-CS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeCs));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeFrIf)
            {
                xmlWriter.WriteStartElement("TIME-FR-IF", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeFrIf));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutAr)
            {
                xmlWriter.WriteStartElement("TIMEOUT-AR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutAr));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutAs)
            {
                xmlWriter.WriteStartElement("TIMEOUT-AS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutAs));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutBr)
            {
                xmlWriter.WriteStartElement("TIMEOUT-BR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutBr));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutBs)
            {
                xmlWriter.WriteStartElement("TIMEOUT-BS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutBs));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutCr)
            {
                xmlWriter.WriteStartElement("TIMEOUT-CR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutCr));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutCs)
            {
                xmlWriter.WriteStartElement("TIMEOUT-CS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutCs));
                xmlWriter.WriteEndElement();
            }
            // The wrapper element is written here, and WriteAsXml fills in only the content of the
            // variation point.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements in one fixed sequence. Each block only checks the node the
        /// reader is on now, so an element that comes earlier in the file than its block is not
        /// read here, and the reader stays on it for the caller. After each block the reader sits
        /// on the next sibling, and the following block tests that node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACK-TYPE")
            {
                // An empty element such as <ACK-TYPE/> has no text node, so the property is left
                // unset. The Read after this block still moves past the element.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Moves from the start tag onto the text node. ReadContentAsString then leaves
                    // the reader on the end tag, and the Read after the if block steps past that
                    // end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACK-TYPE");
                    TpAckType parsedValue;
                    // The file spells enum values with hyphens and the enum members use
                    // underscores, so hyphens become underscores before parsing. For example "X-Y"
                    // is looked up as X_Y. This reverses the replacement in WriteElementsAsXml. If
                    // parsing fails, AckType is left untouched and HasAckType keeps its previous
                    // value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "AckType") == true)
                    {
                        AckType = parsedValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-AR")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-AR");
                    // Assigns through the property setter, so text that fails the integer check is
                    // still stored. The failure is only reported to the validator.
                    MaxAr = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-AS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-AS");
                    MaxAs = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-BUFFER-SIZE")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-BUFFER-SIZE");
                    MaxBufferSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-FC-WAIT")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-FC-WAIT");
                    MaxFcWait = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-FR-IF")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-FR-IF");
                    MaxFrIf = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-NPDU-PER-CYCLE")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-NPDU-PER-CYCLE");
                    MaxNumberOfNpduPerCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-RETRIES")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-RETRIES");
                    MaxRetries = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEPARATION-CYCLE-EXPONENT")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEPARATION-CYCLE-EXPONENT");
                    SeparationCycleExponent = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BR")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-BR");
                    // ReadContentAsDouble uses XML number rules, not the current culture. Text it
                    // cannot convert throws from here and does not reach the validator. Assigning
                    // through the setter also sets HasTimeBr.
                    TimeBr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BUFFER")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-BUFFER");
                    TimeBuffer = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-CS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-CS");
                    TimeCs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-FR-IF")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-FR-IF");
                    TimeFrIf = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AR")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-AR");
                    TimeoutAr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-AS");
                    TimeoutAs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-BR")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-BR");
                    TimeoutBr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-BS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-BS");
                    TimeoutBs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-CR")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-CR");
                    TimeoutCr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-CS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-CS");
                    TimeoutCs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint replaces any existing variation point and sets this element
                // as its parent before the content is read into it.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // ReadFromXml is expected to stop on the VARIATION-POINT end tag. This Read moves
                // past it so the caller sees the next sibling.
                xmlReader.Read();
            }
        } // end of method ReadElementsFromXml
    }
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
