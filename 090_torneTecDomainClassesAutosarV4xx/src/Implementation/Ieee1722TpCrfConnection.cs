/*
 * Holds one IEEE 1722 CRF connection element in memory and moves it between object form, generic
 * by-name access and an XML element sequence. Optional enum and double settings pair a stored
 * value with a "Has" flag. String settings go through facet checks that report to the shared
 * validator but still keep the text. Child collections and the PDU reference are created on first
 * access, so their getters never return null. WriteElementsAsXml and ReadElementsFromXml must list
 * elements in the same order, because reading is a single forward pass that matches each expected
 * name once.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// GetPropertyValue, SetPropertyValue and both XML methods defer to AutosarIdentifiableObject
    /// first. AcceptVisitor and DeleteChild handle the inherited children (short name fragments,
    /// long name, desc, admin data, introduction, annotations) themselves.
    /// </summary>
    public class Ieee1722TpCrfConnection : AutosarIdentifiableObject, IIeee1722TpCrfConnection, GalroDorPackage_Element
    {
        #region Constructor

        /// <summary>
        /// None of the three constructors touches the connection fields. On a new object every Has
        /// flag is false, every string is null, and the collections and PduRef do not exist until
        /// first read.
        /// </summary>
        public Ieee1722TpCrfConnection()
            : base()
        {
        }

        public Ieee1722TpCrfConnection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public Ieee1722TpCrfConnection(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Additional declarations

        /// <summary>
        /// Owned child. The VariationPoint setter makes this object its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;

        private CommunicationDirectionType _communicationDirection;

        /// <summary>
        /// Raised by the CommunicationDirection setter. While false, the getter throws even if
        /// _communicationDirection still holds an earlier value.
        /// </summary>
        private bool _hasCommunicationDirection;

        /// <summary>
        /// Raw text. A value that fails the MAC address facet check is reported but still stored
        /// here.
        /// </summary>
        private string _destinationMacAddress;

        /// <summary>
        /// Stays null until GlobalTimeDomains is first read, and the getter then creates it with
        /// this object as owner.
        /// </summary>
        private IGlobalTimeDomainRefConditionalCollection _globalTimeDomains;

        private string _macAddressStreamId;

        /// <summary>
        /// Created by the PduRef getter on first access, so once touched it is never null again.
        /// </summary>
        private IPduTriggeringObjectRef _pduRef;

        /// <summary>
        /// Kept as text. The positive-integer facet check produces only a validator message and no
        /// numeric conversion.
        /// </summary>
        private string _uniqueStreamId;

        private string _version;

        private string _vlanPriority;

        /// <summary>
        /// Meaningful only while _hasMaxTransitTime is true.
        /// </summary>
        private double _maxTransitTime;

        private bool _hasMaxTransitTime;

        /// <summary>
        /// Created by the SduRefs getter on first access.
        /// </summary>
        private IPduTriggeringObjectRefCollection _sduRefs;

        private string _baseFrequency;

        /// <summary>
        /// Enum value guarded by _hasCrfPull. The XML form uses dedicated helper conversions for
        /// this value.
        /// </summary>
        private Ieee1722TpCrfPullEnum _crfPull;

        private bool _hasCrfPull;

        /// <summary>
        /// Enum value guarded by _hasCrfType. In XML, its underscores are written as hyphens.
        /// </summary>
        private Ieee1722TpCrfTypeEnum _crfType;

        private bool _hasCrfType;

        /// <summary>
        /// Text checked against the boolean facet. It is not converted to a bool.
        /// </summary>
        private string _frameSyncEnabled;

        private string _timestampInterval;

        #endregion

        #region IHasVariationPoint Property Implementations

        /// <summary>
        /// Assigning a non-null point sets its ParentElement to this object, which ties it into
        /// this element's tree. Assigning null only drops the field and leaves the old point's
        /// ParentElement as it was.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
                }
            }
        }

        #endregion

        #region IIeee1722TpConnection Property Implementations

        public CommunicationDirectionType CommunicationDirection
        {
            get
            {
                // The flag decides, not the stored value. Reading before any assignment throws
                // AutosarPropertyValueNotSetException instead of returning the enum default.
                if (!HasCommunicationDirection)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpCrfConnection.CommunicationDirection' failed. A value must be assigned first.");
                }
                return _communicationDirection;
            }
            set
            {
                // Every assignment raises the flag. It goes down again only through
                // HasCommunicationDirection or SetPropertyValue with null.
                _communicationDirection = value; HasCommunicationDirection = true;
            }
        }

        /// <summary>
        /// Setting this true without assigning a value makes the getter return whatever the field
        /// holds, which is the enum default on a new object. Setting it false hides the value again
        /// without erasing it.
        /// </summary>
        public bool HasCommunicationDirection
        {
            get { return _hasCommunicationDirection; }
            set { _hasCommunicationDirection = value; }
        }

        public string DestinationMacAddress
        {
            get { return _destinationMacAddress; }
            set
            {
                // Text that fails the MAC address check is sent to the shared validator with this
                // element's path and the property name. It is still stored below, so invalid text
                // survives until serialization writes it out.
                if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DestinationMacAddress", value));
                }
                _destinationMacAddress = value;
            }
        }

        public IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains
        {
            get
            {
                // Lazy creation means callers can use Count, Add or the indexer without a null
                // test.
                if (_globalTimeDomains == null)
                {
                    _globalTimeDomains = new GlobalTimeDomainRefConditionalCollection(this);
                }
                return _globalTimeDomains;
            }
        }

        public string MacAddressStreamId
        {
            get { return _macAddressStreamId; }
            set
            {
                // Same report-and-keep rule as DestinationMacAddress.
                if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MacAddressStreamId", value));
                }
                _macAddressStreamId = value;
            }
        }

        public IPduTriggeringObjectRef PduRef
        {
            get
            {
                // Never returns null, because a reference object is built on first access.
                // WriteElementsAsXml therefore decides whether to write it by its TargetPath, not
                // by a null test.
                if (_pduRef == null)
                {
                    _pduRef = new PduTriggeringObjectRef(this);
                }
                return _pduRef;
            }
        }

        public string UniqueStreamId
        {
            get { return _uniqueStreamId; }
            set
            {
                // The positive-integer check only reports, and the value stays a string.
                // UniqueStreamId, Version, VlanPriority, BaseFrequency and TimestampInterval all
                // follow this pattern.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UniqueStreamId", value));
                }
                _uniqueStreamId = value;
            }
        }

        public string Version
        {
            get { return _version; }
            set
            {
                // Same report-and-keep rule; the version is held as text.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Version", value));
                }
                _version = value;
            }
        }

        public string VlanPriority
        {
            get { return _vlanPriority; }
            set
            {
                // Same report-and-keep rule; the priority is held as text.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "VlanPriority", value));
                }
                _vlanPriority = value;
            }
        }

        #endregion

        #region IIeee1722TpAvConnection Property Implementations

        public double MaxTransitTime
        {
            get
            {
                // Throws until a value has been assigned or HasMaxTransitTime has been set true.
                if (!HasMaxTransitTime)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpCrfConnection.MaxTransitTime' failed. A value must be assigned first.");
                }
                return _maxTransitTime;
            }
            set
            {
                // Assigning any double, including 0.0, marks the value as present, so it will be
                // written to XML.
                _maxTransitTime = value; HasMaxTransitTime = true;
            }
        }

        /// <summary>
        /// Example: on a new object, setting this true and then reading MaxTransitTime returns 0.0,
        /// the default of the double field.
        /// </summary>
        public bool HasMaxTransitTime
        {
            get { return _hasMaxTransitTime; }
            set { _hasMaxTransitTime = value; }
        }

        public IPduTriggeringObjectRefCollection SduRefs
        {
            get
            {
                // Created with this object as owner on first read. It is the live collection, not
                // a copy.
                if (_sduRefs == null)
                {
                    _sduRefs = new PduTriggeringObjectRefCollection(this);
                }
                return _sduRefs;
            }
        }

        #endregion

        #region IIeee1722TpCrfConnection Property Implementations

        public string BaseFrequency
        {
            get { return _baseFrequency; }
            set
            {
                // Same report-and-keep rule; no frequency arithmetic happens here.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "BaseFrequency", value));
                }
                _baseFrequency = value;
            }
        }

        public Ieee1722TpCrfPullEnum CrfPull
        {
            get
            {
                // Throws while HasCrfPull is false, just like the other optional enum properties.
                if (!HasCrfPull)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpCrfConnection.CrfPull' failed. A value must be assigned first.");
                }
                return _crfPull;
            }
            set
            {
                _crfPull = value; HasCrfPull = true;
            }
        }

        /// <summary>
        /// Clearing the flag makes the CrfPull getter throw again and stops the CRF-PULL element
        /// from being written.
        /// </summary>
        public bool HasCrfPull
        {
            get { return _hasCrfPull; }
            set { _hasCrfPull = value; }
        }

        public Ieee1722TpCrfTypeEnum CrfType
        {
            get
            {
                // Throws while HasCrfType is false.
                if (!HasCrfType)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpCrfConnection.CrfType' failed. A value must be assigned first.");
                }
                return _crfType;
            }
            set
            {
                _crfType = value; HasCrfType = true;
            }
        }

        /// <summary>
        /// Clearing the flag makes the CrfType getter throw again and suppresses the CRF-TYPE
        /// element.
        /// </summary>
        public bool HasCrfType
        {
            get { return _hasCrfType; }
            set { _hasCrfType = value; }
        }

        public string FrameSyncEnabled
        {
            get { return _frameSyncEnabled; }
            set
            {
                // The boolean facet applies to the text form. Callers compare strings, not a bool.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FrameSyncEnabled", value));
                }
                _frameSyncEnabled = value;
            }
        }

        public string TimestampInterval
        {
            get { return _timestampInterval; }
            set
            {
                // Same report-and-keep rule for the interval text.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "TimestampInterval", value));
                }
                _timestampInterval = value;
            }
        }

        /// <summary>
        /// Searches the direct children in a fixed order and returns the first match: Desc,
        /// AdminData, Introduction, Annotations, VariationPoint, then GlobalTimeDomains. Null
        /// children are skipped. GlobalTimeDomains needs no null test because its getter creates
        /// it. PduRef and SduRefs are not consulted, and null means no searched child holds the
        /// short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject childObject;
                if (this.Desc != null)
                {
                    childObject = this.Desc[shortName];
                    if (!(childObject == null))
                        return childObject;
                }
                if (this.AdminData != null)
                {
                    childObject = this.AdminData[shortName];
                    if (!(childObject == null))
                        return childObject;
                }
                if (this.Introduction != null)
                {
                    childObject = this.Introduction[shortName];
                    if (!(childObject == null))
                        return childObject;
                }
                childObject = this.Annotations[shortName];
                if (!(childObject == null))
                    return childObject;
                if (this.VariationPoint != null)
                {
                    childObject = this.VariationPoint[shortName];
                    if (!(childObject == null))
                        return childObject;
                }
                childObject = this.GlobalTimeDomains[shortName];
                if (!(childObject == null))
                    return childObject;
                return null;
            }
        }

        #endregion

        #region IHasVariationPoint Method Implementations

        /// <summary>
        /// Replaces any existing point with a fresh one from the factory. Going through the
        /// property setter makes this object its parent before the point is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase Member Implementations

        /// <summary>
        /// Depth-limited pre-order walk. The visitor sees this object first, CurrentLevel is raised
        /// for the children and then lowered at the end, so later siblings start from the same
        /// level. Example: with CurrentLevel 0 and MaxLevel 0, Visit runs, the level becomes 1,
        /// every child test fails on 1 &lt;= 0, and the level returns to 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited at all, and the visitor's level is left unchanged.
            if (!this.IsDeleted)
            {
                visitor.Visit(this, role);
                visitor.CurrentLevel++;
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
                // Reading GlobalTimeDomains here creates the empty collection if it did not yet
                // exist.
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.GlobalTimeDomains.Count > 0)
                {
                    this.GlobalTimeDomains.AcceptVisitor(visitor, "GlobalTimeDomains");
                }
                // The getter always yields a reference object, so this branch depends on the level
                // alone. The reference is visited even when it targets nothing.
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.PduRef != null)
                {
                    this.PduRef.AcceptVisitor(visitor, "PduRef");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.SduRefs.Count > 0)
                {
                    this.SduRefs.AcceptVisitor(visitor, "SduRefs");
                }
                // Balances the increment above so the caller continues at its own level.
                visitor.CurrentLevel--;
            }
        }

        #endregion

        #region AutosarObject Member Implementation

        /// <summary>
        /// Shared by all instances; it is filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first call builds and fills the descriptor. Later calls return that same
                // object unchanged.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ieee1722TpCrfConnection));
                    // XsdName is the element name used in XML; QualifiedName is the model class
                    // name.
                    _typeDescriptor.XsdName = "IEEE-1722-TP-CRF-CONNECTION";
                    _typeDescriptor.QualifiedName = "IEEE1722TpCrfConnection";
                    _typeDescriptor.Description = @"AV IEEE1722Tp CRF connection. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "IEEE1722TpConnections";
                    // Points at the descriptor of AutosarIdentifiableObject, matching the class's
                    // actual base type.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Records each interface the class realises, so metadata-driven code can match
                    // this class against any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpCrfConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is taken from the interface helper that declares
                    // it. They are listed in the same order in which WriteElementsAsXml emits the
                    // elements and ReadElementsFromXml expects them.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["DestinationMacAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeDomains"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["MacAddressStreamId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["PduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["UniqueStreamId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["Version"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["VlanPriority"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor.PropertyDescriptors["MaxTransitTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor.PropertyDescriptors["SduRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpCrfConnectionHelper.TypeDescriptor.PropertyDescriptors["BaseFrequency"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpCrfConnectionHelper.TypeDescriptor.PropertyDescriptors["CrfPull"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpCrfConnectionHelper.TypeDescriptor.PropertyDescriptors["CrfType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpCrfConnectionHelper.TypeDescriptor.PropertyDescriptors["FrameSyncEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpCrfConnectionHelper.TypeDescriptor.PropertyDescriptors["TimestampInterval"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so a caller holding a base-typed reference still gets
        /// this class's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return Ieee1722TpCrfConnection.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            //
            // Look first if the requested property belongs to a base class.
            // If so, return its value.
            //
            object value = base.GetPropertyValue(propertyName, ref found);
            // A base-class answer always wins, so a base property with the same name would shadow
            // any name below.
            if (found)
            {
                return value;
            }
            // Names are matched with exact, case-sensitive string comparison.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "CommunicationDirection")
            {
                found = true;
                // Optional value properties return null when unset instead of calling the getter,
                // which would throw. Unset therefore gives null with found true, which differs
                // from an unknown name (null with found false). A set value comes back boxed.
                if (HasCommunicationDirection)
                {
                    return CommunicationDirection;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "DestinationMacAddress")
            {
                found = true;
                return DestinationMacAddress;
            }
            if (propertyName == "GlobalTimeDomains")
            {
                found = true;
                // Returns the live collection, so changes through the result affect this object.
                return GlobalTimeDomains;
            }
            if (propertyName == "MacAddressStreamId")
            {
                found = true;
                return MacAddressStreamId;
            }
            if (propertyName == "PduRef")
            {
                found = true;
                // Always non-null here, because the getter creates the reference on demand.
                return PduRef;
            }
            if (propertyName == "UniqueStreamId")
            {
                found = true;
                return UniqueStreamId;
            }
            if (propertyName == "Version")
            {
                found = true;
                return Version;
            }
            if (propertyName == "VlanPriority")
            {
                found = true;
                return VlanPriority;
            }
            if (propertyName == "MaxTransitTime")
            {
                found = true;
                if (HasMaxTransitTime)
                {
                    // Returns the double boxed; callers unbox it as double.
                    return MaxTransitTime;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "SduRefs")
            {
                found = true;
                // Live collection, never null.
                return SduRefs;
            }
            if (propertyName == "BaseFrequency")
            {
                found = true;
                return BaseFrequency;
            }
            if (propertyName == "CrfPull")
            {
                found = true;
                if (HasCrfPull)
                {
                    return CrfPull;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "CrfType")
            {
                found = true;
                if (HasCrfType)
                {
                    return CrfType;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "FrameSyncEnabled")
            {
                found = true;
                return FrameSyncEnabled;
            }
            if (propertyName == "TimestampInterval")
            {
                found = true;
                return TimestampInterval;
            }
            // No name matched, here or in the base.
            found = false;
            return null;
        }

        /// <summary>
        /// Mirrors GetPropertyValue: true means the name was handled here or in the base, false
        /// means neither knows it.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            //
            //  Look first if the requested property belongs to a base class.
            //  If so, set its value and return true.
            //
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "CommunicationDirection")
            {
                // Null clears the flag so the getter throws again. The stored enum value itself is
                // left in place.
                if (value == null)
                {
                    HasCommunicationDirection = false;
                    return true;
                }
                // The value is unboxed into the enum, so a boxed value of an unrelated type throws
                // InvalidCastException.
                CommunicationDirection = (CommunicationDirectionType)value; return true;
            }
            if (propertyName == "DestinationMacAddress")
            {
                // "as string" turns a non-string into null, which then goes through the validating
                // setter like any other value.
                DestinationMacAddress = value as string; return true;
            }
            if (propertyName == "GlobalTimeDomains")
            {
                // Replaces the whole collection: it is emptied first, then each item of the
                // supplied sequence is added. The value must implement
                // IEnumerable<IGlobalTimeDomainRefConditional>. Passing the live GlobalTimeDomains
                // collection itself would leave it empty, since it is cleared before it is
                // enumerated.
                GlobalTimeDomains.Clear();
                IEnumerator<IGlobalTimeDomainRefConditional> childEnumerator = (value as IEnumerable<IGlobalTimeDomainRefConditional>).GetEnumerator();
                while (childEnumerator.MoveNext())
                {
                    IGlobalTimeDomainRefConditional globalTimeDomainsItem = childEnumerator.Current;
                    GlobalTimeDomains.Add(globalTimeDomainsItem);
                }
                return true;
            }
            if (propertyName == "MacAddressStreamId")
            {
                MacAddressStreamId = value as string; return true;
            }
            if (propertyName == "PduRef")
            {
                // The reference object cannot be swapped by name. ReadElementsFromXml fills the
                // existing object instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722TpCrfConnection.PduRef' is readonly.");
            }
            if (propertyName == "UniqueStreamId")
            {
                UniqueStreamId = value as string; return true;
            }
            if (propertyName == "Version")
            {
                Version = value as string; return true;
            }
            if (propertyName == "VlanPriority")
            {
                VlanPriority = value as string; return true;
            }
            if (propertyName == "MaxTransitTime")
            {
                // Null lowers HasMaxTransitTime and keeps the old double in the field.
                if (value == null)
                {
                    HasMaxTransitTime = false;
                    return true;
                }
                // This is a plain unbox, so the value must be a boxed double. A boxed int or float
                // throws InvalidCastException.
                MaxTransitTime = (double)value; return true;
            }
            if (propertyName == "SduRefs")
            {
                // Same clear-then-add replacement as GlobalTimeDomains, with items typed as
                // IPduTriggeringObjectRef.
                SduRefs.Clear();
                IEnumerator<IPduTriggeringObjectRef> childEnumerator = (value as IEnumerable<IPduTriggeringObjectRef>).GetEnumerator();
                while (childEnumerator.MoveNext())
                {
                    IPduTriggeringObjectRef sduRefsItem = childEnumerator.Current;
                    SduRefs.Add(sduRefsItem);
                }
                return true;
            }
            if (propertyName == "BaseFrequency")
            {
                BaseFrequency = value as string; return true;
            }
            if (propertyName == "CrfPull")
            {
                // Null lowers HasCrfPull; otherwise the value is unboxed into
                // Ieee1722TpCrfPullEnum.
                if (value == null)
                {
                    HasCrfPull = false;
                    return true;
                }
                CrfPull = (Ieee1722TpCrfPullEnum)value; return true;
            }
            if (propertyName == "CrfType")
            {
                // Null lowers HasCrfType; otherwise the value is unboxed into
                // Ieee1722TpCrfTypeEnum.
                if (value == null)
                {
                    HasCrfType = false;
                    return true;
                }
                CrfType = (Ieee1722TpCrfTypeEnum)value; return true;
            }
            if (propertyName == "FrameSyncEnabled")
            {
                FrameSyncEnabled = value as string; return true;
            }
            if (propertyName == "TimestampInterval")
            {
                TimestampInterval = value as string; return true;
            }
            // Tells the caller the name matched nothing in this class or its base.
            return false;
        }

        /// <summary>
        /// Works in two modes. With a child, the child is cleared and marked deleted, then removed
        /// from the first slot that holds it. With null, no test returns early, so every slot is
        /// cleared in turn: the single children become null and each collection receives
        /// DeleteChild(null).
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Recursing with null empties the child's own subtree before it is flagged as
                // deleted, so its descendants are cleared too.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Collection membership is tested through an as-cast to the collection's item type.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // In the null mode execution falls through to the next slot; with a matched child
                // the search stops here.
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
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Goes through the VariationPoint setter. Since the value is null, no parent is
                // assigned.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SduRefs.Contains(objectToBeDeleted as IPduTriggeringObjectRef))
            {
                this.SduRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // PduRef is not among the slots checked here, so passing it ends in the exception below.
            if (objectToBeDeleted == null || this.GlobalTimeDomains.Contains(objectToBeDeleted as IGlobalTimeDomainRefConditional))
            {
                this.GlobalTimeDomains.DeleteChild(objectToBeDeleted);
                // An unconditional return: in the null mode this is the last slot, and with a
                // matched child the search is complete.
                return;
            }
            // Reached when no checked slot holds the object. By this point the object has already
            // been cleared and marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Member Implementations

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then this class's elements in the fixed order
            // ReadElementsFromXml reads back. Every element uses the namespace from
            // ArNamespaceUrl. Unset optional values, null strings and empty collections produce no
            // element.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HasCommunicationDirection)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names are written as they are, so TryParseEnum can read the same text back.
                xmlWriter.WriteString(this.CommunicationDirection.ToString());
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly. The getter returns the same field, so the outcome matches
            // a test on the property.
            if (_destinationMacAddress != null)
            {
                xmlWriter.WriteStartElement("DESTINATION-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DestinationMacAddress);
                xmlWriter.WriteEndElement();
            }
            if (this.GlobalTimeDomains.Count > 0)
            {
                xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IGlobalTimeDomainRefConditional> childEnumerator = this.GlobalTimeDomains.GetEnumerator();
                while (childEnumerator.MoveNext())
                {
                    // Each item is cast to the concrete GlobalTimeDomainRefConditional. An item of
                    // another class that only implements the interface makes this cast throw
                    // InvalidCastException.
                    GlobalTimeDomainRefConditional item = (GlobalTimeDomainRefConditional)childEnumerator.Current;
                    xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_macAddressStreamId != null)
            {
                xmlWriter.WriteStartElement("MAC-ADDRESS-STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MacAddressStreamId);
                xmlWriter.WriteEndElement();
            }
            // The reference always exists, so whether it is written depends on a non-empty
            // TargetPath. An untargeted reference produces no PDU-REF element.
            if (this.PduRef != null && !string.IsNullOrEmpty(this.PduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.PduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_uniqueStreamId != null)
            {
                xmlWriter.WriteStartElement("UNIQUE-STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UniqueStreamId);
                xmlWriter.WriteEndElement();
            }
            if (_version != null)
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Version);
                xmlWriter.WriteEndElement();
            }
            if (_vlanPriority != null)
            {
                xmlWriter.WriteStartElement("VLAN-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.VlanPriority);
                xmlWriter.WriteEndElement();
            }
            if (this.HasMaxTransitTime)
            {
                xmlWriter.WriteStartElement("MAX-TRANSIT-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // Float64ToString formats the double. Reading uses ReadContentAsDouble, which
                // parses the XML Schema double form.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MaxTransitTime));
                xmlWriter.WriteEndElement();
            }
            if (this.SduRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IPduTriggeringObjectRef> childEnumerator = this.SduRefs.GetEnumerator();
                while (childEnumerator.MoveNext())
                {
                    // Items are written through the interface, with no cast to a concrete class.
                    IPduTriggeringObjectRef item = childEnumerator.Current;
                    xmlWriter.WriteStartElement("SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_baseFrequency != null)
            {
                xmlWriter.WriteStartElement("BASE-FREQUENCY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.BaseFrequency);
                xmlWriter.WriteEndElement();
            }
            if (this.HasCrfPull)
            {
                xmlWriter.WriteStartElement("CRF-PULL", XmlFormatHelpers.ArNamespaceUrl);
                // CrfPull uses a dedicated conversion helper here and its matching parse helper
                // when reading.
                xmlWriter.WriteString(XmlFormatHelpers.Ieee1722TpCrfPullEnumToXml(this.CrfPull));
                xmlWriter.WriteEndElement();
            }
            if (this.HasCrfType)
            {
                xmlWriter.WriteStartElement("CRF-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the member name become hyphens; reading reverses this. Example: a
                // member spelled X_Y is written as X-Y, and on reading X-Y turns back into X_Y
                // before parsing.
                xmlWriter.WriteString(this.CrfType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (_frameSyncEnabled != null)
            {
                xmlWriter.WriteStartElement("FRAME-SYNC-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                // Written as stored, including text that failed the boolean facet check.
                xmlWriter.WriteString(this.FrameSyncEnabled);
                xmlWriter.WriteEndElement();
            }
            if (_timestampInterval != null)
            {
                xmlWriter.WriteStartElement("TIMESTAMP-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TimestampInterval);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // A single forward pass. After the base has consumed its elements, each block checks
            // whether the current node is the next expected element and consumes it through its
            // end tag. Absent elements are skipped. An element that appears after its turn has
            // passed matches no later block and is left at the reader's position when the method
            // returns.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // CreateVariationPoint replaces any point already held and makes this object its
                // parent.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"COMMUNICATION-DIRECTION")
            {
                // An empty element such as <COMMUNICATION-DIRECTION/> leaves the property and its
                // flag untouched; the single Read below then steps over it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node. CheckTextNode reports when something else is
                    // there, and ReadContentAsString consumes the text and stops on the end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"COMMUNICATION-DIRECTION");
                    CommunicationDirectionType valueOfCommunicationDirection;
                    // Text that names no member makes TryParseEnum return false, and the property
                    // keeps its previous state.
                    if (XmlFormatUtilities.TryParseEnum<CommunicationDirectionType>(xmlReader.ReadContentAsString(), out valueOfCommunicationDirection, this, @"CommunicationDirection"))
                    {
                        this.CommunicationDirection = valueOfCommunicationDirection;
                    }
                }
                // Steps past the end tag, or past the empty element itself, so the next block sees
                // the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"DESTINATION-MAC-ADDRESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"DESTINATION-MAC-ADDRESS");
                    // Goes through the validating setter, so malformed text is reported but still
                    // stored.
                    this.DestinationMacAddress = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"GLOBAL-TIME-DOMAINS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the wrapper's end tag. Each GLOBAL-TIME-DOMAIN-REF-CONDITIONAL
                    // becomes a new item appended after whatever the collection already holds, so
                    // reading into a populated object adds items rather than replacing them.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"GLOBAL-TIME-DOMAIN-REF-CONDITIONAL")
                        {
                            this.GlobalTimeDomains.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == @"GLOBAL-TIME-DOMAINS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper goes to HandleUnexpectedXmlNode,
                            // with the wrapper name as context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"GLOBAL-TIME-DOMAINS");
                        }
                    }
                }
                // Steps past the closing GLOBAL-TIME-DOMAINS tag, or past the empty wrapper.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"MAC-ADDRESS-STREAM-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAC-ADDRESS-STREAM-ID");
                    this.MacAddressStreamId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"PDU-REF")
            {
                // Fills the reference the getter creates instead of replacing it, matching
                // SetPropertyValue's refusal to swap PduRef.
                this.PduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"UNIQUE-STREAM-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"UNIQUE-STREAM-ID");
                    // The text passes the positive-integer check in the setter: failures are
                    // reported, and the value is kept.
                    this.UniqueStreamId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"VERSION");
                    this.Version = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"VLAN-PRIORITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"VLAN-PRIORITY");
                    this.VlanPriority = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"MAX-TRANSIT-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAX-TRANSIT-TIME");
                    // Text that is not a valid double makes ReadContentAsDouble throw, rather than
                    // being reported and kept like the string properties.
                    this.MaxTransitTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"SDU-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"SDU-REF")
                        {
                            // Appends one new reference per SDU-REF, in document order, after any
                            // existing items.
                            this.SduRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == @"SDU-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // Unexpected nodes inside SDU-REFS are handed on with the wrapper name
                            // as context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"SDU-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"BASE-FREQUENCY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"BASE-FREQUENCY");
                    this.BaseFrequency = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"CRF-PULL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"CRF-PULL");
                    Ieee1722TpCrfPullEnum valueOfCrfPull;
                    // The CrfPull-specific parser pairs with the helper used when writing. On
                    // failure it returns false and CrfPull stays unset.
                    if (XmlFormatHelpers.Ieee1722TpCrfPullEnumTryParseXml(xmlReader.ReadContentAsString(), out valueOfCrfPull, this, @"CrfPull"))
                    {
                        this.CrfPull = valueOfCrfPull;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"CRF-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"CRF-TYPE");
                    Ieee1722TpCrfTypeEnum valueOfCrfType;
                    // Hyphens are turned back into underscores before parsing, undoing the
                    // write-side replacement.
                    if (XmlFormatUtilities.TryParseEnum<Ieee1722TpCrfTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out valueOfCrfType, this, @"CrfType"))
                    {
                        this.CrfType = valueOfCrfType;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"FRAME-SYNC-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"FRAME-SYNC-ENABLED");
                    // Stored as text through the boolean facet check; no conversion to bool
                    // happens.
                    this.FrameSyncEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"TIMESTAMP-INTERVAL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TIMESTAMP-INTERVAL");
                    // The last element read here. It must follow every element above in the
                    // document for this pass to pick it up.
                    this.TimestampInterval = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
