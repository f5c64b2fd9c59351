/*
 * Holds one connection element of an AUTOSAR model in memory and moves it between that form and
 * its XML. Setters for text-typed values check them against facet helpers and report a failure to
 * the shared validator, but they store the value anyway. The optional enum and double values are
 * each paired with a presence flag, which the getters, the reflective accessors and the XML writer
 * all consult. Collections and the PDU reference are created on first access. WriteElementsAsXml
 * and ReadElementsFromXml use one fixed element order, so the reader only accepts what the writer
 * produces, element by element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations, ElementPath and
   /// IsDeleted come from the base class. The lookup, traversal, deletion and XML methods below
   /// handle them together with this class's own properties.
   /// </summary>
   public class Ieee1722TpAcfConnection  : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IIeee1722TpConnection, GalroDorElement, IIeee1722TpAcfConnection, GalroDorPackage_Element
   {
        /// <summary>
        /// Set only through VariationPoint, so that a non-null value gets this object as its
        /// ParentElement.
        /// </summary>
        private IVariationPoint  _variationPoint;

        /// <summary>
        /// Paired with _hasCommunicationDirection because the enum's default value cannot by itself
        /// show whether a value was ever assigned.
        /// </summary>
        private CommunicationDirectionType _communicationDirection;
        private bool _hasCommunicationDirection;
        private string  _destinationMacAddress;
        /// <summary>
        /// Stays null until GlobalTimeDomains is first read. Any access, even a Count check,
        /// creates the collection.
        /// </summary>
        private IGlobalTimeDomainRefConditionalCollection  _globalTimeDomains;
        private string  _macAddressStreamId;

        /// <summary>
        /// Created on first read of PduRef and never replaced afterwards. No setter exists, so the
        /// reference is changed through the object the getter returns.
        /// </summary>
        private IPduTriggeringObjectRef  _pduRef;
        private string  _uniqueStreamId;
        private string  _version;
        private string  _vlanPriority;

        /// <summary>
        /// Paired with _hasAcfMaxTransitTime so that 0.0 can be a real value rather than the mark
        /// of an unset one.
        /// </summary>
        private double _acfMaxTransitTime;
        private bool _hasAcfMaxTransitTime;
        /// <summary>
        /// Lazily created like _globalTimeDomains. It holds the transported-bus entries written as
        /// CAN or LIN elements.
        /// </summary>
        private IIeee1722TpAcfConnection_AcfTransportedBussCollection  _acfTransportedBuss;
        private string  _collectionThreshold;
        private double _collectionTimeout;
        private bool _hasCollectionTimeout;
        private string  _mixedBusTypeCollection;

        /// <summary>
        /// One descriptor is shared by every instance. It is built on the first call to
        /// TypeDescriptor and cached from then on.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The three constructors differ only in what they pass to the base class. None of them
        /// sets a field here, so each optional value starts unset and each collection starts
        /// absent.
        /// </summary>
        public Ieee1722TpAcfConnection()
        {}
        
        public Ieee1722TpAcfConnection(IAutosarObjectBase parent)
        :base(parent)
        {}
        
        public Ieee1722TpAcfConnection(string shortName)
        :base(shortName)
        {}
        
        public IVariationPoint VariationPoint
        {
            get 
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null only clears the field. A variation point held before keeps its
                // own ParentElement.
                _variationPoint = value;
                if (null != value)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public CommunicationDirectionType CommunicationDirection 
        { 
            get 
            {
                // Reading an unset value throws. Callers that may meet an unset value test
                // HasCommunicationDirection first, as GetPropertyValue and WriteElementsAsXml do.
                if (!HasCommunicationDirection)
                {
                    throw new Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAcfConnection.CommunicationDirection' failed. A value must be assigned first.");
                }
                return _communicationDirection;
            }
            set 
            {
                _communicationDirection = value;
                // Any assignment marks the value present, including one equal to the enum's
                // default.
                HasCommunicationDirection = true;
            }
        } 

        public bool  HasCommunicationDirection 
        { 
            get
            {
                return _hasCommunicationDirection;
            }
            set
            {
                // Setting false hides the stored value without resetting it. Setting true without
                // ever assigning a value exposes the enum's default value.
                _hasCommunicationDirection = value;
            }
        }

        public string  DestinationMacAddress
        {
            get 
            {
                return _destinationMacAddress;
            }
            set
            {
                // A failed check does not block the assignment. A pattern-constraint message goes
                // to FoundationMain.Validator, tagged with ElementPath and the property name, and
                // the value is still stored and later written to XML.
                if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                          ElementPath, "DestinationMacAddress", value, null));
                }
                _destinationMacAddress = value;
            } 
        }
        
        public IGlobalTimeDomainRefConditionalCollection  GlobalTimeDomains
        {
            get 
            {
                // Passing this lets the collection know its owner when items are added.
                if (_globalTimeDomains == null)
                {
                    _globalTimeDomains = new GlobalTimeDomainRefConditionalCollection(this);
                }
                return _globalTimeDomains;
            } 
        }
        
        public string  MacAddressStreamId
        {
            get 
            {
                return _macAddressStreamId;
            }
            set
            {
                if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                          ElementPath, "MacAddressStreamId", value, null));
                }
                _macAddressStreamId = value;
            } 
        }
        

        public IPduTriggeringObjectRef  PduRef
        {
            get 
            {
                // The getter never returns null. WriteElementsAsXml therefore decides whether to
                // write the reference by its TargetPath, not by null.
                if ( null == _pduRef )
                {
                    _pduRef = new PduTriggeringObjectRef(this);
                }
                return _pduRef;
            }
        }
        
        public string  UniqueStreamId
        {
            get 
            {
                return _uniqueStreamId;
            }
            set
            {
                // The value stays a string. The positive-integer check only reports a failure, so
                // text such as the content read from XML is kept as it was given. Version,
                // VlanPriority and CollectionThreshold follow the same rule.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                          ElementPath, "UniqueStreamId", value, null));
                }
                _uniqueStreamId = value;
            } 
        }
        
        public string  Version
        {
            get 
            {
                return _version;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                          ElementPath, "Version", value, null));
                }
                _version = value;
            } 
        }
        
        public string  VlanPriority
        {
            get 
            {
                return _vlanPriority;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                          ElementPath, "VlanPriority", value, null));
                }
                _vlanPriority = value;
            } 
        }
        
        public double AcfMaxTransitTime 
        { 
            get 
            {
                // Same contract as CommunicationDirection: check HasAcfMaxTransitTime before
                // reading, or the getter throws.
                if (!HasAcfMaxTransitTime)
                {
                    throw new Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAcfConnection.AcfMaxTransitTime' failed. A value must be assigned first.");
                }
                return _acfMaxTransitTime;
            }
            set 
            {
                _acfMaxTransitTime = value;
                HasAcfMaxTransitTime = true;
            }
        } 

        public bool  HasAcfMaxTransitTime 
        { 
            get
            {
                return _hasAcfMaxTransitTime;
            }
            set
            {
                _hasAcfMaxTransitTime = value;
            }
        }

        public IIeee1722TpAcfConnection_AcfTransportedBussCollection  AcfTransportedBuss
        {
            get 
            {
                // Created on first access, so reading Count in the indexer, AcceptVisitor or
                // WriteElementsAsXml is enough to create the collection.
                if (_acfTransportedBuss == null)
                {
                    _acfTransportedBuss = new Ieee1722TpAcfConnection_AcfTransportedBussCollection(this);
                }
                return _acfTransportedBuss;
            } 
        }
        
        public string  CollectionThreshold
        {
            get 
            {
                return _collectionThreshold;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                          ElementPath, "CollectionThreshold", value, null));
                }
                _collectionThreshold = value;
            } 
        }
        
        public double CollectionTimeout 
        { 
            get 
            {
                // Throws when HasCollectionTimeout is false. GetPropertyValue and
                // WriteElementsAsXml check the flag so that they never reach this point.
                if (!HasCollectionTimeout)
                {
                    throw new Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpAcfConnection.CollectionTimeout' failed. A value must be assigned first.");
                }
                return _collectionTimeout;
            }
            set 
            {
                _collectionTimeout = value;
                HasCollectionTimeout = true;
            }
        } 

        public bool  HasCollectionTimeout 
        { 
            get
            {
                return _hasCollectionTimeout;
            }
            set
            {
                _hasCollectionTimeout = value;
            }
        }

        public string  MixedBusTypeCollection
        {
            get 
            {
                return _mixedBusTypeCollection;
            }
            set
            {
                // Stored as text and checked only by the boolean-facet helper. No conversion to
                // bool takes place.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                          ElementPath, "MixedBusTypeCollection", value, null));
                }
                _mixedBusTypeCollection = value;
            } 
        }
        
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the children in a fixed order and returns the first match. If the same
            // short name exists both among the transported buses and under Desc, the bus entry is
            // returned. PduRef is not searched, and null means no child matched.
            get 
            {
                // Indexing here creates the collection if it does not exist yet.
                IAutosarReferrableObject result = AcfTransportedBuss[shortName];
                if (null != result)
                {
                    return result;
                }
                if (null != Desc)
                {
                    result = Desc[shortName];
                    if (null != result)
                    {
                        return result;
                    }
                }
                if (null != AdminData)
                {
                    result = AdminData[shortName];
                    if (null != result)
                    {
                        return result;
                    }
                }
                if (null != Introduction)
                {
                    result = Introduction[shortName];
                    if (null != result)
                    {
                        return result;
                    }
                }
                // Annotations is indexed without a null check. The base class is relied on to
                // provide it.
                result = Annotations[shortName];
                if (null != result)
                {
                    return result;
                }
                if (null != VariationPoint)
                {
                    result = VariationPoint[shortName];
                    if (null != result)
                    {
                        return result;
                    }
                }
                // Reading GlobalTimeDomains here creates it on first use, so the lookup has this
                // side effect.
                result = GlobalTimeDomains[shortName];
                if (null != result)
                {
                    return result;
                }
                return null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new one from the factory. Going through
            // the setter links the new object to this parent.
            VariationPoint =  V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor  visitor, string  role = null)
        {
            // A deleted element is skipped together with all its children, so DeleteChild marking
            // is enough to hide a subtree from every visitor.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are visited and must be lowered again at the
            // end, so that siblings are visited at the same depth. For example, with MaxLevel 0
            // and CurrentLevel 0, this object is visited, the level becomes 1, every child test
            // fails, and the level returns to 0.
            visitor.CurrentLevel++;
            // Each child is visited only while the depth limit allows. Empty collections and unset
            // single children are skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));
            if (visitor.CurrentLevel <= visitor.MaxLevel && null != LongName) LongName.AcceptVisitor(visitor, nameof(LongName));
            if (visitor.CurrentLevel <= visitor.MaxLevel && null != Desc) Desc.AcceptVisitor(visitor, nameof(Desc));
            if (visitor.CurrentLevel <= visitor.MaxLevel && null != AdminData) AdminData.AcceptVisitor(visitor, nameof(AdminData));
            if (visitor.CurrentLevel <= visitor.MaxLevel && null != Introduction) Introduction.AcceptVisitor(visitor, nameof(Introduction));
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, nameof(Annotations));
            if (visitor.CurrentLevel <= visitor.MaxLevel && null != VariationPoint) VariationPoint.AcceptVisitor(visitor, nameof(VariationPoint));
            if (visitor.CurrentLevel <= visitor.MaxLevel && GlobalTimeDomains.Count > 0) GlobalTimeDomains.AcceptVisitor(visitor, nameof(GlobalTimeDomains));
            // The PduRef getter creates the reference, so this null test always passes and the
            // reference is always visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && null != PduRef) PduRef.AcceptVisitor(visitor, nameof(PduRef));
            if (visitor.CurrentLevel <= visitor.MaxLevel && AcfTransportedBuss.Count > 0) AcfTransportedBuss.AcceptVisitor(visitor, nameof(AcfTransportedBuss));
            visitor.CurrentLevel--;
        }
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in the static field. It records the XSD element name, the
                // base type's descriptor and the realized interface descriptors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ieee1722TpAcfConnection));
                    _typeDescriptor.XsdName = "IEEE-1722-TP-ACF-CONNECTION";
                    _typeDescriptor.QualifiedName = "IEEE1722TpAcfConnection";
                    _typeDescriptor.Description = "ACF IEEE1722Tp connection. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage ="IEEE1722TpConnections";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";



                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors, so each name here must exist there. They are listed in the
                    // order WriteElementsAsXml writes the elements.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["DestinationMacAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeDomains"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["MacAddressStreamId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["PduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["UniqueStreamId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["Version"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["VlanPriority"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfConnectionHelper.TypeDescriptor.PropertyDescriptors["AcfMaxTransitTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfConnectionHelper.TypeDescriptor.PropertyDescriptors["AcfTransportedBuss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfConnectionHelper.TypeDescriptor.PropertyDescriptors["CollectionThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfConnectionHelper.TypeDescriptor.PropertyDescriptors["CollectionTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfConnectionHelper.TypeDescriptor.PropertyDescriptors["MixedBusTypeCollection"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the shared static descriptor.
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string  propertyName, ref bool found)
        {
            // Base-class properties are resolved first. A name the base class recognises never
            // reaches the checks below.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "CommunicationDirection")
            {
                found = true;
                // Unset optional values come back as null instead of calling the getter, which
                // would throw. Set values come back boxed.
                if (HasCommunicationDirection)
                {
                    return CommunicationDirection;
                }
                return null;
            }
            if (propertyName == "DestinationMacAddress")
            {
                found = true;
                return DestinationMacAddress;
            }
            if (propertyName == "GlobalTimeDomains")
            {
                found = true;
                // Collections are returned as the live objects held by this element, so changes to
                // the returned object change this element.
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
            if (propertyName == "AcfMaxTransitTime")
            {
                found = true;
                if (HasAcfMaxTransitTime)
                {
                    return AcfMaxTransitTime;
                }
                return null;
            }
            if (propertyName == "AcfTransportedBuss")
            {
                found = true;
                return AcfTransportedBuss;
            }
            if (propertyName == "CollectionThreshold")
            {
                found = true;
                return CollectionThreshold;
            }
            if (propertyName == "CollectionTimeout")
            {
                found = true;
                if (HasCollectionTimeout)
                {
                    return CollectionTimeout;
                }
                return null;
            }
            if (propertyName == "MixedBusTypeCollection")
            {
                found = true;
                return MixedBusTypeCollection;
            }
            // An unknown name reports found as false and returns null.
            found = false;
            return null;
        }
        
        public override bool  SetPropertyValue(string  propertyName, object value)
        {
            // The base class gets the first chance to handle the name. Only names it does not
            // handle are matched here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of any other type into null, which clears the
                // variation point.
                VariationPoint =  value as IVariationPoint;
                return true;
            }
            if (propertyName == "CommunicationDirection")
            {
                // Null removes the value by clearing the presence flag. The stored value itself is
                // left as it was.
                if (value == null)
                {
                    HasCommunicationDirection =  false;
                    return true;
                }
                // Unboxing requires a boxed CommunicationDirectionType or its underlying integral
                // type. Any other type throws InvalidCastException.
                CommunicationDirection =  (CommunicationDirectionType) value;
                return true;
            }
            if (propertyName == "DestinationMacAddress")
            {
                DestinationMacAddress =  value as string;
                return true;
            }
            if (propertyName == "GlobalTimeDomains")
            {
                // The collection is cleared before the new items are copied in. If the value is
                // null or not an enumerable of the item type, the as-cast yields null and
                // GetEnumerator throws after the clear, leaving the collection empty.
                GlobalTimeDomains.Clear();
                var enumerable = value as System.Collections.Generic.IEnumerable<IGlobalTimeDomainRefConditional>;
                var enumerator = enumerable.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    GlobalTimeDomains.Add(item);
                }
                return true;
            }
            if (propertyName == "MacAddressStreamId")
            {
                MacAddressStreamId =  value as string;
                return true;
            }
            if (propertyName == "PduRef")
            {
                // The reference cannot be replaced by name. Its target is changed through the
                // object returned by PduRef.
                throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722TpAcfConnection.PduRef' is readonly.");
            }
            if (propertyName == "UniqueStreamId")
            {
                // A non-string value becomes null through the as-cast, and null then goes through
                // the setter's facet check.
                UniqueStreamId =  value as string;
                return true;
            }
            if (propertyName == "Version")
            {
                Version =  value as string;
                return true;
            }
            if (propertyName == "VlanPriority")
            {
                VlanPriority =  value as string;
                return true;
            }
            if (propertyName == "AcfMaxTransitTime")
            {
                if (value == null)
                {
                    HasAcfMaxTransitTime =  false;
                    return true;
                }
                // The (double) cast only unboxes a boxed double. A boxed int such as 5 throws
                // InvalidCastException instead of becoming 5.0.
                AcfMaxTransitTime =  (double) value;
                return true;
            }
            if (propertyName == "AcfTransportedBuss")
            {
                // Same clear-then-copy behaviour as GlobalTimeDomains. Items must be
                // IIeee1722TpAcfConnection_AcfTransportedBus, and a null value throws after the
                // clear.
                AcfTransportedBuss.Clear();
                var enumerable = value as System.Collections.Generic.IEnumerable<IIeee1722TpAcfConnection_AcfTransportedBus>;
                var enumerator = enumerable.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    AcfTransportedBuss.Add(item);
                }
                return true;
            }
            if (propertyName == "CollectionThreshold")
            {
                CollectionThreshold =  value as string;
                return true;
            }
            if (propertyName == "CollectionTimeout")
            {
                if (value == null)
                {
                    HasCollectionTimeout =  false;
                    return true;
                }
                CollectionTimeout =  (double) value;
                return true;
            }
            if (propertyName == "MixedBusTypeCollection")
            {
                MixedBusTypeCollection =  value as string;
                return true;
            }
            // Returning false tells the caller that neither this class nor its base class knows
            // the name.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before anything is matched, the object to delete removes all its own children, by
            // being called with null, and is marked deleted.
            if (null != objectToBeDeleted)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A non-null object is matched against each slot in order. The first match is removed,
            // and the method returns. A null argument instead runs every branch, clearing each
            // single child and telling each collection to delete all its children.
            if ((null == objectToBeDeleted) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (GlobalTimeDomains.Contains(objectToBeDeleted as IGlobalTimeDomainRefConditional)))
            {
                GlobalTimeDomains.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            // This last branch also handles the null case, so deleting all children never reaches
            // the exception.
            if ((null == objectToBeDeleted) || (AcfTransportedBuss.Contains(objectToBeDeleted as IIeee1722TpAcfConnection_AcfTransportedBus)))
            {
                AcfTransportedBuss.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Thrown only after the object has already been marked deleted and emptied. PduRef
                // is not among the slots, so passing it ends here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first. The order of the blocks below is the order
            // ReadElementsFromXml expects, so both methods must change together.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HasCommunicationDirection)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
                // Written as the enum member's name, which TryParseEnum in ReadElementsFromXml
                // parses back.
                xmlWriter.WriteString(CommunicationDirection.ToString());
                xmlWriter.WriteEndElement();
            }

            // Presence is tested on the field. A null string writes nothing, while an empty string
            // writes an empty element.
            if (null != _destinationMacAddress)
            {
                xmlWriter.WriteStartElement("DESTINATION-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DestinationMacAddress);
                xmlWriter.WriteEndElement();
            }
            if (GlobalTimeDomains.Count > 0)
            {
                xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete GlobalTimeDomainRefConditional type.
                // An item of another implementing type throws InvalidCastException.
                foreach (GlobalTimeDomainRefConditional containedElement in GlobalTimeDomains)
                {
                    xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    containedElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (null != _macAddressStreamId)
            {
                xmlWriter.WriteStartElement("MAC-ADDRESS-STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MacAddressStreamId);
                xmlWriter.WriteEndElement();
            }

            // An empty reference has no target path and is left out entirely rather than written
            // as an empty element.
            if (PduRef != null && !string.IsNullOrEmpty(PduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PduRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (null != _uniqueStreamId)
            {
                xmlWriter.WriteStartElement("UNIQUE-STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UniqueStreamId);
                xmlWriter.WriteEndElement();
            }

            if (null != _version)
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Version);
                xmlWriter.WriteEndElement();
            }

            if (null != _vlanPriority)
            {
                xmlWriter.WriteStartElement("VLAN-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(VlanPriority);
                xmlWriter.WriteEndElement();
            }

            if (HasAcfMaxTransitTime)
            {
                xmlWriter.WriteStartElement("ACF-MAX-TRANSIT-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // Doubles go through Float64ToString, the same helper used for CollectionTimeout,
                // so that both are formatted alike.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(AcfMaxTransitTime));
                xmlWriter.WriteEndElement();
            }

            if (AcfTransportedBuss.Count > 0)
            {
                xmlWriter.WriteStartElement("ACF-TRANSPORTED-BUSS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item's wrapper element is chosen by its runtime type. An item that is
                // neither CAN nor LIN is skipped without being written.
                foreach (IAutosarObject containedElement in AcfTransportedBuss)
                {
                   if (containedElement is IIeee1722TpAcfCan)
                   {
                      IIeee1722TpAcfCan typedContainedElement = (IIeee1722TpAcfCan)containedElement;
                      xmlWriter.WriteStartElement("IEEE-1722-TP-ACF-CAN", XmlFormatHelpers.ArNamespaceUrl);
                      ((IXmlFormat)typedContainedElement).WriteAsXml(xmlWriter);
                      xmlWriter.WriteEndElement();
                   }
                   else
                   if (containedElement is IIeee1722TpAcfLin)
                   {
                      IIeee1722TpAcfLin typedContainedElement = (IIeee1722TpAcfLin)containedElement;
                      xmlWriter.WriteStartElement("IEEE-1722-TP-ACF-LIN", XmlFormatHelpers.ArNamespaceUrl);
                      ((IXmlFormat)typedContainedElement).WriteAsXml(xmlWriter);
                      xmlWriter.WriteEndElement();
                   }
                }
                xmlWriter.WriteEndElement();
            }

            if (null != _collectionThreshold)
            {
                xmlWriter.WriteStartElement("COLLECTION-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CollectionThreshold);
                xmlWriter.WriteEndElement();
            }

            if (HasCollectionTimeout)
            {
                xmlWriter.WriteStartElement("COLLECTION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(CollectionTimeout));
                xmlWriter.WriteEndElement();
            }

            if (null != _mixedBusTypeCollection)
            {
                xmlWriter.WriteStartElement("MIXED-BUS-TYPE-COLLECTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MixedBusTypeCollection);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its elements first and leaves the reader on the first element
            // that belongs to this class. Each block below consumes its element only when the
            // current node matches, so an element that is missing or out of order is skipped over,
            // not read.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Any existing variation point is replaced by a new one before the XML is read
                // into it.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves on from the node where the child's own reading leaves the reader, so that
                // the next block sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
            {
                // A self-closing element has no content to read, and the single Read after this
                // block moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                  xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
                  // If the text is not a valid member name, nothing is assigned and
                  // HasCommunicationDirection keeps its previous state.
                  if (Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out CommunicationDirectionType value, this, "CommunicationDirection"))
                  {
                     CommunicationDirection =  value;
                  }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-MAC-ADDRESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                  xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-MAC-ADDRESS");
                  // For DESTINATION-MAC-ADDRESS containing text "x", Read moves onto the text node
                  // and ReadContentAsString returns "x" with the reader left on the end tag. The
                  // Read after the block then steps past the end tag. The setter runs, so facet
                  // checks apply to values read from XML too.
                  DestinationMacAddress =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Items are appended without clearing first, so reading into an element that
                    // already has items adds to them.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)GlobalTimeDomains.AddNew()).ReadFromXml(xmlReader);;
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node is handed to HandleUnexpectedXmlNode. The loop ends
                            // only at the closing GLOBAL-TIME-DOMAINS tag, so it depends on that
                            // helper moving the reader on.
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GLOBAL-TIME-DOMAINS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-ADDRESS-STREAM-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                  xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAC-ADDRESS-STREAM-ID");
                  MacAddressStreamId =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-REF")
            {
                ((IXmlFormat)PduRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIQUE-STREAM-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                  xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UNIQUE-STREAM-ID");
                  UniqueStreamId =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                  xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
                  Version =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VLAN-PRIORITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                  xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "VLAN-PRIORITY");
                  VlanPriority =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACF-MAX-TRANSIT-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACF-MAX-TRANSIT-TIME");
                    // Text that is not a valid xs:double makes ReadContentAsDouble throw, unlike
                    // the enum branch above, which uses TryParseEnum.
                    AcfMaxTransitTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACF-TRANSPORTED-BUSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // The element name decides which kind of entry is created, the reverse of
                        // the runtime-type choice in WriteElementsAsXml. Other nodes go to
                        // HandleUnexpectedXmlNode, as in the GLOBAL-TIME-DOMAINS loop.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IEEE-1722-TP-ACF-CAN")
                        {
                            ((IXmlFormat)AcfTransportedBuss.AddNewIeee1722TpAcfCan(null)).ReadFromXml(xmlReader);;
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IEEE-1722-TP-ACF-LIN")
                        {
                            ((IXmlFormat)AcfTransportedBuss.AddNewIeee1722TpAcfLin(null)).ReadFromXml(xmlReader);;
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACF-TRANSPORTED-BUSS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACF-TRANSPORTED-BUSS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COLLECTION-THRESHOLD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                  xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COLLECTION-THRESHOLD");
                  // Kept as read. The setter's positive-integer check only reports a failure and
                  // does not reject the text.
                  CollectionThreshold =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COLLECTION-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COLLECTION-TIMEOUT");
                    // Assigning through the property sets HasCollectionTimeout. An empty element
                    // leaves the flag unset.
                    CollectionTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIXED-BUS-TYPE-COLLECTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                  xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIXED-BUS-TYPE-COLLECTION");
                  MixedBusTypeCollection =  xmlReader.ReadContentAsString();
                }
                // This is the last element this class reads. The reader is left on whatever node
                // follows, for the caller to handle.
                xmlReader.Read();
            }
        }
      }
}
