/*
 * Models a network-management ECU element as an in-memory object that can be read from and written
 * to XML, with typed properties and access by property name. Children assigned through setters or
 * Create methods get this object as ParentElement, while BusDependentNmEcus and EcuInstanceRef are
 * created on first read. ReadElementsFromXml and WriteElementsAsXml let the base handle its
 * elements first, then handle this type's elements in one fixed order. The boolean-like settings
 * are kept as strings that are checked on assignment but stored even when the check fails.
 * AcceptVisitor, the short-name indexer and DeleteChild each walk the same children, for
 * traversal, lookup and removal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds network-management settings on top of AutosarIdentifiableObject, which supplies
    /// identity, names, descriptions, admin data, introduction and annotations. The property-access
    /// and XML overrides call the base first. AcceptVisitor, DeleteChild and the indexer do not
    /// call the base; they handle the base's children directly alongside this type's own.
    /// </summary>
    public class NmEcu : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, INmEcu, IHasVariationPoint
    {
        #region Fields

        /// <summary>
        /// Backing store for BusDependentNmEcus. It stays null until the property is first read,
        /// and that read creates the collection with this object as its owner.
        /// </summary>
        private INmEcu_BusDependentNmEcusCollection _busDependentNmEcus;

        /// <summary>
        /// Holds at most one bus-specific child, which may be any of the four kinds that the As...
        /// properties and Create methods expose. The XML writer picks the inner element name by
        /// testing this object's implementation class.
        /// </summary>
        private INmEcu_BusSpecificNmEcu _busSpecificNmEcu;

        /// <summary>
        /// Created on the first read of EcuInstanceRef and never replaced, because the property has
        /// no setter and SetPropertyValue refuses the name.
        /// </summary>
        private IEcuInstanceObjectRef _ecuInstanceRef;

        /// <summary>
        /// Boolean settings are kept as raw text rather than bool, so any string that was read or
        /// assigned is written back unchanged, including one that failed validation. Null means
        /// absent and suppresses the XML element.
        /// </summary>
        private string _nmBusSynchronizationEnabled;

        private string _nmComControlEnabled;

        /// <summary>
        /// Optional child. Null means no NM-COORDINATOR element is written and the visitor skips
        /// it.
        /// </summary>
        private INmCoordinator _nmCoordinator;

        /// <summary>
        /// Only meaningful while _hasNmCycletimeMainFunction is true. Clearing the flag leaves the
        /// old number here, but hides it from the getter, GetPropertyValue and the writer.
        /// </summary>
        private double _nmCycletimeMainFunction;

        /// <summary>
        /// Presence flag for the optional double, needed because a double field cannot be null. It
        /// starts false, so a new object reports the cycle time as unset.
        /// </summary>
        private bool _hasNmCycletimeMainFunction;

        private string _nmMultipleChannelsEnabled;

        private string _nmNodeDetectionEnabled;

        private string _nmNodeIdEnabled;

        private string _nmPassiveModeEnabled;

        private string _nmPduRxIndicationEnabled;

        private string _nmRemoteSleepIndEnabled;

        private string _nmRepeatMsgIndEnabled;

        private string _nmStateChangeIndEnabled;

        private string _nmUserDataEnabled;

        /// <summary>
        /// Optional child, linked to this object as parent when assigned through the VariationPoint
        /// setter. It is also searched by the short-name indexer.
        /// </summary>
        private IVariationPoint _variationPoint;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: no children, every string setting null and the cycle
        /// time flagged unset, so none of this type's optional settings are present yet.
        /// </summary>
        public NmEcu()
            : base()
        {
        }

        /// <summary>
        /// Passes the parent to the base constructor and adds no initialization of its own.
        /// </summary>
        public NmEcu(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base. As with the other constructors, every setting of this
        /// type starts absent.
        /// </summary>
        public NmEcu(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>Allowed element types:</para>
        /// <list type="bullet">
        ///     <item>CanNmEcu</item>
        ///     <item>FlexrayNmEcu</item>
        ///     <item>J1939NmEcu</item>
        ///     <item>UdpNmEcu</item>
        /// </list>
        /// <para>xml element name: "BUS-DEPENDENT-NM-ECUS")</para>
        /// </summary>
        public INmEcu_BusDependentNmEcusCollection BusDependentNmEcus
        {
            // Creates the collection on first read with this object as owner, so callers and the
            // XML reader can add to it without a null check. Even a Count read in AcceptVisitor or
            // WriteElementsAsXml triggers this, so traversing or writing allocates an empty
            // collection.
            get
            {
                if (_busDependentNmEcus == null)
                {
                    _busDependentNmEcus = new NmEcu_BusDependentNmEcusCollection(this);
                }
                return _busDependentNmEcus;
            }
        }

        /// <summary>
        /// <para>xml element name: "BUS-SPECIFIC-NM-ECU")</para>
        /// </summary>
        /// <remarks>
        /// <para>Allowed element types:</para>
        /// <list type="bullet">
        ///     <item>CanNmEcu</item>
        ///     <item>FlexrayNmEcu</item>
        ///     <item>J1939NmEcu</item>
        ///     <item>UdpNmEcu</item>
        /// </list>
        /// </remarks>
        public INmEcu_BusSpecificNmEcu BusSpecificNmEcu
        {
            get
            {
                return _busSpecificNmEcu;
            }
            // Every assignment passes through here, including the As... convenience setters,
            // SetPropertyValue and the Create methods, so a new child always gets this object as
            // ParentElement. Assigning null just empties the slot.
            set
            {
                _busSpecificNmEcu = value;
                if (value != null) ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
            }
        }

        /// <summary>
        /// <para>Convenience method
        /// Sets CanNmEcu directly as value of this property instead of INmEcu_BusSpecificNmEcu which object property is actually referenced by BusSpecificNmEcu.</para>
        /// <para>xml element name: "BUS-SPECIFIC-NM-ECU")</para>
        /// </summary>
        /// <remarks>
        /// <para>Allowed element types:</para>
        /// <list type="bullet">
        ///     <item>CanNmEcu</item>
        /// </list>
        /// </remarks>
        public ICanNmEcu BusSpecificNmEcuAsCanNmEcu
        {
            // Returns null when the slot is empty or holds another kind. For example, while a
            // FlexrayNmEcu is held this returns null even though BusSpecificNmEcu is not null.
            get
            {
                return BusSpecificNmEcu as ICanNmEcu;
            }
            // Forwards to BusSpecificNmEcu, so it replaces whatever kind was held. Assigning null
            // here clears the slot even if it held a UdpNmEcu.
            set
            {
                BusSpecificNmEcu = value;
            }
        }

        /// <summary>
        /// <para>Convenience method
        /// Sets FlexrayNmEcu directly as value of this property instead of INmEcu_BusSpecificNmEcu which object property is actually referenced by BusSpecificNmEcu.</para>
        /// <para>xml element name: "BUS-SPECIFIC-NM-ECU")</para>
        /// </summary>
        /// <remarks>
        /// <para>Allowed element types:</para>
        /// <list type="bullet">
        ///     <item>FlexrayNmEcu</item>
        /// </list>
        /// </remarks>
        public IFlexrayNmEcu BusSpecificNmEcuAsFlexrayNmEcu
        {
            // Same type-filtered read as the CAN variant: null unless the held object implements
            // IFlexrayNmEcu.
            get
            {
                return BusSpecificNmEcu as IFlexrayNmEcu;
            }
            // Replaces any held kind and sets the parent link through BusSpecificNmEcu.
            set
            {
                BusSpecificNmEcu = value;
            }
        }

        /// <summary>
        /// <para>Convenience method
        /// Sets J1939NmEcu directly as value of this property instead of INmEcu_BusSpecificNmEcu which object property is actually referenced by BusSpecificNmEcu.</para>
        /// <para>xml element name: "BUS-SPECIFIC-NM-ECU")</para>
        /// </summary>
        /// <remarks>
        /// <para>Allowed element types:</para>
        /// <list type="bullet">
        ///     <item>J1939NmEcu</item>
        /// </list>
        /// </remarks>
        public IJ1939NmEcu BusSpecificNmEcuAsJ1939NmEcu
        {
            // Null unless the held object implements IJ1939NmEcu, so a CAN or UDP child reads as
            // null here.
            get
            {
                return BusSpecificNmEcu as IJ1939NmEcu;
            }
            // Routed through BusSpecificNmEcu, so the parent link is set and the previous child of
            // any kind is dropped from the slot.
            set
            {
                BusSpecificNmEcu = value;
            }
        }

        /// <summary>
        /// <para>Convenience method
        /// Sets UdpNmEcu directly as value of this property instead of INmEcu_BusSpecificNmEcu which object property is actually referenced by BusSpecificNmEcu.</para>
        /// <para>xml element name: "BUS-SPECIFIC-NM-ECU")</para>
        /// </summary>
        /// <remarks>
        /// <para>Allowed element types:</para>
        /// <list type="bullet">
        ///     <item>UdpNmEcu</item>
        /// </list>
        /// </remarks>
        public IUdpNmEcu BusSpecificNmEcuAsUdpNmEcu
        {
            // Null unless the held object implements IUdpNmEcu.
            get
            {
                return BusSpecificNmEcu as IUdpNmEcu;
            }
            // Same forwarding as the other As... setters. Null clears the shared slot whatever
            // kind it held.
            set
            {
                BusSpecificNmEcu = value;
            }
        }

        /// <summary>
        /// <para>xml element name: "ECU-INSTANCE-REF")</para>
        /// </summary>
        public IEcuInstanceObjectRef EcuInstanceRef
        {
            // Created on demand with this object as owner, so the property never returns null.
            // WriteElementsAsXml therefore decides whether to write ECU-INSTANCE-REF from
            // TargetPath alone.
            get
            {
                if (_ecuInstanceRef == null)
                {
                    _ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return _ecuInstanceRef;
            }
        }

        /// <summary>
        /// <para>xml element name: "NM-BUS-SYNCHRONIZATION-ENABLED")</para>
        /// </summary>
        public string NmBusSynchronizationEnabled
        {
            get
            {
                return _nmBusSynchronizationEnabled;
            }
            set
            {
                // CheckBooleanFacets only decides whether a pattern-constraint message is
                // submitted to FoundationMain.Validator. The value is stored either way, so
                // failing text is kept rather than rejected and is later written out as is.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message carries this element's path, the property name and the offending
                    // text, so the report can be traced to the exact element and setting.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmBusSynchronizationEnabled", value));
                }
                _nmBusSynchronizationEnabled = value;
            }
        }

        /// <summary>
        /// <para>xml element name: "NM-COM-CONTROL-ENABLED")</para>
        /// </summary>
        public string NmComControlEnabled
        {
            get
            {
                return _nmComControlEnabled;
            }
            set
            {
                // Same report-then-store rule as NmBusSynchronizationEnabled. A failed check
                // yields a validator message naming NmComControlEnabled but does not block the
                // assignment.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmComControlEnabled", value));
                }
                _nmComControlEnabled = value;
            }
        }

        /// <summary>
        /// <para>xml element name: "NM-COORDINATOR")</para>
        /// </summary>
        public INmCoordinator NmCoordinator
        {
            get
            {
                return _nmCoordinator;
            }
            // Links the new coordinator to this object as parent. Null removes it and suppresses
            // the NM-COORDINATOR element on write.
            set
            {
                _nmCoordinator = value;
                if (value != null) ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
            }
        }

        /// <summary>
        /// <para>xml element name: "NM-CYCLETIME-MAIN-FUNCTION")</para>
        /// </summary>
        public Double NmCycletimeMainFunction
        {
            get
            {
                // Reading before any assignment throws instead of returning 0, so callers should
                // test HasNmCycletimeMainFunction first. GetPropertyValue does this and returns
                // null instead.
                if (!this.HasNmCycletimeMainFunction)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'NmEcu.NmCycletimeMainFunction' failed. A value must be assigned first.");
                }
                return _nmCycletimeMainFunction;
            }
            set
            {
                // Assigning any value, including 0, marks the property present. For example,
                // setting 0.01 makes HasNmCycletimeMainFunction true, and the writer then emits
                // the number through Float64ToString.
                _nmCycletimeMainFunction = value;
                HasNmCycletimeMainFunction = true;
            }
        }

        /// <summary>
        /// <para>Indicates whether element NM-CYCLETIME-MAIN-FUNCTION - which is of type Float64 according
        /// to the M1 metamodel - has explicitly been set. Only optional elements can have this property.</para>
        /// </summary>
        public bool HasNmCycletimeMainFunction
        {
            get
            {
                return _hasNmCycletimeMainFunction;
            }
            // Writing false hides the value without resetting the stored number. Writing true
            // without ever assigning a value exposes the field's default of 0.0 to the getter and
            // the XML writer.
            set
            {
                _hasNmCycletimeMainFunction = value;
            }
        }

        /// <summary>
        /// <para>True: Handle multiple Nm channels.
        ///False: Use only one Nm channel.</para>
        /// <para>xml element name: "NM-MULTIPLE-CHANNELS-ENABLED")</para>
        /// </summary>
        public string NmMultipleChannelsEnabled
        {
            get
            {
                return _nmMultipleChannelsEnabled;
            }
            set
            {
                // Validated like the other boolean strings: a failing value is reported under the
                // name NmMultipleChannelsEnabled and still stored.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmMultipleChannelsEnabled", value));
                }
                _nmMultipleChannelsEnabled = value;
            }
        }

        /// <summary>
        /// <para>True:  Nm node detection is configured.
        ///False:  Nm node detection is NOT configured.</para>
        /// <para>xml element name: "NM-NODE-DETECTION-ENABLED")</para>
        /// </summary>
        public string NmNodeDetectionEnabled
        {
            get
            {
                return _nmNodeDetectionEnabled;
            }
            set
            {
                // Validation reports but does not reject, so the stored text may be anything the
                // caller or the XML supplied.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmNodeDetectionEnabled", value));
                }
                _nmNodeDetectionEnabled = value;
            }
        }

        /// <summary>
        /// <para>True:  Nm node Id is configured.
        ///False:  Nm node Id is NOT configured.</para>
        /// <para>xml element name: "NM-NODE-ID-ENABLED")</para>
        /// </summary>
        public string NmNodeIdEnabled
        {
            get
            {
                return _nmNodeIdEnabled;
            }
            set
            {
                // Same check-and-store sequence. The message names NmNodeIdEnabled so it can be
                // told apart from the sibling flags.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmNodeIdEnabled", value));
                }
                _nmNodeIdEnabled = value;
            }
        }

        /// <summary>
        /// <para>true:  Bus Sleep Handling enabled.
        ///false:  Bus Sleep Handling disabled (passive mode).</para>
        /// <para>xml element name: "NM-PASSIVE-MODE-ENABLED")</para>
        /// </summary>
        public string NmPassiveModeEnabled
        {
            get
            {
                return _nmPassiveModeEnabled;
            }
            set
            {
                // A failed check reports and still stores, so the writer reproduces the text
                // exactly as given.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmPassiveModeEnabled", value));
                }
                _nmPassiveModeEnabled = value;
            }
        }

        /// <summary>
        /// <para>true:  PduR callback ("Nm_RxIndication") enabled.  
        ///false:  PduR callback ("Nm_RxIndication") disabled (will be realized by composition generators e.g.).</para>
        /// <para>xml element name: "NM-PDU-RX-INDICATION-ENABLED")</para>
        /// </summary>
        public string NmPduRxIndicationEnabled
        {
            get
            {
                return _nmPduRxIndicationEnabled;
            }
            set
            {
                // Same report-then-store rule as the other boolean strings.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmPduRxIndicationEnabled", value));
                }
                _nmPduRxIndicationEnabled = value;
            }
        }

        /// <summary>
        /// <para>True:  Nm remote sleep is configured.
        ///False:  Nm remote sleep is NOT configured.</para>
        /// <para>xml element name: "NM-REMOTE-SLEEP-IND-ENABLED")</para>
        /// </summary>
        public string NmRemoteSleepIndEnabled
        {
            get
            {
                return _nmRemoteSleepIndEnabled;
            }
            set
            {
                // A failed check reports under NmRemoteSleepIndEnabled and still stores the value.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmRemoteSleepIndEnabled", value));
                }
                _nmRemoteSleepIndEnabled = value;
            }
        }

        /// <summary>
        /// <para>True:  RepeatMessageRequest bit within PDU is configured.
        ///False:  RRMDetermines support for RepeatMessageRequest bit within PDU.</para>
        /// <para>xml element name: "NM-REPEAT-MSG-IND-ENABLED")</para>
        /// </summary>
        public string NmRepeatMsgIndEnabled
        {
            get
            {
                return _nmRepeatMsgIndEnabled;
            }
            set
            {
                // Same check-and-store rule. Null is still stored, and it removes the element from
                // the XML output.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmRepeatMsgIndEnabled", value));
                }
                _nmRepeatMsgIndEnabled = value;
            }
        }

        /// <summary>
        /// <para>true:  State change indication configured.
        ///false:  State change indication not configured.</para>
        /// <para>xml element name: "NM-STATE-CHANGE-IND-ENABLED")</para>
        /// </summary>
        public string NmStateChangeIndEnabled
        {
            get
            {
                return _nmStateChangeIndEnabled;
            }
            set
            {
                // Same report-then-store rule as the other boolean strings.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmStateChangeIndEnabled", value));
                }
                _nmStateChangeIndEnabled = value;
            }
        }

        /// <summary>
        /// <para>True:  User data is configured (PDUs are supported).
        ///False:  User data is not configured.</para>
        /// <para>xml element name: "NM-USER-DATA-ENABLED")</para>
        /// </summary>
        public string NmUserDataEnabled
        {
            get
            {
                return _nmUserDataEnabled;
            }
            set
            {
                // Same report-then-store rule. This is the last of the string settings the writer
                // emits.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmUserDataEnabled", value));
                }
                _nmUserDataEnabled = value;
            }
        }

        /// <summary>
        /// <para>xml element name: "VARIATION-POINT")</para>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Sets this object as the variation point's parent. The short-name indexer also
            // searches the variation point, so its referrable content becomes findable through
            // this object.
            set
            {
                _variationPoint = value;
                if (value != null) ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
            }
        }

        /// <summary>
        /// Looks up a referrable object by short name among Desc, AdminData, Introduction,
        /// Annotations and VariationPoint, in that order, and returns the first non-null hit. The
        /// bus-specific, bus-dependent and coordinator children are not searched.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
                // An absent optional child is skipped, and each present one is asked through its
                // own indexer.
                if (this.Desc != null)
                {
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.Desc)[shortName];
                    if(result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.AdminData)[shortName];
                    if(result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.Introduction)[shortName];
                    if(result != null)
                    {
                        return result;
                    }
                }
                // Annotations is queried without a presence test. A hit returns at once, so
                // VariationPoint is searched only when all earlier sources miss.
                result = this.Annotations[shortName];
                if(result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.VariationPoint)[shortName];
                    if(result != null)
                    {
                        return result;
                    }
                }
                // Null means no source matched the short name, and callers must treat it as not
                // found.
                return null;
            }
        }

        #endregion

        #region Methods

        #region Functions

        /// <summary>
        /// Creates a new CanNmEcu from the factory and installs it through BusSpecificNmEcu, which
        /// sets the parent link and drops any child held before. The returned object is the one now
        /// held.
        /// </summary>
        public ICanNmEcu CreateBusSpecificNmEcuAsCanNmEcu()
        {
            ICanNmEcu nmEcu = V4xxMain.Factory.CreateCanNmEcu();
            this.BusSpecificNmEcu = nmEcu;
            return nmEcu;
        }

        /// <summary>
        /// Same replace-and-link sequence as the CAN variant, producing a FlexrayNmEcu.
        /// </summary>
        public IFlexrayNmEcu CreateBusSpecificNmEcuAsFlexrayNmEcu()
        {
            IFlexrayNmEcu nmEcu = V4xxMain.Factory.CreateFlexrayNmEcu();
            this.BusSpecificNmEcu = nmEcu;
            return nmEcu;
        }

        /// <summary>
        /// Same replace-and-link sequence, producing a J1939NmEcu that replaces whatever kind was
        /// held.
        /// </summary>
        public IJ1939NmEcu CreateBusSpecificNmEcuAsJ1939NmEcu()
        {
            IJ1939NmEcu nmEcu = V4xxMain.Factory.CreateJ1939NmEcu();
            this.BusSpecificNmEcu = nmEcu;
            return nmEcu;
        }

        /// <summary>
        /// Same replace-and-link sequence, producing a UdpNmEcu.
        /// </summary>
        public IUdpNmEcu CreateBusSpecificNmEcuAsUdpNmEcu()
        {
            IUdpNmEcu nmEcu = V4xxMain.Factory.CreateUdpNmEcu();
            this.BusSpecificNmEcu = nmEcu;
            return nmEcu;
        }

        /// <summary>
        /// Replaces any existing coordinator with a new factory instance. The return value is read
        /// back through the property, so it is the linked object just stored.
        /// </summary>
        public INmCoordinator CreateNmCoordinator()
        {
            this.NmCoordinator = V4xxMain.Factory.CreateNmCoordinator();
            return this.NmCoordinator;
        }

        /// <summary>
        /// Replaces any existing variation point, sets its parent through the setter and returns
        /// the stored instance.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        /// <summary>
        /// Depth-limited traversal: the visitor sees this object first, then CurrentLevel is raised
        /// by one while children are offered. It is lowered again at the end so that siblings
        /// visited later see the original depth.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped entirely, without even a Visit
            // call.
            if (this.IsDeleted)
            {
            	return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is offered only while CurrentLevel does not exceed MaxLevel. For example,
            // with CurrentLevel 0 and MaxLevel 0 this object is visited, the level becomes 1, and
            // no child is visited. Empty collections are skipped by their Count.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Reading BusDependentNmEcus here creates the collection if needed. Only a non-empty
            // collection is visited, with the property name as its role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.BusDependentNmEcus.Count > 0)
            {
                ((IAutosarObjectBase)this.BusDependentNmEcus).AcceptVisitor(visitor, "BusDependentNmEcus");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.BusSpecificNmEcu != null)
            {
                ((IAutosarObjectBase)this.BusSpecificNmEcu).AcceptVisitor(visitor, "BusSpecificNmEcu");
            }
            // EcuInstanceRef is created on demand by its getter, so this test always passes, and
            // the reference is visited whenever the depth limit allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.EcuInstanceRef != null)
            {
                ((IAutosarObjectBase)this.EcuInstanceRef).AcceptVisitor(visitor, "EcuInstanceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.NmCoordinator != null)
            {
                ((IAutosarObjectBase)this.NmCoordinator).AcceptVisitor(visitor, "NmCoordinator");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level raised above. Without this, every later sibling would appear one
            // level deeper and traversal would stop early.
            visitor.CurrentLevel--;
        }

        #region Auto generated code

       /// <summary>
       /// Cache for the type descriptor, filled on the first read of TypeDescriptor.
       /// </summary>
       private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Hides the base's static TypeDescriptor so NmEcu has its own metadata, while
        /// BaseTypeDescriptor links back to the base's descriptor.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then reused. The property descriptors are borrowed from the
                // interface helper descriptors rather than created here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NmEcu));
                    // XsdName is the XML element name used for this type, QualifiedName is the
                    // class name, and Description and LifeCycleStatus are fixed metadata text.
                    _typeDescriptor.XsdName = "NM-ECU";
                    _typeDescriptor.QualifiedName = "NmEcu";
                    _typeDescriptor.Description = "ECU on which NM is running.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Records each interface the class realizes so metadata queries can match on
                    // interfaces as well as on the class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmEcuHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are added in the same order the writer emits the
                    // elements, with VariationPoint taken from IHasVariationPointHelper rather
                    // than INmEcuHelper.
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["BusDependentNmEcus"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["BusSpecificNmEcu"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmBusSynchronizationEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmComControlEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmCoordinator"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmCycletimeMainFunction"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmMultipleChannelsEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmNodeDetectionEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmNodeIdEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmPassiveModeEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmPduRxIndicationEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmRemoteSleepIndEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMsgIndEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmStateChangeIndEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuHelper.TypeDescriptor.PropertyDescriptors["NmUserDataEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives instance access to the static descriptor, so code holding only a base reference
        /// still gets NmEcu's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Getter by property name. The base is asked first and its result is returned when it sets
        /// found; otherwise each name of this type is matched exactly and case-sensitively, found
        /// is set true, and the typed property's value is returned.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "BusDependentNmEcus")
            {
                found = true;
                return this.BusDependentNmEcus;
            }
            if (propertyName == "BusSpecificNmEcu")
            {
                found = true;
                return this.BusSpecificNmEcu;
            }
            if (propertyName == "EcuInstanceRef")
            {
                found = true;
                return this.EcuInstanceRef;
            }
            if (propertyName == "NmBusSynchronizationEnabled")
            {
                found = true;
                return this.NmBusSynchronizationEnabled;
            }
            if (propertyName == "NmComControlEnabled")
            {
                found = true;
                return this.NmComControlEnabled;
            }
            if (propertyName == "NmCoordinator")
            {
                found = true;
                return this.NmCoordinator;
            }
            if (propertyName == "NmCycletimeMainFunction")
            {
                found = true;
                // Avoids the throwing getter: an unset cycle time comes back as null with found
                // true, and a set one as a boxed double. The found flag therefore separates an
                // unknown name from a known but empty property.
                if (this.HasNmCycletimeMainFunction == true)
                {
                return this.NmCycletimeMainFunction;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "NmMultipleChannelsEnabled")
            {
                found = true;
                return this.NmMultipleChannelsEnabled;
            }
            if (propertyName == "NmNodeDetectionEnabled")
            {
                found = true;
                return this.NmNodeDetectionEnabled;
            }
            if (propertyName == "NmNodeIdEnabled")
            {
                found = true;
                return this.NmNodeIdEnabled;
            }
            if (propertyName == "NmPassiveModeEnabled")
            {
                found = true;
                return this.NmPassiveModeEnabled;
            }
            if (propertyName == "NmPduRxIndicationEnabled")
            {
                found = true;
                return this.NmPduRxIndicationEnabled;
            }
            if (propertyName == "NmRemoteSleepIndEnabled")
            {
                found = true;
                return this.NmRemoteSleepIndEnabled;
            }
            if (propertyName == "NmRepeatMsgIndEnabled")
            {
                found = true;
                return this.NmRepeatMsgIndEnabled;
            }
            if (propertyName == "NmStateChangeIndEnabled")
            {
                found = true;
                return this.NmStateChangeIndEnabled;
            }
            if (propertyName == "NmUserDataEnabled")
            {
                found = true;
                return this.NmUserDataEnabled;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            // An unknown name reports found false and null so callers can try another source.
            found = false;
            return null;
        }

        /// <summary>
        /// Setter by property name that returns true when the name was handled. The base gets the
        /// first chance, and false means no property of either level has that name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            // Replaces the collection's contents: it is cleared first, then each item of the given
            // sequence is added. Because value is cast with as, a null or non-matching value
            // leaves the collection empty and then makes the foreach throw.
            if (propertyName == "BusDependentNmEcus")
            {
                (this.BusDependentNmEcus as ICollection<torneTec.DomainClasses.Autosar.V4xx.INmEcu_BusDependentNmEcu>).Clear();
            foreach(torneTec.DomainClasses.Autosar.V4xx.INmEcu_BusDependentNmEcu item in value as IEnumerable<torneTec.DomainClasses.Autosar.V4xx.INmEcu_BusDependentNmEcu>)
            {
                (this.BusDependentNmEcus as ICollection<torneTec.DomainClasses.Autosar.V4xx.INmEcu_BusDependentNmEcu>).Add(item);
            }
                return true;
            }
            if (propertyName == "BusSpecificNmEcu")
            {
                // The as-cast turns an object of any other type into null, which clears the slot
                // instead of failing.
                this.BusSpecificNmEcu = value as INmEcu_BusSpecificNmEcu;
                return true;
            }
            // EcuInstanceRef has no setter, so a write by name is refused with an exception rather
            // than returning false. Callers can thus tell a read-only property from an unknown
            // one.
            if (propertyName == "EcuInstanceRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'NmEcu.EcuInstanceRef' is readonly.");
            }
            if (propertyName == "NmBusSynchronizationEnabled")
            {
                // A non-string value becomes null through the as-cast and still goes through the
                // validating setter. Null also removes the element from the XML output.
                this.NmBusSynchronizationEnabled = value as String;
                return true;
            }
            if (propertyName == "NmComControlEnabled")
            {
                this.NmComControlEnabled = value as String;
                return true;
            }
            if (propertyName == "NmCoordinator")
            {
                this.NmCoordinator = value as INmCoordinator;
                return true;
            }
            if (propertyName == "NmCycletimeMainFunction")
            {
                // Null marks the cycle time unset while leaving the stored number. Any other value
                // is unboxed, so it must be a boxed double: a boxed int such as 5 throws
                // InvalidCastException rather than becoming 5.0.
                if (value == null)
                {
                    this.HasNmCycletimeMainFunction = false;
                }
                else
                {
                this.NmCycletimeMainFunction = (Double)value;
                }
                return true;
            }
            if (propertyName == "NmMultipleChannelsEnabled")
            {
                this.NmMultipleChannelsEnabled = value as String;
                return true;
            }
            if (propertyName == "NmNodeDetectionEnabled")
            {
                this.NmNodeDetectionEnabled = value as String;
                return true;
            }
            if (propertyName == "NmNodeIdEnabled")
            {
                this.NmNodeIdEnabled = value as String;
                return true;
            }
            if (propertyName == "NmPassiveModeEnabled")
            {
                this.NmPassiveModeEnabled = value as String;
                return true;
            }
            if (propertyName == "NmPduRxIndicationEnabled")
            {
                this.NmPduRxIndicationEnabled = value as String;
                return true;
            }
            if (propertyName == "NmRemoteSleepIndEnabled")
            {
                this.NmRemoteSleepIndEnabled = value as String;
                return true;
            }
            if (propertyName == "NmRepeatMsgIndEnabled")
            {
                this.NmRepeatMsgIndEnabled = value as String;
                return true;
            }
            if (propertyName == "NmStateChangeIndEnabled")
            {
                this.NmStateChangeIndEnabled = value as String;
                return true;
            }
            if (propertyName == "NmUserDataEnabled")
            {
                this.NmUserDataEnabled = value as String;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            // Reached only when neither the base nor this type knows the name.
            return false;
        }

        /// <summary>
        /// Removes one child or, when given null, clears every child slot. A non-null object is
        /// first told to clear its own children and is flagged deleted; then the first slot holding
        /// it is emptied and the method returns.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Empties the child's own subtree before it is detached from this object.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With null every branch runs: each collection receives the null, each single slot is
            // set to null, and the chain stops only at the VariationPoint branch.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // A matched object ends the search here, while null continues to the next slot.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.BusDependentNmEcus.Contains(objectToBeDeleted as INmEcu_BusDependentNmEcu))
            {
                this.BusDependentNmEcus.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.BusSpecificNmEcu == objectToBeDeleted)
            {
                this.BusSpecificNmEcu = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.NmCoordinator == objectToBeDeleted)
            {
                this.NmCoordinator = null;
                if (objectToBeDeleted != null) return;
            }
            // Last slot, reached for null or for a matching variation point. It returns
            // unconditionally, so the null case never reaches the exception.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            // Reached only for a non-null object held in none of the checked slots, such as the
            // EcuInstanceRef, which has no branch here. By then the object has already been
            // cleared and flagged deleted above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes this type's child elements after the base's, in a fixed order. Each element is
        /// optional and is omitted when empty, null or unset, and all of them use the namespace
        /// from XmlFormatHelpers.ArNamespaceUrl.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection produces no wrapper at all, rather than an empty
            // BUS-DEPENDENT-NM-ECUS element.
            if (this.BusDependentNmEcus.Count > 0)
            {
                xmlWriter.WriteStartElement("BUS-DEPENDENT-NM-ECUS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                // Each item is wrapped in an element named after the first of four interfaces it
                // implements, tested in CAN, FlexRay, J1939, UDP order. The continue stops a later
                // test from writing the same item twice, and an item implementing none of them is
                // not written.
                foreach (torneTec.DomainClasses.Autosar.V4xx.INmEcu_BusDependentNmEcu busDependentNmEcu in this.BusDependentNmEcus)
                {
                    if (busDependentNmEcu is torneTec.DomainClasses.Autosar.V4xx.ICanNmEcu)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.ICanNmEcu canNmEcu = (torneTec.DomainClasses.Autosar.V4xx.ICanNmEcu)busDependentNmEcu;
                        xmlWriter.WriteStartElement("CAN-NM-ECU", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)canNmEcu).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                    if (busDependentNmEcu is torneTec.DomainClasses.Autosar.V4xx.IFlexrayNmEcu)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.IFlexrayNmEcu flexrayNmEcu = (torneTec.DomainClasses.Autosar.V4xx.IFlexrayNmEcu)busDependentNmEcu;
                        xmlWriter.WriteStartElement("FLEXRAY-NM-ECU", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)flexrayNmEcu).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                    if (busDependentNmEcu is torneTec.DomainClasses.Autosar.V4xx.IJ1939NmEcu)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.IJ1939NmEcu j1939NmEcu = (torneTec.DomainClasses.Autosar.V4xx.IJ1939NmEcu)busDependentNmEcu;
                        xmlWriter.WriteStartElement("J-1939-NM-ECU", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)j1939NmEcu).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                    if (busDependentNmEcu is torneTec.DomainClasses.Autosar.V4xx.IUdpNmEcu)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.IUdpNmEcu udpNmEcu = (torneTec.DomainClasses.Autosar.V4xx.IUdpNmEcu)busDependentNmEcu;
                        xmlWriter.WriteStartElement("UDP-NM-ECU", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)udpNmEcu).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The wrapper is written whenever the slot is filled, and the inner element name is
            // chosen by testing the held object's implementation class.
            if (this.BusSpecificNmEcu != null)
            {
                xmlWriter.WriteStartElement("BUS-SPECIFIC-NM-ECU", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                if (this.BusSpecificNmEcu is torneTec.DomainClasses.Autosar.V4xx.Implementation.CanNmEcu)
                {
                    xmlWriter.WriteStartElement("CAN-NM-ECU", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.BusSpecificNmEcu).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.BusSpecificNmEcu is torneTec.DomainClasses.Autosar.V4xx.Implementation.FlexrayNmEcu)
                {
                    xmlWriter.WriteStartElement("FLEXRAY-NM-ECU", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.BusSpecificNmEcu).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.BusSpecificNmEcu is torneTec.DomainClasses.Autosar.V4xx.Implementation.J1939NmEcu)
                {
                    xmlWriter.WriteStartElement("J-1939-NM-ECU", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.BusSpecificNmEcu).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.BusSpecificNmEcu is torneTec.DomainClasses.Autosar.V4xx.Implementation.UdpNmEcu)
                {
                    xmlWriter.WriteStartElement("UDP-NM-ECU", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.BusSpecificNmEcu).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written only when the reference has a non-empty TargetPath, because the lazily
            // created reference always exists. An unset reference therefore leaves no
            // ECU-INSTANCE-REF element.
            if (this.EcuInstanceRef != null && !String.IsNullOrEmpty(this.EcuInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.EcuInstanceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the backing field, so null omits the element while an empty string still
            // writes an empty element. The text is written exactly as stored, without any further
            // check.
            if (this._nmBusSynchronizationEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-BUS-SYNCHRONIZATION-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmBusSynchronizationEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmComControlEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-COM-CONTROL-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmComControlEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this.NmCoordinator != null)
            {
                xmlWriter.WriteStartElement("NM-COORDINATOR", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.NmCoordinator).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The flag, not the number, decides presence, so a cycle time of 0 is written when set
            // and nothing is written when unset.
            if (this.HasNmCycletimeMainFunction == true)
            {
                xmlWriter.WriteStartElement("NM-CYCLETIME-MAIN-FUNCTION", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString( torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.Float64ToString(this.NmCycletimeMainFunction));
                xmlWriter.WriteEndElement();
            }
            if (this._nmMultipleChannelsEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-MULTIPLE-CHANNELS-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmMultipleChannelsEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmNodeDetectionEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-NODE-DETECTION-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmNodeDetectionEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmNodeIdEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-NODE-ID-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmNodeIdEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmPassiveModeEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-PASSIVE-MODE-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmPassiveModeEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmPduRxIndicationEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-PDU-RX-INDICATION-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmPduRxIndicationEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmRemoteSleepIndEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-REMOTE-SLEEP-IND-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmRemoteSleepIndEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmRepeatMsgIndEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-REPEAT-MSG-IND-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmRepeatMsgIndEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmStateChangeIndEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-STATE-CHANGE-IND-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmStateChangeIndEnabled);
                xmlWriter.WriteEndElement();
            }
            if (this._nmUserDataEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-USER-DATA-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NmUserDataEnabled);
                xmlWriter.WriteEndElement();
            }
            // Written last, at the same position where ReadElementsFromXml looks for it.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this type's child elements after the base has read its own, in the same fixed
        /// order the writer uses. Each block acts only when the reader is on its element, so an
        /// absent element is skipped, and an element out of order is not matched by a block already
        /// passed.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Deserialization of unordered collection 'BusDependentNmEcus'...
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "BUS-DEPENDENT-NM-ECUS"))
            {
                // For an empty BUS-DEPENDENT-NM-ECUS element nothing is added, and only the Read
                // after this block moves past the tag.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first content node.
                    xmlReader.Read();

                    // Dispatches on each child's local name and creates the matching kind in the
                    // collection through its AddNew method before the child reads its own content.
                    // The loop exits only at the closing BUS-DEPENDENT-NM-ECUS tag.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "CAN-NM-ECU"))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.BusDependentNmEcus.AddNewCanNmEcu()).ReadFromXml(xmlReader);
                            // Advances the reader after the child's own read so the next pass
                            // tests the following node.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "FLEXRAY-NM-ECU"))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.BusDependentNmEcus.AddNewFlexrayNmEcu()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "J-1939-NM-ECU"))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.BusDependentNmEcus.AddNewJ1939NmEcu()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "UDP-NM-ECU"))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.BusDependentNmEcus.AddNewUdpNmEcu()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Any node that is neither a recognized child nor the closing tag,
                            // such as an unknown element, is handed to HandleUnexpectedXmlNode
                            // with this object and the wrapper name.
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BUS-DEPENDENT-NM-ECUS")
                            {
                                break;
                            }
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BUS-DEPENDENT-NM-ECUS");
                        }
                    }
                }
                // Moves past the closing tag, or past the self-closing tag in the empty case, so
                // the next block sees the following sibling.
                xmlReader.Read();
            }
            // Deserialization of complex element 'BusSpecificNmEcu'...
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "BUS-SPECIFIC-NM-ECU"))
            {
                // An empty wrapper leaves BusSpecificNmEcu unchanged and is stepped over by the
                // Read after this block.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Deserialization of complex element 'CanNmEcu'...
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "CAN-NM-ECU"))
                    {
                        // Creating through the Create method sets this object as parent before
                        // ReadFromXml fills in the child.
                        BusSpecificNmEcu = this.CreateBusSpecificNmEcuAsCanNmEcu();
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)BusSpecificNmEcu).ReadFromXml(xmlReader);
                        // Advances past the CAN child. The kind tests that follow are separate
                        // ifs, so the next node is still checked against the remaining kinds.
                        xmlReader.Read();
                    }
                    // Deserialization of complex element 'FlexrayNmEcu'...
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "FLEXRAY-NM-ECU"))
                    {
                        BusSpecificNmEcu = this.CreateBusSpecificNmEcuAsFlexrayNmEcu();
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)BusSpecificNmEcu).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Deserialization of complex element 'J1939NmEcu'...
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "J-1939-NM-ECU"))
                    {
                        BusSpecificNmEcu = this.CreateBusSpecificNmEcuAsJ1939NmEcu();
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)BusSpecificNmEcu).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Deserialization of complex element 'UdpNmEcu'...
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "UDP-NM-ECU"))
                    {
                        BusSpecificNmEcu = this.CreateBusSpecificNmEcuAsUdpNmEcu();
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)BusSpecificNmEcu).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the child, the reader must be on the closing BUS-SPECIFIC-NM-ECU tag.
                    // Anything else, including a wrapper with no recognized child, goes to
                    // HandleUnexpectedXmlNode.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "BUS-SPECIFIC-NM-ECU")
                    {
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BUS-SPECIFIC-NM-ECU");
                    }
                }
                xmlReader.Read();
            }
            // The lazily created reference reads its own content in place, so no new object is
            // made here.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "ECU-INSTANCE-REF"))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.EcuInstanceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Value elements follow one pattern. An empty element leaves the property as it was;
            // otherwise the reader moves to the text, CheckTextNode inspects it,
            // ReadContentAsString collects it and stops at the end tag, and the final Read steps
            // past the element.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-BUS-SYNCHRONIZATION-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-BUS-SYNCHRONIZATION-ENABLED");
                    // Assigning through the property runs the boolean check, so failing text is
                    // reported to the validator during the read and still kept.
                    NmBusSynchronizationEnabled = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the self-closing tag, so the next if sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-COM-CONTROL-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-COM-CONTROL-ENABLED");
                    NmComControlEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // A new coordinator replaces any existing one before its content is read, and the Read
            // afterwards moves on to the next element.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-COORDINATOR"))
            {
                this.NmCoordinator = CreateNmCoordinator();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.NmCoordinator).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Same text pattern, but ReadContentAsDouble parses by XML number rules, independent
            // of culture. For example, "0.01" reads as 0.01, while "0,01" throws. Going through
            // the setter also marks the cycle time present.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-CYCLETIME-MAIN-FUNCTION"))
            {
                // An empty NM-CYCLETIME-MAIN-FUNCTION element leaves HasNmCycletimeMainFunction as
                // it was, so on a new object the value stays unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CYCLETIME-MAIN-FUNCTION");
                    NmCycletimeMainFunction = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-MULTIPLE-CHANNELS-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-MULTIPLE-CHANNELS-ENABLED");
                    // Read into the property through its setter, so the value is checked as a
                    // boolean string, reported on failure and kept.
                    NmMultipleChannelsEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-NODE-DETECTION-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-DETECTION-ENABLED");
                    NmNodeDetectionEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-NODE-ID-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-ID-ENABLED");
                    // Stored as read, without conversion to bool, so the writer reproduces the
                    // same text.
                    NmNodeIdEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-PASSIVE-MODE-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PASSIVE-MODE-ENABLED");
                    NmPassiveModeEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-PDU-RX-INDICATION-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PDU-RX-INDICATION-ENABLED");
                    // Same read-check-store sequence as the other boolean strings.
                    NmPduRxIndicationEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-REMOTE-SLEEP-IND-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REMOTE-SLEEP-IND-ENABLED");
                    NmRemoteSleepIndEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-REPEAT-MSG-IND-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REPEAT-MSG-IND-ENABLED");
                    // Same read-check-store sequence. A self-closing element leaves the previous
                    // value, null on a new object.
                    NmRepeatMsgIndEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-STATE-CHANGE-IND-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-STATE-CHANGE-IND-ENABLED");
                    NmStateChangeIndEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "NM-USER-DATA-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-USER-DATA-ENABLED");
                    // Last string setting in the element order, read with the same text pattern.
                    NmUserDataEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The variation point comes last. A new instance replaces any existing one and reads
            // its content, leaving the reader on whatever follows for the caller.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = CreateVariationPoint();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

        #endregion
    }

}
