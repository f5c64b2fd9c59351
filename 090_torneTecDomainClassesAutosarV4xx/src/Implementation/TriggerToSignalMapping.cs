/*
 * Holds one mapping between a trigger, referenced through TriggerIref, and a system signal,
 * referenced through SystemSignalRef, together with an optional communication direction, three
 * reference lists, a documentation block and a variation point. Reference lists and the signal
 * reference are created on first read, and single-valued children get this object as ParentElement
 * when assigned. The same set of properties is reached three ways: by name through
 * GetPropertyValue and SetPropertyValue, by traversal through AcceptVisitor and DeleteChild, and
 * as XML. WriteElementsAsXml emits the elements in a fixed order and ReadElementsFromXml consumes
 * them in that same order. Each of these members handles the base class's properties first and
 * only then this type's own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Also implements ITriggerToSignalMapping, so CompareTo can order it against any object
    /// exposing that interface, not only this concrete class.
    /// </summary>
    public class TriggerToSignalMapping : AutosarObject, ITriggerToSignalMapping
    {
        /// <summary>
        /// Backing value for CommunicationDirection; it is only meaningful while
        /// _hasCommunicationDirection is true, and otherwise it holds the enum default or a stale
        /// earlier value.
        /// </summary>
        private CommunicationDirectionType _communicationDirection;
        /// <summary>
        /// Presence flag for the optional CommunicationDirection; the getter, GetPropertyValue and
        /// the XML writer all test it before touching the value.
        /// </summary>
        private bool _hasCommunicationDirection;
    
        /// <summary>
        /// Orders mappings by their system signal reference first and falls back to the base
        /// comparison on ties. Objects that are not mappings go straight to the base comparison. A
        /// null argument returns 1, so null sorts before this object.
        /// </summary>
        public override int CompareTo(object obj)
        {
            ITriggerToSignalMapping destObject = obj as ITriggerToSignalMapping;
            if (destObject == null)
            {
                if (obj == null)
                {
                    return 1;
                }
                return base.CompareTo(obj);
            }
            // The local SystemSignalRef getter creates an empty reference when none exists, so
            // this side of the comparison never starts from null.
            int result = this.SystemSignalRef.CompareTo(destObject.SystemSignalRef);
            if (result != 0)
            {
                return result;
            }
            return base.CompareTo(obj);
        }
    
        /// <summary>
        /// Leaves the object without a parent; a parent-less instance can still be filled through
        /// the Create methods, which set children's parents to this object.
        /// </summary>
        public TriggerToSignalMapping ()
        {
    
        }
        
        /// <summary>
        /// The parent is handed to the base class, which owns the link back up the model tree.
        /// </summary>
        public TriggerToSignalMapping (IAutosarObjectBase parent) : base (parent)
        {
    
        }
    
        /// <summary>
        /// Optional value: reading it before any assignment throws
        /// AutosarPropertyValueNotSetException, so callers test HasCommunicationDirection first.
        /// Assigning any value, including the enum's first member, marks it as present.
        /// </summary>
        public CommunicationDirectionType CommunicationDirection
        {
            get
            {
                if (!this.HasCommunicationDirection)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TriggerToSignalMapping.CommunicationDirection' failed. A value must be assigned first.");
                }
                return this._communicationDirection;
            }
            set
            {
                this._communicationDirection = value;
                this.HasCommunicationDirection = true;
            }
        }
        
        /// <summary>
        /// Setting this to false hides the value without resetting the stored enum. Setting it to
        /// true without an assignment exposes whatever _communicationDirection already holds, which
        /// is the enum default on a fresh object.
        /// </summary>
        public bool HasCommunicationDirection
        {
            get
            {
                return this._hasCommunicationDirection;
            }
            set
            {
                this._hasCommunicationDirection = value;
            }
        }
    
        /// <summary>
        /// Created on first access with this object as owner, so the getter never returns null;
        /// even a Count check in AcceptVisitor or WriteElementsAsXml allocates the empty
        /// collection.
        /// </summary>
        private IConsumedEventGroupObjectRefCollection _eventGroupRefs;
        public IConsumedEventGroupObjectRefCollection EventGroupRefs
        {
            get
            {
                if (this._eventGroupRefs == null)
                {
                    this._eventGroupRefs = new ConsumedEventGroupObjectRefCollection(this);
                }
                return this._eventGroupRefs;
            }
        }
    
        /// <summary>
        /// Same lazy pattern as EventGroupRefs: first read creates an owned, empty collection.
        /// </summary>
        private IEventHandlerObjectRefCollection _eventHandlerRefs;
        public IEventHandlerObjectRefCollection EventHandlerRefs
        {
            get
            {
                if (this._eventHandlerRefs == null)
                {
                    this._eventHandlerRefs = new EventHandlerObjectRefCollection(this);
                }
                return this._eventHandlerRefs;
            }
        }
    
        /// <summary>
        /// Single-valued child slot; the setter links the new block to this object, while assigning
        /// null simply empties the slot.
        /// </summary>
        private IDocumentationBlock _introduction;
        public IDocumentationBlock Introduction
        {
            get
            {
                return this._introduction;
            }
            set
            {
                this._introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
    
        /// <summary>
        /// Lazily created like the other reference lists; SetPropertyValue replaces its contents
        /// rather than the collection object itself.
        /// </summary>
        private IAbstractServiceInstanceObjectRefCollection _serviceInstanceRefs;
        public IAbstractServiceInstanceObjectRefCollection ServiceInstanceRefs
        {
            get
            {
                if (this._serviceInstanceRefs == null)
                {
                    this._serviceInstanceRefs = new AbstractServiceInstanceObjectRefCollection(this);
                }
                return this._serviceInstanceRefs;
            }
        }
    
        /// <summary>
        /// Optional variation point; like Introduction it is both a child for deletion and
        /// traversal and a place the short-name indexer searches.
        /// </summary>
        private IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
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
        /// Instance reference to the mapped trigger; assigning a value re-parents it to this
        /// mapping.
        /// </summary>
        private ITriggerInSystemInstanceRef _triggerIref;
        public ITriggerInSystemInstanceRef TriggerIref
        {
            get
            {
                return this._triggerIref;
            }
            set
            {
                this._triggerIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
    
        /// <summary>
        /// Has no setter: the reference object is created once on first read and its content is
        /// changed in place, for example by ReadFromXml. SetPropertyValue rejects this name.
        /// </summary>
        private ISystemSignalObjectRef _systemSignalRef;
        public ISystemSignalObjectRef SystemSignalRef
        {
            get
            {
                if (this._systemSignalRef == null)
                {
                    this._systemSignalRef = new SystemSignalObjectRef(this);
                }
                return this._systemSignalRef;
            }
        }
    
        /// <summary>
        /// Resolves a short name by asking Introduction first, then VariationPoint, and returns the
        /// first non-null hit. The reference lists, TriggerIref and SystemSignalRef are not
        /// searched, and when neither child exists or neither knows the name the result is null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
    
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
    
                return null;
            }
        }
    
        /// <summary>
        /// Always replaces any existing Introduction with a fresh factory-made block; the setter
        /// parents it, and the returned object is the one now stored.
        /// </summary>
        public IDocumentationBlock CreateIntroduction()
        {
            this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return this.Introduction;
        }
    
        /// <summary>
        /// Replaces any current variation point with a new one from the factory, parented through
        /// the property setter.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
    
        /// <summary>
        /// Discards any existing trigger reference and stores a new empty one, which the caller or
        /// ReadElementsFromXml then fills.
        /// </summary>
        public ITriggerInSystemInstanceRef CreateTriggerIref()
        {
            this.TriggerIref = V4xxMain.Factory.CreateTriggerInSystemInstanceRef();
            return this.TriggerIref;
        }
    
        /// <summary>
        /// Visits this object, then its children one level deeper, in the fixed role order the XML
        /// writer also uses. A deleted object returns before Visit, so neither it nor any of its
        /// children are reported. For example, entering with CurrentLevel 0 and MaxLevel 0 visits
        /// only this object, because the level is 1 by the time the children are checked.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The increment must precede the child checks so MaxLevel bounds the children's depth,
            // and it is undone at the end so siblings see the original level.
            visitor.CurrentLevel += 1;
            // Empty collections are skipped rather than visited with no items; reading Count here
            // also creates the collection if it was never touched.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.EventGroupRefs.Count > 0))
            {
                ((IAutosarObjectBase)this.EventGroupRefs).AcceptVisitor(visitor, "EventGroupRefs");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.EventHandlerRefs.Count > 0))
            {
                ((IAutosarObjectBase)this.EventHandlerRefs).AcceptVisitor(visitor, "EventHandlerRefs");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ServiceInstanceRefs.Count > 0))
            {
                ((IAutosarObjectBase)this.ServiceInstanceRefs).AcceptVisitor(visitor, "ServiceInstanceRefs");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TriggerIref != null))
            {
                ((IAutosarObjectBase)this.TriggerIref).AcceptVisitor(visitor, "TriggerIref");
            }
            // The getter never yields null, so this branch depends only on the depth limit and
            // visits the signal reference even when it has no target path.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SystemSignalRef != null))
            {
                ((IAutosarObjectBase)this.SystemSignalRef).AcceptVisitor(visitor, "SystemSignalRef");
            }
            // Restores the caller's level so that the next sibling visited by the parent starts at
            // the same depth as this object did.
            visitor.CurrentLevel -= 1;
        }
    
        /// <summary>
        /// Shared by all instances; built once on the first read of TypeDescriptor and then
        /// returned unchanged.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TriggerToSignalMapping));
                    _typeDescriptor.XsdName = "TRIGGER-TO-SIGNAL-MAPPING";
                    _typeDescriptor.QualifiedName = "TriggerToSignalMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to map a trigger to a SystemSignal of size 0. The Trigger does not transport any other information than its existence, therefore the limitation in terms of signal length.";
                    // Chaining to the AutosarObject descriptor lets consumers see inherited
                    // properties through the base descriptor.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerToSignalMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are borrowed from the realized interfaces' helper
                    // descriptors by name, and they are added in the same order in which
                    // WriteElementsAsXml writes the elements.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventGroupRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventHandlerRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataMappingHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["TriggerIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Lets the base class answer first and only checks this type's names when it reports not
        /// found. An unset CommunicationDirection comes back as null with found set to true, rather
        /// than throwing as the property getter would. Collection names return the live collection,
        /// creating it if needed. An unknown name sets found to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "CommunicationDirection")
            {
                found = true;
                if (this.HasCommunicationDirection)
                {
                    return this.CommunicationDirection;
                }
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
            if (propertyName == "TriggerIref")
            {
                found = true;
                return this.TriggerIref;
            }
            if (propertyName == "SystemSignalRef")
            {
                found = true;
                return this.SystemSignalRef;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true once a name has been handled, by the base class or here, and false for an
        /// unknown name. The SystemSignalRef name never succeeds.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
    
            if (propertyName == "CommunicationDirection")
            {
                // Null is the way to clear the optional value by name; any other value is unboxed,
                // so a value of another type throws an InvalidCastException.
                if (value == null)
                {
                    this.HasCommunicationDirection = false;
                    return true;
                }
                this.CommunicationDirection = (CommunicationDirectionType)value;
                return true;
            }
            if (propertyName == "EventGroupRefs")
            {
                // Replace semantics: the list is emptied before the new items are added. If value
                // is the list itself, it is already empty when enumeration starts and stays empty.
                // If value is not an enumerable of this item type, the as-cast gives null and
                // GetEnumerator throws after the clear has already happened.
                this.EventGroupRefs.Clear();
                IEnumerator<IConsumedEventGroupObjectRef> enumerator;
                enumerator = (value as System.Collections.Generic.IEnumerable<IConsumedEventGroupObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IConsumedEventGroupObjectRef item;
                    item = enumerator.Current;
                    this.EventGroupRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "EventHandlerRefs")
            {
                this.EventHandlerRefs.Clear();
                IEnumerator<IEventHandlerObjectRef> enumerator0;
                enumerator0 = (value as System.Collections.Generic.IEnumerable<IEventHandlerObjectRef>).GetEnumerator();
                while (enumerator0.MoveNext())
                {
                    IEventHandlerObjectRef item0;
                    item0 = enumerator0.Current;
                    this.EventHandlerRefs.Add(item0);
                }
                return true;
            }
            if (propertyName == "Introduction")
            {
                // The as-cast means a value of the wrong type is stored as null, clearing the
                // Introduction instead of failing.
                this.Introduction = value as IDocumentationBlock;
                return true;
            }
            if (propertyName == "ServiceInstanceRefs")
            {
                this.ServiceInstanceRefs.Clear();
                IEnumerator<IAbstractServiceInstanceObjectRef> enumerator1;
                enumerator1 = (value as System.Collections.Generic.IEnumerable<IAbstractServiceInstanceObjectRef>).GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    IAbstractServiceInstanceObjectRef item1;
                    item1 = enumerator1.Current;
                    this.ServiceInstanceRefs.Add(item1);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // As with Introduction, a non-IVariationPoint value silently becomes null and
                // empties the slot.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "TriggerIref")
            {
                this.TriggerIref = value as ITriggerInSystemInstanceRef;
                return true;
            }
            if (propertyName == "SystemSignalRef")
            {
                // The signal reference can only be edited through the object returned by
                // SystemSignalRef, never replaced by name.
                throw new AutosarArgumentOutOfRangeException("Object reference property '" + "TriggerToSignalMapping." + "SystemSignalRef" + "' is readonly.");
            }
            return false;
        }
        
        /// <summary>
        /// With a child argument, the child first gets DeleteChild(null) so that its own subtree is
        /// cleared, is marked deleted, and is then detached from the first slot that holds it. With
        /// null, every branch runs in turn, emptying each child slot and each list, and the method
        /// returns in the TriggerIref branch. SystemSignalRef has no branch, so passing it ends in
        /// the exception. The deleted mark is set before the search, so even an object that is not
        /// a child is marked deleted when the exception is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
    
			// Single-valued children and reference collection members are detached here; any other
			// object raises the exception below.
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
			// The as-cast turns objects of other types into null before Contains is asked, so only
			// a matching reference type can be found in this list.
			if (objectToBeDeleted == null || EventGroupRefs.Contains(objectToBeDeleted as IConsumedEventGroupObjectRef))
			{
                // The collection's DeleteChild detaches the single item, or with null clears the
                // whole list during a full-subtree delete.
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
			// Last branch for the null case: it clears TriggerIref and returns, which is how a
			// full delete finishes without reaching the exception.
			if (objectToBeDeleted == null || this.TriggerIref == objectToBeDeleted)
            {
                this.TriggerIref = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Writes the base class's elements and then this type's own elements in the fixed order
        /// that ReadElementsFromXml expects. Unset optional values, null children and empty lists
        /// are omitted entirely. Each list is written as a plural wrapper element holding one
        /// singular element per item, and each item writes its own content inside that element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.HasCommunicationDirection)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
                // The enum is written as its ToString text, which is what ReadElementsFromXml
                // later hands to TryParseEnum.
                xmlWriter.WriteString(this.CommunicationDirection.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.EventGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IConsumedEventGroupObjectRef> enumerator;
                enumerator = this.EventGroupRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IConsumedEventGroupObjectRef item;
                    item = enumerator.Current;
                    xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.EventHandlerRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-HANDLER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IEventHandlerObjectRef> enumerator0;
                enumerator0 = this.EventHandlerRefs.GetEnumerator();
                while (enumerator0.MoveNext())
                {
                    IEventHandlerObjectRef item0;
                    item0 = enumerator0.Current;
                    xmlWriter.WriteStartElement("EVENT-HANDLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item0).WriteAsXml(xmlWriter);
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
                IEnumerator<IAbstractServiceInstanceObjectRef> enumerator1;
                enumerator1 = this.ServiceInstanceRefs.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    IAbstractServiceInstanceObjectRef item1;
                    item1 = enumerator1.Current;
                    xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item1).WriteAsXml(xmlWriter);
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
            if (this.TriggerIref != null)
            {
                xmlWriter.WriteStartElement("TRIGGER-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.TriggerIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			// The lazy getter makes the null test always pass, so the TargetPath check decides the
			// matter: an untouched, empty reference is left out of the XML.
			if (this.SystemSignalRef != null && !string.IsNullOrEmpty(this.SystemSignalRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SystemSignalRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Expects the reader to stand on the first element after the base class's elements. Each
        /// block consumes its element only if it is the current node, and every element is
        /// optional. Order matters: an element that appears after one that normally follows it is
        /// not matched by any block and is left at the reader's position.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-DIRECTION"))
            {
                // An empty element such as <COMMUNICATION-DIRECTION/> skips parsing, so the value
                // stays unset and only the final Read moves past the tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
                    CommunicationDirectionType communicationDirection;
                    // The property is set only when parsing succeeds; on failure the flag stays
                    // false.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out communicationDirection, this, "CommunicationDirection"))
                    {
                        this.CommunicationDirection = communicationDirection;
                    }
                }
                // Steps past the end tag of a non-empty element, or past the self-closing tag of
                // an empty one.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-GROUP-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each EVENT-GROUP-REF appends a new reference through AddNew, which reads
                        // its own content; entries already in the list are kept, not cleared
                        // first.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-GROUP-REF"))
                        {
                            ((IXmlFormat)this.EventGroupRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVENT-GROUP-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper is handed to
                            // HandleUnexpectedXmlNode. The loop relies on that call advancing the
                            // reader, because nothing else here moves past the node.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-GROUP-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-HANDLER-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Same wrapper loop as for event group references, appending one event
                        // handler reference per EVENT-HANDLER-REF element.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-HANDLER-REF"))
                        {
                            ((IXmlFormat)this.EventHandlerRefs.AddNew()).ReadFromXml(xmlReader);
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
                // A fresh block always replaces any existing Introduction before it reads its
                // content from the current element.
                this.Introduction = this.CreateIntroduction();
                ((IXmlFormat)this.Introduction).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each SERVICE-INSTANCE-REF element adds one new reference to the list;
                        // the loop leaves only on the matching wrapper end tag.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-REF"))
                        {
                            ((IXmlFormat)this.ServiceInstanceRefs.AddNew()).ReadFromXml(xmlReader);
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
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER-IREF"))
            {
                // The trigger reference is recreated from the factory each time the element is
                // present, and then reads its own content.
                this.TriggerIref = this.CreateTriggerIref();
                ((IXmlFormat)this.TriggerIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSTEM-SIGNAL-REF"))
            {
                ((IXmlFormat)this.SystemSignalRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
