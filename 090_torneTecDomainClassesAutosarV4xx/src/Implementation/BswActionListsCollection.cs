/*
 * Models a state-management action list inside an AUTOSAR object tree. The list is an identifiable
 * element that holds an ordered collection of five kinds of action item and an optional
 * affected-state instance reference; a second collection type holds the lists themselves.
 * Short-name lookup, visitor traversal, reflective property access, child deletion and XML
 * read/write each handle the inherited children first and then ActionItems and AffectedStateIref.
 * Objects added through the collections get their ParentElement pointed at the collection, and the
 * instance reference points back at the list. Reading only accepts child elements in the order
 * writing produces them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// An identifiable element whose own children are the lazily created ActionItems collection and
    /// the optional AffectedStateIref reference.
    /// </summary>
    public class StateManagementActionList : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, IStateManagementActionList {
        /// <summary>
        /// Stays null until ActionItems is first read, and is then created with this list as its
        /// parent.
        /// </summary>
        private IStateManagementActionList_ActionItemsCollection _actionItems;
        private IModeDeclarationInStateManagementStateNotificationInstanceRef _affectedStateIref;
        /// <summary>
        /// A single descriptor cache shared by every StateManagementActionList instance, filled on
        /// the first TypeDescriptor access.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public  StateManagementActionList() {
        }
        public  StateManagementActionList(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        public  StateManagementActionList(string shortName) : 
                base(shortName) {
        }
        /// <summary>
        /// Callers never receive null here, because the collection is created on first access.
        /// Reading Count in AcceptVisitor or WriteElementsAsXml is therefore enough to allocate it.
        /// </summary>
        public IStateManagementActionList_ActionItemsCollection ActionItems {
            get {
                if ((this._actionItems == null)) {
                    this._actionItems = new torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList_ActionItemsCollection(this);
                }
                return this._actionItems;
            }
        }
        /// <summary>
        /// A non-null value gets this list as its ParentElement. Assigning null only clears the
        /// field.
        /// </summary>
        public IModeDeclarationInStateManagementStateNotificationInstanceRef AffectedStateIref {
            get {
                return this._affectedStateIref;
            }
            set {
                this._affectedStateIref = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Searches ActionItems first, then Desc, AdminData and Introduction when they are set, and
        /// Annotations last, returning the first match. An action item therefore shadows a
        /// same-named object further down. ShortNameFragments, LongName and AffectedStateIref are
        /// not searched, and null means nothing matched.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {
            get {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject obj = this.ActionItems[shortName];
                if ((obj != null)) {
                    return obj;
                }
                if ((this.Desc != null)) {
                    obj = this.Desc[shortName];
                    if ((obj != null)) {
                        return obj;
                    }
                }
                if ((this.AdminData != null)) {
                    obj = this.AdminData[shortName];
                    if ((obj != null)) {
                        return obj;
                    }
                }
                if ((this.Introduction != null)) {
                    obj = this.Introduction[shortName];
                    if ((obj != null)) {
                        return obj;
                    }
                }
                // Annotations is used without a null check, while Desc, AdminData and Introduction
                // are checked.
                obj = this.Annotations[shortName];
                if ((obj != null)) {
                    return obj;
                }
                return null;
            }
        }
        /// <summary>
        /// Replaces any existing reference with a new factory-made one. Assignment goes through the
        /// property setter, so the new object's ParentElement becomes this list.
        /// </summary>
        public IModeDeclarationInStateManagementStateNotificationInstanceRef CreateAffectedStateIref() {
            this.AffectedStateIref = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateModeDeclarationInStateManagementStateNotificationInstanceRef();
            return this.AffectedStateIref;
        }
        /// <summary>
        /// A deleted list is skipped completely: the visitor is not called for it and its depth is
        /// not changed. Children are visited in the same order as the XML elements are written, and
        /// only while the raised depth stays within MaxLevel.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null) {
            if (this.IsDeleted) {
                return;
            }
            visitor.Visit<StateManagementActionList>(this, role);
            // Children see one level deeper than this list. With MaxLevel 0, the level becomes 1
            // here, every check below fails, and only this list is visited.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0))) {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null))) {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null))) {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ActionItems.Count > 0))) {
                this.ActionItems.AcceptVisitor(visitor, "ActionItems");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AffectedStateIref != null))) {
                this.AffectedStateIref.AcceptVisitor(visitor, "AffectedStateIref");
            }
            // Restores the caller's depth so that the caller's later siblings are visited at the
            // right level. Every increment above must be matched here.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        /// <summary>
        /// Hides the base class's static descriptor. It is built once: the XSD and qualified names,
        /// the base descriptor, the realized interface descriptors, and only this class's two own
        /// property descriptors, which are taken by name from the helper's descriptor.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor == null)) {
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(StateManagementActionList));
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.XsdName = "STATE-MANAGEMENT-ACTION-LIST";
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.QualifiedName = "StateManagementActionList";
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.Description = "This meta-class represents the ability to define an action list that is ass" +
                        "ociated with a state of a state machine. [LifeCycleStatus = DRAFT!!!]";
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.LifeCycleStatus = "draft";
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStateManagementActionListHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStateManagementActionListHelper.TypeDescriptor.PropertyDescriptors["ActionItems"]);
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStateManagementActionListHelper.TypeDescriptor.PropertyDescriptors["AffectedStateIref"]);
                }
                return torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList._typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the static descriptor, so code holding only a base reference still gets the
        /// descriptor of this class.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor() {
            return torneTec.DomainClasses.Autosar.V4xx.Implementation.StateManagementActionList.TypeDescriptor;
        }
        /// <summary>
        /// Inherited properties are resolved first, and this class's two names are tried only when
        /// the base reports not found. Callers must check found rather than the returned value,
        /// because AffectedStateIref can itself be null. Asking for ActionItems creates the
        /// collection if it does not exist yet.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return value;
            }
            if ((propertyName == "ActionItems")) {
                found = true;
                return this.ActionItems;
            }
            if ((propertyName == "AffectedStateIref")) {
                found = true;
                return this.AffectedStateIref;
            }
            // An unknown name ends with found false and a null result.
            found = false;
            return null;
        }
        /// <summary>
        /// Returns true as soon as any level claims the name, whether the base class or this class.
        /// False means no property of that name exists.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "ActionItems")) {
                // The current items are removed before copying. The value must be an enumerable of
                // action items: any other value, including null, makes the as-cast yield null, and
                // GetEnumerator then throws after the clear.
                this.ActionItems.Clear();
                System.Collections.Generic.IEnumerator<IStateManagementActionList_ActionItem> ienum = (value as System.Collections.Generic.IEnumerable<IStateManagementActionList_ActionItem>).GetEnumerator();
                while (ienum.MoveNext()) {
                    // Items are added through the collection's Add, so each one gets the
                    // collection as its ParentElement.
                    this.ActionItems.Add(ienum.Current);
                }
                return true;
            }
            if ((propertyName == "AffectedStateIref")) {
                // A value of another type becomes null through the as-cast and clears the
                // reference, yet the call still reports success.
                this.AffectedStateIref = (value as IModeDeclarationInStateManagementStateNotificationInstanceRef);
                return true;
            }
            return false;
        }
        /// <summary>
        /// A non-null argument is first emptied through its own DeleteChild(null) and marked
        /// deleted. The first slot of this list that holds it is then cleared and the method
        /// returns, and it throws if no slot holds it. A null argument matches every block, so all
        /// children are cleared in turn.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted) {
            if ((objectToBeDeleted != null)) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))) {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // The early return only applies to a single-object delete. In the null case,
                // execution falls through to clear the next kind of child.
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted))) {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted))) {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted))) {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted))) {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation)))) {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.ActionItems.Contains((objectToBeDeleted as IStateManagementActionList_ActionItem)))) {
                this.ActionItems.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // In null mode this is the last block reached, and its unconditional return is what
            // keeps the null case from hitting the exception below.
            if (((objectToBeDeleted == null) 
                        || (this.AffectedStateIref == objectToBeDeleted))) {
                this.AffectedStateIref = null;
                return;
            }
            // Reached only for a non-null object that was not found in any slot of this list.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Writes the base class's elements first, then ACTION-ITEMS and then AFFECTED-STATE-IREF.
        /// ReadElementsFromXml depends on this order. The wrapper element is omitted entirely when
        /// there are no items.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.ActionItems.Count > 0)) {
                xmlWriter.WriteStartElement("ACTION-ITEMS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IStateManagementActionList_ActionItem> ienum = this.ActionItems.GetEnumerator();
                // moveOn records whether the last MoveNext produced an item. It is reset on each
                // outer pass, so the outer loop only repeats while items remain.
                bool moveOn = ienum.MoveNext();
                while (moveOn) {
                    moveOn = false;
                    // Each inner loop writes a run of consecutive items of one kind. The outer
                    // loop cycles through all five checks again, so mixed kinds keep their stored
                    // order. For example, Nm, Sleep, Nm: the first pass writes Nm, skips to the
                    // Sleep loop and writes Sleep, then the next pass writes the last Nm.
                    while ((ienum.Current is IStateManagementNmActionItem)) {
                        IStateManagementNmActionItem element = ((IStateManagementNmActionItem)(ienum.Current));
                        // The element name comes from the item's runtime interface, and the item
                        // writes its own content inside that element.
                        xmlWriter.WriteStartElement("STATE-MANAGEMENT-NM-ACTION-ITEM", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveOn = ienum.MoveNext();
                    }
                    while ((ienum.Current is IStateManagementSetFunctionGroupStateActionItem)) {
                        IStateManagementSetFunctionGroupStateActionItem element = ((IStateManagementSetFunctionGroupStateActionItem)(ienum.Current));
                        xmlWriter.WriteStartElement("STATE-MANAGEMENT-SET-FUNCTION-GROUP-STATE-ACTION-ITEM", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveOn = ienum.MoveNext();
                    }
                    while ((ienum.Current is IStateManagementSleepActionItem)) {
                        IStateManagementSleepActionItem element = ((IStateManagementSleepActionItem)(ienum.Current));
                        xmlWriter.WriteStartElement("STATE-MANAGEMENT-SLEEP-ACTION-ITEM", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveOn = ienum.MoveNext();
                    }
                    while ((ienum.Current is IStateManagementStateMachineActionItem)) {
                        IStateManagementStateMachineActionItem element = ((IStateManagementStateMachineActionItem)(ienum.Current));
                        xmlWriter.WriteStartElement("STATE-MANAGEMENT-STATE-MACHINE-ACTION-ITEM", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveOn = ienum.MoveNext();
                    }
                    while ((ienum.Current is IStateManagementSyncActionItem)) {
                        IStateManagementSyncActionItem element = ((IStateManagementSyncActionItem)(ienum.Current));
                        xmlWriter.WriteStartElement("STATE-MANAGEMENT-SYNC-ACTION-ITEM", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveOn = ienum.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Written after ACTION-ITEMS because the reader checks for it only after the items
            // have been handled.
            if ((this.AffectedStateIref != null)) {
                xmlWriter.WriteStartElement("AFFECTED-STATE-IREF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.AffectedStateIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// The base class consumes its elements first, leaving the reader on the next child. Each
        /// optional element of this class is then checked exactly once in a fixed order. An
        /// AFFECTED-STATE-IREF that comes before ACTION-ITEMS is therefore not picked up here.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ACTION-ITEMS"))) {
                // An empty <ACTION-ITEMS/> has no content to loop over. The Read after this block
                // alone moves past it.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Loops over the children of ACTION-ITEMS until its end tag. The element name
                    // selects which kind of item to create.
                    do {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "STATE-MANAGEMENT-NM-ACTION-ITEM"))) {
                            // The new item is added first, with no short name, so it is already
                            // parented before it reads its content. The next Read moves on from
                            // where ReadFromXml leaves the reader, towards the next sibling.
                            this.ActionItems.AddNewStateManagementNmActionItem(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "STATE-MANAGEMENT-SET-FUNCTION-GROUP-STATE-ACTION-ITEM"))) {
                            this.ActionItems.AddNewStateManagementSetFunctionGroupStateActionItem(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "STATE-MANAGEMENT-SLEEP-ACTION-ITEM"))) {
                            this.ActionItems.AddNewStateManagementSleepActionItem(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "STATE-MANAGEMENT-STATE-MACHINE-ACTION-ITEM"))) {
                            this.ActionItems.AddNewStateManagementStateMachineActionItem(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "STATE-MANAGEMENT-SYNC-ACTION-ITEM"))) {
                            this.ActionItems.AddNewStateManagementSyncActionItem(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The end tag stops the loop. The Read after the loop then steps past it.
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "ACTION-ITEMS"))) {
                            break;
                        }
                        // Any other node is passed to HandleUnexpectedXmlNode with this list and
                        // the ACTION-ITEMS context, and the loop then tests the reader's new
                        // position.
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACTION-ITEMS");
                    }
                    while (true);
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "AFFECTED-STATE-IREF"))) {
                // CreateAffectedStateIref has already assigned the new object, so this assignment
                // stores the same instance a second time.
                this.AffectedStateIref = this.CreateAffectedStateIref();
                this.AffectedStateIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
    /// <summary>
    /// Ordered collection of action items of the five kinds. Every Add and Insert points the item's
    /// ParentElement at this collection, not at the owning list.
    /// </summary>
    public class StateManagementActionList_ActionItemsCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IStateManagementActionList_ActionItem>, IStateManagementActionList_ActionItemsCollection {
        public  StateManagementActionList_ActionItemsCollection() {
        }
        public  StateManagementActionList_ActionItemsCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        /// <summary>
        /// Get performs a linear search and returns the first item with that short name, or null if
        /// none matches. Set replaces the first match, removes it when the value is null, or
        /// appends the value when nothing matches. For example, setting "A" to null on [A, B]
        /// leaves [B], while setting "C" appends C.
        /// </summary>
        public IStateManagementActionList_ActionItem this[string shortName] {
            get {
                System.Collections.Generic.IEnumerator<IStateManagementActionList_ActionItem> ienum = this.GetEnumerator();
                while (ienum.MoveNext()) {
                    if ((ienum.Current.ShortName == shortName)) {
                        return ienum.Current;
                    }
                }
                return null;
            }
            set {
                int i = 0;
                for (
                ; (i < this.Count); 
                i = (i + 1)) {
                    if ((this[i].ShortName == shortName)) {
                        if ((value != null)) {
                            // The replacement goes through the integer indexer, so the
                            // ParentElement is set here rather than by Add.
                            this[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                        this.RemoveAt(i);
                        return;
                    }
                }
                // A null value with no matching name changes nothing.
                if ((value != null)) {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Wraps this collection in an AutosarObjectChoiceSubcollection for the TSub kind. A new
        /// wrapper is created on every call.
        /// </summary>
        public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IStateManagementActionList_ActionItem {
            return new torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IStateManagementActionList_ActionItem>(this);
        }
        /// <summary>
        /// The item must not be null, because its ParentElement is set right after the base Add.
        /// </summary>
        public void Add(IStateManagementActionList_ActionItem item) {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// The factory receives the short name, and the name is assigned once more after the item
        /// has joined this collection.
        /// </summary>
        public TT AddNew<TT>(string shortName = null) where TT : class, IStateManagementActionList_ActionItem {
            TT ret = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(ret);
            if ((shortName != null)) {
                ret.ShortName = shortName;
            }
            return ret;
        }
        /// <summary>
        /// Unlike AddNew&lt;TT&gt;, the factory gets no name here. A given short name is assigned
        /// only after the item is parented, and the same pattern is used by the four methods that
        /// follow.
        /// </summary>
        public IStateManagementNmActionItem AddNewStateManagementNmActionItem(string shortName = null) {
            IStateManagementNmActionItem ret = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateStateManagementNmActionItem(null);
            this.Add(ret);
            if ((shortName != null)) {
                ret.ShortName = shortName;
            }
            return ret;
        }
        public IStateManagementSetFunctionGroupStateActionItem AddNewStateManagementSetFunctionGroupStateActionItem(string shortName = null) {
            IStateManagementSetFunctionGroupStateActionItem ret = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateStateManagementSetFunctionGroupStateActionItem(null);
            this.Add(ret);
            if ((shortName != null)) {
                ret.ShortName = shortName;
            }
            return ret;
        }
        public IStateManagementSleepActionItem AddNewStateManagementSleepActionItem(string shortName = null) {
            IStateManagementSleepActionItem ret = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateStateManagementSleepActionItem(null);
            this.Add(ret);
            if ((shortName != null)) {
                ret.ShortName = shortName;
            }
            return ret;
        }
        public IStateManagementStateMachineActionItem AddNewStateManagementStateMachineActionItem(string shortName = null) {
            IStateManagementStateMachineActionItem ret = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateStateManagementStateMachineActionItem(null);
            this.Add(ret);
            if ((shortName != null)) {
                ret.ShortName = shortName;
            }
            return ret;
        }
        public IStateManagementSyncActionItem AddNewStateManagementSyncActionItem(string shortName = null) {
            IStateManagementSyncActionItem ret = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateStateManagementSyncActionItem(null);
            this.Add(ret);
            if ((shortName != null)) {
                ret.ShortName = shortName;
            }
            return ret;
        }
        /// <summary>
        /// Like Add, this sets the inserted item's ParentElement to this collection after the base
        /// insert.
        /// </summary>
        public void Insert(int index, IStateManagementActionList_ActionItem item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
    /// <summary>
    /// Ordered collection of action lists. It uses the same short-name indexer rules and
    /// ParentElement handling as the action-item collection.
    /// </summary>
    public class StateManagementActionListCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IStateManagementActionList>, IStateManagementActionListCollection {
        public  StateManagementActionListCollection() {
        }
        public  StateManagementActionListCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        /// <summary>
        /// Get returns the first list whose short name matches, or null. Set replaces the first
        /// match, removes it for a null value, or appends the value.
        /// </summary>
        public IStateManagementActionList this[string shortName] {
            get {
                System.Collections.Generic.IEnumerator<IStateManagementActionList> ienum = this.GetEnumerator();
                while (ienum.MoveNext()) {
                    if ((ienum.Current.ShortName == shortName)) {
                        return ienum.Current;
                    }
                }
                return null;
            }
            set {
                int i = 0;
                for (
                ; (i < this.Count); 
                i = (i + 1)) {
                    if ((this[i].ShortName == shortName)) {
                        if ((value != null)) {
                            this[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                        this.RemoveAt(i);
                        return;
                    }
                }
                if ((value != null)) {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        public void Add(IStateManagementActionList item) {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// The list is created unnamed, added so that it is parented, and then named if a short
        /// name was given.
        /// </summary>
        public IStateManagementActionList AddNew(string shortName = null) {
            IStateManagementActionList ret = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateStateManagementActionList(null);
            this.Add(ret);
            if ((shortName != null)) {
                ret.ShortName = shortName;
            }
            return ret;
        }
        public void Insert(int index, IStateManagementActionList item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// The ISortableCollection interface is implemented explicitly. It is reachable only
        /// through that interface and delegates to the base Sort.
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort() {
            base.Sort();
        }
    }
}
