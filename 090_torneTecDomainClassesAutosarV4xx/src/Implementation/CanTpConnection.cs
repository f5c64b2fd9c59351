using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;

    /// <summary>
    /// One CAN transport-protocol connection in the data model. Optional value-typed properties
    /// (the addressing format, the target address type and the four timeouts) each have a Has flag.
    /// The getter throws until a value has been set, and clearing the flag marks the value as
    /// absent without resetting the stored field. Reference properties are created on first access
    /// and are never null through their getters.
    /// </summary>
    public class CanTpConnection : AutosarObject, ICanTpConnection
    {
        #region Private fields
        private ITpConnectionIdent _ident;
        private CanTpAddressingFormatType _addressingFormat;
        private bool _hasAddressingFormat;
        private ICanTpChannelObjectRef _canTpChannelRef;
        private string _cancellation;
        private INPduObjectRef _dataPduRef;
        private INPduObjectRef _flowControlPduRef;
        private string _maxBlockSize;
        private ICanTpAddressObjectRef _multicastRef;
        private string _paddingActivation;
        private ICanTpNodeObjectRefCollection _receiverRefs;
        private NetworkTargetAddressType _taType;
        private bool _hasTaType;
        private double _timeoutBr;
        private bool _hasTimeoutBr;
        private double _timeoutBs;
        private bool _hasTimeoutBs;
        private double _timeoutCr;
        private bool _hasTimeoutCr;
        private double _timeoutCs;
        private bool _hasTimeoutCs;
        private IIPduObjectRef _tpSduRef;
        private string _transmitCancellation;
        private ICanTpNodeObjectRef _transmitterRef;
        private IVariationPoint _variationPoint;
        #endregion Private fields

        #region Constructors
        /// <summary>
        ///Default constructor
        /// </summary>
        public CanTpConnection() 
            : base()
        {
        } //Default ctor()
        /// <summary>
        ///User constructor, should be used by derived types only
        /// </summary>
        public CanTpConnection(IAutosarObjectBase parent)
            : base(parent)
        {
        } //User ctor
        #endregion Constructors

        #region Public properties
        /// <summary>
        ///Identification of the logical connection which combines nodes and channel.
        /// </summary>
        public ITpConnectionIdent @Ident
        {
            get
            {
                return _ident;
            } //Getter
            set
            {
                _ident = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            } //Setter
        } //Ident

        /// <summary>
        ///The addressing format is used on this connection.  
        ///This is necessary so that the correct addresses can be specified.
        /// </summary>
        public CanTpAddressingFormatType @AddressingFormat
        {
            get
            {
                // Reading an unset optional value is an error rather than returning a default.
                // Callers that may see an absent value should test HasAddressingFormat first, as
                // GetPropertyValue does.
                if (!HasAddressingFormat)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpConnection.AddressingFormat' failed. A value must be assigned first.");
                }
                return (CanTpAddressingFormatType)_addressingFormat;
            } //Getter
            set
            {
                _addressingFormat = value;
                // Any assignment, including the enum's default member, marks the value as present.
                // Only setting HasAddressingFormat to false marks it absent again.
                HasAddressingFormat = true;
            } //Setter
        } //AddressingFormat

        /// <summary>
        ///Indicates whether property AddressingFormat exists.
        /// </summary>
        public bool HasAddressingFormat
        {
            get
            {
                return _hasAddressingFormat;
            }
            // Setting this to false hides the value from the getter and from XML output. Setting
            // it to true without assigning a value exposes whatever the field last held, which is
            // the enum default if it was never set.
            set
            {
                _hasAddressingFormat = value;
            }
        } //HasAddressingFormat

        /// <summary>
        ///Reference to the CanTpChannel beeing part of that logical connection
        /// </summary>
        public ICanTpChannelObjectRef @CanTpChannelRef
        {
            get
            {
                // The reference object is created on first read and owned by this connection.
                // Because of this, even a getter call made only for inspection leaves an empty
                // reference behind.
                if (_canTpChannelRef == null)
                {
                    _canTpChannelRef = new CanTpChannelObjectRef(this);
                }
                return _canTpChannelRef;
            } //Getter
        } //CanTpChannelRef

        /// <summary>
        ///If this flag is set to true a  
        /// Cancellationis possible.
        /// </summary>
        public string @Cancellation
        {
            get
            {
                return _cancellation;
            } //Getter
            set
            {
                // Validation only reports a pattern failure to the validator. It does not reject
                // the value, so the string is stored whatever its content.
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    // The reported path is built from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(((IAutosarReferrableObject)GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "Cancellation", value, null));
                }
                _cancellation = value;
            } //Setter
        } //Cancellation

        /// <summary>
        ///Reference to the Pdu that  
        /// received/transmitted via this connection.
        /// </summary>
        public INPduObjectRef @DataPduRef
        {
            get
            {
                if (_dataPduRef == null)
                {
                    _dataPduRef = new NPduObjectRef(this);
                }
                return _dataPduRef;
            } //Getter
        } //DataPduRef

        /// <summary>
        ///Reference to the FlowControl NPdu that either received or transmitted via this connection.
        /// </summary>
        public INPduObjectRef @FlowControlPduRef
        {
            get
            {
                if (_flowControlPduRef == null)
                {
                    _flowControlPduRef = new NPduObjectRef(this);
                }
                return _flowControlPduRef;
            } //Getter
        } //FlowControlPduRef

        /// <summary>
        ///If a FlowControll NPdu with ContineToSend occurs, the maxBlockSize   
        /// determines when the next FlowControll Pdu has to be sent by the receiving node. 
        /// This is necessary on segmented messages only.
        /// </summary>
        public string @MaxBlockSize
        {
            get
            {
                return _maxBlockSize;
            } //Getter
            set
            {
                // MaxBlockSize is kept as a string and checked only against integer facets. A
                // failing value is reported but still stored.
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(((IAutosarReferrableObject)GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "MaxBlockSize", value, null));
                }
                _maxBlockSize = value;
            } //Setter
        } //MaxBlockSize

        /// <summary>
        ///Multicast address this Pdu is sent to. 
        /// This address is local to the network.
        /// </summary>
        public ICanTpAddressObjectRef @MulticastRef
        {
            get
            {
                if (_multicastRef == null)
                {
                    _multicastRef = new CanTpAddressObjectRef(this);
                }
                return _multicastRef;
            } //Getter
        } //MulticastRef

        /// <summary>
        ///Indicates whether or not CanPaddingOn is supported. 
        /// In case its  supported, unused bytes will be filled with a   
        /// PaddingValue.
        /// </summary>
        public string @PaddingActivation
        {
            get
            {
                return _paddingActivation;
            } //Getter
            set
            {
                // This uses the same report-but-keep rule as Cancellation.
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(((IAutosarReferrableObject)GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "PaddingActivation", value, null));
                }
                _paddingActivation = value;
            } //Setter
        } //PaddingActivation

        /// <summary>
        ///Receiver (1:1 or 1:n) of the channel beeing refenced.
        /// </summary>
        public ICanTpNodeObjectRefCollection @ReceiverRefs
        {
            get
            {
                if (_receiverRefs == null)
                {
                    // The collection is created empty on first access and owned by this
                    // connection. ReceiverRefs is therefore never null when read through the
                    // getter.
                    _receiverRefs = new CanTpNodeObjectRefCollection(this);
                }
                return _receiverRefs;
            } //Getter
        } //ReceiverRefs

        /// <summary>
        ///Defines whether this is a physical or functional Tp connection. 
        /// For detailed description of these two enum literals, please   
        /// see the description of AcceptanceFilterType.
        /// </summary>
        public NetworkTargetAddressType @TaType
        {
            get
            {
                if (!HasTaType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpConnection.TaType' failed. A value must be assigned first.");
                }
                return (NetworkTargetAddressType)_taType;
            } //Getter
            set
            {
                _taType = value;
                HasTaType = true;
            } //Setter
        } //TaType

        /// <summary>
        ///Indicates whether property TaType exists.
        /// </summary>
        public bool HasTaType
        {
            get
            {
                return _hasTaType;
            }
            set
            {
                _hasTaType = value;
            }
        } //HasTaType

        /// <summary>
        ///Timeout for transmission (see ISO15765-2).
        /// </summary>
        public double @TimeoutBr
        {
            get
            {
                if (!HasTimeoutBr)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpConnection.TimeoutBr' failed. A value must be assigned first.");
                }
                // The timeout is returned as stored. No unit conversion or range check is done
                // here or in the setter, so negative or zero values are accepted.
                return (double)_timeoutBr;
            } //Getter
            set
            {
                _timeoutBr = value;
                HasTimeoutBr = true;
            } //Setter
        } //TimeoutBr

        /// <summary>
        ///Indicates whether property TimeoutBr exists.
        /// </summary>
        public bool HasTimeoutBr
        {
            get
            {
                return _hasTimeoutBr;
            }
            set
            {
                _hasTimeoutBr = value;
            }
        } //HasTimeoutBr

        /// <summary>
        ///Timeout before transmission (see ISO15765-2). 
        /// In case the CanIf goes not return the CanTp in time the connection will be aborted.
        /// </summary>
        public double @TimeoutBs
        {
            get
            {
                if (!HasTimeoutBs)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpConnection.TimeoutBs' failed. A value must be assigned first.");
                }
                return (double)_timeoutBs;
            } //Getter
            set
            {
                _timeoutBs = value;
                HasTimeoutBs = true;
            } //Setter
        } //TimeoutBs

        /// <summary>
        ///Indicates whether property TimeoutBs exists.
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
        } //HasTimeoutBs

        /// <summary>
        ///Timeout for reception during segmented reception. 
        /// (see ISO15765-2).
        /// </summary>
        public double @TimeoutCr
        {
            get
            {
                if (!HasTimeoutCr)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpConnection.TimeoutCr' failed. A value must be assigned first.");
                }
                return (double)_timeoutCr;
            } //Getter
            set
            {
                _timeoutCr = value;
                HasTimeoutCr = true;
            } //Setter
        } //TimeoutCr

        /// <summary>
        ///Indicates whether property TimeoutCr exists.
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
        } //HasTimeoutCr

        /// <summary>
        ///Timeout for duration between two   
        /// segmented CanSendRqs (see ISO15765-2).      
        /// </summary>
        public double @TimeoutCs
        {
            get
            {
                if (!HasTimeoutCs)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpConnection.TimeoutCs' failed. A value must be assigned first.");
                }
                return (double)_timeoutCs;
            } //Getter
            set
            {
                _timeoutCs = value;
                HasTimeoutCs = true;
            } //Setter
        } //TimeoutCs

        /// <summary>
        ///Indicates whether property TimeoutCs exists.
        /// </summary>
        public bool HasTimeoutCs
        {
            get
            {
                return _hasTimeoutCs;
            }
            set
            {
                _hasTimeoutCs = value;
            }
        } //HasTimeoutCs

        /// <summary>
        ///Reference to the Pdu that is transported by transport layer 
        /// on this connection.
        /// </summary>
        public IIPduObjectRef @TpSduRef
        {
            get
            {
                if (_tpSduRef == null)
                {
                    _tpSduRef = new IPduObjectRef(this);
                }
                return _tpSduRef;
            } //Getter
        } //TpSduRef

        /// <summary>
        ///If this is set true Cancellation is possible.
        /// </summary>
        public string @TransmitCancellation
        {
            get
            {
                return _transmitCancellation;
            } //Getter
            set
            {
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(((IAutosarReferrableObject)GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "TransmitCancellation", value, null));
                }
                _transmitCancellation = value;
            } //Setter
        } //TransmitCancellation

        /// <summary>
        ///Transmitter of the channel beeing refenced.
        /// </summary>
        public ICanTpNodeObjectRef @TransmitterRef
        {
            get
            {
                if (_transmitterRef == null)
                {
                    _transmitterRef = new CanTpNodeObjectRef(this);
                }
                return _transmitterRef;
            } //Getter
        } //TransmitterRef
        /// <summary>
        ///This aggregation is an optional container which allows to define VariationPoints for VariationPointProxys contained in the CanTpConnection.
        /// </summary>
        public IVariationPoint @VariationPoint
        {
            get
            {
                return _variationPoint;
            } //Getter
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            } //Setter
        } //VariationPoint
        #endregion Public properties

        #region IAutosarReferrableObject members

        /// <summary>
        ///Gets a child object of the aggregation or an attribute object with the specified shortname. 
        ///Returns <c> null</c> reference if the specified shortName isn't found. 
        /// </summary>
        /// <value>
        /// A reference to an object with the specified shortName
        /// </value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the aggregated Ident and whatever VariationPoint resolves are searchable by
                // short name. References and plain values are never returned here. Ident is
                // checked first, so if both match, Ident wins.
                if (Ident != null && Ident.ShortName == shortName)
                {
                    return Ident;
                }
                if (VariationPoint != null)
                {
                   // The lookup is delegated to the variation point's own indexer. A null result
                   // falls through to the final return null.
                   var result = ((IAutosarObject)VariationPoint)[shortName];
                    if(result != null)
                    {
                        return result;
                    }
                }
                return null;
            } //Getter
        } //this[string shortName]
        #endregion IAutosarReferrableObject members

        #region Public create methods

        /// <summary>
        /// Factory method to create the object aggregated by Ident
        /// </summary>
        public ITpConnectionIdent CreateIdent()
        {
            // Passing null leaves the parent out of the factory call. The Ident setter then sets
            // ParentElement to this connection.
            Ident = V4xxMain.Factory.CreateTpConnectionIdent(null);
            return Ident;
        }

        /// <summary>
        /// Factory method to create the object aggregated by VariationPoint
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion Public create methods

        #region Utility methods

        /// <summary>
        /// Accepts a visitor for the implementation of the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor that can visit a CanTpConnection object.</param>
        /// <param name="role">
        /// The role is a string describing the context how this instance is visited. This is new
        /// information applied in contrast to the classical visitor pattern.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted connection is skipped together with its whole subtree. Visitors never see
            // children of a deleted element.
            if (IsDeleted)
            {
                return;  // deleted element is not visited anymore.
            }

            visitor.Visit(this, role);

            // The depth is raised before the children are visited and lowered after them. The two
            // steps must stay paired, or the level stays shifted for every later sibling the
            // visitor reaches.
            visitor.CurrentLevel++;
            // Each child is visited only while the current depth is within MaxLevel. A MaxLevel
            // below the level reached here visits this node but none of its children.
            if (visitor.CurrentLevel <= visitor.MaxLevel && Ident != null)
            {
                Ident.AcceptVisitor(visitor, "Ident");
            }
            // Reading the reference getter creates the reference if it was missing. Visiting
            // therefore leaves every reference object allocated.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CanTpChannelRef != null)
            {
                CanTpChannelRef.AcceptVisitor(visitor, "CanTpChannelRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DataPduRef != null)
            {
                DataPduRef.AcceptVisitor(visitor, "DataPduRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && FlowControlPduRef != null)
            {
                FlowControlPduRef.AcceptVisitor(visitor, "FlowControlPduRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && MulticastRef != null)
            {
                MulticastRef.AcceptVisitor(visitor, "MulticastRef");
            }
            // The receiver collection is visited only when it has entries, so an empty collection
            // is not reported to the visitor.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ReceiverRefs.Count > 0)
            {
                ReceiverRefs.AcceptVisitor(visitor, "ReceiverRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TpSduRef != null)
            {
                TpSduRef.AcceptVisitor(visitor, "TpSduRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TransmitterRef != null)
            {
                TransmitterRef.AcceptVisitor(visitor, "TransmitterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // This restores the depth that was in effect when this node was entered.
            visitor.CurrentLevel--;
        } //AcceptVisitor()
        #endregion Utility methods

        #region Type descriptor support
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type descriptor class for CanTpConnection.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached for the type. The check
                // is not locked, so simultaneous first calls may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CanTpConnection));
                    // IDescriptor values.
                    _typeDescriptor.XsdName = "CAN-TP-CONNECTION";
                    _typeDescriptor.QualifiedName = "CanTpConnection";
                    _typeDescriptor.Description = @"A connection identifies the sender and the receiver of this particular communication. The CanTp module routes a Pdu through this connection. atpVariation: Derived, because TpNode can vary.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Assign realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Assign the property descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(ITpConnectionHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["AddressingFormat"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["CanTpChannelRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["Cancellation"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["DataPduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["FlowControlPduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["MaxBlockSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["MulticastRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["PaddingActivation"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["ReceiverRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TaType"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TimeoutBr"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TimeoutBs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TimeoutCr"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TimeoutCs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TpSduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TransmitCancellation"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TransmitterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                } //if (_typeDescriptor == null)
                return _typeDescriptor;
            } //get
        } //TypeDescriptor

        /// <summary>
        /// Gets the type descriptor of the object.
        /// </summary>
        /// <returns>Type descriptor of the type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        } //GetTypeDescriptor()

        /// <summary>
        /// Gets or sets the value of a property of an AUTOSAR object.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True if the property was found, false otherwise.</param>
        /// <returns>The value of the property if it exists, or null otherwise.</returns>
        public override object GetPropertyValue(String propertyName, ref bool found)
        {
            object resultGetPropertyValue;
            // Base properties are resolved first, so a base property with a matching name takes
            // precedence over the names below.
            resultGetPropertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return resultGetPropertyValue;
            } //if (found)
            if (propertyName == "Ident")
            {
                found = true;
                return Ident;
            } //if (propertyName == "Ident")
            if (propertyName == "AddressingFormat")
            {
                found = true;
                // An unset optional value is returned as null with found set to true. This lets
                // callers tell "known but absent" apart from an unknown name.
                if (HasAddressingFormat)
                {
                    return AddressingFormat;
                } //if (HasAddressingFormat)
                return null;
            } //if (propertyName == "AddressingFormat")
            if (propertyName == "CanTpChannelRef")
            {
                found = true;
                // Reference properties return the lazily created object, so an unset reference
                // comes back as an empty reference rather than null.
                return CanTpChannelRef;
            } //if (propertyName == "CanTpChannelRef")
            if (propertyName == "Cancellation")
            {
                found = true;
                return Cancellation;
            } //if (propertyName == "Cancellation")
            if (propertyName == "DataPduRef")
            {
                found = true;
                return DataPduRef;
            } //if (propertyName == "DataPduRef")
            if (propertyName == "FlowControlPduRef")
            {
                found = true;
                return FlowControlPduRef;
            } //if (propertyName == "FlowControlPduRef")
            if (propertyName == "MaxBlockSize")
            {
                found = true;
                return MaxBlockSize;
            } //if (propertyName == "MaxBlockSize")
            if (propertyName == "MulticastRef")
            {
                found = true;
                return MulticastRef;
            } //if (propertyName == "MulticastRef")
            if (propertyName == "PaddingActivation")
            {
                found = true;
                return PaddingActivation;
            } //if (propertyName == "PaddingActivation")
            if (propertyName == "ReceiverRefs")
            {
                found = true;
                return ReceiverRefs;
            } //if (propertyName == "ReceiverRefs")
            if (propertyName == "TaType")
            {
                found = true;
                if (HasTaType)
                {
                    return TaType;
                } //if (HasTaType)
                return null;
            } //if (propertyName == "TaType")
            if (propertyName == "TimeoutBr")
            {
                found = true;
                if (HasTimeoutBr)
                {
                    return TimeoutBr;
                } //if (HasTimeoutBr)
                return null;
            } //if (propertyName == "TimeoutBr")
            if (propertyName == "TimeoutBs")
            {
                found = true;
                if (HasTimeoutBs)
                {
                    return TimeoutBs;
                } //if (HasTimeoutBs)
                return null;
            } //if (propertyName == "TimeoutBs")
            if (propertyName == "TimeoutCr")
            {
                found = true;
                if (HasTimeoutCr)
                {
                    return TimeoutCr;
                } //if (HasTimeoutCr)
                return null;
            } //if (propertyName == "TimeoutCr")
            if (propertyName == "TimeoutCs")
            {
                found = true;
                if (HasTimeoutCs)
                {
                    return TimeoutCs;
                } //if (HasTimeoutCs)
                return null;
            } //if (propertyName == "TimeoutCs")
            if (propertyName == "TpSduRef")
            {
                found = true;
                return TpSduRef;
            } //if (propertyName == "TpSduRef")
            if (propertyName == "TransmitCancellation")
            {
                found = true;
                return TransmitCancellation;
            } //if (propertyName == "TransmitCancellation")
            if (propertyName == "TransmitterRef")
            {
                found = true;
                return TransmitterRef;
            } //if (propertyName == "TransmitterRef")
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            } //if (propertyName == "VariationPoint")
            // An unknown name returns null with found set to false.
            found = false;
            return null;
        } //GetPropertyValue()

        /// <summary>
        ///Sets the property value of a property of an AUTOSAR object.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value of the property</param>
        /// <returns>True if the property was set, false otherwise.</returns>
        /// <exception cref="AutosarArgumentOutOfRangeException">The property name is unknown/there is no read-write property with the given name.</exception>
        public override bool SetPropertyValue(String propertyName, object value)
        {
            // Base properties are tried first. A true result means the base handled the name, and
            // nothing below runs.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            } //if (base.SetPropertyValue(propertyName, value))
            IEnumerable<ICanTpNodeObjectRef> valueAsCanTpNodeObjectRefList;
            if (propertyName == "Ident")
            {
                Ident = value as ITpConnectionIdent;
                return true;
            } //if (propertyName == "Ident")
            if (propertyName == "AddressingFormat")
            {
                // Null clears the presence flag instead of assigning a value. The cast below
                // requires a boxed CanTpAddressingFormatType and throws on any other type.
                if (value == null)
                {
                    HasAddressingFormat = false;
                    return true;
                } //if (value == null)
                AddressingFormat = (CanTpAddressingFormatType)value;
                return true;
            } //if (propertyName == "AddressingFormat")
            if (propertyName == "CanTpChannelRef")
            {
                // References are changed through the reference object itself. Setting one by name
                // always throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CanTpConnection.CanTpChannelRef' is readonly.");
            } //if (propertyName == "CanTpChannelRef")
            if (propertyName == "Cancellation")
            {
                // A non-string value becomes null through "as". The setter accepts null without
                // reporting it, and the element is then left out of the XML.
                Cancellation = value as string;
                return true;
            } //if (propertyName == "Cancellation")
            if (propertyName == "DataPduRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CanTpConnection.DataPduRef' is readonly.");
            } //if (propertyName == "DataPduRef")
            if (propertyName == "FlowControlPduRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CanTpConnection.FlowControlPduRef' is readonly.");
            } //if (propertyName == "FlowControlPduRef")
            if (propertyName == "MaxBlockSize")
            {
                MaxBlockSize = value as string;
                return true;
            } //if (propertyName == "MaxBlockSize")
            if (propertyName == "MulticastRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CanTpConnection.MulticastRef' is readonly.");
            } //if (propertyName == "MulticastRef")
            if (propertyName == "PaddingActivation")
            {
                PaddingActivation = value as string;
                return true;
            } //if (propertyName == "PaddingActivation")
            if (propertyName == "ReceiverRefs")
            {
                // The existing receivers are removed before the new ones are copied in, so the
                // collection is replaced rather than merged. The items are added in enumeration
                // order.
                valueAsCanTpNodeObjectRefList = value as IEnumerable<ICanTpNodeObjectRef>;
                if (valueAsCanTpNodeObjectRefList == null)
                {
                    throw new AutosarArgumentOutOfRangeException("Value for property 'CanTpConnection.ReceiverRefs' must be a collection of ICanTpNodeObjectRef.");
                }
                ReceiverRefs.Clear();
                foreach(var valueCurrent in valueAsCanTpNodeObjectRefList)
                {
                    ReceiverRefs.Add(valueCurrent);
                }
                return true;
            } //if (propertyName == "ReceiverRefs")
            if (propertyName == "TaType")
            {
                if (value == null)
                {
                    HasTaType = false;
                    return true;
                } //if (value == null)
                TaType = (NetworkTargetAddressType)value;
                return true;
            } //if (propertyName == "TaType")
            if (propertyName == "TimeoutBr")
            {
                if (value == null)
                {
                    HasTimeoutBr = false;
                    return true;
                } //if (value == null)
                // The value must be a boxed double. A boxed int or float fails this unboxing cast.
                TimeoutBr = (double)value;
                return true;
            } //if (propertyName == "TimeoutBr")
            if (propertyName == "TimeoutBs")
            {
                if (value == null)
                {
                    HasTimeoutBs = false;
                    return true;
                } //if (value == null)
                TimeoutBs = (double)value;
                return true;
            } //if (propertyName == "TimeoutBs")
            if (propertyName == "TimeoutCr")
            {
                if (value == null)
                {
                    HasTimeoutCr = false;
                    return true;
                } //if (value == null)
                TimeoutCr = (double)value;
                return true;
            } //if (propertyName == "TimeoutCr")
            if (propertyName == "TimeoutCs")
            {
                if (value == null)
                {
                    HasTimeoutCs = false;
                    return true;
                } //if (value == null)
                TimeoutCs = (double)value;
                return true;
            } //if (propertyName == "TimeoutCs")
            if (propertyName == "TpSduRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CanTpConnection.TpSduRef' is readonly.");
            } //if (propertyName == "TpSduRef")
            if (propertyName == "TransmitCancellation")
            {
                TransmitCancellation = value as string;
                return true;
            } //if (propertyName == "TransmitCancellation")
            if (propertyName == "TransmitterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CanTpConnection.TransmitterRef' is readonly.");
            } //if (propertyName == "TransmitterRef")
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            } //if (propertyName == "VariationPoint")
            // False means the name matched neither the base properties nor any property of this
            // class.
            return false;
        } //SetPropertyValue()
        #endregion Type descriptor support

        #region DeleteChild
        /// <summary>
        /// Deletes the child of this object, if there is one. The function deletes the child using its DeleteChild method, and then sets its IsDeleted flag to true.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object of this object that is to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own children are deleted first, then the child is flagged as deleted.
            // After this, the visitor skips it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            } //if (objectToBeDeleted != null)
            // The aggregated Ident and VariationPoint and the entries of ReceiverRefs can be
            // deleted through this method. The single references are not handled here.
            if ((objectToBeDeleted == null) || ((IAutosarObjectBase)Ident == (IAutosarObjectBase)objectToBeDeleted))
            {
                Ident = null;
                if (objectToBeDeleted != null) return;
            } //if ((objectToBeDeleted == null) || (objectToBeDeleted == Ident))
            if ((objectToBeDeleted == null) || ReceiverRefs.Contains(objectToBeDeleted as ICanTpNodeObjectRef))
            {
                ReceiverRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            } //if ((objectToBeDeleted == null) || ReceiverRefs.Contains(objectToBeDeleted))
            if ((objectToBeDeleted == null) || ((IAutosarObjectBase)VariationPoint == (IAutosarObjectBase)objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            } //if ((objectToBeDeleted == null) || (objectToBeDeleted == VariationPoint))
            // An object that is none of these children raises ArgumentOutOfRangeException. By
            // then it has already been flagged as deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        } //DeleteChild
        #endregion DeleteChild

        #region Xml format support

        /// <summary>
        /// Writes member XML elements.
        /// </summary>
        /// <param name="xmlWriter">The Xml writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first because ReadElementsFromXml consumes them first.
            // Both methods must keep the same element order for a written file to read back.
            base.WriteElementsAsXml(xmlWriter);
            if (Ident != null)
            {
                xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
                Ident.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Only values marked present are written, so an unset optional produces no element at
            // all.
            if (HasAddressingFormat == true)
            {
                xmlWriter.WriteStartElement("ADDRESSING-FORMAT", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML literals use hyphens. This
                // mapping is reversed on reading by replacing "-" with "_" before parsing, so both
                // directions must change together.
                xmlWriter.WriteString(AddressingFormat.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Reading the reference getter creates an empty reference object if none exists. The
            // TargetPath test then keeps that empty object from being written as a blank
            // CAN-TP-CHANNEL-REF element.
            if ((CanTpChannelRef != null) && !string.IsNullOrEmpty(CanTpChannelRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CAN-TP-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                CanTpChannelRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The test is on the backing field, so an empty string is still written as an empty
            // element. Only null omits CANCELLATION.
            if (_cancellation != null)
            {
                xmlWriter.WriteStartElement("CANCELLATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Cancellation);
                xmlWriter.WriteEndElement();
            }
            if ((DataPduRef != null) && !string.IsNullOrEmpty(DataPduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                DataPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((FlowControlPduRef != null) && !string.IsNullOrEmpty(FlowControlPduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FLOW-CONTROL-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                FlowControlPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The value is written exactly as stored. The setter reports a non-integer string to
            // the validator but still keeps it, so such text can reach the output.
            if (_maxBlockSize != null)
            {
                xmlWriter.WriteStartElement("MAX-BLOCK-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxBlockSize);
                xmlWriter.WriteEndElement();
            }
            if ((MulticastRef != null) && !string.IsNullOrEmpty(MulticastRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MULTICAST-REF", XmlFormatHelpers.ArNamespaceUrl);
                MulticastRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_paddingActivation != null)
            {
                xmlWriter.WriteStartElement("PADDING-ACTIVATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PaddingActivation);
                xmlWriter.WriteEndElement();
            }
            // The RECEIVER-REFS wrapper is written only when there is at least one entry. An empty
            // collection produces no element at all, and reading treats a missing wrapper the same
            // way, so the collection stays empty.
            if (ReceiverRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RECEIVER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Each receiver reference gets its own RECEIVER-REF element inside the wrapper.
                // This matches the loop in ReadElementsFromXml, which accepts only RECEIVER-REF
                // children and stops at the closing RECEIVER-REFS.
                foreach(var current in ReceiverRefs)
                {
                    xmlWriter.WriteStartElement("RECEIVER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasTaType == true)
            {
                xmlWriter.WriteStartElement("TA-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // TA-TYPE uses the same underscore-to-hyphen mapping as ADDRESSING-FORMAT. It is
                // reversed in ReadElementsFromXml before TryParseEnum is called.
                xmlWriter.WriteString(TaType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutBr == true)
            {
                xmlWriter.WriteStartElement("TIMEOUT-BR", XmlFormatHelpers.ArNamespaceUrl);
                // Timeouts are stored as doubles and written through Float64ToString. They are
                // read back with ReadContentAsDouble, so the text produced here must stay
                // parseable as an XML double.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutBr));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutBs == true)
            {
                xmlWriter.WriteStartElement("TIMEOUT-BS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutBs));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutCr == true)
            {
                xmlWriter.WriteStartElement("TIMEOUT-CR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutCr));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeoutCs == true)
            {
                xmlWriter.WriteStartElement("TIMEOUT-CS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutCs));
                xmlWriter.WriteEndElement();
            }
            // The same empty-path rule as the other references applies: an unset TP-SDU-REF is not
            // written.
            if ((TpSduRef != null) && !string.IsNullOrEmpty(TpSduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TP-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                TpSduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_transmitCancellation != null)
            {
                xmlWriter.WriteStartElement("TRANSMIT-CANCELLATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TransmitCancellation);
                xmlWriter.WriteEndElement();
            }
            if ((TransmitterRef != null) && !string.IsNullOrEmpty(TransmitterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TRANSMITTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                TransmitterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The variation point is written last. This matches its position at the end of the
            // read sequence.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        } //WriteElementsAsXml()

        /// <summary>
        /// Reads member XML elements.
        /// </summary>
        /// <param name="xmlReader">The Xml reader.</param>
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Calls Try-methods which are not desired in this context.")]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are matched in one fixed pass, each checked only once and in the same order
            // that WriteElementsAsXml emits them. An element that appears earlier than this
            // sequence expects is not picked up by a later check, so the order of these blocks
            // must follow the schema order.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDENT"))
            {
                // CreateIdent already assigns Ident, so this assignment stores the same object
                // again. The new Ident replaces any earlier one, and its parent is set by the
                // Ident setter.
                Ident = CreateIdent();
                Ident.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADDRESSING-FORMAT"))
            {
                // A self-closing ADDRESSING-FORMAT carries no value and leaves the property unset.
                // The trailing Read still moves past the element in both cases.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESSING-FORMAT");
                    CanTpAddressingFormatType addressingFormat;
                    // If the text is not a known literal, TryParseEnum reports it and returns
                    // false. In that case AddressingFormat stays unset, HasAddressingFormat keeps
                    // its previous value, and reading continues with the next element.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out addressingFormat, this, "AddressingFormat"))
                    {
                        AddressingFormat = addressingFormat;
                    }
                } //if (!xmlReader.IsEmptyElement)
                // This Read steps past the end tag, or past the empty element, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAN-TP-CHANNEL-REF"))
            {
                // The lazily created reference reads its own content in place. No new reference
                // object is assigned here, unlike Ident and VariationPoint, which are created
                // fresh.
                CanTpChannelRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CANCELLATION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CANCELLATION");
                    // The string goes through the Cancellation setter. That means the boolean
                    // facet check runs while reading and reports invalid text to the validator,
                    // but the value is still stored.
                    Cancellation = xmlReader.ReadContentAsString();
                } //if (!xmlReader.IsEmptyElement)
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-PDU-REF"))
            {
                DataPduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLOW-CONTROL-PDU-REF"))
            {
                FlowControlPduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-BLOCK-SIZE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-BLOCK-SIZE");
                    MaxBlockSize = xmlReader.ReadContentAsString();
                } //if (!xmlReader.IsEmptyElement)
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MULTICAST-REF"))
            {
                MulticastRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PADDING-ACTIVATION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PADDING-ACTIVATION");
                    PaddingActivation = xmlReader.ReadContentAsString();
                } //if (!xmlReader.IsEmptyElement)
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECEIVER-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Reading moves onto the first child. From here the loop runs until the
                    // matching end tag is reached.
                    xmlReader.Read();
                    do
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECEIVER-REF"))
                        {
                            // AddNew appends a fresh reference to the collection and fills it from
                            // the current RECEIVER-REF element. Repeated or duplicate targets are
                            // all kept, in document order.
                            ReceiverRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The end tag of the wrapper is the only exit from the loop. The outer
                            // Read after the loop then steps past it.
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RECEIVER-REFS"))
                            {
                                break;
                            }
                            // Any other node inside RECEIVER-REFS is passed to
                            // HandleUnexpectedXmlNode. That handler is responsible for advancing
                            // the reader so the loop can make progress.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECEIVER-REFS");
                        }
                    } while (true);
                } //if (!xmlReader.IsEmptyElement)
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TA-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TA-TYPE");
                    NetworkTargetAddressType taType;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out taType, this, "TaType"))
                    {
                        TaType = taType;
                    }
                } //if (!xmlReader.IsEmptyElement)
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMEOUT-BR"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-BR");
                    // ReadContentAsDouble throws on text that is not a valid XML double. Unlike
                    // the enum elements, no soft report-and-skip path exists for the timeouts.
                    TimeoutBr = xmlReader.ReadContentAsDouble();
                } //if (!xmlReader.IsEmptyElement)
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMEOUT-BS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-BS");
                    TimeoutBs = xmlReader.ReadContentAsDouble();
                } //if (!xmlReader.IsEmptyElement)
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMEOUT-CR"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-CR");
                    TimeoutCr = xmlReader.ReadContentAsDouble();
                } //if (!xmlReader.IsEmptyElement)
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMEOUT-CS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-CS");
                    TimeoutCs = xmlReader.ReadContentAsDouble();
                } //if (!xmlReader.IsEmptyElement)
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-SDU-REF"))
            {
                TpSduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSMIT-CANCELLATION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSMIT-CANCELLATION");
                    TransmitCancellation = xmlReader.ReadContentAsString();
                } //if (!xmlReader.IsEmptyElement)
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSMITTER-REF"))
            {
                TransmitterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint assigns the property itself, so a VariationPoint read from
                // XML replaces any existing one. The setter then makes this connection its parent.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        } //ReadElementsFromXml()
        #endregion Xml format support
    } //CanTpConnection
} //namespace
