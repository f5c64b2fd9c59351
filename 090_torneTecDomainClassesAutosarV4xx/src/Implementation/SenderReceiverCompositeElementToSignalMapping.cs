/*
 * Models one AUTOSAR mapping from an element inside a composite data type to a system signal, and
 * moves that data between the object tree, a visitor walk, a name-based property API and XML. The
 * nine roles sit in private fields: reference collections and the signal reference are created
 * lazily by their getters, and the single child roles are attached to this object through their
 * setters. The TypeDescriptor lists the nine roles so generic code can find them, and
 * GetPropertyValue and SetPropertyValue reach the same roles by name. WriteElementsAsXml and
 * ReadElementsFromXml must keep the same element order, because the reader only moves forward.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Each role is either an optional enum with a set-flag, a lazily created reference collection
    /// or reference, or a child object whose ParentElement is pointed back at this instance.
    /// </summary>
    public class SenderReceiverCompositeElementToSignalMapping : AutosarObject, ISenderReceiverCompositeElementToSignalMapping
    {
        /// <summary>
        /// The value is only meaningful while _hasCommunicationDirection is true; an enum cannot
        /// hold null, so the flag stands for "not set".
        /// </summary>
        private CommunicationDirectionType _communicationDirection;

        /// <summary>
        /// Cleared by SetPropertyValue with a null value; set by the CommunicationDirection setter.
        /// </summary>
        private bool _hasCommunicationDirection;

        /// <summary>
        /// Stays null until EventGroupRefs is first read. The getter then creates the collection
        /// with this object as its owner.
        /// </summary>
        private IConsumedEventGroupObjectRefCollection _eventGroupRefs;

        private IEventHandlerObjectRefCollection _eventHandlerRefs;

        private IDocumentationBlock _introduction;

        private IAbstractServiceInstanceObjectRefCollection _serviceInstanceRefs;

        private IVariationPoint _variationPoint;

        /// <summary>
        /// A child object in the aggregation sense: DeleteChild, AcceptVisitor and the XML methods
        /// treat it as owned content.
        /// </summary>
        private IVariableDataPrototypeInSystemInstanceRef _dataElementIref;

        /// <summary>
        /// Created on first read of SystemSignalRef and never replaced afterwards, because that
        /// property has no setter and SetPropertyValue rejects it.
        /// </summary>
        private ISystemSignalObjectRef _systemSignalRef;

        /// <summary>
        /// Holds either an array or a record type mapping; the two typed properties further down
        /// read and write this one field.
        /// </summary>
        private ISenderReceiverCompositeElementToSignalMapping_TypeMapping _typeMapping;

        /// <summary>
        /// Orders mappings by their system signal reference first and uses the base comparison only
        /// as a tie-breaker or for other object kinds.
        /// </summary>
        public override int CompareTo(object obj)
        {
            var typedObj = obj as ISenderReceiverCompositeElementToSignalMapping;
            // Objects that are not this mapping type do not take part in the signal comparison.
            if (typedObj == null)
            {
                // A null argument sorts before this object, so the result is positive.
                if (ReferenceEquals(obj, null))
                {
                    return 1;
                }
                return base.CompareTo(obj);
            }
            // Both sides go through the lazy getter, so neither reference is null here; a fresh
            // reference is created if one was never read.
            int result = ((IComparable)SystemSignalRef).CompareTo(typedObj.SystemSignalRef);
            if (result != 0)
            {
                return result;
            }
            // Equal signal references fall back to the base ordering, so two mappings that point
            // at the same signal still get a defined order.
            return base.CompareTo(obj);
        }

        public SenderReceiverCompositeElementToSignalMapping() : base()
        {
        }

        /// <summary>
        /// The parent is passed to the base class; lazily created collections use this instance as
        /// their owner, not this parent.
        /// </summary>
        public SenderReceiverCompositeElementToSignalMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region ISenderReceiverCompositeElementToSignalMapping Members (12)

        /// <summary>
        /// Property access methods for 'CommunicationDirection'. 
        /// </summary>
        public CommunicationDirectionType CommunicationDirection
        {
            get
            {
                // Reading before any value has been assigned throws instead of returning the
                // enum's default, so callers check HasCommunicationDirection first.
                // GetPropertyValue does this and returns null instead.
                if (!HasCommunicationDirection)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SenderReceiverCompositeElementToSignalMapping.CommunicationDirection' failed. A value must be assigned first.");
                }
                return _communicationDirection;
            }
            // Assigning any value, including the enum's default, marks the property as set.
            set
            {
                _communicationDirection = value;
                HasCommunicationDirection = true;
            }
        }

        /// <summary>
        /// Property for optional property 'CommunicationDirection'. 
        /// </summary>
        public bool HasCommunicationDirection
        {
            get
            {
                return _hasCommunicationDirection;
            }
            // Setting this to false leaves the old enum value in the field, but the getter refuses
            // to return it and the XML writer skips it.
            set
            {
                _hasCommunicationDirection = value;
            }
        }

        /// <summary>
        /// Property access methods for object reference collection role 'EventGroupRefs'. 
        /// </summary>
        public IConsumedEventGroupObjectRefCollection EventGroupRefs
        {
            get
            {
                // Merely reading the property creates an empty collection, so code that only
                // checks Count, such as the visitor and the XML writer, also allocates these
                // collections.
                if (_eventGroupRefs == null)
                {
                    _eventGroupRefs = new ConsumedEventGroupObjectRefCollection(this);
                }
                return _eventGroupRefs;
            }
        }

        /// <summary>
        /// Property access methods for object reference collection role 'EventHandlerRefs'. 
        /// </summary>
        public IEventHandlerObjectRefCollection EventHandlerRefs
        {
            get
            {
                if (_eventHandlerRefs == null)
                {
                    _eventHandlerRefs = new EventHandlerObjectRefCollection(this);
                }
                return _eventHandlerRefs;
            }
        }

        /// <summary>
        /// Property access methods for 'Introduction'. 
        /// </summary>
        public IDocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }
            // A non-null value has its ParentElement pointed at this mapping. Assigning null only
            // drops the field and does not touch the child that was held before.
            set
            {
                _introduction = value;
                // A null value means "no introduction" and is written to XML as no element at all.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Property access methods for object reference collection role 'ServiceInstanceRefs'. 
        /// </summary>
        public IAbstractServiceInstanceObjectRefCollection ServiceInstanceRefs
        {
            get
            {
                if (_serviceInstanceRefs == null)
                {
                    _serviceInstanceRefs = new AbstractServiceInstanceObjectRefCollection(this);
                }
                return _serviceInstanceRefs;
            }
        }

        /// <summary>
        /// Property access methods for 'VariationPoint'. 
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Property access methods for 'DataElementIref'. 
        /// </summary>
        public IVariableDataPrototypeInSystemInstanceRef DataElementIref
        {
            get
            {
                return _dataElementIref;
            }
            set
            {
                _dataElementIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Property access methods for object reference 'SystemSignalRef'. 
        /// </summary>
        public ISystemSignalObjectRef SystemSignalRef
        {
            // Never returns null. An unused reference has an empty TargetPath, which the XML
            // writer uses to decide whether to emit it.
            get
            {
                if (_systemSignalRef == null)
                {
                    _systemSignalRef = new SystemSignalObjectRef(this);
                }
                return _systemSignalRef;
            }
        }

        /// <summary>
        /// Property access methods for 'TypeMapping'. 
        /// </summary>
        public ISenderReceiverCompositeElementToSignalMapping_TypeMapping TypeMapping
        {
            get
            {
                return _typeMapping;
            }
            // Accepts any implementation of the combined type-mapping interface. The XML writer
            // only emits the inner element for the two concrete classes it tests for.
            set
            {
                _typeMapping = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Property access methods for 'SenderRecArrayTypeMapping'. 
        /// </summary>
        public ISenderRecArrayTypeMapping SenderRecArrayTypeMapping
        {
            get
            {
                // Returns null when TypeMapping is empty or holds the record variant, so at most
                // one of the two typed properties is non-null at a time.
                return TypeMapping as ISenderRecArrayTypeMapping;
            }
            // Writes the shared TypeMapping field, so assigning here replaces a record mapping as
            // well, and assigning null clears whichever variant was held.
            set
            {
                TypeMapping = value;
            }
        }

        /// <summary>
        /// Property access methods for 'SenderRecRecordTypeMapping'. 
        /// </summary>
        public ISenderRecRecordTypeMapping SenderRecRecordTypeMapping
        {
            get
            {
                return TypeMapping as ISenderRecRecordTypeMapping;
            }
            set
            {
                TypeMapping = value;
            }
        }

        #endregion

        #region ISenderReceiverCompositeElementToSignalMappingHelper Members (1)

        /// <summary>
        /// Indexer to obtain a direct child element by its SHORT-NAME. 
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches only Introduction and then VariationPoint, returning the first non-null
            // hit. A match under Introduction hides one under VariationPoint. Reference
            // collections, DataElementIref and TypeMapping are not searched.
            get
            {
                {
                    IAutosarReferrableObject element = Introduction?[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                {
                    IAutosarReferrableObject element = VariationPoint?[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                // Also reached when both children are null, because the null-conditional index
                // yields null instead of throwing.
                return null;
            }
        }

        #endregion

        #region ISenderReceiverCompositeElementToSignalMappingHelper Members (5)

        /// <summary>
        /// Create a new instance of 'DocumentationBlock' and assign it to the aggregation role 'Introduction'. 
        /// </summary>
        public IDocumentationBlock CreateIntroduction()
        {
            // Replaces any existing introduction. Assigning through the property sets the new
            // block's ParentElement, and the getter then returns that same instance.
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }

        /// <summary>
        /// Create a new instance of 'VariationPoint' and assign it to the aggregation role 'VariationPoint'. 
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Create a new instance of 'VariableDataPrototypeInSystemInstanceRef' and assign it to the aggregation role 'DataElementIref'. 
        /// </summary>
        public IVariableDataPrototypeInSystemInstanceRef CreateDataElementIref()
        {
            DataElementIref = V4xxMain.Factory.CreateVariableDataPrototypeInSystemInstanceRef();
            return DataElementIref;
        }

        /// <summary>
        /// Create a new instance of 'SenderRecArrayTypeMapping' and assign it to the aggregation role 'TypeMapping'. 
        /// </summary>
        public ISenderRecArrayTypeMapping CreateTypeMappingAsSenderRecArrayTypeMapping()
        {
            // Going through the TypeMapping setter attaches the new object as a child. The local
            // variable is returned so the caller gets the concrete array type without a cast.
            var element = V4xxMain.Factory.CreateSenderRecArrayTypeMapping();
            TypeMapping = element;
            return element;
        }

        /// <summary>
        /// Create a new instance of 'SenderRecRecordTypeMapping' and assign it to the aggregation role 'TypeMapping'. 
        /// </summary>
        public ISenderRecRecordTypeMapping CreateTypeMappingAsSenderRecRecordTypeMapping()
        {
            var element = V4xxMain.Factory.CreateSenderRecRecordTypeMapping();
            TypeMapping = element;
            return element;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Visits this object first, then each non-empty role one level deeper, and restores the
        /// visitor's level on exit.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and everything below them are skipped entirely, including the visit
            // of this object itself.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Example: with CurrentLevel 0 and MaxLevel 0 the level becomes 1 after this line, so
            // each check below fails and only this object is visited; with MaxLevel 1 the direct
            // children are visited as well.
            visitor.CurrentLevel++;
            // The level is checked again before each child because a child visit could leave
            // CurrentLevel changed if it did not restore it.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (EventGroupRefs.Count > 0)
                {
                    ((IAutosarObjectBase)EventGroupRefs).AcceptVisitor(visitor, "EventGroupRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (EventHandlerRefs.Count > 0)
                {
                    ((IAutosarObjectBase)EventHandlerRefs).AcceptVisitor(visitor, "EventHandlerRefs");
                }
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ServiceInstanceRefs.Count > 0)
                {
                    ((IAutosarObjectBase)ServiceInstanceRefs).AcceptVisitor(visitor, "ServiceInstanceRefs");
                }
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DataElementIref != null))
            {
                ((IAutosarObjectBase)DataElementIref).AcceptVisitor(visitor, "DataElementIref");
            }
            // SystemSignalRef is never null because of its lazy getter, so this reference is
            // visited whenever the depth limit allows, even with an empty target path.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SystemSignalRef != null))
            {
                ((IAutosarObjectBase)SystemSignalRef).AcceptVisitor(visitor, "SystemSignalRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TypeMapping != null))
            {
                ((IAutosarObjectBase)TypeMapping).AcceptVisitor(visitor, "TypeMapping");
            }
            // Undoes the increment above so the caller's sibling visits run at the caller's level.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built on first access and cached in the static field below. It names the XML tag, the
        /// base type, the four realized interfaces and the nine property descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SenderReceiverCompositeElementToSignalMapping));
                    _typeDescriptor.XsdName = "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING";
                    _typeDescriptor.QualifiedName = "SenderReceiverCompositeElementToSignalMapping";
                    _typeDescriptor.Description = "Mapping of an Variable Data Prototype which is aggregated within a composite datatype to a SystemSignal (only one element of the composite data type is mapped).";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverCompositeElementToSignalMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interfaces that declare them, so
                    // these nine entries share those interfaces' definitions. They are added in
                    // the same order in which the XML writer emits the elements.
                    _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventGroupRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventHandlerRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISenderReceiverCompositeElementToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["DataElementIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISenderReceiverCompositeElementToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISenderReceiverCompositeElementToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["TypeMapping"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Lets the base class answer first. Otherwise the name is matched against the nine roles
        /// of this type, and found reports whether any of them matched.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names that the base class handles are never looked up here, so a base property with
            // the same name would take precedence.
            object value  = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "CommunicationDirection")
            {
                found = true;
                // Returns null for an unset direction instead of calling the getter, which would
                // throw.
                if (HasCommunicationDirection)
                {
                    return CommunicationDirection;
                }
                return null;
            }
            if (propertyName == "EventGroupRefs")
            {
                found = true;
                return EventGroupRefs;
            }
            if (propertyName == "EventHandlerRefs")
            {
                found = true;
                return EventHandlerRefs;
            }
            if (propertyName == "Introduction")
            {
                found = true;
                return Introduction;
            }
            if (propertyName == "ServiceInstanceRefs")
            {
                found = true;
                return ServiceInstanceRefs;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "DataElementIref")
            {
                found = true;
                return DataElementIref;
            }
            if (propertyName == "SystemSignalRef")
            {
                found = true;
                return SystemSignalRef;
            }
            if (propertyName == "TypeMapping")
            {
                found = true;
                return TypeMapping;
            }
            // An unknown name is reported with found set to false and a null value, so a null
            // result with found true means a known but empty property.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once some class in the chain has handled the name; false tells the caller
        /// that no property of that name exists on this type.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first, following the same precedence as GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "CommunicationDirection")
            {
                // Null clears the optional direction. Any other value is unboxed to the enum, so a
                // value of another type throws an invalid cast.
                if (value == null)
                {
                    HasCommunicationDirection = false;
                    return true;
                }
                CommunicationDirection = (CommunicationDirectionType)value;
                return true;
            }
            if (propertyName == "EventGroupRefs")
            {
                // The value must enumerate IConsumedEventGroupObjectRef items. The collection is
                // emptied first, so afterwards it holds exactly the given items in their
                // enumeration order.
                EventGroupRefs.Clear();
                using (IEnumerator<IConsumedEventGroupObjectRef> enumerator = (value as IEnumerable<IConsumedEventGroupObjectRef>).GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        IConsumedEventGroupObjectRef item = enumerator.Current;
                        EventGroupRefs.Add(item);
                    }
                }
                return true;
            }
            if (propertyName == "EventHandlerRefs")
            {
                EventHandlerRefs.Clear();
                using (IEnumerator<IEventHandlerObjectRef> enumerator = (value as IEnumerable<IEventHandlerObjectRef>).GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        IEventHandlerObjectRef item = enumerator.Current;
                        EventHandlerRefs.Add(item);
                    }
                }
                return true;
            }
            if (propertyName == "Introduction")
            {
                // The cast with as turns a value of the wrong type into null, which clears the
                // role instead of failing.
                Introduction = value as IDocumentationBlock;
                return true;
            }
            if (propertyName == "ServiceInstanceRefs")
            {
                ServiceInstanceRefs.Clear();
                using (IEnumerator<IAbstractServiceInstanceObjectRef> enumerator = (value as IEnumerable<IAbstractServiceInstanceObjectRef>).GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        IAbstractServiceInstanceObjectRef item = enumerator.Current;
                        ServiceInstanceRefs.Add(item);
                    }
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "DataElementIref")
            {
                DataElementIref = value as IVariableDataPrototypeInSystemInstanceRef;
                return true;
            }
            if (propertyName == "SystemSignalRef")
            {
                // The reference object is fixed. Callers change its target through the object that
                // SystemSignalRef returns, not by replacing it.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SenderReceiverCompositeElementToSignalMapping.SystemSignalRef' is readonly.");
            }
            if (propertyName == "TypeMapping")
            {
                TypeMapping = value as ISenderReceiverCompositeElementToSignalMapping_TypeMapping;
                return true;
            }
            // None of the nine role names matched.
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own children are cleared before it is flagged. The flag is set even
            // when no member below holds the object.
            if (objectToBeDeleted != null)
            {
                // Passing null clears every child of the object being removed, so its whole
                // subtree is detached.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument every branch runs and each role is emptied in turn. With an
            // object, the first role that holds it is cleared and the method returns.
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (DataElementIref == objectToBeDeleted))
            {
                DataElementIref = null;
                if (objectToBeDeleted != null) return;
            }
            // The cast with as passes null to Contains when the object is not a reference of this
            // collection's type.
            if ((objectToBeDeleted == null) || EventGroupRefs.Contains(objectToBeDeleted as IConsumedEventGroupObjectRef))
            {
                EventGroupRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || EventHandlerRefs.Contains(objectToBeDeleted as IEventHandlerObjectRef))
            {
                EventHandlerRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ServiceInstanceRefs.Contains(objectToBeDeleted as IAbstractServiceInstanceObjectRef))
            {
                ServiceInstanceRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This is the last role, so a null argument ends here after every role has been
            // cleared.
            if ((objectToBeDeleted == null) || (TypeMapping == objectToBeDeleted))
            {
                TypeMapping = null;
                return;
            }
            // Reached when no member above holds the object. The object has still
            // been flagged as deleted before this throw.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the roles in a fixed order that ReadElementsFromXml expects, after the base class
        /// has written its own elements.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, and the reader consumes them first as well.
            base.WriteElementsAsXml(xmlWriter);
            // An unset direction writes no element; a set one writes the enum member name produced
            // by ToString.
            if (HasCommunicationDirection)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CommunicationDirection.ToString());
                xmlWriter.WriteEndElement();
            }
            // Empty collections write no wrapper, so an empty list and a never-used list produce
            // the same XML.
            if (EventGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IConsumedEventGroupObjectRef item in EventGroupRefs)
                {
                    xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (EventHandlerRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-HANDLER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IEventHandlerObjectRef item in EventHandlerRefs)
                {
                    xmlWriter.WriteStartElement("EVENT-HANDLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Introduction).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ServiceInstanceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAbstractServiceInstanceObjectRef item in ServiceInstanceRefs)
                {
                    xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DataElementIref != null)
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DataElementIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference always exists because of its lazy getter, so only a non-empty target
            // path decides whether it is written.
            if ((SystemSignalRef != null) && (!string.IsNullOrEmpty(SystemSignalRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SystemSignalRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TypeMapping != null)
            {
                xmlWriter.WriteStartElement("TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                // The inner tag is chosen by concrete class. Any other implementation of the
                // interface writes an empty TYPE-MAPPING wrapper.
                if (TypeMapping is SenderRecArrayTypeMapping)
                {
                    xmlWriter.WriteStartElement("SENDER-REC-ARRAY-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)TypeMapping).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (TypeMapping is SenderRecRecordTypeMapping)
                {
                    xmlWriter.WriteStartElement("SENDER-REC-RECORD-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)TypeMapping).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the roles with a forward-only reader. Each block runs only if the current node is
        /// the expected start tag, consumes that element and leaves the reader on the node after
        /// its end tag.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes its own leading elements first, leaving the reader on the
            // first element this type handles.
            base.ReadElementsFromXml(xmlReader);
            // An element that appears out of this order is not matched here, because none of the
            // later checks look back.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-DIRECTION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag to the text content. CheckTextNode is handed the
                    // node that should hold the enum name.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
                    CommunicationDirectionType enumValue;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out enumValue, this, "CommunicationDirection"))
                    {
                        CommunicationDirection = enumValue;
                    }
                }
                // Moves past the element, so the next check sees the following sibling. An empty
                // or unparsable direction leaves the property unset.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-GROUP-REFS"))
            {
                // Items read here are appended, so reading into an object that already holds
                // references keeps the old ones.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each EVENT-GROUP-REF becomes a new item from AddNew, which fills itself
                        // from the reader; the Read after it steps past the item's end tag.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-GROUP-REF"))
                        {
                            ((IXmlFormat)EventGroupRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVENT-GROUP-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            // The loop only moves on if this handler advances the reader past the
                            // unexpected node.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-GROUP-REFS");
                        }
                    }
                }
                // For a non-empty list the reader is on the closing EVENT-GROUP-REFS tag; for an
                // empty one, on the self-closing tag. Either way this steps past the list.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-HANDLER-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-HANDLER-REF"))
                        {
                            ((IXmlFormat)EventHandlerRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVENT-HANDLER-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-HANDLER-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                // CreateIntroduction already assigns the role, so the assignment here sets the
                // same instance again and the block is attached before it reads its content.
                Introduction = CreateIntroduction();
                ((IXmlFormat)Introduction).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-REF"))
                        {
                            ((IXmlFormat)ServiceInstanceRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SERVICE-INSTANCE-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-ELEMENT-IREF"))
            {
                DataElementIref = CreateDataElementIref();
                ((IXmlFormat)DataElementIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Reads into the existing lazily created reference instead of replacing it, since the
            // property has no setter.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSTEM-SIGNAL-REF"))
            {
                ((IXmlFormat)SystemSignalRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // An empty TYPE-MAPPING wrapper leaves any existing TypeMapping as it was.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TYPE-MAPPING"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The array and record checks run one after the other, so if both appear, the
                    // record mapping read second replaces the array mapping.
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDER-REC-ARRAY-TYPE-MAPPING"))
                    {
                        TypeMapping = CreateTypeMappingAsSenderRecArrayTypeMapping();
                        ((IXmlFormat)TypeMapping).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Reached either directly after the wrapper's start tag or after an array
                    // mapping has been consumed.
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDER-REC-RECORD-TYPE-MAPPING"))
                    {
                        TypeMapping = CreateTypeMappingAsSenderRecRecordTypeMapping();
                        ((IXmlFormat)TypeMapping).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After at most one mapping of each kind, only the wrapper's end tag is
                    // expected; any other node is passed to the handler.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TYPE-MAPPING"))
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TYPE-MAPPING");
                    }
                }
                // Steps past the TYPE-MAPPING end tag, or past the self-closing tag when the
                // wrapper was empty.
                xmlReader.Read();
            }
        }

        /// <summary>
        /// Shared by every instance; null until the TypeDescriptor property is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
    }
}
