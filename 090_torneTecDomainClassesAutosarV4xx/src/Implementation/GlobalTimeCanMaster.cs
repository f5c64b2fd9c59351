using System;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary />
    public class GlobalTimeCanMaster : AutosarIdentifiableObject, IGlobalTimeMaster, IHasVariationPoint, IGlobalTimeCanMaster, IGlobalTimeDomain_GlobalTimeMaster, IGlobalTimeDomain_Master
    {
        #region Backing fields
        /// <summary>
        /// Created on first read of CommunicationConnectorRef and never cleared, so after that
        /// first read the reference object always exists; an empty TargetPath is what marks it as
        /// unset when writing XML.
        /// </summary>
        private ICommunicationConnectorObjectRef _communicationConnectorRef;
        private GlobalTimeIcvSupportEnum _icvSecured;
        /// <summary>
        /// Each optional value carries a separate presence flag, because a double or enum field has
        /// no null and its default (0.0 or the first enum member) cannot stand for "absent". The
        /// same pattern holds for each Has* field below.
        /// </summary>
        private bool _hasIcvSecured;
        private Double _immediateResumeTime;
        private bool _hasImmediateResumeTime;
        /// <summary>
        /// Kept as text rather than bool so that values outside the boolean facets can still be
        /// held and written back; the setter reports such values to the validator but stores them
        /// anyway.
        /// </summary>
        private String _isSystemWideGlobalTimeMaster;
        private Double _syncPeriod;
        private bool _hasSyncPeriod;
        private IVariationPoint _variationPoint;
        private GlobalTimeCrcSupportEnum _crcSecured;
        private bool _hasCrcSecured;
        private Double _followUpOffset;
        private bool _hasFollowUpOffset;
        private Double _syncConfirmationTimeout;
        private bool _hasSyncConfirmationTimeout;
        #endregion // Backing fields

        #region Constructors

        /// <summary>
        /// Creates an instance with default values. 
        /// This constructor should be followed by an explicit call to the <see cref="M:torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.AttachTo(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)"/> method.
        /// </summary>
        public GlobalTimeCanMaster() { }

        /// <summary>
        /// Creates an instance of the element and moves it into a parent container.
        /// </summary>
        /// <param name="parent">An object reference that describes the parent container into which the element should be moved.</param>
        public GlobalTimeCanMaster(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Creates an instance of the element with the given short name.
        /// </summary>
        /// <param name="shortName">An object reference that describes the short name of the new instance.</param>
        public GlobalTimeCanMaster(string shortName) : base(shortName) { }

        #endregion // Constructors

        #region IGlobalTimeMaster members
        /// <inheritdoc />
        public ICommunicationConnectorObjectRef CommunicationConnectorRef
        {
            get
            {
                // Lazy creation means this getter never returns null. Callers such as the visitor
                // and XML reader rely on that and call methods on the result without further
                // checks.
                if (_communicationConnectorRef == null)
                {
                    _communicationConnectorRef = new CommunicationConnectorObjectRef(this);
                }
                return _communicationConnectorRef;
            }
        }

        /// <summary>
        /// This property specifies whether the optional property ICV Secured of a GlobalTimeMaster instance is present.
        /// Setting this property to false removes any previous value of IcvSecured. Setting it to true makes the value explicitly available.
        /// </summary>
        public Boolean HasIcvSecured
        {
            get { return  _hasIcvSecured; }
            // Setting the flag to false leaves the old value in the backing field; it only becomes
            // hidden. Setting it back to true exposes whatever was stored before, or the type
            // default if nothing was ever assigned.
            set { _hasIcvSecured = value; }
        }

        /// <summary>
        /// This specification is deprecated.
        /// </summary>
        public GlobalTimeIcvSupportEnum IcvSecured
        {
            get
            {
                // Reading an optional value that was never set throws rather than returning a
                // default. Generic code should go through GetPropertyValue, which checks the flag
                // first and returns null instead.
                if (!HasIcvSecured)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanMaster.IcvSecured' failed. A value must be assigned first.");
                }
                return _icvSecured;
            }
            set
            {
                _icvSecured = value;
                // Assigning any value, including 0.0 or the first enum member, marks the property
                // as present, so it will be written to XML.
                HasIcvSecured = true;
            }
        }

        /// <summary>
        /// This property specifies whether the optional property Immediate Resume Time of a GlobalTimeMaster instance is present.
        /// Setting this property to false removes any previous value of ImmediateResumeTime. Setting it to true makes the value explicitly available.
        /// </summary>
        public Boolean HasImmediateResumeTime
        {
            get { return  _hasImmediateResumeTime; }
            set { _hasImmediateResumeTime = value; }
        }

        /// <summary>
        /// This attribute specifies the time from entering sleep state to leaving it.
        /// This value is to be used on a master which can go into sleep without remembering its synchronized state in non-volatile memory.
        /// This information is affiliated to a GlobalTimeMaster (mandatory id the master can go to sleep quickly), because the quickest bus wake up deciding master has to know it.
        /// </summary>		
        public Double ImmediateResumeTime
        {
            get
            {
                if (!HasImmediateResumeTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanMaster.ImmediateResumeTime' failed. A value must be assigned first.");
                }
                return _immediateResumeTime;
            }
            set
            {
                _immediateResumeTime = value;
                HasImmediateResumeTime = true;
            }
        }

        /// <summary>
        /// In ASR4.3.0 this attribute is deprecated and should be attached to the GlobalTimeDomain of which the time master is part of.
        /// This attribute defines if this global time master is the leading master for a global timebase for ANY 
        /// communication medium. If this flag is false, the partial time base communicated by this time master is 
        /// synchronized to another global time base.
        /// </summary>
        public String IsSystemWideGlobalTimeMaster
        {
            get
            {
                return _isSystemWideGlobalTimeMaster;
            }
            set
            {
                // A value that fails the boolean facet check is reported to the validator, not
                // rejected. The assignment below still happens, and null is accepted the same way.
                if (!DomainClassHelpers.CheckBooleanFacets(value)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"IsSystemWideGlobalTimeMaster",value));
                }
                _isSystemWideGlobalTimeMaster = value;
            }
        }

        /// <summary>
        /// This property specifies whether the optional property Sync Period of a GlobalTimeMaster instance is present.
        /// Setting this property to false removes any previous value of SyncPeriod. Setting it to true makes the value explicitly available.
        /// </summary>
        public Boolean HasSyncPeriod
        {
            get { return  _hasSyncPeriod; }
            set { _hasSyncPeriod = value; }
        }

        /// <summary>
        /// This attribute describes the interval of how often the time domain broadcasts a synchronization message.
        /// </summary>		
        public Double SyncPeriod
        {
            get
            {
                if (!HasSyncPeriod)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanMaster.SyncPeriod' failed. A value must be assigned first.");
                }
                return _syncPeriod;
            }
            set
            {
                _syncPeriod = value;
                HasSyncPeriod = true;
            }
        }
        #endregion // IGlobalTimeMaster members

        #region IGlobalTimeCanMaster members
        /// <inheritdoc />
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // When a variation point is assigned it takes this element as its parent. Assigning
            // null clears only this reference and leaves the previous child's ParentElement
            // unchanged.
            set { _variationPoint = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
            }
        }

        /// <summary>
        /// This property specifies whether the optional property Crc Secured of a GlobalTimeMaster instance is present.
        /// Setting this property to false removes any previous value of CrcSecured. Setting it to true makes the value explicitly available.
        /// </summary>
        public Boolean HasCrcSecured
        {
            get { return  _hasCrcSecured; }
            set { _hasCrcSecured = value; }
        }

        /// <summary>
        /// This specification is deprecated.
        /// </summary>
        public GlobalTimeCrcSupportEnum CrcSecured
        {
            get
            {
                if (!HasCrcSecured)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanMaster.CrcSecured' failed. A value must be assigned first.");
                }
                return _crcSecured;
            }
            set
            {
                _crcSecured = value;
                HasCrcSecured = true;
            }
        }
        #endregion // IGlobalTimeCanMaster members

        /// <summary>
        /// This property specifies whether the optional property Follow Up Offset of a GlobalTimeCanMaster instance is present.
        /// Setting this property to false removes any previous value of FollowUpOffset. Setting it to true makes the value explicitly available.
        /// </summary>
        public Boolean HasFollowUpOffset
        {
            get { return  _hasFollowUpOffset; }
            set { _hasFollowUpOffset = value; }
        }

        /// <summary>
        /// The FollowUpOffset allows for calculation and correction of the delay between FUP and SYNC messages.
        /// By default, SWS_CANTSYN_00310 provides the calculated value of the follow up offset.
        /// </summary>		
        public Double FollowUpOffset
        {
            get
            {
                if (!HasFollowUpOffset)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanMaster.FollowUpOffset' failed. A value must be assigned first.");
                }
                return _followUpOffset;
            }
            set
            {
                _followUpOffset = value;
                HasFollowUpOffset = true;
            }
        }

        /// <summary>
        /// This property specifies whether the optional property Sync Confirmation Timeout of a GlobalTimeCanMaster instance is present.
        /// Setting this property to false removes any previous value of SyncConfirmationTimeout. Setting it to true makes the value explicitly available.
        /// </summary>
        public Boolean HasSyncConfirmationTimeout
        {
            get { return  _hasSyncConfirmationTimeout; }
            set { _hasSyncConfirmationTimeout = value; }
        }

        /// <summary>
        /// The value of the SyncConfirmationTimeout attribute refers to the confirmation of the transmission of a Sync (SECONDARY_GLOBAL_TIME_SLAVE will NEVER receive a confirmation). As the next synchronization is triggered by the cyclic synchronization timer, this timeout has NO influence on the behaviour of the algorithm itself. Instead it is used to detect and report potential issues within the communication layer. For the status flag CANTSYN_E_TIMEOUT_SYNC, it is reset if the SyncConfirmation is received
        /// Only used on masters
        /// </summary>		
        public Double SyncConfirmationTimeout
        {
            get
            {
                if (!HasSyncConfirmationTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeCanMaster.SyncConfirmationTimeout' failed. A value must be assigned first.");
                }
                return _syncConfirmationTimeout;
            }
            set
            {
                _syncConfirmationTimeout = value;
                HasSyncConfirmationTimeout = true;
            }
        }

        #region Implementation of IAutosarObjectBase

        /// <inheritdoc/>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Looks up a short name across the child containers in a fixed order and returns
                // the first match, so a name found in Desc hides the same name further down. The
                // connector reference is never searched.
                if (Desc != null)
                {
                    var result = Desc[shortName];
                    if (result != null) return result;
                }

                if (AdminData != null)
                {
                    var result = AdminData[shortName];
                    if (result != null) return result;
                }

                if (Introduction != null)
                {
                    var result = Introduction[shortName];
                    if (result != null) return result;
                }

                { var result = Annotations[shortName]; if (result != null) return result; }
                // The variation point is searched last; null is returned when no child container
                // knows the name.
                if (VariationPoint != null)
                 {
                   var result = VariationPoint[shortName];
                   if (result != null) return result;
                }
                return null;
            }
        }
        #endregion // Implementation of IAutosarObjectBase

        #region Create child methods

        /// <inheritdoc />
        public IVariationPoint CreateVariationPoint()
        {
            // Each call replaces any existing variation point with a fresh one from the factory,
            // and the property setter reparents it to this element.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion Create child methods

        #region Implementation of IAutosarObjectElementBase
        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Elements marked as deleted, together with their whole subtree, are skipped by
            // visitors.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // Children are visited one level deeper. The level is checked again before each child,
            // so MaxLevel stops descent uniformly. The decrement at the end must stay paired with
            // this increment, or sibling elements would be visited at the wrong depth.
            visitor.CurrentLevel++;

            // Level ShortNameFragment
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor,"ShortNameFragments");
                }
            }
            // Level LongName
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor,"LongName");
                }
            }
            // Level Desc
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor,"Desc");
                }
            }
            // Level AdminData
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor,"AdminData");
                }
            }
            // Level Introduction
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor,"Introduction");
                }
            }
            // Level Annotations
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor,"Annotations");
                }
            }
            // Level CommunicationConnectorRef
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading CommunicationConnectorRef here creates the reference if it did not exist
                // yet, so this check always passes and simply visiting the element adds an empty
                // reference.
                if (CommunicationConnectorRef != null)
                {
                    CommunicationConnectorRef.AcceptVisitor(visitor,"CommunicationConnectorRef");
                }
            }
            // Level VariationPoint
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor,"VariationPoint");
                }
            }
            visitor.CurrentLevel--;
        }
        #endregion Implementation of IAutosarObjectElementBase

        #region Implementation of IAutosarObjectType

        /// <summary>
        /// Built once on first access and shared by all instances. The null check is not
        /// synchronized, so concurrent first access may build it more than once; the last one
        /// assigned wins.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the meta-data object that describes the element type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(GlobalTimeCanMaster))
                    {
                        XsdName = "GLOBAL-TIME-CAN-MASTER",
                        QualifiedName = "GlobalTimeCanMaster",
                        Description = "This represents the specialization of the GlobalTimeMaster for the CAN communication.",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = @"valid"
                    };
                    // These interface descriptors let generic tools find this type through any of
                    // the interfaces it realizes, including inherited ones such as Identifiable
                    // and Referrable.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeCanMasterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helpers rather than
                    // defined here, so names used by GetPropertyValue and SetPropertyValue must
                    // match the keys used in those helpers.
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["IcvSecured"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["ImmediateResumeTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["IsSystemWideGlobalTimeMaster"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["SyncPeriod"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeCanMasterHelper.TypeDescriptor.PropertyDescriptors["CrcSecured"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeCanMasterHelper.TypeDescriptor.PropertyDescriptors["FollowUpOffset"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeCanMasterHelper.TypeDescriptor.PropertyDescriptors["SyncConfirmationTimeout"]);
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first. A name handled there never reaches the
            // branches below, even if it matches one of them.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "CommunicationConnectorRef")
            {
                found = true;
                return CommunicationConnectorRef;
            } 
            else if (propertyName == "IcvSecured")
            {
                found = true;
                // An absent optional value is reported as null, with found still true. That lets
                // callers tell "property exists but is unset" apart from "unknown property", which
                // returns found=false.
                if (HasIcvSecured) {
                    return IcvSecured;
                }
                else
                {
                    return null;
                }
            }
            else if (propertyName == "ImmediateResumeTime")
            {
                found = true;
                if (HasImmediateResumeTime) {
                    return ImmediateResumeTime;
                }
                else
                {
                    return null;
                }
            }
            else if (propertyName == "IsSystemWideGlobalTimeMaster")
            {
                found = true;
                return IsSystemWideGlobalTimeMaster;
            }
            else if (propertyName == "SyncPeriod")
            {
                found = true;
                if (HasSyncPeriod) {
                    return SyncPeriod;
                }
                else
                {
                    return null;
                }
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            else if (propertyName == "CrcSecured")
            {
                found = true;
                if (HasCrcSecured) {
                    return CrcSecured;
                }
                else
                {
                    return null;
                }
            }
            else if (propertyName == "FollowUpOffset")
            {
                found = true;
                if (HasFollowUpOffset) {
                    return FollowUpOffset;
                }
                else
                {
                    return null;
                }
            }
            else if (propertyName == "SyncConfirmationTimeout")
            {
                found = true;
                if (HasSyncConfirmationTimeout) {
                    return SyncConfirmationTimeout;
                }
                else
                {
                    return null;
                }
            }
            // Reached only for names this type and its base do not know.
            found = false;
            return null;
        }

        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true when the name was handled, and false for unknown names so a caller can
            // try elsewhere.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "CommunicationConnectorRef")
            {
                // The connector reference is exposed only as an object; callers change it through
                // its own members, such as the target path, not by replacing it.
                throw new AutosarArgumentOutOfRangeException(string.Format("Object reference property 'GlobalTimeCanMaster.CommunicationConnectorRef' is readonly."));
            }
            if (propertyName == "IcvSecured")
            {
                // Passing null clears an optional value by dropping its presence flag. A non-null
                // value must already be of the exact type, because the unboxing cast throws
                // InvalidCastException otherwise; for example a boxed int 5 cannot be set as a
                // double.
                if (value == null) {
                    HasIcvSecured = false;
                    return true;
                }
                IcvSecured = (GlobalTimeIcvSupportEnum)value;
                return true;
            }
            if (propertyName == "ImmediateResumeTime")
            {
                if (value == null) {
                    HasImmediateResumeTime = false;
                    return true;
                }
                ImmediateResumeTime = (double)value;
                return true;
            }
            if (propertyName == "IsSystemWideGlobalTimeMaster")
            {
                // A non-string value becomes null through the as cast instead of throwing, and
                // null then goes through the setter's facet check.
                IsSystemWideGlobalTimeMaster = value as String;
                return true;
            }
            if (propertyName == "SyncPeriod")
            {
                if (value == null) {
                    HasSyncPeriod = false;
                    return true;
                }
                SyncPeriod = (double)value;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type is silently stored as null, which removes the
                // variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "CrcSecured")
            {
                if (value == null) {
                    HasCrcSecured = false;
                    return true;
                }
                CrcSecured = (GlobalTimeCrcSupportEnum)value;
                return true;
            }
            if (propertyName == "FollowUpOffset")
            {
                if (value == null) {
                    HasFollowUpOffset = false;
                    return true;
                }
                FollowUpOffset = (double)value;
                return true;
            }
            if (propertyName == "SyncConfirmationTimeout")
            {
                if (value == null) {
                    HasSyncConfirmationTimeout = false;
                    return true;
                }
                SyncConfirmationTimeout = (double)value;
                return true;
            }
            return false;
        }

        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument means delete every child. It is passed on first so the child clears
            // its own subtree and dangling references before being marked deleted.
            if (objectToBeDeleted != null)
            {
                // In case we remove a complex object the dangling references need to updated too.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }
            // Thrown when a non-null object is not one of this element's children. The connector
            // reference is not handled here, so passing it also throws.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion Implementation of IAutosarObjectType

        #region Implementation of IXmlFormat

        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Elements are written in a fixed order that the reader below expects, since each read
            // checks only the current node. Base elements come first.
            base.WriteElementsAsXml(xmlWriter);
            // A connector reference with no target path counts as unset and is not written at all,
            // because the lazy getter means the reference object itself always exists.
            if (CommunicationConnectorRef != null && !String.IsNullOrEmpty(CommunicationConnectorRef.TargetPath)) {
                xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                CommunicationConnectorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasIcvSecured) {
                xmlWriter.WriteStartElement("ICV-SECURED", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML values use hyphens; the reader
                // reverses this mapping.
                xmlWriter.WriteString(IcvSecured.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasImmediateResumeTime) {
                xmlWriter.WriteStartElement("IMMEDIATE-RESUME-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // Doubles go through the shared Float64ToString helper so writing stays consistent
                // with the format the reader parses.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(ImmediateResumeTime));
                xmlWriter.WriteEndElement();
            }
            // Tested on the field because this string has no presence flag: null means omitted,
            // while an empty string is written as an empty element.
            if (_isSystemWideGlobalTimeMaster != null) {
                xmlWriter.WriteStartElement("IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IsSystemWideGlobalTimeMaster);
                xmlWriter.WriteEndElement();
            }
            if (HasSyncPeriod) {
                xmlWriter.WriteStartElement("SYNC-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SyncPeriod));
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasCrcSecured) {
                xmlWriter.WriteStartElement("CRC-SECURED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CrcSecured.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasFollowUpOffset) {
                xmlWriter.WriteStartElement("FOLLOW-UP-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(FollowUpOffset));
                xmlWriter.WriteEndElement();
            }
            if (HasSyncConfirmationTimeout) {
                xmlWriter.WriteStartElement("SYNC-CONFIRMATION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SyncConfirmationTimeout));
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The reader must be positioned on the first child after the base elements. Each block
            // consumes its element only when it is next in sequence, so elements in a different
            // order than the writer's are not picked up by this method.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType==XmlNodeType.Element  && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
            {
                // Fills the existing lazily created reference in place instead of replacing it.
                // The Read call after it moves past the end of the element.
                CommunicationConnectorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element  && xmlReader.LocalName == "ICV-SECURED")
            {
                // An empty element leaves the value unset. The single Read that follows then skips
                // the element whether or not it had content.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto the text node; CheckTextNode reports anything
                    // else. ReadContentAsString then leaves the reader on the end tag, which the
                    // outer Read consumes.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"ICV-SECURED");
                    GlobalTimeIcvSupportEnum target;
                    // Hyphens are turned back into underscores to match the enum member names. If
                    // parsing fails, TryParseEnum reports it and the property stays unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out target, this, "IcvSecured"))
                    {
                        IcvSecured = target;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element  && xmlReader.LocalName == "IMMEDIATE-RESUME-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"IMMEDIATE-RESUME-TIME");
                    // ReadContentAsDouble throws on text that is not a valid XML double, and that
                    // aborts reading the whole element.
                    ImmediateResumeTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element  && xmlReader.LocalName == "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER");
                    IsSystemWideGlobalTimeMaster = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element  && xmlReader.LocalName == "SYNC-PERIOD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"SYNC-PERIOD");
                    SyncPeriod = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element  && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The setter already makes this element the parent of the new variation point
                // before its content is read.
                VariationPoint = this.CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element  && xmlReader.LocalName == "CRC-SECURED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"CRC-SECURED");
                    GlobalTimeCrcSupportEnum target;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out target, this, "CrcSecured"))
                    {
                        CrcSecured = target;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element  && xmlReader.LocalName == "FOLLOW-UP-OFFSET")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"FOLLOW-UP-OFFSET");
                    FollowUpOffset = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element  && xmlReader.LocalName == "SYNC-CONFIRMATION-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"SYNC-CONFIRMATION-TIMEOUT");
                    SyncConfirmationTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
        }
        #endregion Implementation of IXmlFormat
    }
}
