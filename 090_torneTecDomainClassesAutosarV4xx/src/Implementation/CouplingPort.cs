/*
 * Models an Ethernet coupling port as one node of an AUTOSAR object tree. It holds optional enum
 * settings, owned child objects, and references and collections that are created lazily, and it
 * exposes them to callers by property, by short name, by reflective name lookup, to visitors and
 * to XML. Each enum-valued optional element keeps a separate Has flag so that "not set" differs
 * from the enum's default value. The getters, GetPropertyValue, SetPropertyValue, the writer and
 * the reader all consult that flag. WriteElementsAsXml emits elements in one fixed order after the
 * base class has written the inherited ones, and ReadElementsFromXml expects exactly that order.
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
    /// Every override here calls the base class first: indexer lookups fall back to inherited
    /// children, and property access by name, deletion and XML reading and writing do the same.
    /// This class only handles the members it adds on top.
    /// </summary>
    public class CouplingPort : AutosarIdentifiableObject, ICouplingPort
    {
        #region Fields

        /// <summary>
        /// Backing value for ConnectionNegotiationBehavior. It is only meaningful while
        /// _hasConnectionNegotiationBehavior is true, because an enum field always holds some
        /// value, initially the enum's default.
        /// </summary>
        private EthernetConnectionNegotiationEnum _connectionNegotiationBehavior;
        /// <summary>
        /// Raised by the property setter and lowered by SetPropertyValue when it is given null.
        /// Lowering it leaves the old value in _connectionNegotiationBehavior, which the getter
        /// then refuses to return.
        /// </summary>
        private Boolean _hasConnectionNegotiationBehavior;
        /// <summary>
        /// Owned child. When it is assigned through the property, this port becomes its
        /// ParentElement, and DeleteChild and the indexer reach it through that property.
        /// </summary>
        private ICouplingPortDetails _couplingPortDetails;
        private CouplingPortRoleEnum _couplingPortRole;
        private Boolean _hasCouplingPortRole;
        /// <summary>
        /// Kept as text rather than as a number. Whatever string the setter or the XML reader
        /// supplies is stored even when the facet check fails, and null means the element is
        /// absent.
        /// </summary>
        private String _couplingPortSpeed;
        /// <summary>
        /// Created on the first read of DefaultVlanRef and never set back to null afterwards. An
        /// unused reference is therefore an object whose TargetPath is empty, not a null field.
        /// </summary>
        private IEthernetPhysicalChannelObjectRef _defaultVlanRef;
        /// <summary>
        /// Lazily created collection. The getter constructs it with this port as owner the first
        /// time it is touched, including by the indexer, the visitor or the writer.
        /// </summary>
        private IMacAddressVlanMembershipCollection _macAddressVlanAssignments;
        private EthernetMacLayerTypeEnum _macLayerType;
        private Boolean _hasMacLayerType;
        private IMacMulticastGroupObjectRefCollection _macMulticastAddressRefs;
        /// <summary>
        /// Backing collection for MacSecPropss, created on first access like the other collections.
        /// </summary>
        private IMacSecPropsCollection _macSecPropss;
        private EthernetPhysicalLayerTypeEnum _physicalLayerType;
        private Boolean _hasPhysicalLayerType;
        private IPlcaProps _plcaProps;
        private IPncMappingIdentObjectRefCollection _pncMappingRefs;
        private EthernetSwitchVlanIngressTagEnum _receiveActivity;
        private Boolean _hasReceiveActivity;
        private IVlanMembershipCollection _vlanMemberships;
        /// <summary>
        /// Same lazy pattern as _defaultVlanRef and of the same reference type, but held as a
        /// separate object.
        /// </summary>
        private IEthernetPhysicalChannelObjectRef _vlanModifierRef;
        private IEthernetWakeupSleepOnDatalineConfigObjectRef _wakeupSleepOnDatalineConfigRef;
        /// <summary>
        /// Owned child reached through the VariationPoint property. It is the last single child
        /// searched by the indexer and the last branch in DeleteChild.
        /// </summary>
        private IVariationPoint _variationPoint;
        

        #endregion // Fields

        #region Constructors and destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CouplingPort"/> class.
        /// </summary>
        public CouplingPort()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CouplingPort"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        /// <exception cref="ArgumentNullException"><paramref name="parent">parent</paramref> is <see langword="null" />.</exception>
        /// <exception cref="AutosarStructuralException">This object violates a rule of the underlying meta structure.</exception>
        public CouplingPort(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CouplingPort"/> class.
        /// </summary>
        /// <param name="shortName">Short name of this object.</param>
        public CouplingPort(string shortName)
            : base(shortName)
        {
        }

        #endregion // Constructors and destructor

        #region Properties

        /// <summary>
        /// Gets or sets a value of the optional element <em>ConnectionNegotiationBehavior</em>.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Getter invocation failed. A value must be assigned first.</exception>
        public EthernetConnectionNegotiationEnum ConnectionNegotiationBehavior
        {
            // Tests the Has flag rather than the field, because an unset enum field would still
            // return a plausible default. Callers that only want to probe can use
            // HasConnectionNegotiationBehavior, or GetPropertyValue, which returns null instead of
            // throwing.
            get
            {
                if (!this.HasConnectionNegotiationBehavior)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingPort.ConnectionNegotiationBehavior' failed. A value must be assigned first.");
                }
                else
                {
                    return this._connectionNegotiationBehavior;
                }
            }
            set
            {
                this._connectionNegotiationBehavior = value;
                // Storing the value and raising the flag together keeps the pair consistent. This
                // setter cannot express "absent"; only assigning false to the Has property or
                // passing null to SetPropertyValue can.
                this.HasConnectionNegotiationBehavior = true;
            }
        }

        /// <summary>
        /// Gets or sets whether the value <see cref="ConnectionNegotiationBehavior"/> exists.
        /// </summary>
        public bool HasConnectionNegotiationBehavior
        {
            get
            {
                return this._hasConnectionNegotiationBehavior;
            }
            // Assigning true without a value makes the getter return whatever the field holds,
            // which is the enum default on a fresh object. Assigning false only hides the stored
            // value; it does not reset it.
            set
            {
                this._hasConnectionNegotiationBehavior = value;
            }
        }

        /// <summary>
        /// Gets or sets a value of the optional element <em>CouplingPortDetails</em>.
        /// </summary>
        public ICouplingPortDetails CouplingPortDetails
        {
            get
            {
                return this._couplingPortDetails;
            }
            set
            {
                this._couplingPortDetails = value;
                // Assigning null empties the slot. Only a non-null child is re-parented, so the
                // previously held child is left as it was apart from no longer being referenced
                // here.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value of the optional element <em>CouplingPortRole</em>.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Getter invocation failed. A value must be assigned first.</exception>
        public CouplingPortRoleEnum CouplingPortRole
        {
            // Same flag-guarded read as ConnectionNegotiationBehavior: this getter throws until a
            // value has been assigned or HasCouplingPortRole has been set.
            get
            {
                if (!this.HasCouplingPortRole)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingPort.CouplingPortRole' failed. A value must be assigned first.");
                }
                else
                {
                    return this._couplingPortRole;
                }
            }
            set
            {
                // Value and flag are set together, as in the other optional enum setters.
                this._couplingPortRole = value;
                this.HasCouplingPortRole = true;
            }
        }

        /// <summary>
        /// Gets or sets whether the value <see cref="CouplingPortRole"/> exists.
        /// </summary>
        public bool HasCouplingPortRole
        {
            get
            {
                return this._hasCouplingPortRole;
            }
            set
            {
                this._hasCouplingPortRole = value;
            }
        }

        /// <summary>
        /// Gets or sets a value of the optional element <em>CouplingPortSpeed</em>.
        /// </summary>
        /// <exception cref="AutosarArgumentOutOfRangeException">Setter invocation failed. A given value does not match a given pattern.</exception>
        public string CouplingPortSpeed
        {
            get
            {
                return this._couplingPortSpeed;
            }
            set
            {
                // The facet check only reports, it never blocks. If it fails, a pattern-constraint
                // message naming this object's ElementPath and the property is submitted to the
                // validator, and the value is stored anyway on the next line.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CouplingPortSpeed", value, null));
                }
                this._couplingPortSpeed = value;
            }
        }

        /// <summary>
        /// Gets the <em>defaultVLANRef</em> object reference.
        /// </summary>
        public IEthernetPhysicalChannelObjectRef DefaultVlanRef
        {
            get
            {
                // Because of this lazy creation the getter never returns null. Null checks on
                // DefaultVlanRef elsewhere therefore always pass and, as a side effect, create the
                // reference object.
                if (this._defaultVlanRef == null)
                {
                    this._defaultVlanRef = new EthernetPhysicalChannelObjectRef(this);
                }
                return this._defaultVlanRef;
            }
        }

        /// <summary>
        /// Gets the <em>macAddressVLANAssignment</em> collection property.
        /// </summary>
        public IMacAddressVlanMembershipCollection MacAddressVlanAssignments
        {
            get
            {
                // The collection is built with this port as its owner on first access, so callers
                // can add to it without any explicit initialisation.
                if (this._macAddressVlanAssignments == null)
                {
                    this._macAddressVlanAssignments = new MacAddressVlanMembershipCollection(this);
                }
                return this._macAddressVlanAssignments;
            }
        }

        /// <summary>
        /// Gets or sets a value of the optional element <em>MacLayerType</em>.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Getter invocation failed. A value must be assigned first.</exception>
        public EthernetMacLayerTypeEnum MacLayerType
        {
            get
            {
                // Throws AutosarPropertyValueNotSetException until a MacLayerType value has been
                // assigned.
                if (!this.HasMacLayerType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingPort.MacLayerType' failed. A value must be assigned first.");
                }
                else
                {
                    return this._macLayerType;
                }
            }
            set
            {
                this._macLayerType = value;
                this.HasMacLayerType = true;
            }
        }

        /// <summary>
        /// Gets or sets whether the value <see cref="MacLayerType"/> exists.
        /// </summary>
        public bool HasMacLayerType
        {
            get
            {
                return this._hasMacLayerType;
            }
            set
            {
                this._hasMacLayerType = value;
            }
        }

        /// <summary>
        /// Gets the <em>macMulticastAddressRef</em> collection property.
        /// </summary>
        public IMacMulticastGroupObjectRefCollection MacMulticastAddressRefs
        {
            get
            {
                // Same lazy creation; the writer and the visitor skip this collection while it is
                // empty.
                if (this._macMulticastAddressRefs == null)
                {
                    this._macMulticastAddressRefs = new MacMulticastGroupObjectRefCollection(this);
                }
                return this._macMulticastAddressRefs;
            }
        }

        /// <summary>
        /// Gets the <em>macSecProps</em> collection property.
        /// </summary>
        public IMacSecPropsCollection MacSecPropss
        {
            get
            {
                // Same lazy creation as the other collections.
                if (this._macSecPropss == null)
                {
                    this._macSecPropss = new MacSecPropsCollection(this);
                }
                return this._macSecPropss;
            }
        }

        /// <summary>
        /// Gets or sets a value of the optional element <em>PhysicalLayerType</em>.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Getter invocation failed. A value must be assigned first.</exception>
        public EthernetPhysicalLayerTypeEnum PhysicalLayerType
        {
            get
            {
                // Throws until a value has been assigned, like the other optional enum getters.
                if (!this.HasPhysicalLayerType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingPort.PhysicalLayerType' failed. A value must be assigned first.");
                }
                else
                {
                    return this._physicalLayerType;
                }
            }
            set
            {
                this._physicalLayerType = value;
                this.HasPhysicalLayerType = true;
            }
        }

        /// <summary>
        /// Gets or sets whether the value <see cref="PhysicalLayerType"/> exists.
        /// </summary>
        public bool HasPhysicalLayerType
        {
            get
            {
                return this._hasPhysicalLayerType;
            }
            set
            {
                this._hasPhysicalLayerType = value;
            }
        }

        /// <summary>
        /// Gets or sets a value of the optional element <em>PlcaProps</em>.
        /// </summary>
        public IPlcaProps PlcaProps
        {
            get
            {
                return this._plcaProps;
            }
            set
            {
                this._plcaProps = value;
                // Same parenting rule as CouplingPortDetails: only a non-null value receives this
                // port as ParentElement.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the <em>pncMappingRef</em> collection property.
        /// </summary>
        public IPncMappingIdentObjectRefCollection PncMappingRefs
        {
            get
            {
                // Same lazy creation. DeleteChild can remove items from this collection, but the
                // indexer does not search it.
                if (this._pncMappingRefs == null)
                {
                    this._pncMappingRefs = new PncMappingIdentObjectRefCollection(this);
                }
                return this._pncMappingRefs;
            }
        }

        /// <summary>
        /// Gets or sets a value of the optional element <em>ReceiveActivity</em>.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Getter invocation failed. A value must be assigned first.</exception>
        public EthernetSwitchVlanIngressTagEnum ReceiveActivity
        {
            get
            {
                // Throws until a ReceiveActivity value has been assigned.
                if (!this.HasReceiveActivity)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingPort.ReceiveActivity' failed. A value must be assigned first.");
                }
                else
                {
                    return this._receiveActivity;
                }
            }
            set
            {
                this._receiveActivity = value;
                this.HasReceiveActivity = true;
            }
        }

        /// <summary>
        /// Gets or sets whether the value <see cref="ReceiveActivity"/> exists.
        /// </summary>
        public bool HasReceiveActivity
        {
            get
            {
                return this._hasReceiveActivity;
            }
            set
            {
                this._hasReceiveActivity = value;
            }
        }

        /// <summary>
        /// Gets the <em>vlanMembership</em> collection property.
        /// </summary>
        public IVlanMembershipCollection VlanMemberships
        {
            get
            {
                // Lazily created; the indexer searches it after CouplingPortDetails.
                if (this._vlanMemberships == null)
                {
                    this._vlanMemberships = new VlanMembershipCollection(this);
                }
                return this._vlanMemberships;
            }
        }

        /// <summary>
        /// Gets the <em>vlanModifierRef</em> object reference.
        /// </summary>
        public IEthernetPhysicalChannelObjectRef VlanModifierRef
        {
            get
            {
                // Lazily created reference object, so like DefaultVlanRef it is never null once
                // read.
                if (this._vlanModifierRef == null)
                {
                    this._vlanModifierRef = new EthernetPhysicalChannelObjectRef(this);
                }
                return this._vlanModifierRef;
            }
        }

        /// <summary>
        /// Gets the <em>wakeupSleepOnDatalineConfigRef</em> object reference.
        /// </summary>
        public IEthernetWakeupSleepOnDatalineConfigObjectRef WakeupSleepOnDatalineConfigRef
        {
            get
            {
                // Lazily created reference object, so like DefaultVlanRef it is never null once
                // read.
                if (this._wakeupSleepOnDatalineConfigRef == null)
                {
                    this._wakeupSleepOnDatalineConfigRef = new EthernetWakeupSleepOnDatalineConfigObjectRef(this);
                }
                return this._wakeupSleepOnDatalineConfigRef;
            }
        }

        /// <summary>
        /// Gets or sets a value of the optional element <em>VariationPoint</em>.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Only a non-null VariationPoint receives this port as its ParentElement.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion // Properties

        #region Other members

        /// <summary>
        /// Indexer to get or set an item contained in a collection.
        /// * For get: If the item is not part of a collection and item does not exist, then an empty IAutosarReferrableObject is created.
        /// * For set: Either an existing item is replaced by the new one or a new item will be added.
        /// </summary>
        /// <param name="shortName">The name of the <see cref="IAutosarReferrableObject">IAutosarReferrableObject</see> to retrieve.</param>
        /// <exception cref="ArgumentNullException">shortName is a null reference.</exception>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the owned children in a fixed order and returns the first non-null hit:
            // MacAddressVlanAssignments, Desc, AdminData, Introduction, Annotations,
            // CouplingPortDetails, VlanMemberships, then VariationPoint. If two places hold an
            // item with the same short name, the earlier one wins.
            get
            {
                // Touching the collection creates it if needed, so a lookup alone can allocate an
                // empty collection.
                IAutosarReferrableObject item = this.MacAddressVlanAssignments[shortName];
                if (item != null)
                {
                    return item;
                }
                // Single optional children are tested for null before being indexed. Collections
                // read through their lazy getters are indexed directly.
                if (this.Desc != null)
                {
                    item = this.Desc[shortName];
                    if (item != null)
                    {
                        return item;
                    }
                }
                if (this.AdminData != null)
                {
                    item = this.AdminData[shortName];
                    if (item != null)
                    {
                        return item;
                    }
                }
                if (this.Introduction != null)
                {
                    item = this.Introduction[shortName];
                    if (item != null)
                    {
                        return item;
                    }
                }
                // Annotations is indexed without a null test, unlike Desc, AdminData and
                // Introduction above.
                item = this.Annotations[shortName];
                if (item != null)
                {
                    return item;
                }
                if (this.CouplingPortDetails != null)
                {
                    item = this.CouplingPortDetails[shortName];
                    if (item != null)
                    {
                        return item;
                    }
                }
                item = this.VlanMemberships[shortName];
                if (item != null)
                {
                    return item;
                }
                if (this.VariationPoint != null)
                {
                    item = this.VariationPoint[shortName];
                    if (item != null)
                    {
                        return item;
                    }
                }
                // No owned child matched, so the lookup yields null rather than creating anything.
                return null;
            }
        }

        /// <summary>
        /// Creates a new <c>CouplingPortDetails</c> object and assigns it to the <see cref="CouplingPortDetails" /> property.
        /// </summary>
        public ICouplingPortDetails CreateCouplingPortDetails()
        {
            // Goes through the property setter so that the new child's ParentElement is this port.
            // Any previous CouplingPortDetails is replaced here without DeleteChild being called
            // on it.
            this.CouplingPortDetails = V4xxMain.Factory.CreateCouplingPortDetails();
            return this.CouplingPortDetails;
        }

        /// <summary>
        /// Creates a new <c>PlcaProps</c> object and assigns it to the <see cref="PlcaProps" /> property.
        /// </summary>
        public IPlcaProps CreatePlcaProps()
        {
            // Same create-and-attach pattern as CreateCouplingPortDetails; the previous PlcaProps
            // is simply overwritten.
            this.PlcaProps = V4xxMain.Factory.CreatePlcaProps();
            return this.PlcaProps;
        }

        /// <summary>
        /// Creates a new <c>VariationPoint</c> object and assigns it to the <see cref="VariationPoint" /> property.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Same create-and-attach pattern; the reader uses it so the VariationPoint is parented
            // before it reads its own content.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// This method supports the visitor pattern.
        /// It implements second dispatch and calls the VisitXxxx method on the visitor
        /// for this element as well as the visiting method for child elements.
        /// </summary>
        /// <param name="visitor">An object that implements <c>IVisitor</c>.</param>
        /// <param name="role">A string representing the role this object has in relation to the parent in order to distinguish
        /// objects of the same type.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted) // Needed to avoid problems with objects that are already deleted.
            {
                return;
            }

            // The visitor receives this port before any of its children (pre-order), at the level
            // the caller was at.
            visitor.Visit(this, role);

            // Children are visited one level deeper. Example: called with CurrentLevel 0 and
            // MaxLevel 1, this port is visited at 0, and the level then becomes 1. Each child
            // passes the 1 <= 1 test and is visited at level 1, and each child's own children, at
            // level 2, are skipped by that child's tests.
            visitor.CurrentLevel++;
            // The depth test is repeated before each child; each child call restores the level it
            // found, so the outcome is the same for every child. With MaxLevel 0, none of them
            // run.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when non-empty, so a visitor never receives an
                // empty container with a role name.
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.CouplingPortDetails != null)
                {
                    this.CouplingPortDetails.AcceptVisitor(visitor, "CouplingPortDetails");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Because the getter creates the reference on demand, this test always succeeds.
                // The visitor therefore receives DefaultVlanRef even when it points nowhere, and
                // the same holds for VlanModifierRef and WakeupSleepOnDatalineConfigRef below.
                if (this.DefaultVlanRef != null)
                {
                    this.DefaultVlanRef.AcceptVisitor(visitor, "DefaultVlanRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MacAddressVlanAssignments.Count > 0)
                {
                    this.MacAddressVlanAssignments.AcceptVisitor(visitor, "MacAddressVlanAssignments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MacMulticastAddressRefs.Count > 0)
                {
                    this.MacMulticastAddressRefs.AcceptVisitor(visitor, "MacMulticastAddressRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MacSecPropss.Count > 0)
                {
                    this.MacSecPropss.AcceptVisitor(visitor, "MacSecPropss");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.PlcaProps != null)
                {
                    this.PlcaProps.AcceptVisitor(visitor, "PlcaProps");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.PncMappingRefs.Count > 0)
                {
                    this.PncMappingRefs.AcceptVisitor(visitor, "PncMappingRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // VlanMemberships is visited after PncMappingRefs and before the two remaining
                // references, the same relative order the writer uses.
                if (this.VlanMemberships.Count > 0)
                {
                    this.VlanMemberships.AcceptVisitor(visitor, "VlanMemberships");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VlanModifierRef != null)
                {
                    this.VlanModifierRef.AcceptVisitor(visitor, "VlanModifierRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.WakeupSleepOnDatalineConfigRef != null)
                {
                    this.WakeupSleepOnDatalineConfigRef.AcceptVisitor(visitor, "WakeupSleepOnDatalineConfigRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            
            // Restores the level found on entry, so the caller's remaining children are tested
            // against the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Cache for the static TypeDescriptor, filled on first access and shared by every
        /// CouplingPort instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor">ITypeDescriptor</see> for this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once; every later call returns the same object. GetTypeDescriptor forwards
                // here, so instances and the type share one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CouplingPort));
                    _typeDescriptor.XsdName = "COUPLING-PORT";
                    _typeDescriptor.QualifiedName = "CouplingPort";
                    _typeDescriptor.Description = @"A CouplingPort is used to connect a CouplingElement with an EcuInstance or two CouplingElements with each other via a CouplingPortConnection. Optionally, the CouplingPort may also have a reference to a macMulticastGroup and a defaultVLAN.";
                    // Chaining to AutosarIdentifiableObject's descriptor lets descriptor-driven
                    // code reach the inherited members without their being listed again here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortHelper.TypeDescriptor);
                    // The realized interfaces run from ICouplingPort through the inherited
                    // identifiable and referrable interfaces, plus IHasVariationPoint for the
                    // VariationPoint member.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["ConnectionNegotiationBehavior"]);
                    // Only members added by this class are registered. Each descriptor is looked
                    // up by name in the interface helper, and the names line up with the case
                    // labels in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["CouplingPortDetails"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["CouplingPortRole"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["CouplingPortSpeed"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["DefaultVlanRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["MacAddressVlanAssignments"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["MacLayerType"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["MacMulticastAddressRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["MacSecPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["PhysicalLayerType"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["PlcaProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["PncMappingRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["ReceiveActivity"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["VlanMemberships"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["VlanModifierRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortHelper.TypeDescriptor.PropertyDescriptors["WakeupSleepOnDatalineConfigRef"]);
                    // VariationPoint's descriptor comes from the IHasVariationPoint helper, not
                    // the coupling port helper, matching the interface that declares it.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor">ITypeDescriptor</see> for this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, so callers holding a base-typed
            // reference still get the CouplingPort descriptor.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value of a property by the property name.
        /// </summary>
        public override object GetPropertyValue(String propertyName, ref Boolean found)
        {
            // Inherited property names are resolved by the base class first; the switch below runs
            // only when the base reports not found.
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            
            switch (propertyName)
            {
                case "ConnectionNegotiationBehavior":
                    found = true;
                    // An unset optional enum yields null instead of calling the getter, which
                    // would throw AutosarPropertyValueNotSetException. A set value comes back
                    // boxed.
                    if (this.HasConnectionNegotiationBehavior) { return this.ConnectionNegotiationBehavior; } else { return null; }
                case "CouplingPortDetails":
                    found = true;
                    return this.CouplingPortDetails;
                case "CouplingPortRole":
                    found = true;
                    if (this.HasCouplingPortRole) { return this.CouplingPortRole; } else { return null; }
                case "CouplingPortSpeed":
                    found = true;
                    return this.CouplingPortSpeed;
                // Reference and collection cases return the lazily created objects, so they never
                // yield null.
                case "DefaultVlanRef":
                    found = true;
                    return this.DefaultVlanRef;
                case "MacAddressVlanAssignments":
                    found = true;
                    return this.MacAddressVlanAssignments;
                case "MacLayerType":
                    found = true;
                    if (this.HasMacLayerType) { return this.MacLayerType; } else { return null; }
                case "MacMulticastAddressRefs":
                    found = true;
                    return this.MacMulticastAddressRefs;
                case "MacSecPropss":
                    found = true;
                    return this.MacSecPropss;
                case "PhysicalLayerType":
                    found = true;
                    if (this.HasPhysicalLayerType) { return this.PhysicalLayerType; } else { return null; }
                case "PlcaProps":
                    found = true;
                    return this.PlcaProps;
                case "PncMappingRefs":
                    found = true;
                    return this.PncMappingRefs;
                case "ReceiveActivity":
                    found = true;
                    if (this.HasReceiveActivity) { return this.ReceiveActivity; } else { return null; }
                case "VlanMemberships":
                    found = true;
                    return this.VlanMemberships;
                case "VlanModifierRef":
                    found = true;
                    return this.VlanModifierRef;
                case "WakeupSleepOnDatalineConfigRef":
                    found = true;
                    return this.WakeupSleepOnDatalineConfigRef;
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
            }
            // Reached only for names that neither the base class nor this switch knows. Callers
            // tell this apart from a present null value by the found flag.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value for a property by the property name.
        /// </summary>
        /// <returns>False if the property name was not found.</returns>
        public override Boolean SetPropertyValue(String propertyName, object value)
        {
            // As in GetPropertyValue, the base class handles inherited names first, and a true
            // result ends the call here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            switch (propertyName)
            {
                case "ConnectionNegotiationBehavior":
                    // Passing null is how an optional enum is unset: the Has flag is lowered and
                    // the old field value stays hidden. A non-null value is unboxed to the enum
                    // type, so a boxed value of an unrelated type such as a string throws
                    // InvalidCastException.
                    if (value == null) { this.HasConnectionNegotiationBehavior = false; return true; }
                    this.ConnectionNegotiationBehavior = (EthernetConnectionNegotiationEnum)value;
                    return true;
                case "CouplingPortDetails":
                    // The as operator turns a value of any other type into null, which clears the
                    // child instead of failing.
                    this.CouplingPortDetails = value as ICouplingPortDetails;
                    return true;
                case "CouplingPortRole":
                    if (value == null) { this.HasCouplingPortRole = false; return true; }
                    this.CouplingPortRole = (CouplingPortRoleEnum)value;
                    return true;
                case "CouplingPortSpeed":
                    // Goes through the property setter, so the facet check and validator message
                    // apply. A value that is not a string becomes null and removes the element
                    // from XML output.
                    this.CouplingPortSpeed = value as String;
                    return true;
                case "DefaultVlanRef":
                    // The three reference properties cannot be replaced by name. These cases throw
                    // rather than return false, so a caller can tell a read-only member apart from
                    // an unknown one.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'CouplingPort.DefaultVlanRef' is readonly.");
                case "MacAddressVlanAssignments":
                    // Collections are replaced wholesale: existing items are cleared, then each
                    // item of the enumerable is added in order. If value is null or not an
                    // enumerable of the item type, the as cast yields null and the foreach throws
                    // NullReferenceException after the collection has already been emptied.
                    MacAddressVlanAssignments.Clear();
                    foreach (IMacAddressVlanMembership item in (value as IEnumerable<IMacAddressVlanMembership>))
                    {
                        MacAddressVlanAssignments.Add(item);
                    }
                    return true;
                case "MacLayerType":
                    if (value == null) { this.HasMacLayerType = false; return true; }
                    this.MacLayerType = (EthernetMacLayerTypeEnum)value;
                    return true;
                case "MacMulticastAddressRefs":
                    MacMulticastAddressRefs.Clear();
                    // Same clear-then-add replacement; a value that does not enumerate
                    // IMacMulticastGroupObjectRef leaves the collection empty before the foreach
                    // throws.
                    foreach (IMacMulticastGroupObjectRef item in (value as IEnumerable<IMacMulticastGroupObjectRef>))
                    {
                        MacMulticastAddressRefs.Add(item);
                    }
                    return true;
                case "MacSecPropss":
                    MacSecPropss.Clear();
                    foreach (IMacSecProps item in (value as IEnumerable<IMacSecProps>))
                    {
                        MacSecPropss.Add(item);
                    }
                    return true;
                case "PhysicalLayerType":
                    if (value == null) { this.HasPhysicalLayerType = false; return true; }
                    this.PhysicalLayerType = (EthernetPhysicalLayerTypeEnum)value;
                    return true;
                case "PlcaProps":
                    this.PlcaProps = value as IPlcaProps;
                    return true;
                case "PncMappingRefs":
                    PncMappingRefs.Clear();
                    // Same clear-then-add replacement as the other collections.
                    foreach (IPncMappingIdentObjectRef item in (value as IEnumerable<IPncMappingIdentObjectRef>))
                    {
                        PncMappingRefs.Add(item);
                    }
                    return true;
                case "ReceiveActivity":
                    if (value == null) { this.HasReceiveActivity = false; return true; }
                    this.ReceiveActivity = (EthernetSwitchVlanIngressTagEnum)value;
                    return true;
                case "VlanMemberships":
                    VlanMemberships.Clear();
                    // Same clear-then-add replacement as the other collections.
                    foreach (IVlanMembership item in (value as IEnumerable<IVlanMembership>))
                    {
                        VlanMemberships.Add(item);
                    }
                    return true;
                case "VlanModifierRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'CouplingPort.VlanModifierRef' is readonly.");
                case "WakeupSleepOnDatalineConfigRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'CouplingPort.WakeupSleepOnDatalineConfigRef' is readonly.");
                case "VariationPoint":
                    this.VariationPoint = value as IVariationPoint;
                    return true;
            }
            // Unknown names report false rather than throwing, so a caller can try another target.
            return false;
        }

        /// <summary>
        /// Removes the given child object from the parent object.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target is first emptied recursively through DeleteChild(null) and flagged
            // IsDeleted, and only then unlinked below. AcceptVisitor skips objects with that flag.
            // This happens even when the object does not belong to this port and the method throws
            // at the end.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection members are removed through their collection's own DeleteChild, while
                // single children are unlinked by assigning null through their properties.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // A specific child is removed from at most one place: the first branch that claims
                // it.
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
            if (objectToBeDeleted == null || this.CouplingPortDetails == objectToBeDeleted)
            {
                this.CouplingPortDetails = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.MacAddressVlanAssignments.Contains(objectToBeDeleted as IMacAddressVlanMembership))
            {
                this.MacAddressVlanAssignments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.MacSecPropss.Contains(objectToBeDeleted as IMacSecProps))
            {
                this.MacSecPropss.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.PlcaProps == objectToBeDeleted)
            {
                this.PlcaProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VlanMemberships.Contains(objectToBeDeleted as IVlanMembership))
            {
                this.VlanMemberships.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.MacMulticastAddressRefs.Contains(objectToBeDeleted as IMacMulticastGroupObjectRef))
            {
                this.MacMulticastAddressRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.PncMappingRefs.Contains(objectToBeDeleted as IPncMappingIdentObjectRef))
            {
                this.PncMappingRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // This final branch has no early return because nothing follows it. A non-null
                // object that matched none of the earlier branches falls through to the else.
                this.VariationPoint = null;
            }
            else
            {
                // Only a child owned by this port may be deleted; single references such as
                // DefaultVlanRef are not listed, so passing one of them lands here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion // Other members

        /// <summary>
        /// Writes the XML element contents to the argument.
        /// For a correct result, this method must be overridden to add further elements as given in the schema.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter for the output.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so they precede this port's elements. The
            // order of the blocks below is the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // Optional enums are written only while their Has flag is set.
            // ConnectionNegotiationBehavior is written as the plain enum member name, without the
            // underscore-to-hyphen change applied to the other enums below.
            if (this.HasConnectionNegotiationBehavior)
            {
                xmlWriter.WriteStartElement("CONNECTION-NEGOTIATION-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ConnectionNegotiationBehavior.ToString());
                xmlWriter.WriteEndElement();
            }

            // A single child is wrapped in an element named for its role, and the child writes its
            // own content inside that wrapper.
            if (this.CouplingPortDetails != null)
            {
                xmlWriter.WriteStartElement("COUPLING-PORT-DETAILS", XmlFormatHelpers.ArNamespaceUrl);
                this.CouplingPortDetails.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HasCouplingPortRole)
            {
                xmlWriter.WriteStartElement("COUPLING-PORT-ROLE", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens, so a member named A_B is
                // written as A-B. The reader reverses this before parsing.
                xmlWriter.WriteString(this.CouplingPortRole.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // Tests the field, not a flag: any non-null string produces an element, so an empty
            // string writes an empty COUPLING-PORT-SPEED.
            if (this._couplingPortSpeed != null)
            {
                xmlWriter.WriteStartElement("COUPLING-PORT-SPEED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CouplingPortSpeed);
                xmlWriter.WriteEndElement();
            }

            // Since the getter always yields an object, the TargetPath test decides. A reference
            // whose target path is null or empty is omitted entirely.
            if ((this.DefaultVlanRef != null) && !string.IsNullOrEmpty(this.DefaultVlanRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DEFAULT-VLAN-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DefaultVlanRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
       
            // A collection produces a plural wrapper with one singular element per item, and
            // nothing at all when it is empty, so an empty collection and an absent element read
            // back the same way.
            if (this.MacAddressVlanAssignments.Count > 0)
            {
                xmlWriter.WriteStartElement("MAC-ADDRESS-VLAN-ASSIGNMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete MacAddressVlanMembership class
                // before it writes itself.
                foreach (MacAddressVlanMembership item in this.MacAddressVlanAssignments)
                {
                    xmlWriter.WriteStartElement("MAC-ADDRESS-VLAN-MEMBERSHIP", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.HasMacLayerType)
            {
                xmlWriter.WriteStartElement("MAC-LAYER-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Same underscore-to-hyphen conversion as CouplingPortRole.
                xmlWriter.WriteString(this.MacLayerType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (this.MacMulticastAddressRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MAC-MULTICAST-ADDRESS-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IMacMulticastGroupObjectRef item in this.MacMulticastAddressRefs)
                {
                    xmlWriter.WriteStartElement("MAC-MULTICAST-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.MacSecPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("MAC-SEC-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                // Items are cast to the concrete MacSecProps class, as with the other owned
                // collections.
                foreach (MacSecProps item in this.MacSecPropss)
                {
                    xmlWriter.WriteStartElement("MAC-SEC-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.HasPhysicalLayerType)
            {
                xmlWriter.WriteStartElement("PHYSICAL-LAYER-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // The physical layer type uses a dedicated helper instead of ToString, paired in
                // the reader with EthernetPhysicalLayerTypeEnumTryParseXml.
                xmlWriter.WriteString(XmlFormatHelpers.EthernetPhysicalLayerTypeEnumToXml(this.PhysicalLayerType));
                xmlWriter.WriteEndElement();
            }

            if (this.PlcaProps != null)
            {
                xmlWriter.WriteStartElement("PLCA-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                this.PlcaProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.PncMappingRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("PNC-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IPncMappingIdentObjectRef item in this.PncMappingRefs)
                {
                    xmlWriter.WriteStartElement("PNC-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.HasReceiveActivity)
            {
                xmlWriter.WriteStartElement("RECEIVE-ACTIVITY", XmlFormatHelpers.ArNamespaceUrl);
                // Same underscore-to-hyphen conversion, reversed by the reader.
                xmlWriter.WriteString(this.ReceiveActivity.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (this.VlanMemberships.Count > 0)
            {
                xmlWriter.WriteStartElement("VLAN-MEMBERSHIPS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (VlanMembership item in this.VlanMemberships)
                {
                    xmlWriter.WriteStartElement("VLAN-MEMBERSHIP", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Omitted when its target path is empty, like DefaultVlanRef.
            if ((this.VlanModifierRef != null) && !string.IsNullOrEmpty(this.VlanModifierRef.TargetPath))
            {
                xmlWriter.WriteStartElement("VLAN-MODIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.VlanModifierRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((this.WakeupSleepOnDatalineConfigRef != null) && !string.IsNullOrEmpty(this.WakeupSleepOnDatalineConfigRef.TargetPath))
            {
                xmlWriter.WriteStartElement("WAKEUP-SLEEP-ON-DATALINE-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.WakeupSleepOnDatalineConfigRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // VariationPoint is the last element written, matching the last block in the reader.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the XML element contents from the argument.
        /// For a correct result, this method must be overridden to read further elements as given in the schema.
        /// </summary>
        /// <param name="xmlReader">The XmlReader for the input.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is strictly sequential. The base class consumes the inherited elements, then
            // each block below checks whether the current node is its element and, if so, consumes
            // it and moves on. An element that appears out of this order is not matched by its
            // block. Matching uses LocalName only, so the namespace is not compared.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONNECTION-NEGOTIATION-BEHAVIOR"))
            {
                // For an empty element there is no text, so the property stays unset, and the
                // final Read moves past the self-closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto its content, which CheckTextNode inspects
                    // before the text is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONNECTION-NEGOTIATION-BEHAVIOR");
                    EthernetConnectionNegotiationEnum connectionNegotiationBehaviorVal;
                    // The property is assigned only when parsing succeeds. On failure it keeps its
                    // previous state, so a bad value does not raise the Has flag.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out connectionNegotiationBehaviorVal, this, "ConnectionNegotiationBehavior"))
                    {
                        this.ConnectionNegotiationBehavior = connectionNegotiationBehaviorVal;
                    }
                }
                // After ReadContentAsString the reader sits on the end tag; this Read steps past
                // it, or past the empty element, to the next candidate.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COUPLING-PORT-DETAILS"))
            {
                // CreateCouplingPortDetails already attaches the new child, so the child has this
                // port as its parent before it reads its own content. The outer assignment stores
                // the same object again.
                this.CouplingPortDetails = this.CreateCouplingPortDetails();
                (this.CouplingPortDetails as IXmlFormat).ReadFromXml(xmlReader);
                // Each block ends with one Read after its element has been handled, moving on to
                // the next candidate element.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COUPLING-PORT-ROLE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COUPLING-PORT-ROLE");
                    CouplingPortRoleEnum couplingPortRoleVal;
                    // Hyphens are turned back into underscores before parsing, reversing the
                    // writer; for example, A-B is parsed as A_B.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out couplingPortRoleVal, this, "CouplingPortRole"))
                    {
                        this.CouplingPortRole = couplingPortRoleVal;
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COUPLING-PORT-SPEED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COUPLING-PORT-SPEED");
                    // The text is stored through the setter, so the facet check and validator
                    // message also run during loading.
                    this.CouplingPortSpeed = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-VLAN-REF"))
            {
                (this.DefaultVlanRef as IXmlFormat).ReadFromXml(xmlReader);
                // The reference object was created by the getter on the line above, then filled
                // from the element; this Read moves on.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAC-ADDRESS-VLAN-ASSIGNMENTS"))
            {
                // An empty wrapper adds no items and is stepped over by the Read at the end of the
                // block.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the wrapper's own end tag. Each MAC-ADDRESS-VLAN-MEMBERSHIP
                    // becomes a new item created by AddNew before it reads itself, and any other
                    // node is handed to HandleUnexpectedXmlNode.
                    while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MAC-ADDRESS-VLAN-ASSIGNMENTS")))
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAC-ADDRESS-VLAN-MEMBERSHIP"))
                        {
                            (this.MacAddressVlanAssignments.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAC-ADDRESS-VLAN-ASSIGNMENTS");
                        }
                    }
                }
                // Steps past the wrapper's end tag, or past the empty wrapper.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAC-LAYER-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAC-LAYER-TYPE");
                    EthernetMacLayerTypeEnum macLayerTypeVal;
                    // Same hyphen-to-underscore reversal as CouplingPortRole.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out macLayerTypeVal, this, "MacLayerType"))
                    {
                        this.MacLayerType = macLayerTypeVal;
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAC-MULTICAST-ADDRESS-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same loop as MAC-ADDRESS-VLAN-ASSIGNMENTS, adding one reference per
                    // MAC-MULTICAST-ADDRESS-REF.
                    while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MAC-MULTICAST-ADDRESS-REFS")))
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAC-MULTICAST-ADDRESS-REF"))
                        {
                            (this.MacMulticastAddressRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAC-MULTICAST-ADDRESS-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAC-SEC-PROPSS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same loop, with one MAC-SEC-PROPS item per child element.
                    while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MAC-SEC-PROPSS")))
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAC-SEC-PROPS"))
                        {
                            (this.MacSecPropss.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAC-SEC-PROPSS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHYSICAL-LAYER-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PHYSICAL-LAYER-TYPE");
                    EthernetPhysicalLayerTypeEnum physicalLayerTypeVal;
                    // Parsed by the helper that mirrors the writer's
                    // EthernetPhysicalLayerTypeEnumToXml, not by the generic enum parser.
                    if (XmlFormatHelpers.EthernetPhysicalLayerTypeEnumTryParseXml(xmlReader.ReadContentAsString(), out physicalLayerTypeVal, this, "PhysicalLayerType"))
                    {
                        this.PhysicalLayerType = physicalLayerTypeVal;
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PLCA-PROPS"))
            {
                // Created and attached before reading, like COUPLING-PORT-DETAILS.
                this.PlcaProps = this.CreatePlcaProps();
                (this.PlcaProps as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PNC-MAPPING-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same loop, with one PNC-MAPPING-REF reference per child element.
                    while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PNC-MAPPING-REFS")))
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PNC-MAPPING-REF"))
                        {
                            (this.PncMappingRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-MAPPING-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECEIVE-ACTIVITY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RECEIVE-ACTIVITY");
                    EthernetSwitchVlanIngressTagEnum receiveActivityVal;
                    // Hyphens are turned back into underscores before parsing, reversing the
                    // writer.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out receiveActivityVal, this, "ReceiveActivity"))
                    {
                        this.ReceiveActivity = receiveActivityVal;
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VLAN-MEMBERSHIPS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same loop, with one VLAN-MEMBERSHIP item per child element.
                    while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "VLAN-MEMBERSHIPS")))
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VLAN-MEMBERSHIP"))
                        {
                            (this.VlanMemberships.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VLAN-MEMBERSHIPS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VLAN-MODIFIER-REF"))
            {
                (this.VlanModifierRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WAKEUP-SLEEP-ON-DATALINE-CONFIG-REF"))
            {
                (this.WakeupSleepOnDatalineConfigRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // Created and attached before reading; as the last block, it leaves the reader
                // after the port's final known element.
                this.VariationPoint = this.CreateVariationPoint();
                (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
	}
}
