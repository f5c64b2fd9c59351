/*
 * Models an AUTOSAR element, with life cycle status "removed", that adds to the identifiable base
 * object a list of local debug data elements, lists of references to parameters and to variables
 * accessed for debugging, and an optional variation point. The three collections are created
 * lazily with this object as parent, while the variation point is a single child whose
 * ParentElement is set on assignment. One fixed child order drives visiting, short-name lookup,
 * deletion, and XML writing and reading, with the base class handled first in each. Getting and
 * setting properties by name reaches these four properties only when the base class does not know
 * the name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Collects the information on the data provided to the AUTOSAR debug module. [LifeCycleStatus = REMOVED!!!]</summary>
    public class BswDebugInfo : AutosarIdentifiableObject, IBswDebugInfo
    {
        /// <summary>Default constructor.</summary>
        public BswDebugInfo() : base() {
            // Nothing to do here.
        }

        /// <summary>Constructor with parent. This constructor is for internal use only.</summary>
        /// <param name="parent">Parent of this AUTOSAR object.</param>
        public BswDebugInfo(IAutosarObjectBase parent) : base(parent) {
            // Nothing to do here.
        }

        /// <summary>Constructor with a short name.</summary>
        /// <param name="shortName">short name of this AUTOSAR object.</param>
        /// <exception cref="ArgumentNullException">If parameter <paramref name="shortName"/> is null.</exception>
        /// <exception cref="InvalidNameException">If parameter <paramref name="shortName"/> is empty.</exception>
        public BswDebugInfo(String shortName) : base(shortName) {
            // Nothing to do here.
        }

        /// <summary>Collection of local variables which are written to the memory locations to assist debugging.</summary>
        public IImplementationDataTypeElementCollection LocalDebugDatas {
            // Created on first access with this object as parent, so every read of the property
            // leaves an empty collection behind rather than null. This includes the Count checks
            // in AcceptVisitor and WriteElementsAsXml.
            get {
                if (this._localDebugDatas == null) {
                    this._localDebugDatas = new ImplementationDataTypeElementCollection(this);
                }
                return this._localDebugDatas;
            }
        }

        /// <summary>Container of references to parameters which are accessed for debugging.</summary>
        public IParameterDataPrototypeObjectRefCollection ParameterAccessedForDebugRefs {
            // Same lazy creation as LocalDebugDatas: the getter never returns null, so callers can
            // add references without a null check.
            get {
                if (this._parameterAccessedForDebugRefs == null) {
                    this._parameterAccessedForDebugRefs = new ParameterDataPrototypeObjectRefCollection(this);
                }
                return this._parameterAccessedForDebugRefs;
            }
        }

        /// <summary>Container of references to variables which are accessed for debugging.</summary>
        public IVariableDataPrototypeObjectRefCollection VariableAccessedForDebugRefs {
            // Lazily created like the other two collections, with this object passed as the
            // collection's parent.
            get {
                if (this._variableAccessedForDebugRefs == null) {
                    this._variableAccessedForDebugRefs = new VariableDataPrototypeObjectRefCollection(this);
                }
                return this._variableAccessedForDebugRefs;
            }
        }

        /// <summary>Keep this element in the model even if no contained item is represented.</summary>
        public IVariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            // Assigning a non-null point makes this object its ParentElement. Assigning null only
            // drops the reference and leaves the previous point untouched.
            set {
                this._variationPoint = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>Gets an element from this BswDebugInfo with a given short name or <b>null</b> if it doesn't exist. Identifier string definition for this meta class looks like this: <emphasis>{0}</emphasis></summary>
        public override IAutosarReferrableObject this[String shortName] {
            get {
                // The lookup order decides which child wins when short names repeat: local debug
                // data, then Desc, AdminData, Introduction, Annotations and finally the variation
                // point. The first non-null hit is returned, so if both a data element and an
                // annotation answer to "x", the data element is returned.
                IAutosarReferrableObject referrableObject = this.LocalDebugDatas[shortName];
                if (referrableObject != null) {
                    return referrableObject;
                }
                // Desc, AdminData, Introduction and VariationPoint are skipped when null.
                // LocalDebugDatas and Annotations are queried directly.
                if (this.Desc != null) {
                    referrableObject = this.Desc[shortName];
                    if (referrableObject != null) {
                        return referrableObject;
                    }
                }
                if (this.AdminData != null) {
                    referrableObject = this.AdminData[shortName];
                    if (referrableObject != null) {
                        return referrableObject;
                    }
                }
                if (this.Introduction != null) {
                    referrableObject = this.Introduction[shortName];
                    if (referrableObject != null) {
                        return referrableObject;
                    }
                }
                referrableObject = this.Annotations[shortName];
                if (referrableObject != null) {
                    return referrableObject;
                }
                if (this.VariationPoint != null) {
                    referrableObject = this.VariationPoint[shortName];
                    if (referrableObject != null) {
                        return referrableObject;
                    }
                }
                // Null when no searched child matches, including names that exist only among the
                // parameter or variable references, which this indexer does not search.
                return null;
            }
        }

        /// <summary>Create a variation point for this object.</summary>
        /// <returns>The existing VariationPoint object.</returns>
        public IVariationPoint CreateVariationPoint() {
            // Any existing variation point is replaced, not reused. The setter links the new one
            // to this object before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>AcceptVisitor method that is part of the visitor pattern.</summary>
        /// <param name="visitor">The visitor object that implements the visitor pattern.</param>
        /// <param name="role">The role of this object when being visited.</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null) {
            // A deleted object and its whole subtree are skipped, and the visitor's level is left
            // unchanged.
            if (this.IsDeleted) {
                return;
            }
            // The object is visited before its children. The level is then raised once for them
            // and lowered once at the end. With CurrentLevel 0 and MaxLevel 0 on entry, this
            // object is visited, the level becomes 1, every child check fails, and the level
            // returns to 0.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child gets its own level check and receives its property name as the role.
            // Empty collections and null members are not visited at all.
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (ShortNameFragments.Count > 0) {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.LongName != null) {
                    ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.Desc != null) {
                    ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.AdminData != null) {
                    ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.Introduction != null) {
                    ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.Annotations.Count > 0) {
                    ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            // The three collections come after the inherited members and before the variation
            // point, which is the same order the XML methods use.
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.LocalDebugDatas.Count > 0) {
                    ((IAutosarObjectBase)this.LocalDebugDatas).AcceptVisitor(visitor, "LocalDebugDatas");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.ParameterAccessedForDebugRefs.Count > 0) {
                    ((IAutosarObjectBase)this.ParameterAccessedForDebugRefs).AcceptVisitor(visitor, "ParameterAccessedForDebugRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.VariableAccessedForDebugRefs.Count > 0) {
                    ((IAutosarObjectBase)this.VariableAccessedForDebugRefs).AcceptVisitor(visitor, "VariableAccessedForDebugRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.VariationPoint != null) {
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>The type descriptor for the class.</summary>
        public static new ITypeDescriptor TypeDescriptor {
            get {
                // Built once on first access and cached in the static field. The base descriptor
                // links it to the descriptor of AutosarIdentifiableObject.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(BswDebugInfo));
                    _typeDescriptor.XsdName = "BSW-DEBUG-INFO";
                    _typeDescriptor.QualifiedName = "BswDebugInfo";
                    _typeDescriptor.Description = "Collects the information on the data provided to the AUTOSAR debug module. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    // Meta classes realized by the generated class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswDebugInfoHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Marks the type as removed in the descriptor, matching the description text
                    // above.
                    _typeDescriptor.LifeCycleStatus = "removed";

                    // Properties of the type.
                    _typeDescriptor.PropertyDescriptors.Add(IBswDebugInfoHelper.TypeDescriptor.PropertyDescriptors["LocalDebugDatas"]);
                    // Property descriptors are looked up by name in the interface helper
                    // descriptors rather than created here, so these names must exist there.
                    // VariationPoint comes from the variation point helper.
                    _typeDescriptor.PropertyDescriptors.Add(IBswDebugInfoHelper.TypeDescriptor.PropertyDescriptors["ParameterAccessedForDebugRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswDebugInfoHelper.TypeDescriptor.PropertyDescriptors["VariableAccessedForDebugRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>This method returns the run time type descriptor.</summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor() {
            // Returns the static descriptor, so all instances share one object.
            return TypeDescriptor;
        }

        /// <summary>Gets the property with the name <paramref name="propertyName"/>. The <paramref name="found"/> is set accordingly.</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">The <paramref name="found"/> is <code>true</code> when the property was found, false otherwise.</param>
        /// <returns>The value of the attribute/element.</returns>
        public override Object GetPropertyValue(String propertyName, ref Boolean found) {
            // The base class is asked first, so an inherited property with the same name always
            // takes precedence over the four below.
            Object result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return result;
            }
            if (propertyName == "LocalDebugDatas") {
                found = true;
                return this.LocalDebugDatas;
            }
            if (propertyName == "ParameterAccessedForDebugRefs") {
                found = true;
                return this.ParameterAccessedForDebugRefs;
            }
            if (propertyName == "VariableAccessedForDebugRefs") {
                found = true;
                return this.VariableAccessedForDebugRefs;
            }
            if (propertyName == "VariationPoint") {
                found = true;
                return this.VariationPoint;
            }
            // Set explicitly so that a miss reports false, whatever value the caller passed in.
            found = false;
            return null;
        }

        /// <summary>Sets the value of the property with the name <paramref name="propertyName"/>.</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>True if the property was found, false otherwise.</returns>
        public override Boolean SetPropertyValue(String propertyName, Object value) {
            // As in GetPropertyValue, inherited properties take precedence. A false result means
            // no class in the chain knows the name.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            // The collection is emptied and then refilled item by item through Add, so value must
            // be an enumerable of the element type. A value of any other type becomes null in the
            // as cast, and the foreach then throws a NullReferenceException.
            if (propertyName == "LocalDebugDatas") {
                this.LocalDebugDatas.Clear();
                foreach (IImplementationDataTypeElement item in (value as IEnumerable<IImplementationDataTypeElement>)) {
                    this.LocalDebugDatas.Add(item);
                }
                return true;
            }
            // Each collection branch reports the property as found once it has been replaced.
            if (propertyName == "ParameterAccessedForDebugRefs") {
                this.ParameterAccessedForDebugRefs.Clear();
                foreach (IParameterDataPrototypeObjectRef item in (value as IEnumerable<IParameterDataPrototypeObjectRef>)) {
                    this.ParameterAccessedForDebugRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "VariableAccessedForDebugRefs") {
                this.VariableAccessedForDebugRefs.Clear();
                foreach (IVariableDataPrototypeObjectRef item in (value as IEnumerable<IVariableDataPrototypeObjectRef>)) {
                    this.VariableAccessedForDebugRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "VariationPoint") {
                // A value that is not an IVariationPoint becomes null here, which clears the
                // point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>Deletes a child of this object. If <paramref name="objectToBeDeleted"/> is null, all existing children will be deleted.</summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">If the object <paramref name="objectToBeDeleted"/> is not a child of this.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            // A non-null target first has all its own children deleted and is marked deleted. Only
            // then does this object look it up among its members.
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single members are matched by reference. The first member that matches is cleared,
            // and the method returns at once.
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted) {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted) {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted) {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation)) {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The parameter and variable references are checked alongside the local debug data.
            if (objectToBeDeleted == null || this.LocalDebugDatas.Contains(objectToBeDeleted as IImplementationDataTypeElement)) {
                ((IAutosarObjectBase)this.LocalDebugDatas).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ParameterAccessedForDebugRefs.Contains(objectToBeDeleted as IParameterDataPrototypeObjectRef)) {
                ((IAutosarObjectBase)this.ParameterAccessedForDebugRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariableAccessedForDebugRefs.Contains(objectToBeDeleted as IVariableDataPrototypeObjectRef)) {
                ((IAutosarObjectBase)this.VariableAccessedForDebugRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) {
                this.VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that matches none of the members checked above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>Writes all XML elements data to the passed xml writer. This method must be overridden in derived classes to write their specific XML elements.</summary>
        /// <param name="xmlWriter">The writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            // Base elements are written first. The order of the blocks below is the order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection or a null variation point produces no element at all, not an
            // empty wrapper.
            if (this.LocalDebugDatas.Count > 0) {
                xmlWriter.WriteStartElement("LOCAL-DEBUG-DATAS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IImplementationDataTypeElement item in this.LocalDebugDatas) {
                    // The cast to the concrete class requires every local debug data item to be an
                    // ImplementationDataTypeElement. Any other implementation of the interface
                    // fails here with an InvalidCastException.
                    ImplementationDataTypeElement localDebugDatasItem = ((ImplementationDataTypeElement)item);
                    // The item's WriteAsXml output is wrapped in the element opened here and
                    // closed right after it.
                    xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                    localDebugDatasItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.ParameterAccessedForDebugRefs.Count > 0) {
                xmlWriter.WriteStartElement("PARAMETER-ACCESSED-FOR-DEBUG-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IParameterDataPrototypeObjectRef item in this.ParameterAccessedForDebugRefs) {
                    // Each reference gets its own singular element inside the plural wrapper. The
                    // variable references below follow the same pattern.
                    xmlWriter.WriteStartElement("PARAMETER-ACCESSED-FOR-DEBUG-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariableAccessedForDebugRefs.Count > 0) {
                xmlWriter.WriteStartElement("VARIABLE-ACCESSED-FOR-DEBUG-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IVariableDataPrototypeObjectRef item in this.VariableAccessedForDebugRefs) {
                    xmlWriter.WriteStartElement("VARIABLE-ACCESSED-FOR-DEBUG-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Reads all XML elements from the passed xml reader. This method must be overridden in derived classes to read their specific XML elements.</summary>
        /// <param name="xmlReader">The reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            // Each block below is tried once, in the writer's order. An element that appears out
            // of that order is not consumed here and stays at the reader's position for the
            // caller.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOCAL-DEBUG-DATAS")) {
                // For an empty wrapper such as <LOCAL-DEBUG-DATAS/>, the loop is skipped and only
                // the final Read moves past it.
                if (!(xmlReader.IsEmptyElement)) {
                    // Steps onto the first child node. The loop then runs until it reaches the
                    // wrapper's end tag.
                    xmlReader.Read();
                    while (!(((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "LOCAL-DEBUG-DATAS")))) {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT")) {
                            // A new item is appended for each matching child and filled from the
                            // reader. The following Read moves past the item's last node.
                            IXmlFormat item = (IXmlFormat)this.LocalDebugDatas.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else {
                            // Any other node is passed to HandleUnexpectedXmlNode. The loop can
                            // only end if that call moves the reader forward.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LOCAL-DEBUG-DATAS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the empty wrapper, leaving the reader
                // on the next node for the following block.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PARAMETER-ACCESSED-FOR-DEBUG-REFS")) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    while (!(((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PARAMETER-ACCESSED-FOR-DEBUG-REFS")))) {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PARAMETER-ACCESSED-FOR-DEBUG-REF")) {
                            IXmlFormat item = (IXmlFormat)this.ParameterAccessedForDebugRefs.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARAMETER-ACCESSED-FOR-DEBUG-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESSED-FOR-DEBUG-REFS")) {
                if (!(xmlReader.IsEmptyElement)) {
                    xmlReader.Read();
                    while (!(((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "VARIABLE-ACCESSED-FOR-DEBUG-REFS")))) {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-ACCESSED-FOR-DEBUG-REF")) {
                            IXmlFormat item = (IXmlFormat)this.VariableAccessedForDebugRefs.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VARIABLE-ACCESSED-FOR-DEBUG-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
                // Any variation point already present is replaced by a new one before the new
                // one's content is read.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        /// <summary>
        /// Backing field for LocalDebugDatas; it stays null until that property is first read.
        /// </summary>
        private IImplementationDataTypeElementCollection _localDebugDatas;

        private IParameterDataPrototypeObjectRefCollection _parameterAccessedForDebugRefs;

        private IVariableDataPrototypeObjectRefCollection _variableAccessedForDebugRefs;

        /// <summary>
        /// Written only through the VariationPoint property, which keeps ParentElement in step with
        /// the assignment.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and filled by the static TypeDescriptor getter on first use.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;
    }
}
