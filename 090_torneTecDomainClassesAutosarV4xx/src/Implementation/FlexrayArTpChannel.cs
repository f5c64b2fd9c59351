/*
 * Represents one FlexRay transport-protocol channel as an AUTOSAR model element and converts it to
 * and from XML. String settings are checked against boolean, integer or positive-integer facets
 * when assigned. A failed check is only reported to the shared validator, and the text is stored
 * anyway. Enum and double settings pair each value with a Has flag, and their getters throw until
 * a value is assigned. Child collections and the flow-control reference are created on first read
 * and owned by this channel. Reading expects the child elements in exactly the order that writing
 * emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A channel is a group of connections sharing several properties. The FlexRay AutosarTransport Layer supports
    /// several channels. These channels can work concurrently, thus each of them requires its own state machine and
    /// management data structures and its own PDU-IDs.
    /// </summary>
    public class FlexrayArTpChannel : AutosarObject, IFlexrayArTpChannel, IHasVariationPoint
    {
        /// <summary>
        /// Stored AckType value. It is read back only while _hasAckType is true, so the enum
        /// default held before any assignment is never exposed through the getter, GetPropertyValue
        /// or the XML writer.
        /// </summary>
        private FrArTpAckType _ackType;
        /// <summary>
        /// Presence flag for AckType. The AckType setter raises it. It is cleared through
        /// HasAckType or by SetPropertyValue with null, which hides _ackType without resetting it.
        /// </summary>
        private bool _hasAckType;
        /// <summary>
        /// The string-typed settings keep the raw text exactly as assigned. Null means absent, and
        /// WriteElementsAsXml then emits no element. Text that fails its facet check is still
        /// stored after the validator has been told.
        /// </summary>
        private string _cancellation;
        private string _extendedAddressing;
        /// <summary>
        /// Stays null until FlowControlPduRef is first read. Code in this class therefore goes
        /// through the property, which never yields null, rather than this field.
        /// </summary>
        private INPduObjectRef _flowControlPduRef;
        private string _maxAr;
        private string _maxAs;
        private string _maxBs;
        private string _maxBufferRequest;
        private string _maxFcWait;
        private string _maxFrIf;
        private string _maxRetries;
        /// <summary>
        /// Enum-typed optional setting. Like the double timing settings below, it is paired with a
        /// separate Has flag instead of being a nullable type.
        /// </summary>
        private MaximumMessageLengthType _maximumMessageLength;
        private bool _hasMaximumMessageLength;
        /// <summary>
        /// Each double setting has its own presence flag because 0.0 is a legitimate assigned value
        /// and so cannot mean unset. For example, TimeBr = 0.0 raises _hasTimeBr, and the writer
        /// then emits the element.
        /// </summary>
        private double _minimumMulticastSeperationTime;
        private bool _hasMinimumMulticastSeperationTime;
        private double _minimumSeparationTime;
        private bool _hasMinimumSeparationTime;
        private string _multicastSegmentation;
        /// <summary>
        /// The three collection fields stay null until their property is first read. The property
        /// then creates the collection with this channel passed as its owner.
        /// </summary>
        private INPduObjectRefCollection _nPduRefs;
        private INPduCollection _pduPools;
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
        private double _timeoutBs;
        private bool _hasTimeoutBs;
        private double _timeoutCr;
        private bool _hasTimeoutCr;
        /// <summary>
        /// Connections of this channel. The short-name indexer searches them second, after the PDU
        /// pools, and DeleteChild also tries them second.
        /// </summary>
        private IFlexrayArTpConnectionCollection _tpConnections;
        private string _transmitCancellation;
        /// <summary>
        /// Optional single child. Assigning through VariationPoint makes this channel its parent
        /// element.
        /// </summary>
        private IVariationPoint _variationPoint;
    
        /// <summary>
        /// Constructs an object of type 'FlexrayArTpChannel'. 
        /// </summary>
        public FlexrayArTpChannel()
        {
        }
    
        /// <summary>
        /// Constructs an object of type 'FlexrayArTpChannel'. 
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public FlexrayArTpChannel(IAutosarObjectBase parent) : base(parent)
        {
        }
    
        /// <summary>
        /// Gets or sets the optional 'AckType' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public FrArTpAckType AckType
        {
            // The getter tests the presence flag, not the stored value, so the enum's default
            // member is never mistaken for a configured one.
            get
            {
                if (!HasAckType)
                {
                    // Callers that may meet an unset value should test HasAckType first or use
                    // GetPropertyValue, which returns null in that case instead of throwing.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.AckType' failed. A value must be assigned first.");
                }
                return _ackType;
            }
            set
            {
                // The value is stored before the flag is raised, so the flag never claims a value
                // that is not yet in place. Any assignment marks the property present, including
                // the enum's default member.
                _ackType = value;
                HasAckType = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'AckType' property has been set.
        /// </summary>
        public bool HasAckType
        {
            get
            {
                return _hasAckType;
            }
            set
            {
                // Setting false makes AckType absent for the getter, writer and GetPropertyValue
                // but leaves _ackType as it was. Setting true without an assignment exposes
                // whatever _ackType holds, which is the enum default if nothing was ever assigned.
                _hasAckType = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Cancellation' property of this object.
        /// </summary>
        public string Cancellation
        {
            get
            {
                return _cancellation;
            }
            set
            {
                // The boolean facet check decides only whether a pattern-constraint message is
                // sent. The value is stored either way, so non-conforming text survives into later
                // XML writes.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The reported path is the nearest referrable ancestor's path plus "/.../",
                    // because the channel has no short name of its own. Without a referrable
                    // ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Cancellation", value, null));
                }
                _cancellation = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ExtendedAddressing' property of this object.
        /// </summary>
        public string ExtendedAddressing
        {
            get
            {
                return _extendedAddressing;
            }
            set
            {
                // Same report-then-store rule as Cancellation. A failed check never blocks the
                // assignment or throws.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ExtendedAddressing", value, null));
                }
                _extendedAddressing = value;
            }
        }
    
        /// <summary>
        /// Gets the optional 'FlowControlPduRef' property of this object.
        /// </summary>
        public INPduObjectRef FlowControlPduRef
        {
            get
            {
                // The first read builds an empty reference owned by this channel, so the getter
                // never returns null. When writing XML, an empty reference is told apart from a
                // set one by its TargetPath.
                if (null == _flowControlPduRef)
                {
                    _flowControlPduRef = new NPduObjectRef(this);
                }
                return _flowControlPduRef;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MaxAr' property of this object.
        /// </summary>
        public string MaxAr
        {
            get
            {
                return _maxAr;
            }
            set
            {
                // MaxAr uses the integer facet check, unlike the boolean facets used by the
                // cancellation and addressing flags. The check result only controls whether the
                // validator receives a message.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxAr", value, null));
                }
                // The assignment runs whether or not the check passed, so readers of MaxAr cannot
                // assume it holds well-formed integer text.
                _maxAr = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MaxAs' property of this object.
        /// </summary>
        public string MaxAs
        {
            get
            {
                return _maxAs;
            }
            set
            {
                // Integer facet check, report only. Null from SetPropertyValue or a missing XML
                // element is passed to the check as well before being stored.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxAs", value, null));
                }
                _maxAs = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MaxBs' property of this object.
        /// </summary>
        public string MaxBs
        {
            get
            {
                return _maxBs;
            }
            set
            {
                // Integer facet check, report only. The value is stored unconditionally
                // afterwards.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxBs", value, null));
                }
                _maxBs = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MaxBufferRequest' property of this object.
        /// </summary>
        public string MaxBufferRequest
        {
            get
            {
                return _maxBufferRequest;
            }
            set
            {
                // Integer facet check, report only, as with the other Max settings except
                // MaxFcWait.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxBufferRequest", value, null));
                }
                _maxBufferRequest = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MaxFcWait' property of this object.
        /// </summary>
        public string MaxFcWait
        {
            get
            {
                return _maxFcWait;
            }
            set
            {
                // MaxFcWait is checked with the positive-integer facets rather than the plain
                // integer facets. Text that fails this check is still stored after the report.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxFcWait", value, null));
                }
                _maxFcWait = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MaxFrIf' property of this object.
        /// </summary>
        public string MaxFrIf
        {
            get
            {
                return _maxFrIf;
            }
            set
            {
                // Integer facet check, report only. The stored text is written back to XML
                // verbatim as MAX-FR-IF.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxFrIf", value, null));
                }
                _maxFrIf = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MaxRetries' property of this object.
        /// </summary>
        public string MaxRetries
        {
            get
            {
                return _maxRetries;
            }
            set
            {
                // Integer facet check, report only. The stored text is written back to XML
                // verbatim as MAX-RETRIES.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxRetries", value, null));
                }
                _maxRetries = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'MaximumMessageLength' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public MaximumMessageLengthType MaximumMessageLength
        {
            get
            {
                // Throws until a value is assigned. GetPropertyValue and WriteElementsAsXml test
                // HasMaximumMessageLength first, so they never reach this exception.
                if (!HasMaximumMessageLength)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.MaximumMessageLength' failed. A value must be assigned first.");
                }
                return _maximumMessageLength;
            }
            set
            {
                // Assigning any member, including the enum default, marks the property present.
                // Clearing it again requires HasMaximumMessageLength = false or SetPropertyValue
                // with null.
                _maximumMessageLength = value;
                HasMaximumMessageLength = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'MaximumMessageLength' property has been set.
        /// </summary>
        public bool HasMaximumMessageLength
        {
            get
            {
                return _hasMaximumMessageLength;
            }
            set
            {
                // Clearing the flag does not reset _maximumMessageLength, so setting it back to
                // true revives the previous value.
                _hasMaximumMessageLength = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'MinimumMulticastSeperationTime' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public double MinimumMulticastSeperationTime
        {
            get
            {
                // The presence flag rather than the double value decides, so an assigned 0.0 reads
                // back as 0.0 while an unassigned one throws.
                if (!HasMinimumMulticastSeperationTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.MinimumMulticastSeperationTime' failed. A value must be assigned first.");
                }
                return _minimumMulticastSeperationTime;
            }
            set
            {
                // No range check is made on the double. Negative values, NaN and infinity are
                // stored as given, and the presence flag is raised.
                _minimumMulticastSeperationTime = value;
                HasMinimumMulticastSeperationTime = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'MinimumMulticastSeperationTime' property has been set.
        /// </summary>
        public bool HasMinimumMulticastSeperationTime
        {
            get
            {
                return _hasMinimumMulticastSeperationTime;
            }
            set
            {
                _hasMinimumMulticastSeperationTime = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'MinimumSeparationTime' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public double MinimumSeparationTime
        {
            get
            {
                // Same optional-double pattern: throws until assigned, with the flag alone
                // deciding presence.
                if (!HasMinimumSeparationTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.MinimumSeparationTime' failed. A value must be assigned first.");
                }
                return _minimumSeparationTime;
            }
            set
            {
                // Stored without a range check, then marked present. ReadElementsFromXml also goes
                // through this setter when loading MINIMUM-SEPARATION-TIME.
                _minimumSeparationTime = value;
                HasMinimumSeparationTime = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'MinimumSeparationTime' property has been set.
        /// </summary>
        public bool HasMinimumSeparationTime
        {
            get
            {
                return _hasMinimumSeparationTime;
            }
            set
            {
                _hasMinimumSeparationTime = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MulticastSegmentation' property of this object.
        /// </summary>
        public string MulticastSegmentation
        {
            get
            {
                return _multicastSegmentation;
            }
            set
            {
                // Boolean facet check, report only, matching Cancellation, ExtendedAddressing and
                // TransmitCancellation.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MulticastSegmentation", value, null));
                }
                _multicastSegmentation = value;
            }
        }
    
        /// <summary>
        /// Holds the NPdus that are shared in this collection. This collection is optional. An empty collection
        /// signifies that the property is not set.
        /// </summary>
        public INPduObjectRefCollection NPduRefs
        {
            get
            {
                // An empty collection counts as unset. AcceptVisitor skips it, and
                // WriteElementsAsXml omits N-PDU-REFS when Count is zero, so emptying the
                // collection removes the element from output.
                if (null == _nPduRefs)
                {
                    _nPduRefs = new NPduObjectRefCollection(this);
                }
                return _nPduRefs;
            }
        }
    
        /// <summary>
        /// Gets the collection of objects contained in the 'PduPools' property of this object.
        /// </summary>
        public INPduCollection PduPools
        {
            get
            {
                if (null == _pduPools)
                {
                    // The pool collection is owned by this channel. Its entries are searched first
                    // by the short-name indexer and removed first by DeleteChild.
                    _pduPools = new NPduCollection(this);
                }
                return _pduPools;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'TimeBr' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public double TimeBr
        {
            get
            {
                // Throws until TimeBr is assigned. Use HasTimeBr or GetPropertyValue to probe
                // without an exception.
                if (!HasTimeBr)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeBr' failed. A value must be assigned first.");
                }
                return _timeBr;
            }
            set
            {
                // Assigning stores the double and raises HasTimeBr in that order. SetPropertyValue
                // with null is the only name-based way to unset it.
                _timeBr = value;
                HasTimeBr = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'TimeBr' property has been set.
        /// </summary>
        public bool HasTimeBr
        {
            get
            {
                return _hasTimeBr;
            }
            set
            {
                _hasTimeBr = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'TimeBuffer' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public double TimeBuffer
        {
            get
            {
                // Same optional-double rule as the other timing values: the flag, not the value,
                // decides presence.
                if (!HasTimeBuffer)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeBuffer' failed. A value must be assigned first.");
                }
                return _timeBuffer;
            }
            set
            {
                // Any double is accepted and marks TimeBuffer present. The XML writer then emits
                // TIME-BUFFER through Float64ToString.
                _timeBuffer = value;
                HasTimeBuffer = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'TimeBuffer' property has been set.
        /// </summary>
        public bool HasTimeBuffer
        {
            get
            {
                return _hasTimeBuffer;
            }
            set
            {
                _hasTimeBuffer = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'TimeCs' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public double TimeCs
        {
            get
            {
                // Throws until TimeCs is assigned. The exception message names the property so the
                // failing read can be located.
                if (!HasTimeCs)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeCs' failed. A value must be assigned first.");
                }
                return _timeCs;
            }
            set
            {
                // Stores the value and raises HasTimeCs. ReadElementsFromXml uses this setter when
                // TIME-CS is present and non-empty.
                _timeCs = value;
                HasTimeCs = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'TimeCs' property has been set.
        /// </summary>
        public bool HasTimeCs
        {
            get
            {
                return _hasTimeCs;
            }
            set
            {
                _hasTimeCs = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'TimeFrIf' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public double TimeFrIf
        {
            get
            {
                // Throws until TimeFrIf is assigned, independent of the string MaxFrIf setting.
                if (!HasTimeFrIf)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeFrIf' failed. A value must be assigned first.");
                }
                return _timeFrIf;
            }
            set
            {
                // Stores the value and raises HasTimeFrIf. An empty TIME-FR-IF element in XML
                // never reaches this setter, so the property stays unset.
                _timeFrIf = value;
                HasTimeFrIf = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'TimeFrIf' property has been set.
        /// </summary>
        public bool HasTimeFrIf
        {
            get
            {
                return _hasTimeFrIf;
            }
            set
            {
                _hasTimeFrIf = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'TimeoutAr' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public double TimeoutAr
        {
            get
            {
                // Throws until TimeoutAr is assigned. Each of the four timeout values has its own
                // independent flag.
                if (!HasTimeoutAr)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeoutAr' failed. A value must be assigned first.");
                }
                return _timeoutAr;
            }
            set
            {
                // Stores the value and raises HasTimeoutAr. No relation to MaxAr or the other
                // timeouts is enforced here.
                _timeoutAr = value;
                HasTimeoutAr = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'TimeoutAr' property has been set.
        /// </summary>
        public bool HasTimeoutAr
        {
            get
            {
                return _hasTimeoutAr;
            }
            set
            {
                _hasTimeoutAr = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'TimeoutAs' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public double TimeoutAs
        {
            get
            {
                // Throws until TimeoutAs is assigned.
                if (!HasTimeoutAs)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeoutAs' failed. A value must be assigned first.");
                }
                return _timeoutAs;
            }
            set
            {
                // Stores the value and raises HasTimeoutAs.
                _timeoutAs = value;
                HasTimeoutAs = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'TimeoutAs' property has been set.
        /// </summary>
        public bool HasTimeoutAs
        {
            get
            {
                return _hasTimeoutAs;
            }
            set
            {
                _hasTimeoutAs = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'TimeoutBs' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public double TimeoutBs
        {
            get
            {
                // Throws until TimeoutBs is assigned.
                if (!HasTimeoutBs)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeoutBs' failed. A value must be assigned first.");
                }
                return _timeoutBs;
            }
            set
            {
                // Stores the value and raises HasTimeoutBs.
                _timeoutBs = value;
                HasTimeoutBs = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'TimeoutBs' property has been set.
        /// </summary>
        public bool HasTimeoutBs
        {
            get
            {
                return _hasTimeoutBs;
            }
            set
            {
                _hasTimeoutBs = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the optional 'TimeoutCr' property of this object. Reading it throws if no value
        /// has been assigned.
        /// </summary>
        public double TimeoutCr
        {
            get
            {
                // Throws until TimeoutCr is assigned.
                if (!HasTimeoutCr)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeoutCr' failed. A value must be assigned first.");
                }
                return _timeoutCr;
            }
            set
            {
                // Stores the value and raises HasTimeoutCr, after which WriteElementsAsXml emits
                // TIMEOUT-CR.
                _timeoutCr = value;
                HasTimeoutCr = true;
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether the optional 'TimeoutCr' property has been set.
        /// </summary>
        public bool HasTimeoutCr
        {
            get
            {
                return _hasTimeoutCr;
            }
            set
            {
                _hasTimeoutCr = value;
            }
        }
    
        /// <summary>
        /// Gets the collection of objects contained in the 'TpConnections' property of this object.
        /// </summary>
        public IFlexrayArTpConnectionCollection TpConnections
        {
            get
            {
                if (null == _tpConnections)
                {
                    // Created on first read, like PduPools and NPduRefs. Even a read from the
                    // indexer or AcceptVisitor allocates it.
                    _tpConnections = new FlexrayArTpConnectionCollection(this);
                }
                return _tpConnections;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'TransmitCancellation' property of this object.
        /// </summary>
        public string TransmitCancellation
        {
            get
            {
                return _transmitCancellation;
            }
            set
            {
                // Boolean facet check, report only. The text is stored whatever the check says.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TransmitCancellation", value, null));
                }
                _transmitCancellation = value;
            }
        }
    
        /// <summary>
        /// Gets or sets the 'VariationPoint' property of this object.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is replaced first. The setter does not touch the object previously
                // held, and null simply clears the field.
                _variationPoint = value;
                // Reparenting goes through an IAutosarObjectBase cast. An IVariationPoint
                // implementation that does not also implement that interface makes this assignment
                // throw InvalidCastException after the field was already replaced.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
    
        /// <summary>
        /// Resolves a short name in a fixed order: PDU pools, then TP connections, then whatever
        /// the variation point's own indexer finds. The first non-null hit wins, so a name present
        /// in both pools and connections resolves to the pool entry. Null means no match anywhere.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Reading PduPools here, and TpConnections below, creates those collections if
                // they did not exist yet, so a lookup can allocate empty collections.
                result = PduPools[shortName];
                if (result != null)
                {
                    return result;
                }
                result = TpConnections[shortName];
                if (result != null)
                {
                    return result;
                }
                // The variation point is asked only when one is assigned, through its
                // IAutosarObject indexer.
                if (VariationPoint != null)
                {
                    result = ((IAutosarObject)VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Reached when neither collection nor the variation point knows the name.
                return null;
            }
        }
    
        /// <summary>
        /// Creates a new element 'VariationPoint' of type 'VariationPoint' within this object and returns a reference to it.
        /// Do not use this method to create new object instances! Use the corresponding 
        /// factory method instead and assign the new object to the property.
        /// </summary>
        /// <returns>A reference to the newly created object of type 'VariationPoint'.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The object comes from the shared factory and is assigned through the property, so
            // the setter's reparenting runs. Any existing variation point is replaced, not merged.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Triggers the passed visitor object for this object and all its children.
        /// </summary>
        /// <param name="visitor">The visitor object that is called.</param>
        /// <param name="role">The role in which this object is visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A channel flagged as deleted is skipped entirely, so neither it nor any of its
            // children reaches the visitor.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // Children are visited one level deeper than the channel. For example, with
            // CurrentLevel 2 on entry and MaxLevel 2, the children see level 3, so none is
            // visited, while the channel itself was.
            visitor.CurrentLevel++;
            // The getter creates the reference when needed, so this branch visits the reference
            // even when it has no target set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && FlowControlPduRef != null)
            {
                FlowControlPduRef.AcceptVisitor(visitor, "FlowControlPduRef");
            }
            // Empty collections are not visited, matching their omission from the XML.
            if (visitor.CurrentLevel <= visitor.MaxLevel && NPduRefs.Count > 0)
            {
                NPduRefs.AcceptVisitor(visitor, "NPduRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && PduPools.Count > 0)
            {
                PduPools.AcceptVisitor(visitor, "PduPools");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TpConnections.Count > 0)
            {
                TpConnections.AcceptVisitor(visitor, "TpConnections");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the entry level so siblings visited after this channel start from the same
            // level. An exception thrown by a child visit leaves the level raised.
            visitor.CurrentLevel--;
        }
    
        /// <summary>
        /// Built once on the first TypeDescriptor read and then shared by every FlexrayArTpChannel
        /// instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Returns the type descriptor for this object's type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    // The descriptor is filled in on first use. Property descriptors are copied
                    // from the interface helpers in the same order that WriteElementsAsXml emits
                    // the elements.
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayArTpChannel));
                    _typeDescriptor.XsdName = "FLEXRAY-AR-TP-CHANNEL";
                    _typeDescriptor.QualifiedName = "FlexrayArTpChannel";
                    _typeDescriptor.Description = "A channel is a group of connections sharing several properties. The FlexRay AutosarTransport Layer supports several channels. These channels can work concurrently, thus each of them requires its own state machine and management data structures and its own PDU-IDs.";
                    // Linking to the base descriptor lets metadata consumers walk up to the
                    // properties inherited from AutosarObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The three realized interfaces listed here match the interfaces this class
                    // declares.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["AckType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["Cancellation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["ExtendedAddressing"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["FlowControlPduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MaxAr"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MaxAs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MaxBs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MaxBufferRequest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MaxFcWait"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MaxFrIf"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MaxRetries"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MaximumMessageLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MinimumMulticastSeperationTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MinimumSeparationTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["MulticastSegmentation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["NPduRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["PduPools"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["TimeBr"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["TimeBuffer"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["TimeCs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["TimeFrIf"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["TimeoutAr"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["TimeoutAs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["TimeoutBs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["TimeoutCr"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["TpConnections"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor.PropertyDescriptors["TransmitCancellation"]);
                    // VariationPoint's descriptor comes from the variation-point helper rather
                    // than the channel interface helper, since that property is declared by
                    // IHasVariationPoint.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// Returns the type descriptor for this object's type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // The instance method returns the same static descriptor, so all channels share one
            // description.
            return TypeDescriptor;
        }
    
        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is queried.</param>
        /// <param name="found">If the method succeeds, this flag is set to <see langword="true"/>.</param>
        /// <returns>The specified property value</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name as a case below
            // would win.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "AckType":
                    // Optional enum and double properties set found to true even when unset and
                    // return null there. Callers can thus tell an unknown name (found false) from
                    // a known but absent value (found true, result null) without triggering the
                    // throwing getters.
                    found = true;
                    if (HasAckType)
                    {
                        return AckType;
                    }
                    return null;
                case "Cancellation":
                    found = true;
                    // String settings return their stored text directly, null when absent.
                    return Cancellation;
                case "ExtendedAddressing":
                    found = true;
                    return ExtendedAddressing;
                case "FlowControlPduRef":
                    found = true;
                    // Returns the reference object itself, created on demand, never null.
                    return FlowControlPduRef;
                case "MaxAr":
                    found = true;
                    return MaxAr;
                case "MaxAs":
                    found = true;
                    return MaxAs;
                case "MaxBs":
                    found = true;
                    return MaxBs;
                case "MaxBufferRequest":
                    found = true;
                    return MaxBufferRequest;
                case "MaxFcWait":
                    found = true;
                    return MaxFcWait;
                case "MaxFrIf":
                    found = true;
                    return MaxFrIf;
                case "MaxRetries":
                    found = true;
                    return MaxRetries;
                case "MaximumMessageLength":
                    found = true;
                    // The presence test avoids the getter's exception, so an unset
                    // MaximumMessageLength reports null.
                    if (HasMaximumMessageLength)
                    {
                        return MaximumMessageLength;
                    }
                    return null;
                case "MinimumMulticastSeperationTime":
                    found = true;
                    if (HasMinimumMulticastSeperationTime)
                    {
                        return MinimumMulticastSeperationTime;
                    }
                    return null;
                case "MinimumSeparationTime":
                    found = true;
                    if (HasMinimumSeparationTime)
                    {
                        return MinimumSeparationTime;
                    }
                    return null;
                case "MulticastSegmentation":
                    found = true;
                    return MulticastSegmentation;
                case "NPduRefs":
                    found = true;
                    // Returns the same collection instance this channel holds. Changes made
                    // through it alter the channel.
                    return NPduRefs;
                case "PduPools":
                    found = true;
                    return PduPools;
                case "TimeBr":
                    found = true;
                    // As with every optional double, the flag guards the throwing getter. A set
                    // value comes back boxed as a double.
                    if (HasTimeBr)
                    {
                        return TimeBr;
                    }
                    return null;
                case "TimeBuffer":
                    found = true;
                    if (HasTimeBuffer)
                    {
                        return TimeBuffer;
                    }
                    return null;
                case "TimeCs":
                    found = true;
                    if (HasTimeCs)
                    {
                        return TimeCs;
                    }
                    return null;
                case "TimeFrIf":
                    found = true;
                    if (HasTimeFrIf)
                    {
                        return TimeFrIf;
                    }
                    return null;
                case "TimeoutAr":
                    found = true;
                    if (HasTimeoutAr)
                    {
                        return TimeoutAr;
                    }
                    return null;
                case "TimeoutAs":
                    found = true;
                    if (HasTimeoutAs)
                    {
                        return TimeoutAs;
                    }
                    return null;
                case "TimeoutBs":
                    found = true;
                    if (HasTimeoutBs)
                    {
                        return TimeoutBs;
                    }
                    return null;
                case "TimeoutCr":
                    found = true;
                    if (HasTimeoutCr)
                    {
                        return TimeoutCr;
                    }
                    return null;
                case "TpConnections":
                    found = true;
                    return TpConnections;
                case "TransmitCancellation":
                    found = true;
                    return TransmitCancellation;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                default:
                    // Unknown names set found to false and end with null below.
                    found = false;
                    break;
            }
            return null;
        }
    
        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The new value to be set.</param>
        /// <returns><see langword="true"/> if the value was set successfully; otherwise, <see langword="false"/>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles its own names first. Only names it rejects reach this switch.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "AckType":
                    // Null clears the presence flag instead of casting, which is how optional
                    // values are unset by name. A non-null value that cannot be unboxed to
                    // FrArTpAckType makes the cast throw InvalidCastException.
                    if (value == null)
                    {
                        this.HasAckType = false;
                        return true;
                    }
                    this.AckType = (FrArTpAckType)value;
                    return true;
                case "Cancellation":
                    // The 'as string' conversion turns any non-string value into null, which
                    // clears the setting. The value still passes through the property setter and
                    // its facet check.
                    this.Cancellation = value as string;
                    return true;
                case "ExtendedAddressing":
                    this.ExtendedAddressing = value as string;
                    return true;
                case "FlowControlPduRef":
                    // The reference object cannot be replaced by name. Its target is changed
                    // through the object returned by FlowControlPduRef, and this case throws
                    // instead of returning false.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayArTpChannel.FlowControlPduRef' is readonly.");
                case "MaxAr":
                    this.MaxAr = value as string;
                    return true;
                case "MaxAs":
                    this.MaxAs = value as string;
                    return true;
                case "MaxBs":
                    this.MaxBs = value as string;
                    return true;
                case "MaxBufferRequest":
                    this.MaxBufferRequest = value as string;
                    return true;
                case "MaxFcWait":
                    this.MaxFcWait = value as string;
                    return true;
                case "MaxFrIf":
                    this.MaxFrIf = value as string;
                    return true;
                case "MaxRetries":
                    this.MaxRetries = value as string;
                    return true;
                case "MaximumMessageLength":
                    if (value == null)
                    {
                        this.HasMaximumMessageLength = false;
                        return true;
                    }
                    // A boxed value of the enum type is required here. Other boxed types make the
                    // unboxing cast throw.
                    this.MaximumMessageLength = (MaximumMessageLengthType)value;
                    return true;
                case "MinimumMulticastSeperationTime":
                    if (value == null)
                    {
                        this.HasMinimumMulticastSeperationTime = false;
                        return true;
                    }
                    // Unboxing a double needs a boxed double exactly. For example, passing 0.5
                    // works, while a boxed int 1 or float 1f throws InvalidCastException.
                    this.MinimumMulticastSeperationTime = (double)value;
                    return true;
                case "MinimumSeparationTime":
                    if (value == null)
                    {
                        this.HasMinimumSeparationTime = false;
                        return true;
                    }
                    this.MinimumSeparationTime = (double)value;
                    return true;
                case "MulticastSegmentation":
                    this.MulticastSegmentation = value as string;
                    return true;
                case "NPduRefs":
                    // Replacement is clear-then-add, so afterwards the collection holds the given
                    // items in the order the input sequence yields them.
                    this.NPduRefs.Clear();
                    foreach (var currentNPduRef in value as IEnumerable<INPduObjectRef>)
                    {
                        this.NPduRefs.Add(currentNPduRef);
                    }
                    return true;
                case "PduPools":
                    // Same clear-then-add replacement for the pools. Each item is added through
                    // the collection's Add.
                    this.PduPools.Clear();
                    foreach (var currentPdu in value as IEnumerable<INPdu>)
                    {
                        this.PduPools.Add(currentPdu);
                    }
                    return true;
                case "TimeBr":
                    if (value == null)
                    {
                        this.HasTimeBr = false;
                        return true;
                    }
                    // The same exact-type unboxing rule applies to every double timing value
                    // below.
                    this.TimeBr = (double)value;
                    return true;
                case "TimeBuffer":
                    if (value == null)
                    {
                        this.HasTimeBuffer = false;
                        return true;
                    }
                    this.TimeBuffer = (double)value;
                    return true;
                case "TimeCs":
                    if (value == null)
                    {
                        this.HasTimeCs = false;
                        return true;
                    }
                    this.TimeCs = (double)value;
                    return true;
                case "TimeFrIf":
                    if (value == null)
                    {
                        this.HasTimeFrIf = false;
                        return true;
                    }
                    this.TimeFrIf = (double)value;
                    return true;
                case "TimeoutAr":
                    if (value == null)
                    {
                        this.HasTimeoutAr = false;
                        return true;
                    }
                    this.TimeoutAr = (double)value;
                    return true;
                case "TimeoutAs":
                    if (value == null)
                    {
                        this.HasTimeoutAs = false;
                        return true;
                    }
                    this.TimeoutAs = (double)value;
                    return true;
                case "TimeoutBs":
                    if (value == null)
                    {
                        this.HasTimeoutBs = false;
                        return true;
                    }
                    this.TimeoutBs = (double)value;
                    return true;
                case "TimeoutCr":
                    if (value == null)
                    {
                        this.HasTimeoutCr = false;
                        return true;
                    }
                    this.TimeoutCr = (double)value;
                    return true;
                case "TpConnections":
                    // Same clear-then-add replacement for the connections.
                    this.TpConnections.Clear();
                    foreach (var currentFlexrayArTpConnection in value as IEnumerable<IFlexrayArTpConnection>)
                    {
                        this.TpConnections.Add(currentFlexrayArTpConnection);
                    }
                    return true;
                case "TransmitCancellation":
                    this.TransmitCancellation = value as string;
                    return true;
                case "VariationPoint":
                    // A value that is not an IVariationPoint becomes null through 'as', which
                    // clears the variation point through the property setter.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
            }
            // Names that neither the base class nor this switch knows return false, and nothing is
            // changed.
            return false;
        }
    
        /// <summary>
        /// Deletes the given object from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before detaching, the child's own DeleteChild is called with null, which in this
            // class clears every child collection. The child is then flagged IsDeleted, so visitor
            // passes skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            {
                {
                    // A null argument matches this first test and every later one, so a null call
                    // clears the PDU pools, the connections and the variation point.
                    if (objectToBeDeleted == null || this.PduPools.Contains(objectToBeDeleted as INPdu))
                    {
                        this.PduPools.DeleteChild(objectToBeDeleted);
                        // For a real object, the search stops at the first place that held it.
                        if (objectToBeDeleted != null) return;
                    }
                }
            }
            {
                {
                    // This is reached for null, or when the object is not in the PDU pools. The 'as' cast
                    // gives null for objects of other types, and the membership test is then made
                    // with that null.
                    if (objectToBeDeleted == null || this.TpConnections.Contains(objectToBeDeleted as IFlexrayArTpConnection))
                    {
                        this.TpConnections.DeleteChild(objectToBeDeleted);
                        if (objectToBeDeleted != null) return;
                    }
                }
            }
            {
                {
                    // References are checked third, after pools and connections, so an object
                    // found in either of those never reaches this test.
                    if (objectToBeDeleted == null || this.NPduRefs.Contains(objectToBeDeleted as INPduObjectRef))
                    {
                        this.NPduRefs.DeleteChild(objectToBeDeleted);
                        if (objectToBeDeleted != null) return;
                    }
                    // The variation point is compared by reference identity. With a null argument
                    // it is always cleared and the method returns here, so the exception below is
                    // reached only for a non-null object held in none of the four places.
                    if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
                    {
                        this.VariationPoint = null;
                        return;
                    }
                }
            }
            // This throws System's ArgumentOutOfRangeException, not the AUTOSAR exception type
            // that SetPropertyValue uses.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
    
        /// <summary>
        /// Writes the elements contained in this object to the XML stream.
        /// </summary>
        /// <param name="xmlWriter">The XML stream.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its own elements first. The order below is the order
            // ReadElementsFromXml expects, because the reader tests each element name only once,
            // in sequence.
            base.WriteElementsAsXml(xmlWriter);
            if (HasAckType) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("ACK-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum members are written by name with underscores changed to hyphens. A member
                // named A_B, for example, is written as 'A-B', and the reader reverses this before
                // parsing.
                xmlWriter.WriteString(AckType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // String settings are written only when non-null, using the stored text exactly, even
            // if it failed its facet check.
            if (_cancellation != null)
            {
                xmlWriter.WriteStartElement("CANCELLATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Cancellation);
                xmlWriter.WriteEndElement();
            }
            if (_extendedAddressing != null)
            {
                xmlWriter.WriteStartElement("EXTENDED-ADDRESSING", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ExtendedAddressing);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when its TargetPath is non-empty, so a reference created
            // merely by reading the property produces no element.
            if (FlowControlPduRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)FlowControlPduRef).TargetPath))
            {
                xmlWriter.WriteStartElement("FLOW-CONTROL-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)FlowControlPduRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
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
            if (_maxBs != null)
            {
                xmlWriter.WriteStartElement("MAX-BS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxBs);
                xmlWriter.WriteEndElement();
            }
            if (_maxBufferRequest != null)
            {
                xmlWriter.WriteStartElement("MAX-BUFFER-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxBufferRequest);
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
            if (_maxRetries != null)
            {
                xmlWriter.WriteStartElement("MAX-RETRIES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxRetries);
                xmlWriter.WriteEndElement();
            }
            if (HasMaximumMessageLength) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("MAXIMUM-MESSAGE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaximumMessageLength.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasMinimumMulticastSeperationTime) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("MINIMUM-MULTICAST-SEPERATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // Doubles go through the shared Float64ToString helper rather than ToString, so
                // all timing values get one text form.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)MinimumMulticastSeperationTime));
                xmlWriter.WriteEndElement();
            }
            if (HasMinimumSeparationTime) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("MINIMUM-SEPARATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)MinimumSeparationTime));
                xmlWriter.WriteEndElement();
            }
            if (_multicastSegmentation != null)
            {
                xmlWriter.WriteStartElement("MULTICAST-SEGMENTATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MulticastSegmentation);
                xmlWriter.WriteEndElement();
            }
            // Collections are written only when non-empty, as a plural container element holding
            // one child element per item.
            if (NPduRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("N-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var currentNPduRef in NPduRefs)
                {
                    xmlWriter.WriteStartElement("N-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)currentNPduRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (PduPools.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-POOLS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var currentPdu in PduPools)
                {
                    xmlWriter.WriteStartElement("N-PDU", XmlFormatHelpers.ArNamespaceUrl);
                    ((NPdu)currentPdu).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasTimeBr) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("TIME-BR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)TimeBr));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeBuffer) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("TIME-BUFFER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)TimeBuffer));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeCs) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("TIME-CS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)TimeCs));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeFrIf) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("TIME-FR-IF", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)TimeFrIf));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutAr) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("TIMEOUT-AR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)TimeoutAr));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutAs) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("TIMEOUT-AS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)TimeoutAs));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutBs) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("TIMEOUT-BS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)TimeoutBs));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutCr) // for optional elements without default values
            {
                xmlWriter.WriteStartElement("TIMEOUT-CR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)TimeoutCr));
                xmlWriter.WriteEndElement();
            }
            if (TpConnections.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var currentFlexrayArTpConnection in TpConnections)
                {
                    xmlWriter.WriteStartElement("FLEXRAY-AR-TP-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
                    ((FlexrayArTpConnection)currentFlexrayArTpConnection).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_transmitCancellation != null)
            {
                xmlWriter.WriteStartElement("TRANSMIT-CANCELLATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TransmitCancellation);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                // Written last, matching the reader, which looks for VARIATION-POINT after every
                // other element.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
    
        /// <summary>
        /// Gets the elements contained in this object to the XML stream.
        /// </summary>
        /// <param name="xmlReader">The XML stream.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is forward-only and positional. Each block runs only if the current node is
            // its start element, consumes that element, and leaves the reader on the following
            // node. An element that appears out of order matches no later block and is left unread
            // here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACK-TYPE")
            {
                // For an empty element such as <ACK-TYPE/>, the value stays unset and only the
                // final Read moves past it. Otherwise the first Read steps onto the text,
                // ReadContentAsString stops at the end tag, and the final Read moves past that
                // tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACK-TYPE");
                    FrArTpAckType frArTpAckType;
                    // Hyphens are turned back into underscores before parsing. If TryParseEnum
                    // fails, AckType stays unset. It also receives this object and the property
                    // name along with the text.
                    if (XmlFormatUtilities.TryParseEnum<FrArTpAckType>(xmlReader.ReadContentAsString().Replace("-", "_"), out frArTpAckType, this, "AckType"))
                    {
                        AckType = frArTpAckType;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CANCELLATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CANCELLATION");
                    // Loading goes through the property setter, so facet validation messages are
                    // raised for file content just as for code assignments.
                    Cancellation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXTENDED-ADDRESSING")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXTENDED-ADDRESSING");
                    ExtendedAddressing = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-CONTROL-PDU-REF")
            {
                ((IXmlFormat)FlowControlPduRef).ReadFromXml(xmlReader);
                // ReadFromXml fills the existing reference in place. It is created on demand by
                // the getter, never by this reader, and the Read afterwards moves past the
                // element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-AR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-AR");
                    // Integer-faceted text loads as a string, and the facet check in the setter
                    // reports bad values without stopping the load.
                    MaxAr = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-AS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-AS");
                    MaxAs = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-BS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-BS");
                    MaxBs = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-BUFFER-REQUEST")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-BUFFER-REQUEST");
                    MaxBufferRequest = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-FC-WAIT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-FC-WAIT");
                    // MaxFcWait goes through its positive-integer facet check while loading.
                    MaxFcWait = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-FR-IF")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-FR-IF");
                    MaxFrIf = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-RETRIES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-RETRIES");
                    MaxRetries = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-MESSAGE-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-MESSAGE-LENGTH");
                    MaximumMessageLengthType maximumMessageLengthType;
                    // Same hyphen-to-underscore reversal as ACK-TYPE. A value that does not parse
                    // leaves MaximumMessageLength unset.
                    if (XmlFormatUtilities.TryParseEnum<MaximumMessageLengthType>(xmlReader.ReadContentAsString().Replace("-", "_"), out maximumMessageLengthType, this, "MaximumMessageLength"))
                    {
                        MaximumMessageLength = maximumMessageLengthType;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-MULTICAST-SEPERATION-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-MULTICAST-SEPERATION-TIME");
                    // ReadContentAsDouble uses XML number rules, so text such as '0.001' loads as
                    // 0.001 regardless of the current culture. Text that is not a number throws.
                    MinimumMulticastSeperationTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-SEPARATION-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-SEPARATION-TIME");
                    MinimumSeparationTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-SEGMENTATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MULTICAST-SEGMENTATION");
                    MulticastSegmentation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-PDU-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Inside the container, each N-PDU-REF becomes a new item and is read in
                    // place. Any other node goes to HandleUnexpectedXmlNode. The loop ends at the
                    // matching end tag, which the Read after the loop steps over.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-PDU-REF")
                        {
                            // AddNew creates the item inside the collection before it is read, so
                            // loaded items are appended after any entries already present. The
                            // collection is not cleared first.
                            var currentObject = NPduRefs.AddNew();
                            ((IXmlFormat)currentObject).ReadFromXml(xmlReader);
                            xmlReader.Read();
                    
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "N-PDU-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "N-PDU-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-POOLS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-PDU")
                        {
                            // Unlike the other collections' AddNew, the pool collection's AddNew
                            // takes an argument, and null is passed here. Each N-PDU entry is then
                            // read into the new item.
                            var currentObject = PduPools.AddNew(null);
                            ((IXmlFormat)currentObject).ReadFromXml(xmlReader);
                            xmlReader.Read();
                    
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-POOLS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-POOLS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-BR");
                    // Empty timing elements leave their presence flag unset, while non-empty ones
                    // set both the value and the flag through the setter.
                    TimeBr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BUFFER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-BUFFER");
                    TimeBuffer = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-CS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-CS");
                    TimeCs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-FR-IF")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-FR-IF");
                    TimeFrIf = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-AR");
                    TimeoutAr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-AS");
                    TimeoutAs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-BS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-BS");
                    TimeoutBs = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-CR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-CR");
                    TimeoutCr = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-AR-TP-CONNECTION")
                        {
                            // Each FLEXRAY-AR-TP-CONNECTION element appends a new connection.
                            // Connections already in the collection are kept.
                            var currentObject = TpConnections.AddNew();
                            ((IXmlFormat)currentObject).ReadFromXml(xmlReader);
                            xmlReader.Read();
                    
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TP-CONNECTIONS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMIT-CANCELLATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSMIT-CANCELLATION");
                    // Read through the setter, so its boolean facet check runs during loading.
                    TransmitCancellation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint replaces any existing variation point with a fresh
                // factory-built one parented to this channel. Assigning its result to
                // VariationPoint repeats that reparenting with the same object.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves past the VARIATION-POINT element once its content has been read, leaving
                // the reader on the node after this channel's last child element.
                xmlReader.Read();
            }
        }
    }
}
