using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A CouplingElement is used to connect EcuInstances to the VLAN of an
    /// EthernetCluster.CouplingElements can reach from a simple hub to a
    /// complex managed switch or even devices with functionalities in higher
    /// layers.A CouplingElement that is not related to an EcuInstance occurs as a
    /// dedicated single device.
    /// </summary>
    public class CouplingElement : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, 
                                   IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, 
                                   IHasVariationPoint, ICouplingElement, IFibexElement, GalroDorPackage_Element
    {
        #region private member variables

        private IVariationPoint _variationPoint;

        private IEthernetClusterObjectRef _communicationClusterRef;

        private ICouplingElementSwitchDetailsCollection _couplingElementDetails;

        private ICouplingPortCollection _couplingPorts;

        private CouplingElementEnum _couplingType;
        private bool _hasCouplingType;

        private IEcuInstanceObjectRef _ecuInstanceRef;

        private IStateDependentFirewallObjectRefCollection _firewallRuleRefs;

        private SwitchMacAddressLearningEnum _switchMacAddressLearningMode;
        private bool _hasSwitchMacAddressLearningMode;

        #endregion

        #region constructors
        /// <summary>
        /// This is the default constructor.
        /// </summary>
        public CouplingElement() : base()
        {
        }

        /// <summary>
        /// Initializing constructor with a given parent.
        /// </summary>
        /// <param name="parent">Parent object to be set.</param>
        public CouplingElement(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializing constructor with a given short name.
        /// </summary>
        /// <param name="shortName">Short name.</param>
        public CouplingElement(string shortName) :
            base(shortName)
        {
        }

        #endregion

        /// <summary>
        /// Variation within AUTOSAR is described by so-called VariationPoints,
        /// represented by meta-class VariationPoint. The purpose of
        /// VariationPoints is to control the appearance of the exchange object
        /// within the exchange files.
        /// </summary>
        /// <value>
        /// VariationPoint assigned to the property VariationPoint
        /// </value>
        /// <InnerElements>
        /// VariationPoint is aggregated in property VariationPoint of
        /// class CouplingElement.
        /// The lower multiplicity of property VariationPoint is 0.
        /// The upper multiplicity of property VariationPoint is 1.
        /// </InnerElements>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            // The new variation point is attached to this object as its parent. Setting null drops
            // the old one without resetting its ParentElement.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reference to the EthernetCluster in which the CouplingElement may send
        /// and receive Ethernet frames.
        /// </summary>
        /// <Multiplicity>1 (one time required).</Multiplicity>
        /// <value>
        /// IEthernetClusterObjectRef assigned to the property CommunicationClusterRef
        /// </value>
        /// <ReferenceElements>
        /// IEthernetClusterObjectRef is aggregated in property CommunicationClusterRef of
        /// class CouplingElement.
        /// The lower multiplicity of property CommunicationClusterRef is 1.
        /// The upper multiplicity of property CommunicationClusterRef is 1.
        /// </ReferenceElements>
        public IEthernetClusterObjectRef CommunicationClusterRef
        {
            // Created on first access, so this getter never returns null. An empty reference is
            // told apart by its empty TargetPath.
            get
            {
                if (this._communicationClusterRef == null)
                {
                    this._communicationClusterRef = new EthernetClusterObjectRef(this);
                }
                return this._communicationClusterRef;
            }
        }

        /// <summary>
        /// This element describes the detailed topology of the coupling element.
        /// </summary>
        /// <InnerElements>
        /// CouplingElementSwitchDetails is aggregated in property CouplingElementDetails of
        /// class CouplingElement.
        /// The lower multiplicity of property CouplingElementDetails is 0.
        /// The upper multiplicity of property CouplingElementDetails is *.
        /// </InnerElements>
        /// <Multiplicity>0..* (zero, one or more times).</Multiplicity>
        public ICouplingElementSwitchDetailsCollection CouplingElementDetails
        {
            get
            {
                if (this._couplingElementDetails == null)
                {
                    this._couplingElementDetails = new CouplingElementSwitchDetailsCollection(this);
                }
                return this._couplingElementDetails;
            }
        }

        /// <summary>
        /// Reference to one or more CouplingPorts within the CouplingElement.
        /// </summary>
        /// <InnerElements>
        /// CouplingPort is aggregated in property CouplingPorts of
        /// class CouplingElement.
        /// The lower multiplicity of property CouplingPorts is 0.
        /// The upper multiplicity of property CouplingPorts is *.
        /// </InnerElements>
        /// <Multiplicity>0..* (zero, one or more times).</Multiplicity>
        public ICouplingPortCollection CouplingPorts
        {
            get
            {
                if (this._couplingPorts == null)
                {
                    this._couplingPorts = new CouplingPortCollection(this);
                }
                return this._couplingPorts;
            }
        }

        /// <summary>
        /// Classification of CouplingElement into hubs and switches. Note: This
        /// attribute is deprecated and instead
        /// CouplingPort.isSwitchPort should be used.While this
        /// attribute could still be used, it must be aligned with the information contained in CouplingPort.isSwitchPort.
        /// </summary>
        /// <ErrorIfMissing>false</ErrorIfMissing>
        /// <value>
        /// Enumeration CouplingElementEnum assigned to the property CouplingType
        /// </value>
        /// <ReferenceElements>
        /// CouplingElementEnum refered in property CouplingType of
        /// class CouplingElement.
        /// The lower multiplicity of property CouplingType is 0.
        /// The upper multiplicity of property CouplingType is 1.
        /// </ReferenceElements>
        public CouplingElementEnum CouplingType
        {
            // The getter throws while the value is unset. Callers must check HasCouplingType
            // first, as GetPropertyValue and WriteElementsAsXml do.
            get
            {
                if (!this.HasCouplingType)
                {
                    AutosarPropertyValueNotSetException apvnse = new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingElement.CouplingType' failed. A value must be assigned first.");
                    throw apvnse;
                }
                return this._couplingType;
            }
            set
            {
                this._couplingType = value;
                this.HasCouplingType = true;
            }
        }

        /// <InnerElements>
        /// CouplingType is aggregated in property _couplingType of class CouplingElement.
        /// The multiplicity of property CouplingType is 0..1.
        /// </InnerElements>
        public bool HasCouplingType
        {
            get
            {
                return this._hasCouplingType;
            }
            // Setting this to false marks the value as unset without changing the stored enum.
            // Setting it to true without assigning CouplingType exposes the default enum value.
            set
            {
                this._hasCouplingType = value;
            }
        }

        /// <summary>
        /// Reference to the EcuInstance in which the CouplingElment is
        /// located (e.g. the EcuInstance containing an internal switch or the
        /// EcuInstance which is connected via the coupling element.This information must be made available to filter out unnecessary information.
        /// </summary>
        /// <Multiplicity>0..1 (zero or one time).</Multiplicity>
        /// <value>
        /// IEcuInstanceObjectRef assigned to the property EcuInstanceRef
        /// </value>
        /// <ReferenceElements>
        /// IEcuInstanceObjectRef is aggregated in property EcuInstanceRef of
        /// class CouplingElement.
        /// The lower multiplicity of property EcuInstanceRef is 0.
        /// The upper multiplicity of property EcuInstanceRef is 1.
        /// </ReferenceElements>
        public IEcuInstanceObjectRef EcuInstanceRef
        {
            // Same lazy creation as CommunicationClusterRef, so this never returns null even
            // though the property is optional.
            get
            {
                if (this._ecuInstanceRef == null)
                {
                    this._ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return this._ecuInstanceRef;
            }
        }

        /// <summary>
        ///Reference to one or more FirewallRules related to the CouplingElement.
        /// </summary>
        /// <InnerElements>
        /// StateDependentFirewallObjectRef is aggregated in property FirewallRuleRefs of
        /// class CouplingElement.
        /// The lower multiplicity of property FirewallRuleRefs is 0.
        /// The upper multiplicity of property FirewallRuleRefs is *.
        /// </InnerElements>
        /// <Multiplicity>0..* (zero, one or more times).</Multiplicity>
        public IStateDependentFirewallObjectRefCollection FirewallRuleRefs
        {
            get
            {
                if (this._firewallRuleRefs == null)
                {
                    this._firewallRuleRefs = new StateDependentFirewallObjectRefCollection(this);
                }
                return this._firewallRuleRefs;
            }
        }

        /// <summary>
        /// Defines the way in which a EthernetSwitch learns about the MAC addresses in its surrounding.
        /// </summary>
        /// <ErrorIfMissing>false</ErrorIfMissing>
        /// <value>
        /// Enumeration SwitchMacAddressLearningEnum assigned to the property SwitchMacAddressLearningMode
        /// </value>
        /// <ReferenceElements>
        /// SwitchMacAddressLearningEnum refered in property SwitchMacAddressLearningMode of
        /// class CouplingElement.
        /// The lower multiplicity of property SwitchMacAddressLearningMode is 0.
        /// The upper multiplicity of property SwitchMacAddressLearningMode is 1.
        /// </ReferenceElements>
        public SwitchMacAddressLearningEnum SwitchMacAddressLearningMode
        {
            // Throws until a value has been assigned. Check HasSwitchMacAddressLearningMode first.
            get
            {
                if (!this.HasSwitchMacAddressLearningMode)
                {
                    AutosarPropertyValueNotSetException apvnse = new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingElement.SwitchMacAddressLearningMode' failed. A value must be assigned first.");
                    throw apvnse;
                }
                return this._switchMacAddressLearningMode;
            }
            set
            {
                this._switchMacAddressLearningMode = value;
                this.HasSwitchMacAddressLearningMode = true;
            }
        }

        /// <InnerElements>
        /// SwitchMacAddressLearningMode is aggregated in property _switchMacAddressLearningMode of class CouplingElement.
        /// The multiplicity of property SwitchMacAddressLearningMode is 0..1.
        /// </InnerElements>
        public bool HasSwitchMacAddressLearningMode
        {
            get
            {
                return this._hasSwitchMacAddressLearningMode;
            }
            set
            {
                this._hasSwitchMacAddressLearningMode = value;
            }
        }

        /// <summary>
        /// Finds a referrable child element by its SHORT-NAME, searching the
        /// aggregated elements of this CouplingElement.
        /// </summary>
        /// <param name="shortName">
        /// Each referenceable element has a SHORT-NAME.
        /// </param>
        /// <value>
        /// IAutosarReferrableObject assigned to the property this[string shortName]
        /// </value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: details, ports, Desc, AdminData,
                // Introduction, Annotations, VariationPoint. The first match wins, so a short name
                // used twice resolves to the earlier group. Calling this creates the lazy
                // collections when they do not exist yet.
                IAutosarReferrableObject found = this.CouplingElementDetails[shortName];
                if (found != null)
                {
                    return found;
                }
                found = this.CouplingPorts[shortName];
                if (found != null)
                {
                    return found;
                }
                if (this.Desc != null)
                {
                    found = ((IAutosarObject)this.Desc)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (this.AdminData != null)
                {
                    found = ((IAutosarObject)this.AdminData)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (this.Introduction != null)
                {
                    found = ((IAutosarObject)this.Introduction)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                found = this.Annotations[shortName];
                if (found != null)
                {
                    return found;
                }
                if (this.VariationPoint != null)
                {
                    found = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// This function creates a new element of meta-class VariationPoint.
        /// The inner element of a meta-class can be assigned by this function.
        /// </summary>
        /// <beware>
        /// This function is used for internal purposes only! It is mandatory that you use this function
        /// to create objects of meta-class VariationPoint.
        /// </beware>
        /// <remarks>
        /// A function to add the created object to the corresponding list of parent element is
        /// not provided, because this will be done automatically by calling the assignment method.
        /// </remarks>
        /// <returns>
        /// The created object of meta-class VariationPoint.
        /// </returns>
        /// <SecondLevelHandle>false</SecondLevelHandle>
        public IVariationPoint CreateVariationPoint()
        {
            // Going through the property setter gives the new object this element as its parent,
            // replacing any existing variation point.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Accept a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the object to be visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are skipped. The visitor also never sees
            // this object itself.
            if (this.IsDeleted) {return;}
            visitor.Visit(this, role);            
            // CurrentLevel is raised before the children are visited and lowered at the end, so
            // the MaxLevel checks limit the depth of the walk. The two steps must stay balanced.
            visitor.CurrentLevel++;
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // The reference getters never return null, so these references are always visited,
            // including empty ones.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CommunicationClusterRef != null)
            {
                ((IAutosarObjectBase)this.CommunicationClusterRef).AcceptVisitor(visitor, "CommunicationClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CouplingElementDetails.Count > 0)
            {
                ((IAutosarObjectBase)this.CouplingElementDetails).AcceptVisitor(visitor, "CouplingElementDetails");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CouplingPorts.Count > 0)
            {
                ((IAutosarObjectBase)this.CouplingPorts).AcceptVisitor(visitor, "CouplingPorts");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.EcuInstanceRef != null)
            {
                ((IAutosarObjectBase)this.EcuInstanceRef).AcceptVisitor(visitor, "EcuInstanceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.FirewallRuleRefs.Count > 0)
            {
                ((IAutosarObjectBase)this.FirewallRuleRefs).AcceptVisitor(visitor, "FirewallRuleRefs");
            }
            visitor.CurrentLevel--;
        }

        #region public static ITypeDescriptor TypeDescriptor{ get; }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the one and only type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first use without locking. Concurrent first calls may each build
                // a descriptor, and the last one written is kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CouplingElement));
                    _typeDescriptor.XsdName = "COUPLING-ELEMENT";
                    _typeDescriptor.QualifiedName = "CouplingElement";
                    _typeDescriptor.Description = "A CouplingElement is used to connect EcuInstances to the VLAN of an EthernetCluster. CouplingElements can reach from a simple hub to a complex managed switch or even devices with functionalities in higher layers. A CouplingElement that is not related to an EcuInstance occurs as a dedicated single device.";
                    _typeDescriptor.RecommendedPackage = "CouplingElements";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The order of these property descriptors defines the XML element order, per
                    // the summary of WriteElementsAsXml. It must match the order used in
                    // WriteElementsAsXml and ReadElementsFromXml.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementHelper.TypeDescriptor.PropertyDescriptors["CouplingElementDetails"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementHelper.TypeDescriptor.PropertyDescriptors["CouplingPorts"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementHelper.TypeDescriptor.PropertyDescriptors["CouplingType"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementHelper.TypeDescriptor.PropertyDescriptors["FirewallRuleRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementHelper.TypeDescriptor.PropertyDescriptors["SwitchMacAddressLearningMode"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion


        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets a property value by name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">If true, the result can be used. If false, the property was not found, the result is null in this case.</param>
        /// <returns>The value of the property with the given name.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, and its answer wins for any inherited property name.
            object o = base.GetPropertyValue(propertyName, ref found);
            if (found) { return o; }
            object result = null;
            switch (propertyName)
            {
                case "VariationPoint":
                    {
                        found = true;
                        result = this.VariationPoint;
                        break;
                    }
                case "CommunicationClusterRef":
                    {
                        found = true;
                        result = this.CommunicationClusterRef;
                        break;
                    }
                case "CouplingElementDetails":
                    {
                        found = true;
                        result = this.CouplingElementDetails;
                        break;
                    }
                case "CouplingPorts":
                    {
                        found = true;
                        result = this.CouplingPorts;
                        break;
                    }
                case "CouplingType":
                    {
                        found = true;
                        // An optional enum that is not set is returned as null rather than read
                        // from its getter, because the getter would throw.
                        if (this.HasCouplingType)
                        {
                            result = this.CouplingType;
                        }
                        else
                        {
                            result = null;
                        }
                        break;
                    }
                case "EcuInstanceRef":
                    {
                        found = true;
                        result = this.EcuInstanceRef;
                        break;
                    }
                case "FirewallRuleRefs":
                    {
                        found = true;
                        result = this.FirewallRuleRefs;
                        break;
                    }
                case "SwitchMacAddressLearningMode":
                    {
                        found = true;
                        if (this.HasSwitchMacAddressLearningMode)
                        {
                            result = this.SwitchMacAddressLearningMode;
                        }
                        else
                        {
                            result = null;
                        }
                        break;
                    }
                default:
                    {
                        found = false;
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Sets a property value by name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value of the property.</param>
        /// <returns>
        /// True: The property with the given name was found and could be set.
        /// False: The property with the given name was not found, or it is a collection property whose content has been replaced.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled first, so a name the base accepts never reaches the
            // cases below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    {
                        this.VariationPoint = value as IVariationPoint;
                        return true;
                    }
                case "CommunicationClusterRef":
                    {
                        // Single references are created lazily and owned by this object, so they
                        // cannot be replaced. Callers change them through their TargetPath.
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'CouplingElement.CommunicationClusterRef' is readonly.");
                    }
                case "CouplingElementDetails":
                    {
                        // The collection is cleared before the new items are copied in. A value
                        // that is not an IEnumerable of the element type makes "as" return null,
                        // and GetEnumerator then throws after the old content is already gone.
                        this.CouplingElementDetails.Clear();
                        IEnumerator<ICouplingElementSwitchDetails> enumerator = (value as IEnumerable<ICouplingElementSwitchDetails>).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            ICouplingElementSwitchDetails item = enumerator.Current;
                            this.CouplingElementDetails.Add(item);
                        }
                        return true;
                    }
                case "CouplingPorts":
                    {
                        this.CouplingPorts.Clear();
                        IEnumerator<ICouplingPort> enumerator = (value as IEnumerable<ICouplingPort>).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            ICouplingPort item = enumerator.Current;
                            this.CouplingPorts.Add(item);
                        }
                        return true;
                    }
                case "CouplingType":
                    {
                        // A null value clears the optional enum by resetting its Has flag. The
                        // stored enum value itself is left as it was.
                        if (value == null)
                        {
                            this.HasCouplingType = false;
                            return true;
                        }
                        // A non-null value of any other type throws InvalidCastException on this
                        // unboxing cast.
                        this.CouplingType = (CouplingElementEnum)value;
                        return true;
                    }
                case "EcuInstanceRef":
                    {
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'CouplingElement.EcuInstanceRef' is readonly.");
                    }
                case "FirewallRuleRefs":
                    {
                        this.FirewallRuleRefs.Clear();
                        IEnumerator<IStateDependentFirewallObjectRef> enumerator = (value as IEnumerable<IStateDependentFirewallObjectRef>).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            IStateDependentFirewallObjectRef item = enumerator.Current;
                            this.FirewallRuleRefs.Add(item);
                        }
                        return true;
                    }
                case "SwitchMacAddressLearningMode":
                    {
                        if (value == null)
                        {
                            this.HasSwitchMacAddressLearningMode = false;
                            return true;
                        }
                        this.SwitchMacAddressLearningMode = (SwitchMacAddressLearningEnum)value;
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
            return false;
        }

        /// <summary>
        /// Marks the object as to be deleted and removes it.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted != null)
            {
                // The child deletes its own descendants and is marked deleted before it is
                // unlinked. If the object turns out not to belong here, it is still marked deleted
                // when the exception at the end is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.CouplingElementDetails.Contains(objectToBeDeleted as ICouplingElementSwitchDetails))
            {
                ((IAutosarObjectBase)this.CouplingElementDetails).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.FirewallRuleRefs.Contains(objectToBeDeleted as IStateDependentFirewallObjectRef))
            {
                ((IAutosarObjectBase)this.FirewallRuleRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.CouplingPorts.Contains(objectToBeDeleted as ICouplingPort))
            {
                ((IAutosarObjectBase)this.CouplingPorts).DeleteChild(objectToBeDeleted);
                return;
            }
            // CommunicationClusterRef and EcuInstanceRef are not checked above. Passing one of them
            // ends up here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Write all elements as XML.
        /// The order to write the elements is defined in type descriptors.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The element order here then
            // follows the order of the property descriptors in TypeDescriptor.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference getters create an empty reference on first access, so the null check
            // alone never skips anything. An empty TargetPath is what stands for "no reference",
            // and such a reference is left out of the XML.
            if (this.CommunicationClusterRef != null && !String.IsNullOrEmpty(this.CommunicationClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.CommunicationClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Collection wrappers are written only when they contain items, so an empty collection
            // produces no element at all, not an empty one.
            if (this.CouplingElementDetails.Count > 0)
            {
                xmlWriter.WriteStartElement("COUPLING-ELEMENT-DETAILS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ICouplingElementSwitchDetails> enumerator = this.CouplingElementDetails.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast to the concrete class assumes every item in the collection is a
                    // CouplingElementSwitchDetails. An item of any other
                    // ICouplingElementSwitchDetails implementation makes this throw
                    // InvalidCastException.
                    CouplingElementSwitchDetails arObject = (CouplingElementSwitchDetails)enumerator.Current;
                    xmlWriter.WriteStartElement("COUPLING-ELEMENT-SWITCH-DETAILS", XmlFormatHelpers.ArNamespaceUrl);
                    arObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.CouplingPorts.Count > 0)
            {
                xmlWriter.WriteStartElement("COUPLING-PORTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ICouplingPort> enumerator = this.CouplingPorts.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The same concrete-class assumption holds here for CouplingPort.
                    CouplingPort arObject = (CouplingPort)enumerator.Current;
                    xmlWriter.WriteStartElement("COUPLING-PORT", XmlFormatHelpers.ArNamespaceUrl);
                    arObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasCouplingType)
            {
                xmlWriter.WriteStartElement("COUPLING-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // CouplingType is written with its plain enum name and no underscore-to-hyphen
                // mapping, unlike SwitchMacAddressLearningMode. Reading likewise parses the text
                // unchanged.
                xmlWriter.WriteString(this.CouplingType.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.EcuInstanceRef != null && !String.IsNullOrEmpty(this.EcuInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.EcuInstanceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.FirewallRuleRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("FIREWALL-RULE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IStateDependentFirewallObjectRef> enumerator = this.FirewallRuleRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IStateDependentFirewallObjectRef arObject = enumerator.Current;
                    xmlWriter.WriteStartElement("FIREWALL-RULE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)arObject).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasSwitchMacAddressLearningMode)
            {
                xmlWriter.WriteStartElement("SWITCH-MAC-ADDRESS-LEARNING-MODE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names carry underscores, but the exchange format spells these values
                // with hyphens, so each underscore is swapped for a hyphen. ReadElementsFromXml
                // reverses this.
                xmlWriter.WriteString(this.SwitchMacAddressLearningMode.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read all elements from a XML element.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        /// <remarks>
        /// First, the content of base element is read.
        /// After that it is checked wether the element is empty.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are read in one fixed order, the same order WriteElementsAsXml emits them.
            // Each block only matches when the reader already sits on that element, so an element
            // that comes out of order is not picked up by its block and is left for the caller.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment repeats
                // the same object.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // The child reader is expected to stop on its own end tag, and this Read moves on
                // to the next sibling. Every branch below follows the same pattern.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
            {
                ((IXmlFormat)this.CommunicationClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-ELEMENT-DETAILS")
            {
                // For a self-closing element there is no separate end tag, so the loop is skipped
                // and the Read below moves straight past the element. For a non-empty element that
                // same Read steps off the end tag where the loop stopped.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only on the matching end tag. Any other node goes to
                    // HandleUnexpectedXmlNode, which is expected to advance the reader; otherwise
                    // this loop would spin on the same node.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-ELEMENT-SWITCH-DETAILS")
                        {
                            ((IXmlFormat)this.CouplingElementDetails.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COUPLING-ELEMENT-DETAILS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COUPLING-ELEMENT-DETAILS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT")
                        {
                            ((IXmlFormat)this.CouplingPorts.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COUPLING-PORTS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COUPLING-PORTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COUPLING-TYPE");
                    CouplingElementEnum p;
                    // When TryParseEnum fails, the property is not assigned and HasCouplingType
                    // keeps its earlier value. How the failure is reported is left to
                    // XmlFormatUtilities.
                    if (XmlFormatUtilities.TryParseEnum<CouplingElementEnum>(xmlReader.ReadContentAsString(), out p, this, "CouplingType"))
                    {
                        this.CouplingType = p;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
            {
                ((IXmlFormat)this.EcuInstanceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-RULE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-RULE-REF")
                        {
                            ((IXmlFormat)this.FirewallRuleRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIREWALL-RULE-REFS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIREWALL-RULE-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWITCH-MAC-ADDRESS-LEARNING-MODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SWITCH-MAC-ADDRESS-LEARNING-MODE");
                    SwitchMacAddressLearningEnum p;
                    // The XML form uses hyphens where the enum member names use underscores, so
                    // hyphens are turned back into underscores before parsing. This mirrors the
                    // Replace done when writing.
                    if (XmlFormatUtilities.TryParseEnum<SwitchMacAddressLearningEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out p, this, "SwitchMacAddressLearningMode"))
                    {
                        this.SwitchMacAddressLearningMode = p;
                    }
                }
                xmlReader.Read();
            }
        }
    }
}
