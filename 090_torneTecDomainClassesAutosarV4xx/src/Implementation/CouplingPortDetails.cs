/*
 * Models the details of one coupling port as a tree node: two validated text settings, one
 * optional child object, one reference, and five child collections. The collections and the
 * reference are created on first read of their property, and each is parented to this instance.
 * The node's data can be reached in several ways: a visitor walk, reading and writing properties
 * by name, looking up children by short name, and deleting children. It can also be written to and
 * read from XML. Elements are written in a fixed order, and the reader tests for them in the same
 * order, so both sides must keep that order in step.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object implementation for autosar 'CouplingPortDetails'.
    /// Defines details of a CouplingPort. May be used to configure the structures of a switch.
    /// </summary>
    public class CouplingPortDetails : AutosarObject, ICouplingPortDetails
    {
        /// <summary>
        /// Stays null until the CouplingPortStructuralElements getter first runs. Code inside this
        /// class reads it only through that getter, which creates it on demand.
        /// </summary>
        private ICouplingPortDetails_CouplingPortStructuralElementsCollection _couplingPortStructuralElements;
        /// <summary>
        /// Holds raw text, not a parsed number. The setter checks it against positive-integer
        /// facets but stores it either way. It stays null until set, and a null value is not
        /// written to XML.
        /// </summary>
        private string _defaultTrafficClass;
        private IEthernetPriorityRegenerationCollection _ethernetPriorityRegenerations;
        private ICouplingPortTrafficClassAssignmentCollection _ethernetTrafficClassAssignments;
        /// <summary>
        /// Holds raw text that the setter checks against boolean facets. Invalid text is still
        /// kept, and a null value is not written to XML.
        /// </summary>
        private string _framePreemptionSupport;
        /// <summary>
        /// The only child of this class that is not created lazily. It stays null until it is
        /// assigned or created through CreateGlobalTimeProps.
        /// </summary>
        private IGlobalTimeCouplingPortProps _globalTimeProps;
        /// <summary>
        /// Created by the getter on first use with this instance as its parent. There is no setter,
        /// so the same reference object is reused for the life of this instance.
        /// </summary>
        private ICouplingPortSchedulerObjectRef _lastEgressSchedulerRef;
        private ICouplingPortRatePolicyCollection _ratePolicys;
        private IEthernetVlanTranslationTableCollection _vlanTranslationTables;

        /// <summary>
        /// Initializes a new instance of <see cref="CouplingPortDetails"/>.
        /// </summary>
        public CouplingPortDetails()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="CouplingPortDetails"/>.
        /// </summary>
        /// <param name="parent">The parent object of this instance.</param>
        public CouplingPortDetails(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region ICouplingPortDetails implementation

        /// <summary>
        /// List of switch configuration elements that have to be supported by this port.
        /// In addition to that, also variations of a switch element can be defined here (e.g. supporting two priority queues only). Together with the CouplingPortSwitchDemands given in the CouplingPortConstraints for the originating component port, a valid
        /// CouplingPort configuration can be checked and established.
        /// The elements are not intended to describe the actual configuration of the CouplingPort, but to describe which types of the CouplingPort are suitable for input traffic of the configuring port. The configuration of the CouplingPort can may then be specified by the consumer.
        /// </summary>
        /// <remarks>AutosarDataPrototype: 'COUPLING-PORT-STRUCTURAL-ELEMENTS' (InteractionLayerElements: BSW-A-662).</remarks>
        public ICouplingPortDetails_CouplingPortStructuralElementsCollection CouplingPortStructuralElements
        {
            get
            {
                // Lazy creation means the getter never returns null. Callers such as the indexer,
                // AcceptVisitor and WriteElementsAsXml can read Count without a null check, at the
                // cost of creating an empty collection.
                if (_couplingPortStructuralElements == null)
                {
                    // The new collection gets this instance as its parent, so items added to it
                    // belong under this node.
                    _couplingPortStructuralElements = new CouplingPortDetails_CouplingPortStructuralElementsCollection((IAutosarObjectBase)this);
                }
                return _couplingPortStructuralElements;
            }
        }
        /// <summary>
        /// Gets or sets the value of the member 'DefaultTrafficClass'.
        /// Default 'TrafficClass' to be used for traffic that is not matching any other 'TrafficClassAssignment'.
        /// This can be seen as a zero configuration "catch all".
        /// </summary>
        /// <remarks>Defined by XML element: 'DEFAULT-TRAFFIC-CLASS' (InteractionLayerElements: BSW-A-662).</remarks>
        public string DefaultTrafficClass
        {
            get
            {
                return _defaultTrafficClass;
            }

            set
            {
                // A failed check only submits a validator message; it does not throw or reject the
                // value. A value such as "-3" or "abc" is reported and then stored all the same.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The path names the nearest referrable ancestor with a "/.../" suffix,
                    // because this object has no short name of its own. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage((IAutosarObjectBase)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DefaultTrafficClass", value));
                }
                // The value is stored whatever the check above returned. Text loaded from XML is
                // therefore kept as is, and WriteElementsAsXml writes it back unchanged.
                _defaultTrafficClass = value;
            }
        }
        /// <summary>
        /// This collection allows to specify the regeneration of priorities for a specific coupling port.
        /// </summary>
        /// <remarks>Defined by XML element: 'ETHERNET-PRIORITY-REGENERATIONS'.</remarks>
        /// <remarks>InitializePropertyInInstance: 'EthernetPriorityRegenerations', dir='EthernetPriorityRegeneration', InstanceName: 'EthernetPriorityRegeneration'.</remarks>
        public IEthernetPriorityRegenerationCollection EthernetPriorityRegenerations
        {
            get
            {
                if (_ethernetPriorityRegenerations == null)
                {
                    _ethernetPriorityRegenerations = new EthernetPriorityRegenerationCollection((IAutosarObjectBase)this);
                }
                return _ethernetPriorityRegenerations;
            }
        }
        /// <summary>
        /// This collection allows to assign TrafficClasses to traffic.
        /// </summary>
        /// <remarks>Defined by XML element: 'ETHERNET-TRAFFIC-CLASS-ASSIGNMENTS'.</remarks>
        /// <remarks>InitializePropertyInInstance: 'EthernetTrafficClassAssignments', dir='CouplingPortTrafficClassAssignment', InstanceName: 'CouplingPortTrafficClassAssignment'.</remarks>
        public ICouplingPortTrafficClassAssignmentCollection EthernetTrafficClassAssignments
        {
            get
            {
                if (_ethernetTrafficClassAssignments == null)
                {
                    _ethernetTrafficClassAssignments = new CouplingPortTrafficClassAssignmentCollection((IAutosarObjectBase)this);
                }
                return _ethernetTrafficClassAssignments;
            }
        }
        /// <summary>
        /// Gets or sets the value of the member 'FramePreemptionSupport'.
        /// This element enables support of frame preemption (802.3br) on CouplingPort level.
        /// The effect of this element requires configuration of EthernetCluster and CommunicationController in addition.
        /// </summary>
        /// <remarks>Defined by XML element: 'FRAME-PREEMPTION-SUPPORT'.</remarks>
        public string FramePreemptionSupport
        {
            get
            {
                return _framePreemptionSupport;
            }

            set
            {
                // Same non-blocking pattern as DefaultTrafficClass, but with boolean facets. A
                // message path is built the same way from the nearest referrable ancestor.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage((IAutosarObjectBase)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "FramePreemptionSupport", value));
                }
                // The value is stored even when it failed the boolean check.
                _framePreemptionSupport = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the attribute 'GlobalTimeProps'.
        /// </summary>
        public IGlobalTimeCouplingPortProps GlobalTimeProps
        {
            get
            {
                return _globalTimeProps;
            }

            set
            {
                // The new value is stored first. A non-null value is then re-parented to this
                // instance. Assigning null clears the field but leaves the previous child's
                // ParentElement as it was.
                _globalTimeProps = value;
                if (value != null)
                {
                    value.ParentElement = (IAutosarObjectBase)this;
                }
            }
        }

        /// <summary>
        /// Gets the value of the reference 'LastEgressSchedulerRef'.
        /// </summary>
        /// <remarks>InitializePropertyInInstance: 'LastEgressSchedulerRef'._InstanceName: 'LastEgressSchedulerRef'.</remarks>
        public ICouplingPortSchedulerObjectRef LastEgressSchedulerRef
        {
            get
            {
                // Same lazy pattern as the collections. Because the getter always returns an
                // object, the null tests on this property in AcceptVisitor and WriteElementsAsXml
                // always pass once they call it.
                if (_lastEgressSchedulerRef == null)
                {
                    _lastEgressSchedulerRef = new CouplingPortSchedulerObjectRef((IAutosarObjectBase)this);
                }
                return _lastEgressSchedulerRef;
            }
        }
        /// <remarks>Defined by XML element: 'RATE-POLICYS'.</remarks>
        /// <remarks>InitializePropertyInInstance: 'RatePolicys', dir='CouplingPortRatePolicy', InstanceName: 'CouplingPortRatePolicy'.</remarks>
        public ICouplingPortRatePolicyCollection RatePolicys
        {
            get
            {
                if (_ratePolicys == null)
                {
                    _ratePolicys = new CouplingPortRatePolicyCollection((IAutosarObjectBase)this);
                }
                return _ratePolicys;
            }
        }
        /// <summary>
        /// This collection allows to specify the vlan translation for a specific coupling port.
        /// </summary>
        /// <remarks>Defined by XML element: 'VLAN-TRANSLATION-TABLES'.</remarks>
        /// <remarks>InitializePropertyInInstance: 'VlanTranslationTables', dir='EthernetVlanTranslationTable', InstanceName: 'EthernetVlanTranslationTable'.</remarks>
        public IEthernetVlanTranslationTableCollection VlanTranslationTables
        {
            get
            {
                if (_vlanTranslationTables == null)
                {
                    _vlanTranslationTables = new EthernetVlanTranslationTableCollection((IAutosarObjectBase)this);
                }
                return _vlanTranslationTables;
            }
        }

        #endregion
        #region AutosarObject overrides

        /// <summary>
        /// Gets a child object with the specified short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the collections one after another, and the first non-null match wins.
                // If two collections held the same short name, the earlier one here would shadow
                // the later one.
                IAutosarReferrableObject result;
                // Reading the collection properties here creates them if they do not exist yet. A
                // lookup can therefore allocate empty collections as a side effect.
                result = CouplingPortStructuralElements[shortName];
                if (result != null)
                {
                    return result;
                }
                result = EthernetPriorityRegenerations[shortName];
                if (result != null)
                {
                    return result;
                }
                result = EthernetTrafficClassAssignments[shortName];
                if (result != null)
                {
                    return result;
                }
                // Returns null when none of the three collections searched here holds the short
                // name. RatePolicys, VlanTranslationTables and GlobalTimeProps are not searched by
                // this indexer.
                return null;
            }
        }
        #endregion
        #region CouplingPortDetails

        #region Create methods

        /// <summary>
        /// Creates a new instance of attribute 'GlobalTimeProps' and sets it.
        /// </summary>
        /// <remarks>Create-method for single element attribute 'GlobalTimeProps'.</remarks>
        public IGlobalTimeCouplingPortProps CreateGlobalTimeProps()
        {
            // Assigning through the property, not the field, runs the setter, so the new object is
            // parented to this instance. Any existing GlobalTimeProps is replaced, not merged.
            GlobalTimeProps = V4xxMain.Factory.CreateGlobalTimeCouplingPortProps();
            // Returns the object just assigned, read back through the getter.
            return GlobalTimeProps;
        }

        #endregion
        #endregion
        #region AcceptVisitor method

        /// <summary>
        /// Implements method AcceptVisitor for autosar 'CouplingPortDetails'. 
        /// </summary>
        /// <param name="visitor">The visitor object</param>
        /// <param name="role">
        ///   Specifies the relation of this instance to its parent.
        ///   This parameter is passed to the visitor.Visit method.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A node marked deleted is skipped along with its whole subtree, and the visitor is
            // never called for it.
            if (IsDeleted)
            {
                return;
            }
             // The visitor sees this node before its children, which makes the walk pre-order.
             visitor.Visit(this, role);
             // Children are visited one level deeper. For example, with MaxLevel 0 this node is
             // visited, the level becomes 1, every condition below fails, and no child is visited.
             visitor.CurrentLevel++;
            // Empty collections are skipped, so the visitor is never called for a collection with
            // no items. The role string passed along names the property the child came from.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CouplingPortStructuralElements.Count > 0)
            {
                ((IAutosarObjectBase)CouplingPortStructuralElements).AcceptVisitor(visitor, "CouplingPortStructuralElements");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EthernetPriorityRegenerations.Count > 0)
            {
                ((IAutosarObjectBase)EthernetPriorityRegenerations).AcceptVisitor(visitor, "EthernetPriorityRegenerations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EthernetTrafficClassAssignments.Count > 0)
            {
                ((IAutosarObjectBase)EthernetTrafficClassAssignments).AcceptVisitor(visitor, "EthernetTrafficClassAssignments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && GlobalTimeProps != null)
            {
                ((IAutosarObjectBase)GlobalTimeProps).AcceptVisitor(visitor, "GlobalTimeProps");
            }
            // LastEgressSchedulerRef is created by its getter, so it is always non-null here and
            // is always visited when the level allows. This does not depend on whether it has a
            // target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && LastEgressSchedulerRef != null)
            {
                ((IAutosarObjectBase)LastEgressSchedulerRef).AcceptVisitor(visitor, "LastEgressSchedulerRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && RatePolicys.Count > 0)
            {
                ((IAutosarObjectBase)RatePolicys).AcceptVisitor(visitor, "RatePolicys");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VlanTranslationTables.Count > 0)
            {
                ((IAutosarObjectBase)VlanTranslationTables).AcceptVisitor(visitor, "VlanTranslationTables");
            }
            // Restores the level the caller saw. It must pair with the increment above, or sibling
            // nodes visited later would be checked against a wrong depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type descriptor

        /// <summary>
        /// Shared by all instances and built once, on first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor that describes this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Builds the descriptor on first access and returns the cached object afterwards.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CouplingPortDetails));
                    _typeDescriptor.XsdName = "COUPLING-PORT-DETAILS";
                    _typeDescriptor.QualifiedName = "CouplingPortDetails";
                    _typeDescriptor.Description = "Defines details of a CouplingPort. May be used to configure the structures of a switch.";
                    // Chains to the base descriptor so that inherited properties can be found
                    // through it.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helper's
                    // descriptor, not built here. The names must match the keys that helper uses.
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor.PropertyDescriptors["CouplingPortStructuralElements"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor.PropertyDescriptors["DefaultTrafficClass"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor.PropertyDescriptors["EthernetPriorityRegenerations"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor.PropertyDescriptors["EthernetTrafficClassAssignments"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor.PropertyDescriptors["FramePreemptionSupport"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor.PropertyDescriptors["LastEgressSchedulerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor.PropertyDescriptors["RatePolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor.PropertyDescriptors["VlanTranslationTables"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor that describes this type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same static descriptor.
            return CouplingPortDetails.TypeDescriptor;
        }

        #endregion
        #region CommonPropertyAccess

        /// <summary>
        /// Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">true if propertyName is valid, false otherwise.</param>
        /// <returns>The value of the property or null if propertyName is invalid.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a property name the base knows is answered there
            // and never reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "CouplingPortStructuralElements")
            {
                found = true;
                // Returns the live collection, not a copy, and the getter creates it if needed.
                // Changes made by the caller act on this instance.
                return CouplingPortStructuralElements;
            }
            if (propertyName == "DefaultTrafficClass")
            {
                found = true;
                // Returns the stored text, which may be null or may have failed validation.
                return DefaultTrafficClass;
            }
            if (propertyName == "EthernetPriorityRegenerations")
            {
                found = true;
                return EthernetPriorityRegenerations;
            }
            if (propertyName == "EthernetTrafficClassAssignments")
            {
                found = true;
                return EthernetTrafficClassAssignments;
            }
            if (propertyName == "FramePreemptionSupport")
            {
                found = true;
                return FramePreemptionSupport;
            }
            if (propertyName == "GlobalTimeProps")
            {
                found = true;
                return GlobalTimeProps;
            }
            if (propertyName == "LastEgressSchedulerRef")
            {
                found = true;
                // Returns the lazily created reference object, which is never null.
                return LastEgressSchedulerRef;
            }
            if (propertyName == "RatePolicys")
            {
                found = true;
                return RatePolicys;
            }
            if (propertyName == "VlanTranslationTables")
            {
                found = true;
                return VlanTranslationTables;
            }
            // An unknown name sets found to false and returns null. A known property can also
            // return null, for example an unset DefaultTrafficClass, and the caller tells the two
            // apart by found.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value to be set</param>
        /// <returns>true, if a property with the specified name exists, false otherwise.</returns>
        /// <exception cref="System.ArgumentException">If the property is read-only</exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles its own properties first. Only names it does not claim fall
            // through to the checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "CouplingPortStructuralElements")
            {
                // Collection properties are replaced in full: the collection is cleared, then
                // refilled from value. If value is null or is not an IEnumerable of this item
                // type, the as-cast gives null, and the GetEnumerator call throws after the
                // collection has already been emptied.
                CouplingPortStructuralElements.Clear();
                IEnumerator<ICouplingPortDetails_CouplingPortStructuralElement> e = (value as System.Collections.Generic.IEnumerable<ICouplingPortDetails_CouplingPortStructuralElement>).GetEnumerator();
                while (e.MoveNext())
                {
                    ICouplingPortDetails_CouplingPortStructuralElement item = e.Current;
                    // Items are added one by one through the collection's Add, in the order the
                    // enumerable yields them.
                    CouplingPortStructuralElements.Add(item);
                }
                return true;
            }
            if (propertyName == "DefaultTrafficClass")
            {
                // A non-string value becomes null through the as-cast. The result is passed to the
                // setter, which runs the positive-integer check.
                DefaultTrafficClass = value as string;
                return true;
            }
            if (propertyName == "EthernetPriorityRegenerations")
            {
                EthernetPriorityRegenerations.Clear();
                IEnumerator<IEthernetPriorityRegeneration> e = (value as System.Collections.Generic.IEnumerable<IEthernetPriorityRegeneration>).GetEnumerator();
                while (e.MoveNext())
                {
                    IEthernetPriorityRegeneration item = e.Current;
                    EthernetPriorityRegenerations.Add(item);
                }
                return true;
            }
            if (propertyName == "EthernetTrafficClassAssignments")
            {
                EthernetTrafficClassAssignments.Clear();
                IEnumerator<ICouplingPortTrafficClassAssignment> e = (value as System.Collections.Generic.IEnumerable<ICouplingPortTrafficClassAssignment>).GetEnumerator();
                while (e.MoveNext())
                {
                    ICouplingPortTrafficClassAssignment item = e.Current;
                    EthernetTrafficClassAssignments.Add(item);
                }
                return true;
            }
            if (propertyName == "FramePreemptionSupport")
            {
                // A non-string value becomes null and is passed to the boolean-checking setter.
                FramePreemptionSupport = value as string;
                return true;
            }
            if (propertyName == "GlobalTimeProps")
            {
                // A value of another type becomes null through the as-cast, which clears
                // GlobalTimeProps without throwing.
                GlobalTimeProps = value as IGlobalTimeCouplingPortProps;
                return true;
            }
            if (propertyName == "LastEgressSchedulerRef")
            {
                // The reference property has no setter. Naming it throws instead of returning
                // false, so callers can tell a read-only property apart from an unknown one.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CouplingPortDetails.LastEgressSchedulerRef' is readonly.");
            }
            if (propertyName == "RatePolicys")
            {
                RatePolicys.Clear();
                IEnumerator<ICouplingPortRatePolicy> e = (value as System.Collections.Generic.IEnumerable<ICouplingPortRatePolicy>).GetEnumerator();
                while (e.MoveNext())
                {
                    ICouplingPortRatePolicy item = e.Current;
                    RatePolicys.Add(item);
                }
                return true;
            }
            if (propertyName == "VlanTranslationTables")
            {
                VlanTranslationTables.Clear();
                IEnumerator<IEthernetVlanTranslationTable> e = (value as System.Collections.Generic.IEnumerable<IEthernetVlanTranslationTable>).GetEnumerator();
                while (e.MoveNext())
                {
                    IEthernetVlanTranslationTable item = e.Current;
                    VlanTranslationTables.Add(item);
                }
                return true;
            }
            // Returning false tells the caller that neither this class nor its base knows the
            // name.
            return false;
        }
        #endregion

        #region Container operations

        /// <summary>
        /// Deletes a direct child object.
        /// </summary>
        /// <param name="objectToBeDeleted">A child of this object.</param>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if <paramref name="objectToBeDeleted"/>
        /// is not a direct child of this object.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first has its own children deleted, by calling DeleteChild(null) on
            // it, and is then marked deleted. This happens before the search below for which
            // container holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Passing null means delete every child. In that case every condition below is true,
            // each collection gets DeleteChild(null), GlobalTimeProps is cleared, and the method
            // returns at the last block without throwing.
            if (objectToBeDeleted == null || CouplingPortStructuralElements.Contains(objectToBeDeleted as ICouplingPortDetails_CouplingPortStructuralElement))
            {
                CouplingPortStructuralElements.DeleteChild(objectToBeDeleted);
                // A non-null child is removed from the first container that holds it, and the
                // method returns at once.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EthernetPriorityRegenerations.Contains(objectToBeDeleted as IEthernetPriorityRegeneration))
            {
                EthernetPriorityRegenerations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EthernetTrafficClassAssignments.Contains(objectToBeDeleted as ICouplingPortTrafficClassAssignment))
            {
                EthernetTrafficClassAssignments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Casting both sides to object forces a reference-identity comparison, so only the
            // exact GlobalTimeProps instance matches.
            if (objectToBeDeleted == null || (object)GlobalTimeProps == (object)objectToBeDeleted)
            {
                // Clearing the property is enough to detach this single child. There is no
                // collection here to remove it from.
                GlobalTimeProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || RatePolicys.Contains(objectToBeDeleted as ICouplingPortRatePolicy))
            {
                RatePolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VlanTranslationTables.Contains(objectToBeDeleted as IEthernetVlanTranslationTable))
            {
                VlanTranslationTables.DeleteChild(objectToBeDeleted);
                // This return is unconditional. A null argument ends here after every container
                // has been cleared, and a non-null one ends here once it is found.
                return;
            }
            // Reached only when a non-null object is in none of the containers checked above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XML serialization

        /// <summary>
        /// Serializes the objects attributes, elements and References.
        /// </summary>
        /// <param name="xmlWriter">Xml writer where the item is serialized to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base-class elements come first, then this class's elements in fixed order.
            // ReadElementsFromXml tests for the elements in the same order.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes nothing, not even its wrapper element. When read back,
            // the collection stays empty.
            if (CouplingPortStructuralElements.Count > 0)
            {
                xmlWriter.WriteStartElement("COUPLING-PORT-STRUCTURAL-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ICouplingPortDetails_CouplingPortStructuralElement> e = CouplingPortStructuralElements.GetEnumerator();
                // Items are written under element names chosen by their runtime type. Each outer
                // pass writes a run of FIFOs, then a run of schedulers, then a run of shapers. For
                // the list FIFO, shaper, FIFO, the first pass writes the FIFO, skips the scheduler
                // run, and writes the shaper; the loop flag is still true, so a second pass writes
                // the last FIFO.
                bool loop = e.MoveNext();
                while (loop)
                {
                    // The flag is set again only when an inner loop consumes an item. An item of
                    // none of the three types leaves it false, which ends the outer loop, and that
                    // item and any after it are not written.
                    loop = false;
                    while (e.Current is ICouplingPortFifo)
                    {
                        ICouplingPortFifo item = (ICouplingPortFifo)e.Current;
                        xmlWriter.WriteStartElement("COUPLING-PORT-FIFO", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        loop = e.MoveNext();
                    }
                    while (e.Current is ICouplingPortScheduler)
                    {
                        ICouplingPortScheduler item = (ICouplingPortScheduler)e.Current;
                        xmlWriter.WriteStartElement("COUPLING-PORT-SCHEDULER", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        loop = e.MoveNext();
                    }
                    while (e.Current is ICouplingPortShaper)
                    {
                        ICouplingPortShaper item = (ICouplingPortShaper)e.Current;
                        xmlWriter.WriteStartElement("COUPLING-PORT-SHAPER", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        loop = e.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The field is tested, not the property, so an unset value writes no element. An empty
            // string still writes an empty element.
            if (_defaultTrafficClass != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-TRAFFIC-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DefaultTrafficClass);
                xmlWriter.WriteEndElement();
            }
            if (EthernetPriorityRegenerations.Count > 0)
            {
                xmlWriter.WriteStartElement("ETHERNET-PRIORITY-REGENERATIONS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IEthernetPriorityRegeneration> e = EthernetPriorityRegenerations.GetEnumerator();
                while (e.MoveNext())
                {
                    // The direct cast to the concrete class throws InvalidCastException for any
                    // other implementation of the interface. The same applies to the other
                    // collections written below.
                    EthernetPriorityRegeneration item = (EthernetPriorityRegeneration)e.Current;
                    xmlWriter.WriteStartElement("ETHERNET-PRIORITY-REGENERATION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (EthernetTrafficClassAssignments.Count > 0)
            {
                xmlWriter.WriteStartElement("ETHERNET-TRAFFIC-CLASS-ASSIGNMENTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ICouplingPortTrafficClassAssignment> e = EthernetTrafficClassAssignments.GetEnumerator();
                while (e.MoveNext())
                {
                    CouplingPortTrafficClassAssignment item = (CouplingPortTrafficClassAssignment)e.Current;
                    xmlWriter.WriteStartElement("COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_framePreemptionSupport != null)
            {
                xmlWriter.WriteStartElement("FRAME-PREEMPTION-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(FramePreemptionSupport);
                xmlWriter.WriteEndElement();
            }
            // The child writes its own content inside the GLOBAL-TIME-PROPS wrapper written here.
            if (GlobalTimeProps != null)
            {
                xmlWriter.WriteStartElement("GLOBAL-TIME-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                GlobalTimeProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference object always exists because its getter creates it, so it is written
            // only when its target path is non-empty.
            if (LastEgressSchedulerRef != null && !string.IsNullOrEmpty(LastEgressSchedulerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("LAST-EGRESS-SCHEDULER-REF", XmlFormatHelpers.ArNamespaceUrl);
                LastEgressSchedulerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RatePolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("RATE-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ICouplingPortRatePolicy> e = RatePolicys.GetEnumerator();
                while (e.MoveNext())
                {
                    CouplingPortRatePolicy item = (CouplingPortRatePolicy)e.Current;
                    xmlWriter.WriteStartElement("COUPLING-PORT-RATE-POLICY", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VlanTranslationTables.Count > 0)
            {
                xmlWriter.WriteStartElement("VLAN-TRANSLATION-TABLES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IEthernetVlanTranslationTable> e = VlanTranslationTables.GetEnumerator();
                while (e.MoveNext())
                {
                    EthernetVlanTranslationTable item = (EthernetVlanTranslationTable)e.Current;
                    xmlWriter.WriteStartElement("ETHERNET-VLAN-TRANSLATION-TABLE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes the objects attributes, elements and References.
        /// </summary>
        /// <param name="xmlReader">Xml reader where the item is deserialized from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Once the base class has read its elements, each block below tests for one optional
            // element in writer order. Each matched block consumes its element and leaves the
            // reader on the next node for the following block to test.
            base.ReadElementsFromXml(xmlReader);
            // Only an element with this exact local name is matched. An element that appears out
            // of order is not consumed by its block.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-STRUCTURAL-ELEMENTS")
            {
                // A self-closing wrapper has no children and no end tag, so only the final Read is
                // needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        // The child element's name decides which structural element type is
                        // created and added, mirroring the type-based names the writer uses.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-FIFO")
                        {
                            ((IXmlFormat)CouplingPortStructuralElements.AddNewCouplingPortFifo(null)).ReadFromXml(xmlReader);
                            // After the new item has read its element, this Read advances to the
                            // next node for the loop to test.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-SCHEDULER")
                        {
                            ((IXmlFormat)CouplingPortStructuralElements.AddNewCouplingPortScheduler(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-SHAPER")
                        {
                            ((IXmlFormat)CouplingPortStructuralElements.AddNewCouplingPortShaper(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COUPLING-PORT-STRUCTURAL-ELEMENTS")
                        {
                            // The loop only ends at the wrapper's end tag.
                            break;
                        }
                        else
                        {
                            // Any other node goes to this helper. Progress past an unexpected node
                            // depends on how the helper moves the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COUPLING-PORT-STRUCTURAL-ELEMENTS");
                        }
                    }
                }
                // Steps past the wrapper's end tag, or past the self-closing wrapper, onto the
                // next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-TRAFFIC-CLASS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto its content node.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-TRAFFIC-CLASS");
                    // Going through the setter means the loaded text is checked and any failure is
                    // reported, but the text is still kept. ReadContentAsString stops at the end
                    // tag.
                    DefaultTrafficClass = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag. For a self-closing element this Read is the only step,
                // and the property keeps its previous value.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-PRIORITY-REGENERATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-PRIORITY-REGENERATION")
                        {
                            ((IXmlFormat)EthernetPriorityRegenerations.AddNew(null)).ReadFromXml(xmlReader);
                            // Advances to the next node after each new assignment item has read
                            // its element.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ETHERNET-PRIORITY-REGENERATIONS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ETHERNET-PRIORITY-REGENERATIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-TRAFFIC-CLASS-ASSIGNMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT")
                        {
                            ((IXmlFormat)EthernetTrafficClassAssignments.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ETHERNET-TRAFFIC-CLASS-ASSIGNMENTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ETHERNET-TRAFFIC-CLASS-ASSIGNMENTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PREEMPTION-SUPPORT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRAME-PREEMPTION-SUPPORT");
                    // As with DefaultTrafficClass, the text passes through the validating setter.
                    FramePreemptionSupport = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-PROPS")
            {
                // CreateGlobalTimeProps makes a fresh child parented to this instance and replaces
                // any earlier one. The new child then reads the whole GLOBAL-TIME-PROPS element
                // itself.
                GlobalTimeProps = CreateGlobalTimeProps();
                GlobalTimeProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LAST-EGRESS-SCHEDULER-REF")
            {
                // Reads into the lazily created reference object, not a new one. A second
                // LAST-EGRESS-SCHEDULER-REF element would overwrite the first.
                LastEgressSchedulerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RATE-POLICYS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-RATE-POLICY")
                        {
                            ((IXmlFormat)RatePolicys.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RATE-POLICYS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RATE-POLICYS");
                        }
                    }
                }
                // Steps past the RATE-POLICYS end tag, or past the self-closing element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VLAN-TRANSLATION-TABLES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-VLAN-TRANSLATION-TABLE")
                        {
                            ((IXmlFormat)VlanTranslationTables.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VLAN-TRANSLATION-TABLES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VLAN-TRANSLATION-TABLES");
                        }
                    }
                }
                // Leaves the reader on the node after this class's last optional element.
                xmlReader.Read();
            }
        }
        #endregion



    }
}
