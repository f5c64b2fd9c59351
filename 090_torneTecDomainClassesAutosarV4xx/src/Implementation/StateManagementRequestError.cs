/*
 * Holds a state management request error in the model: an optional state request port instance
 * reference plus a list of request rules, on top of the identifiable data kept by the base class.
 * The rule list is created lazily with this object as its parent, and each object assigned or
 * added here gets its ParentElement link set. The same two members appear in short-name lookup,
 * visitor traversal, reflective get and set by property name, child deletion, and XML reading and
 * writing. XML is written and read in one fixed order: base elements first, then
 * STATE-REQUEST-PORT-IREF, then RULES. The reader depends on this order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds two compositions to the base identifiable object: StateRequestPortIref, which may be
    /// null, and Rules, which is never null once read. All child lookups, visits, deletions and XML
    /// handling go through these two properties.
    /// </summary>
    public class StateManagementRequestError : AutosarIdentifiableObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IStateManagementStateRequest, IStateManagementRequestError, IStateManagementModuleInstantiation_Request
    {
        /// <summary>
        /// Backing field for StateRequestPortIref; null means the element is absent, and then it is
        /// neither visited nor written to XML.
        /// </summary>
        private IRPortPrototypeInExecutableInstanceRef _stateRequestPortIref;
        /// <summary>
        /// Stays null until Rules is first read. Any member that reads Rules, including the
        /// indexer, AcceptVisitor and WriteElementsAsXml, therefore creates an empty collection as
        /// a side effect.
        /// </summary>
        private IStateManagementRequestRuleCollection _rules;
        /// <summary>
        /// One descriptor is shared by all instances; it is built on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public StateManagementRequestError()
        {
        }

        public StateManagementRequestError(IAutosarObjectBase parent) : base(parent)
        {
        }

        public StateManagementRequestError(string shortName) : base(shortName)
        {
        }

        public IRPortPrototypeInExecutableInstanceRef StateRequestPortIref
        {
            get
            {
                return _stateRequestPortIref;
            }
            set
            {
                // The parent link is set only on the new value; when the property is replaced or
                // cleared, the previous object's ParentElement is left as it was.
                _stateRequestPortIref = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) (value)).ParentElement = this;
                }
            }
        }
        public IStateManagementRequestRuleCollection Rules
        {
            get
            {
                // The collection gets this object as its parent. Its Add and Insert then set each
                // rule's ParentElement to the collection, not to this object.
                if (_rules == null)
                {
                    _rules = new StateManagementRequestRuleCollection(this);
                }
                return _rules;
            }
        }
        /// <summary>
        /// Searches the children in a fixed order: Desc, AdminData, Introduction, Annotations,
        /// Rules. The first non-null match wins, so a short name that occurs twice resolves to the
        /// earlier source. StateRequestPortIref is not searched. The Rules search asks each rule in
        /// turn, and a rule only looks inside its Formula.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObj;
                if (this.Desc != null)
                {
                    foundObj = this.Desc[shortName];
                    if (foundObj != null)
                    {
                        return (foundObj);
                    }
                }

                if (this.AdminData != null)
                {
                    foundObj = this.AdminData[shortName];
                    if (foundObj != null)
                    {
                        return (foundObj);
                    }
                }

                if (this.Introduction != null)
                {
                    foundObj = this.Introduction[shortName];
                    if (foundObj != null)
                    {
                        return (foundObj);
                    }
                }

                // Annotations and Rules are queried without a null check, unlike the three
                // optional members above; Rules cannot be null because its getter creates the
                // collection.
                foundObj = this.Annotations[shortName];
                if (foundObj != null)
                {
                    return (foundObj);
                }

                foundObj = this.Rules[shortName];
                if (foundObj != null)
                {
                    return (foundObj);
                }

                return null;
            }
        }
        #region Operations

        /// <summary>
        /// Create the NestedElement specified by the composition StateRequestPortIref.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreateStateRequestPortIref()
        {
            // Replaces any existing port reference with a new one from the factory; the property
            // setter links it to this object.
            StateRequestPortIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return StateRequestPortIref;
        }
        #endregion Operations
        /// <summary>
        /// Visits in pre-order: this element first, then its children in declaration order, each
        /// under a role string equal to its property name. Deleted elements and their whole subtree
        /// are skipped. For example, if CurrentLevel and MaxLevel are both 0 on entry, this element
        /// is visited, the level rises to 1, and every child is skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Raising the level before the children limits the depth for all nested visits; it
            // must stay paired with the decrement at the end.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase) (this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase) this.LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase) this.Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase) this.AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase) this.Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase) (this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.StateRequestPortIref != null)
            {
                ((IAutosarObjectBase) this.StateRequestPortIref).AcceptVisitor(visitor, "StateRequestPortIref");
            }

            // Empty collections are skipped instead of being visited with no items.
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.Rules.Count > 0)
            {
                ((IAutosarObjectBase) (this.Rules)).AcceptVisitor(visitor, "Rules");
            }
            // Restores the level the caller passed in, so sibling elements visited after this one
            // are checked at the right depth.
            visitor.CurrentLevel--;
        }

        #region ITypeDescriptor

        /// <summary>
        /// TypeDescriptor which describes the type StateManagementRequestError.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StateManagementRequestError));
                    // XsdName is the same tag that the XML code of the rule collection uses for
                    // each element.
                    _typeDescriptor.XsdName = "STATE-MANAGEMENT-REQUEST-ERROR";
                    _typeDescriptor.QualifiedName = "StateManagementRequestError";
                    _typeDescriptor.Description = "This meta-class has the ability to configure the submission of an error to the state management. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.RecommendedPackage = "StateManagementRequests";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "draft";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestErrorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementStateRequestHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Both property descriptors are taken by key from the interface helpers. These
                    // keys must match the case labels in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementStateRequestHelper.TypeDescriptor.PropertyDescriptors["StateRequestPortIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementRequestErrorHelper.TypeDescriptor.PropertyDescriptors["Rules"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of the corresponding AUTOSAR model element type.
        /// </summary>
        /// <returns>
        /// The TypeDescriptor instance which contains meta-data about the element type.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion ITypeDescriptor
        #region Public Property Accessor

        /// <summary>
        /// Gets the value of the property by name.
        /// </summary>
        /// <param name="propertyName">Name of the property. See PropertyDescriptors for valid property names.</param>
        /// <param name="found">if set to <c>true</c> the specified property name is valid and the value has been returned.</param>
        /// <returns>
        /// The value. Look also at type descriptors to know which types to expect.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves its own property names first, so a name it handles can never
            // reach the cases below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return value;
            }
            switch (propertyName)
            {
                case "StateRequestPortIref":
                    found = true;
                    return this.StateRequestPortIref;

                case "Rules":
                    found = true;
                    return this.Rules;

                default:
                    // For an unknown name the method returns null with found set to false; callers
                    // must check found to tell this apart from a known property whose value is
                    // null.
                    found = false;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Sets the value of the property by name.
        /// </summary>
        /// <param name="propertyName">Name of the property. See PropertyDescriptors for valid property names.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if the property value could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names the base class accepts are handled there and never reach the switch.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            switch (propertyName)
            {
                case "StateRequestPortIref":
                    // The as-cast turns a value of the wrong type into null, so the property is
                    // cleared and true is still returned.
                    this.StateRequestPortIref = value as IRPortPrototypeInExecutableInstanceRef;
                    return true;

                case "Rules":
                    // The list is replaced, not merged: it is cleared before the new value is
                    // enumerated. If value is the Rules collection itself, it is already empty
                    // when enumerated, so the result is an empty list. A null value or one of
                    // another type makes the as-cast yield null, and GetEnumerator then throws
                    // after the clear has already happened.
                    this.Rules.Clear();
                    IEnumerator<IStateManagementRequestRule> enumerator = (value as IEnumerable<IStateManagementRequestRule>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        IStateManagementRequestRule item = enumerator.Current;
                        // Each item goes through the collection's Add, which sets its
                        // ParentElement to the collection.
                        this.Rules.Add(item);
                    }
                    return true;

                default:
                    break;
            }
            return false;
        }
        #endregion Properties
        #region Public Methods

        /// <summary>
        /// Deletes the child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target first deletes all of its own children through the null path and is then
            // flagged as deleted, which makes AcceptVisitor skip it. This happens before the
            // membership checks, so an object that is not a child is still emptied and flagged
            // before the exception below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase) (this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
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
                ((IAutosarObjectBase) (this.Annotations)).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.StateRequestPortIref == objectToBeDeleted)
            {
                this.StateRequestPortIref = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Rules.Contains(objectToBeDeleted as IStateManagementRequestRule))
            {
                ((IAutosarObjectBase) (this.Rules)).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that matched none of the eight child slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion Methods
        #region IXmlFormat write

        /// <summary>
        /// Writes the all data of the model element as xml.
        /// </summary>
        /// <param name="xmlWriter">The xml writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first; ReadElementsFromXml reads them back in the same
            // position.
            base.WriteElementsAsXml(xmlWriter);
            if (this.StateRequestPortIref != null)
            {
                // The wrapper element is written only when the reference is set.
                xmlWriter.WriteStartElement("STATE-REQUEST-PORT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) (this.StateRequestPortIref)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty rule list writes no RULES element at all. Reading then finds no RULES and
            // leaves the list empty.
            if (this.Rules.Count > 0)
            {
                xmlWriter.WriteStartElement("RULES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IStateManagementRequestRule> enumerator = Rules.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast to the concrete class throws InvalidCastException for any other
                    // implementation of the rule interface held in the collection.
                    StateManagementRequestRule item = (StateManagementRequestRule)enumerator.Current;
                    xmlWriter.WriteStartElement("STATE-MANAGEMENT-REQUEST-RULE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        #endregion IXmlFormat write
        #region IXmlFormat read

        /// <summary>
        /// Reads the all data of the model element from xml.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element below is accepted only if the reader is currently positioned
            // on it. An element that appears out of the written order is therefore not consumed
            // here.
            base.ReadElementsFromXml(xmlReader);
            // Read element 'STATE-REQUEST-PORT-IREF'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-REQUEST-PORT-IREF")
            {
                // CreateStateRequestPortIref already assigns the property; any earlier reference
                // is replaced.
                this.StateRequestPortIref = CreateStateRequestPortIref();
                ((IXmlFormat) (this.StateRequestPortIref)).ReadFromXml(xmlReader);
                // Advances past the port reference element so the RULES check sees the next node.
                xmlReader.Read();
            }

            // Read element 'RULES'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RULES")
            {
                // An empty RULES element has no end tag, so the loop is skipped and the single
                // Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the RULES start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-MANAGEMENT-REQUEST-RULE")
                        {
                            ((IXmlFormat) (this.Rules.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RULES")
                        {
                            // Stops on the matching RULES end tag and leaves the reader on it, for
                            // the Read below.
                            break;
                        }
                        else
                        {
                            // Any other node inside RULES is handed to the shared handler,
                            // together with this element and the RULES name as context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,  "RULES");
                        }
                    }
                }
                // Moves past the RULES end tag, or past the empty RULES element, so the caller
                // sees the next sibling.
                xmlReader.Read();
            }

        }

        #endregion IXmlFormat read
    }
}
