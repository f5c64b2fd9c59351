/*
 * Models one mapping entry that ties a data element (reached through an instance reference) to a
 * system signal group, with an optional communication direction, type mapping, documentation,
 * variation point and three reference lists. Child objects are created lazily or through the
 * factory-backed Create methods. The property setters make this object their parent, and
 * DeleteChild detaches them again. The object round-trips through XML: WriteElementsAsXml emits
 * child elements in one fixed sequence, and ReadElementsFromXml expects them in that same
 * sequence, skipping any that are absent. GetPropertyValue, SetPropertyValue, the static
 * TypeDescriptor and AcceptVisitor expose the same nine properties by name for generic traversal
 * and editing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds its own members on top of AutosarObject. Each override first defers to the base class
    /// and only handles the names and elements the base did not.
    /// </summary>
    public class SenderReceiverToSignalGroupMapping : AutosarObject, ISenderReceiverToSignalGroupMapping
    {
        /// <summary>
        /// Holds the last direction assigned. It is only meaningful while
        /// _hasCommunicationDirection is true, because an enum has no null.
        /// </summary>
        private CommunicationDirectionType _communicationDirection;

        /// <summary>
        /// Separates "no direction set" from the enum's default value. Clearing it does not reset
        /// _communicationDirection.
        /// </summary>
        private bool _hasCommunicationDirection;

        private IConsumedEventGroupObjectRefCollection _eventGroupRefs;

        private IEventHandlerObjectRefCollection _eventHandlerRefs;

        private IDocumentationBlock _introduction;

        private IAbstractServiceInstanceObjectRefCollection _serviceInstanceRefs;

        private IVariationPoint _variationPoint;

        private IVariableDataPrototypeInSystemInstanceRef _dataElementIref;

        private ISystemSignalGroupObjectRef _signalGroupRef;

        private ISenderReceiverToSignalGroupMapping_TypeMapping _typeMapping;

        /// <summary>
        /// Shared by every instance and built on the first read of the static TypeDescriptor
        /// property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Orders mappings by data element reference, then direction, then signal group reference,
        /// and finally by the base comparison when all of these tie. A null argument sorts before
        /// this object (returns 1). A non-null object of another type is left to the base class.
        /// </summary>
        public override int CompareTo(object obj)
        {
            ISenderReceiverToSignalGroupMapping senderReceiverToSignalGroupMapping = obj as ISenderReceiverToSignalGroupMapping;
            if (senderReceiverToSignalGroupMapping == null)
            {
                if (obj == null)
                    return 1;
                else
                    return base.CompareTo(obj);
            }
            // The data element reference only takes part when both sides have one. If either is
            // null, this step is skipped instead of ranking the null side first.
            int result;
            if (this.DataElementIref != null && senderReceiverToSignalGroupMapping.DataElementIref != null)
            {
                result = ((IComparable)this.DataElementIref).CompareTo(senderReceiverToSignalGroupMapping.DataElementIref);
                if (result != 0)
                    return result;
            }
            // The direction is likewise compared only when both sides have it set. For example, if
            // this has Sent and the other has none, the comparison moves straight on to the signal
            // group reference.
            if (this.HasCommunicationDirection && ((IDataMapping)senderReceiverToSignalGroupMapping).HasCommunicationDirection)
            {
                result = this.CommunicationDirection.CompareTo(((IDataMapping)senderReceiverToSignalGroupMapping).CommunicationDirection);
                if (result != 0)
                    return result;
            }
            // SignalGroupRef is never null because its getter creates the reference on demand, so
            // this comparison always runs. A side effect is that it allocates the reference on
            // either object that lacked one.
            result = ((IComparable)this.SignalGroupRef).CompareTo(senderReceiverToSignalGroupMapping.SignalGroupRef);
            if (result != 0)
                return result;
            return base.CompareTo(obj);
        }
        /// <summary>
        /// Creates an object with no parent element.
        /// </summary>
        public SenderReceiverToSignalGroupMapping()
        {
        }

        /// <summary>
        /// Creates an object attached to the given parent.
        /// </summary>
        public SenderReceiverToSignalGroupMapping(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>
        /// Reading throws AutosarPropertyValueNotSetException until a value has been assigned.
        /// Check HasCommunicationDirection first, or use GetPropertyValue, which returns null
        /// instead.
        /// </summary>
        public CommunicationDirectionType CommunicationDirection
        {
            [DebuggerStepThrough]
            get
            {
                if (!this.HasCommunicationDirection)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SenderReceiverToSignalGroupMapping.CommunicationDirection' failed. A value must be assigned first.");
                return this._communicationDirection;
            }
            // Assigning any value, including the enum default, marks the property as present, so
            // it will be written to XML.
            set
            {
                this._communicationDirection = value;
                this.HasCommunicationDirection = true;
            }
        }

        public bool HasCommunicationDirection
        {
            [DebuggerStepThrough]
            get
            {
                return this._hasCommunicationDirection;
            }
            // Setting false is how the property is cleared. Setting true without an assignment
            // exposes whatever value was stored last, or the enum default if none was.
            set
            {
                this._hasCommunicationDirection = value;
            }
        }

        /// <summary>
        /// Lazily creates an empty collection owned by this object, so callers never see null.
        /// There is no setter; replacing the contents goes through Clear and Add, as
        /// SetPropertyValue does.
        /// </summary>
        public IConsumedEventGroupObjectRefCollection EventGroupRefs
        {
            [DebuggerStepThrough]
            get
            {
                if (this._eventGroupRefs == null)
                    this._eventGroupRefs = new ConsumedEventGroupObjectRefCollection(this);
                return this._eventGroupRefs;
            }
        }

        /// <summary>
        /// Same lazy, never-null pattern as EventGroupRefs.
        /// </summary>
        public IEventHandlerObjectRefCollection EventHandlerRefs
        {
            [DebuggerStepThrough]
            get
            {
                if (this._eventHandlerRefs == null)
                    this._eventHandlerRefs = new EventHandlerObjectRefCollection(this);
                return this._eventHandlerRefs;
            }
        }

        /// <summary>
        /// A non-null value gets this object as its ParentElement. Assigning null only empties the
        /// slot and leaves the old block's parent link as it was.
        /// </summary>
        public IDocumentationBlock Introduction
        {
            [DebuggerStepThrough]
            get
            {
                return this._introduction;
            }
            set
            {
                this._introduction = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Same lazy, never-null pattern as the other reference collections.
        /// </summary>
        public IAbstractServiceInstanceObjectRefCollection ServiceInstanceRefs
        {
            [DebuggerStepThrough]
            get
            {
                if (this._serviceInstanceRefs == null)
                    this._serviceInstanceRefs = new AbstractServiceInstanceObjectRefCollection(this);
                return this._serviceInstanceRefs;
            }
        }

        /// <summary>
        /// Like Introduction, the setter re-parents a non-null value and leaves a replaced value
        /// untouched.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            [DebuggerStepThrough]
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Optional. It takes part in CompareTo and is written to XML only when non-null.
        /// </summary>
        public IVariableDataPrototypeInSystemInstanceRef DataElementIref
        {
            [DebuggerStepThrough]
            get
            {
                return this._dataElementIref;
            }
            set
            {
                this._dataElementIref = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Created on first access with this object as owner and has no setter, so it always
        /// exists. Whether it is set is judged by its TargetPath, as WriteElementsAsXml does.
        /// </summary>
        public ISystemSignalGroupObjectRef SignalGroupRef
        {
            [DebuggerStepThrough]
            get
            {
                if (this._signalGroupRef == null)
                    this._signalGroupRef = new SystemSignalGroupObjectRef(this);
                return this._signalGroupRef;
            }
        }

        /// <summary>
        /// Holds one of two kinds of type mapping. The two typed views below read and write this
        /// same slot.
        /// </summary>
        public ISenderReceiverToSignalGroupMapping_TypeMapping TypeMapping
        {
            [DebuggerStepThrough]
            get
            {
                return this._typeMapping;
            }
            set
            {
                this._typeMapping = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns null when the slot is empty or holds a record mapping. Assigning here replaces
        /// whatever kind was stored, and assigning null clears the slot for both views.
        /// </summary>
        public ISenderRecArrayTypeMapping SenderRecArrayTypeMapping
        {
            [DebuggerStepThrough]
            get
            {
                return this.TypeMapping as ISenderRecArrayTypeMapping;
            }

            [DebuggerStepThrough]
            set
            {
                this.TypeMapping = value;
            }
        }

        /// <summary>
        /// Mirror of SenderRecArrayTypeMapping for record mappings. It shares the single
        /// TypeMapping slot, so only one of the two views can be non-null at a time.
        /// </summary>
        public ISenderRecRecordTypeMapping SenderRecRecordTypeMapping
        {
            [DebuggerStepThrough]
            get
            {
                return this.TypeMapping as ISenderRecRecordTypeMapping;
            }

            [DebuggerStepThrough]
            set
            {
                this.TypeMapping = value;
            }
        }

        /// <summary>
        /// Looks up a referrable object by short name among this object's children. It searches
        /// Introduction first, then VariationPoint, and returns the first match. It returns null if
        /// neither exists or neither contains the name; the base indexer is not consulted.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject returnObject;
                if (this.Introduction != null)
                {
                    returnObject = this.Introduction[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }
                if (this.VariationPoint != null)
                {
                    returnObject = this.VariationPoint[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Replaces any existing introduction with a new factory-made block. It goes through the
        /// setter so the parent link is set before the block is returned.
        /// </summary>
        public IDocumentationBlock CreateIntroduction()
        {
            this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return this.Introduction;
        }

        /// <summary>
        /// Replaces any existing variation point the same way.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Replaces any existing data element reference with a fresh, empty one parented to this
        /// object.
        /// </summary>
        public IVariableDataPrototypeInSystemInstanceRef CreateDataElementIref()
        {
            this.DataElementIref = V4xxMain.Factory.CreateVariableDataPrototypeInSystemInstanceRef();
            return this.DataElementIref;
        }

        /// <summary>
        /// Stores a new array mapping in the shared TypeMapping slot, discarding a record mapping
        /// if one was there.
        /// </summary>
        public ISenderRecArrayTypeMapping CreateTypeMappingAsSenderRecArrayTypeMapping()
        {
            ISenderRecArrayTypeMapping senderRecArrayTypeMapping = V4xxMain.Factory.CreateSenderRecArrayTypeMapping();
            this.TypeMapping = senderRecArrayTypeMapping;
            return senderRecArrayTypeMapping;
        }

        /// <summary>
        /// Stores a new record mapping in the shared slot, discarding an array mapping if one was
        /// there.
        /// </summary>
        public ISenderRecRecordTypeMapping CreateTypeMappingAsSenderRecRecordTypeMapping()
        {
            ISenderRecRecordTypeMapping senderRecRecordTypeMapping = V4xxMain.Factory.CreateSenderRecRecordTypeMapping();
            this.TypeMapping = senderRecRecordTypeMapping;
            return senderRecRecordTypeMapping;
        }

        /// <summary>
        /// Deleted objects and everything below them are skipped. The visitor sees this object
        /// first, then the children in a fixed order, each tagged with its property name as role.
        /// Empty collections and null children are not visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children count as one level deeper. The same increment is undone at the end so
            // siblings visited later see the original level. For example, with CurrentLevel 0 and
            // MaxLevel 0, only this object is visited, because the level becomes 1 and every child
            // check fails.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventGroupRefs.Count > 0)
            {
                ((IAutosarObjectBase)this.EventGroupRefs).AcceptVisitor(visitor, "EventGroupRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventHandlerRefs.Count > 0)
            {
                ((IAutosarObjectBase)this.EventHandlerRefs).AcceptVisitor(visitor, "EventHandlerRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInstanceRefs.Count > 0)
            {
                ((IAutosarObjectBase)this.ServiceInstanceRefs).AcceptVisitor(visitor, "ServiceInstanceRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataElementIref != null)
            {
                ((IAutosarObjectBase)this.DataElementIref).AcceptVisitor(visitor, "DataElementIref");
            }
            // Because the getter always creates the reference, this check always passes and the
            // signal group reference is always visited when depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SignalGroupRef != null)
            {
                ((IAutosarObjectBase)this.SignalGroupRef).AcceptVisitor(visitor, "SignalGroupRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TypeMapping != null)
            {
                ((IAutosarObjectBase)this.TypeMapping).AcceptVisitor(visitor, "TypeMapping");
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once on first access. The descriptor records the XML element name, the base type's
        /// descriptor and the four interfaces realised. It reuses the property descriptors already
        /// defined on those interface helpers instead of declaring new ones.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough]
            get
            {
                if (SenderReceiverToSignalGroupMapping._typeDescriptor == null)
                {
                    SenderReceiverToSignalGroupMapping._typeDescriptor = new TypeDescriptor(typeof(SenderReceiverToSignalGroupMapping));
                    SenderReceiverToSignalGroupMapping._typeDescriptor.XsdName = "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING";
                    SenderReceiverToSignalGroupMapping._typeDescriptor.QualifiedName = "SenderReceiverToSignalGroupMapping";
                    SenderReceiverToSignalGroupMapping._typeDescriptor.Description = "Mapping of a sender receiver communication data element with a composite datatype to a signal group.";
                    SenderReceiverToSignalGroupMapping._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    SenderReceiverToSignalGroupMapping._typeDescriptor.LifeCycleStatus = "valid";
                    SenderReceiverToSignalGroupMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverToSignalGroupMappingHelper.TypeDescriptor);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IDataMappingHelper.TypeDescriptor);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are added in the same order as the XML elements are
                    // written and read, from CommunicationDirection through TypeMapping.
                    SenderReceiverToSignalGroupMapping._typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventGroupRefs"]);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventHandlerRefs"]);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.PropertyDescriptors.Add(ISenderReceiverToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["DataElementIref"]);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.PropertyDescriptors.Add(ISenderReceiverToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["SignalGroupRef"]);
                    SenderReceiverToSignalGroupMapping._typeDescriptor.PropertyDescriptors.Add(ISenderReceiverToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["TypeMapping"]);
                }
                return SenderReceiverToSignalGroupMapping._typeDescriptor;
            }
        }

        /// <summary>
        /// Routes instance callers to the shared static descriptor, so all instances report the
        /// same metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return SenderReceiverToSignalGroupMapping.TypeDescriptor;
        }

        /// <summary>
        /// Returns the named property's value and sets found to true. Base-class properties take
        /// priority. An unknown name leaves found false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propertyValue;
            if (propertyName == "CommunicationDirection")
            {
                found = true;
                // Returns null instead of using the getter, so an unset direction never throws
                // through this path.
                if (this.HasCommunicationDirection)
                    return this.CommunicationDirection;
                else
                    return null;
            }
            if (propertyName == "EventGroupRefs")
            {
                found = true;
                return this.EventGroupRefs;
            }
            if (propertyName == "EventHandlerRefs")
            {
                found = true;
                return this.EventHandlerRefs;
            }
            if (propertyName == "Introduction")
            {
                found = true;
                return this.Introduction;
            }
            if (propertyName == "ServiceInstanceRefs")
            {
                found = true;
                return this.ServiceInstanceRefs;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "DataElementIref")
            {
                found = true;
                return this.DataElementIref;
            }
            if (propertyName == "SignalGroupRef")
            {
                found = true;
                // This always yields an object, because the getter creates the reference lazily.
                return this.SignalGroupRef;
            }
            if (propertyName == "TypeMapping")
            {
                found = true;
                return this.TypeMapping;
            }
            found = false;
            return null;
        }
        /// <summary>
        /// Assigns a property by name and returns false for names it does not know. Base-class
        /// names are handled first.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "CommunicationDirection")
            {
                // Null clears only the presence flag. Any other value must be a
                // CommunicationDirectionType, or the unboxing cast throws.
                if (value == null)
                {
                    this.HasCommunicationDirection = false;
                }
                else
                {
                    this.CommunicationDirection = (CommunicationDirectionType)value;
                }
                return true;
            }
            // The collection is cleared first, so the given sequence replaces the current entries
            // rather than being appended to them.
            if (propertyName == "EventGroupRefs")
            {
                this.EventGroupRefs.Clear();
                foreach (IConsumedEventGroupObjectRef consumedEventGroupObjectRef in (value as IEnumerable<IConsumedEventGroupObjectRef>))
                {
                    this.EventGroupRefs.Add(consumedEventGroupObjectRef);
                }
                return true;
            }
            if (propertyName == "EventHandlerRefs")
            {
                this.EventHandlerRefs.Clear();
                foreach (IEventHandlerObjectRef eventHandlerObjectRef in (value as IEnumerable<IEventHandlerObjectRef>))
                {
                    this.EventHandlerRefs.Add(eventHandlerObjectRef);
                }
                return true;
            }
            // The as-cast turns a value of the wrong type into null, which silently empties the
            // slot.
            if (propertyName == "Introduction")
            {
                this.Introduction = (value as IDocumentationBlock);
                return true;
            }
            if (propertyName == "ServiceInstanceRefs")
            {
                this.ServiceInstanceRefs.Clear();
                foreach (IAbstractServiceInstanceObjectRef abstractServiceInstanceObjectRef in (value as IEnumerable<IAbstractServiceInstanceObjectRef>))
                {
                    this.ServiceInstanceRefs.Add(abstractServiceInstanceObjectRef);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if (propertyName == "DataElementIref")
            {
                this.DataElementIref = (value as IVariableDataPrototypeInSystemInstanceRef);
                return true;
            }
            // Because the reference is created on demand and has no setter, assigning it by name
            // is refused with an exception. Change its target through the reference object
            // instead.
            if (propertyName == "SignalGroupRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SenderReceiverToSignalGroupMapping.SignalGroupRef' is readonly.");
            }
            // This accepts either kind of type mapping, because both share the one slot.
            if (propertyName == "TypeMapping")
            {
                this.TypeMapping = (value as ISenderReceiverToSignalGroupMapping_TypeMapping);
                return true;
            }
            return false;

        }

        /// <summary>
        /// With a non-null argument, first clears that object's own children and marks it deleted,
        /// then detaches it from whichever single slot or collection holds it, stopping at the
        /// first match. With null, no early return fires, so every slot and collection is cleared
        /// in turn, ending at the TypeMapping branch.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Only Introduction, VariationPoint, DataElementIref, TypeMapping and the reference
            // collections are matched. SignalGroupRef falls through to the exception below.
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.DataElementIref == objectToBeDeleted)
            {
                this.DataElementIref = null;
                if (objectToBeDeleted != null) return;
            }
            // A child of another type becomes null through the as-cast before the membership test.
            if (objectToBeDeleted == null || EventGroupRefs.Contains(objectToBeDeleted as IConsumedEventGroupObjectRef))
            {
                EventGroupRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EventHandlerRefs.Contains(objectToBeDeleted as IEventHandlerObjectRef))
            {
                EventHandlerRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ServiceInstanceRefs.Contains(objectToBeDeleted as IAbstractServiceInstanceObjectRef))
            {
                ServiceInstanceRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This branch returns in both cases, so a null argument ends here after all children
            // have been cleared.
            if (objectToBeDeleted == null || this.TypeMapping == objectToBeDeleted)
            {
                this.TypeMapping = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Writes the child elements after the base class's own, in the order ReadElementsFromXml
        /// expects. Unset values, null children and empty collections are omitted entirely rather
        /// than written as empty elements.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.HasCommunicationDirection)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CommunicationDirection.ToString());
                xmlWriter.WriteEndElement();
            }
            // Each list is written as a plural wrapper element with one singular element per
            // entry, and each entry writes its own content.
            if (this.EventGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IConsumedEventGroupObjectRef consumedEventGroupObjectRef in this.EventGroupRefs)
                {
                    xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)consumedEventGroupObjectRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.EventHandlerRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-HANDLER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IEventHandlerObjectRef eventHandlerObjectRef in this.EventHandlerRefs)
                {
                    xmlWriter.WriteStartElement("EVENT-HANDLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)eventHandlerObjectRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.Introduction).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ServiceInstanceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAbstractServiceInstanceObjectRef abstractServiceInstanceObjectRef in this.ServiceInstanceRefs)
                {
                    xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)abstractServiceInstanceObjectRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DataElementIref != null)
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.DataElementIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference object always exists, so presence is judged by a non-empty target
            // path. A reference that was never pointed anywhere produces no element.
            if (this.SignalGroupRef != null && !string.IsNullOrEmpty(this.SignalGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SIGNAL-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SignalGroupRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // TYPE-MAPPING wraps an inner element whose name depends on the stored object's
            // concrete class: an array mapping or a record mapping.
            if (this.TypeMapping != null)
            {
                xmlWriter.WriteStartElement("TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                if(this.TypeMapping is SenderRecArrayTypeMapping) {
                    xmlWriter.WriteStartElement("SENDER-REC-ARRAY-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TypeMapping).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(this.TypeMapping is SenderRecRecordTypeMapping) {
                    xmlWriter.WriteStartElement("SENDER-REC-RECORD-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.TypeMapping).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this object's child elements in one fixed sequence after the base class's
        /// elements, testing the current node for each in turn. Absent elements are simply skipped,
        /// but an element that appears out of sequence is not returned to. Each block ends with a
        /// Read so that the next test sees the following sibling.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
            {
                // An empty element leaves the direction unset. Text that fails to parse as the
                // enum is handed to TryParseEnum's own handling and also leaves it unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
                    CommunicationDirectionType communicationDirection;
                    if (XmlFormatUtilities.TryParseEnum<CommunicationDirectionType>(xmlReader.ReadContentAsString(), out communicationDirection, this, "CommunicationDirection"))
                    {
                        this.CommunicationDirection = communicationDirection;
                    }
                }
                // After reading the text the reader rests on the end tag, or on the empty element
                // itself. This Read moves past it in either case.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each EVENT-GROUP-REF adds a new entry that reads its own content. The loop
                    // ends on the matching end tag, and any other node is passed to
                    // HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REF")
                        {
                            ((IXmlFormat)this.EventGroupRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "EVENT-GROUP-REFS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-GROUP-REFS");
                        }
                    }
                }
                // Steps past the wrapper's end tag, or past the wrapper itself when it was empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-HANDLER-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same wrapper-and-entries loop as EVENT-GROUP-REFS, for event handler
                    // references.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-HANDLER-REF")
                        {
                            ((IXmlFormat)this.EventHandlerRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "EVENT-HANDLER-REFS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-HANDLER-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // Creates a fresh block, replacing any existing one, and lets it read its own element
            // content.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = CreateIntroduction();
                ((IXmlFormat)this.Introduction).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same wrapper-and-entries loop, for service instance references.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
                        {
                            ((IXmlFormat)this.ServiceInstanceRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "SERVICE-INSTANCE-REFS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-IREF")
            {
                this.DataElementIref = CreateDataElementIref();
                ((IXmlFormat)this.DataElementIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Reads into the existing lazily created reference instead of a new object, since
            // SignalGroupRef has no setter.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-GROUP-REF")
            {
                ((IXmlFormat)this.SignalGroupRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Expects exactly one inner element. If both kinds appear, the record mapping read
            // second replaces the array mapping. Any other node before the closing tag is reported
            // through HandleUnexpectedXmlNode.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-MAPPING")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-REC-ARRAY-TYPE-MAPPING")
                    {
                        this.TypeMapping = CreateTypeMappingAsSenderRecArrayTypeMapping();
                        ((IXmlFormat)this.TypeMapping).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-REC-RECORD-TYPE-MAPPING")
                    {
                        this.TypeMapping = CreateTypeMappingAsSenderRecRecordTypeMapping();
                        ((IXmlFormat)this.TypeMapping).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TYPE-MAPPING")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TYPE-MAPPING");
                    }
                }
                // Steps past the TYPE-MAPPING end tag, or past the element itself when it was
                // empty.
                xmlReader.Read();
            }
        }
    }
}
