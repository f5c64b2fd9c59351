/*
 * Models a diagnostic IUMPR group as a node in the AUTOSAR object tree. On top of the inherited
 * identifiable members it holds an optional variation point and group identifier, plus two
 * collections, of group identifier objects and of object references, that are created on first
 * access. The visitor, the XML writer and the XML reader all walk these members in one fixed
 * order, and the reader only matches elements that arrive in the order the writer emits them.
 * Name-based get and set try the base class first and then handle the four members listed in the
 * static type descriptor, while DeleteChild finds a child by identity or collection membership
 * before unlinking it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to model a IUMPR groups.
    /// </summary>
    public class DiagnosticIumprGroup : AutosarIdentifiableObject, IDiagnosticIumprGroup
    {
        #region Member variables (optional and multiple aggregations)

        /// <summary>
        /// Optional owned child; its setter makes this group the child's parent element, so only
        /// assign it through the VariationPoint property.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Optional owned child, parented the same way as the variation point through the
        /// GroupIdentifier setter.
        /// </summary>
        private INameTokenValueVariationPoint _groupIdentifier;
        /// <summary>
        /// Stays null until IumprGroupIdentifiers is first read; every other member reaches it only
        /// through that getter, never through this field.
        /// </summary>
        private IDiagnosticIumprGroupIdentifierCollection _iumprGroupIdentifiers;
        /// <summary>
        /// Created lazily like the collection above, with this group passed in as its owner.
        /// </summary>
        private IDiagnosticIumprObjectRefCollection _iumprRefs;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="DiagnosticIumprGroup"/> class.
        /// </summary>
        public DiagnosticIumprGroup()
            : base()
        {

        }

        /// <summary>
        /// Creates a new instance of the <see cref="DiagnosticIumprGroup"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref = "IAutosarObjectBase" /> instance for the new element.</param>
        public DiagnosticIumprGroup(IAutosarObjectBase parent)
            : base(parent)
        {

        }

        /// <summary>
        /// Creates a new instance of the <see cref="DiagnosticIumprGroup"/> class.
        /// </summary>
        /// <param name="shortName">The ShortName for the new element <see cref="DiagnosticIumprGroup"/>.</param>
        public DiagnosticIumprGroup(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties (owned)

        /// <summary>
        /// Gets or sets the property <see cref="VariationPoint"/>.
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
                // Assigning null only drops the reference; the object that was held before keeps
                // whatever ParentElement it already had.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the aggregation <see cref="GroupIdentifier"/>.
        /// </summary>
        public INameTokenValueVariationPoint GroupIdentifier
        {
            get 
            { 
                return _groupIdentifier; 
            }
            set 
            { 
                // Same parenting rule as VariationPoint: a non-null value is re-parented to this
                // group, and null just clears the slot.
                _groupIdentifier = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the aggregation <see cref="IumprGroupIdentifiers"/>.
        /// </summary>
        public IDiagnosticIumprGroupIdentifierCollection IumprGroupIdentifiers
        {
            get
            {
                // Lazy creation means a read never returns null, but even a read that only checks
                // Count leaves an empty collection behind.
                if (_iumprGroupIdentifiers == null)
                {
                    _iumprGroupIdentifiers = new DiagnosticIumprGroupIdentifierCollection(this);
                }
                return _iumprGroupIdentifiers;
            }
        }

        /// <summary>
        /// Gets the aggregation <see cref="IumprRefs"/>.
        /// </summary>
        public IDiagnosticIumprObjectRefCollection IumprRefs
        {
            get
            {
                if (_iumprRefs == null)
                {
                    _iumprRefs = new DiagnosticIumprObjectRefCollection(this);
                }
                return _iumprRefs;
            }
        }

        /// <summary>
        /// Returns the AUTOSAR referrable object with a specified <paramref name="shortName"/>. 
        /// If the object is not found in the aggregation, it returns null.
        /// </summary>
        /// <param name="shortName">The short name of the aggregated object.</param>
        /// <returns>The referenced object.</returns>
        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                // Searches the owned members in a fixed order and returns the first non-null
                // match, so if two children share a short name, the one found earlier wins.
                // GroupIdentifier and IumprRefs are not part of the search.
                IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is read without the null test used for the optional members before
                // it.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Reading the property here creates the collection if it does not exist yet, so a
                // lookup on a fresh group leaves an empty IumprGroupIdentifiers behind.
                result = this.IumprGroupIdentifiers[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }

        #endregion

        #region Additional methods
        /// <summary>
        /// Creates a new instance of the class <see cref="VariationPoint" /> for the aggregation VariationPoint.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter, so the new instance is parented to this group and
            // replaces any earlier variation point.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new instance of the class <see cref="NameTokenValueVariationPoint" /> for the aggregation GroupIdentifier.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public INameTokenValueVariationPoint CreateGroupIdentifier()
        {
            // Like CreateVariationPoint, this replaces the current GroupIdentifier and sets its
            // parent through the setter.
            this.GroupIdentifier = V4xxMain.Factory.CreateNameTokenValueVariationPoint();
            return this.GroupIdentifier;
        }
        /// <summary>
        /// Implements the Visitor pattern
        /// </summary>
        /// <param name="visitor">The calling visitor instance.</param>
        /// <param name="role">The aggregation role name.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted group calls neither Visit nor any child, so its whole subtree is hidden
            // from the visitor.
            if (this.IsDeleted)
            {
                // Object is already deleted, so no further action needed
                return;
            }
            visitor.Visit(this, role);
            // The depth is raised before the children are visited and restored at the end. With
            // CurrentLevel 0 and MaxLevel 1, this node is visited, the level becomes 1 and the
            // children are visited; each child then raises it to 2, so grandchildren are skipped.
            visitor.CurrentLevel++;
            // Every child block repeats this check. The children are visited in the order
            // ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations,
            // VariationPoint, GroupIdentifier, IumprGroupIdentifiers, IumprRefs.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.GroupIdentifier != null)
                {
                    ((IAutosarObjectBase)this.GroupIdentifier).AcceptVisitor(visitor, "GroupIdentifier");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Taking Count goes through the lazy getter, so visiting creates an empty
                // collection if none exists.
                if (this.IumprGroupIdentifiers.Count > 0)
                {
                    ((IAutosarObjectBase)this.IumprGroupIdentifiers).AcceptVisitor(visitor, "IumprGroupIdentifiers");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.IumprRefs.Count > 0)
                {
                    ((IAutosarObjectBase)this.IumprRefs).AcceptVisitor(visitor, "IumprRefs");
                }
            }
            // Restores the depth that Visit saw, so the caller's later siblings are tested against
            // the same level as this node.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type descriptor

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> with reflection informations for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field; later calls return
                // the same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIumprGroup));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-IUMPR-GROUP";
                    _typeDescriptor.QualifiedName = "DiagnosticIumprGroup";
                    _typeDescriptor.Description = "This meta-class represents the ability to model a IUMPR groups.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticIumprGroups";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The realized interface descriptors cover the interface of this type and the
                    // interfaces it inherits through the base chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are the helper instances themselves, taken by name,
                    // and are listed in the same order as the names GetPropertyValue and
                    // SetPropertyValue handle.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIumprGroupHelper.TypeDescriptor.PropertyDescriptors["GroupIdentifier"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIumprGroupHelper.TypeDescriptor.PropertyDescriptors["IumprGroupIdentifiers"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIumprGroupHelper.TypeDescriptor.PropertyDescriptors["IumprRefs"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion

        #region Other methods

        #region GetTypeDescriptor
        /// <summary>
        /// Returns the <see cref="TypeDescriptor"/> with reflection informations for this type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // GetTypeDescriptor

        #region GetPropertyValue
        /// <summary>
        /// Gets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property to return.</param>
        /// <param name="found">Set to true, if the value has been found by this method.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take priority: a name that the base class resolves never reaches the
            // switch below.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "GroupIdentifier":
                    found = true;
                    return this.GroupIdentifier;
                case "IumprGroupIdentifiers":
                    found = true;
                    // Like the other collection reads, this creates an empty collection on first
                    // access rather than returning null.
                    return this.IumprGroupIdentifiers;
                case "IumprRefs":
                    found = true;
                    return this.IumprRefs;
            }
            // An unknown name reports found as false and returns null, so a null return alone
            // cannot tell a missing name from an empty slot.
            found = false;
            return null;
        }
        #endregion // GetPropertyValue

        #region SetPropertyValue
        /// <summary>
        /// Sets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns><see langword="true"/>, if the property has been found and set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base first, just as in GetPropertyValue; the switch only runs for names the base
            // class does not handle.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The 'as' cast turns a value of the wrong type into null, so the variation
                    // point is cleared and the call still returns true.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "GroupIdentifier":
                    this.GroupIdentifier = value as INameTokenValueVariationPoint;
                    return true;
                case "IumprGroupIdentifiers":
                    // The collection is emptied before the new value is enumerated. The items are
                    // then added one by one through Add, in enumeration order.
                    this.IumprGroupIdentifiers.Clear();
                    // If value is null or not an enumerable of this item type, the cast yields
                    // null and GetEnumerator throws after the Clear above has already run.
                    IEnumerator<IDiagnosticIumprGroupIdentifier> enumeratorIumprGroupIdentifiers = (value as IEnumerable<IDiagnosticIumprGroupIdentifier>).GetEnumerator();
                    while (enumeratorIumprGroupIdentifiers.MoveNext())
                    {
                        IDiagnosticIumprGroupIdentifier o = enumeratorIumprGroupIdentifiers.Current;
                        this.IumprGroupIdentifiers.Add(o);
                    }
                    return true;
                case "IumprRefs":
                    // Same replace-all pattern as for IumprGroupIdentifiers: clear first, then add
                    // each enumerated reference in order.
                    this.IumprRefs.Clear();
                    IEnumerator<IDiagnosticIumprObjectRef> enumeratorIumprRefs = (value as IEnumerable<IDiagnosticIumprObjectRef>).GetEnumerator();
                    while (enumeratorIumprRefs.MoveNext())
                    {
                        IDiagnosticIumprObjectRef o = enumeratorIumprRefs.Current;
                        this.IumprRefs.Add(o);
                    }
                    return true;
            }
            return false;
        }
        #endregion // SetPropertyValue

        #region DeleteChild

        /// <summary>
        /// Deletes a child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The object to be deleted is not a child of this object.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target is emptied first through its own DeleteChild(null) and then
            // flagged as deleted, before this group looks up where the target sits.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.LongName, objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.Desc, objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.AdminData, objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.Introduction, objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // The 'as' casts make Contains receive null for an object of another type, so those
            // objects fall through to the next check.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.VariationPoint, objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // Example: deleting the current GroupIdentifier empties and flags it, fails every
            // earlier identity and membership test, matches here by reference, clears the slot and
            // returns.
            if (objectToBeDeleted == null || object.ReferenceEquals(this.GroupIdentifier, objectToBeDeleted))
            {
                this.GroupIdentifier = null;
                if (objectToBeDeleted != null) return;
            }
            // IumprRefs is checked before IumprGroupIdentifiers here, while the visitor and the
            // XML methods handle the two collections in the opposite order.
            if (objectToBeDeleted == null || this.IumprRefs.Contains(objectToBeDeleted as IDiagnosticIumprObjectRef))
            {
                this.IumprRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // An object that matches no branch throws, after it has already been flagged deleted.
            if (objectToBeDeleted == null || this.IumprGroupIdentifiers.Contains(objectToBeDeleted as IDiagnosticIumprGroupIdentifier))
            {
                this.IumprGroupIdentifiers.DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion // DeleteChild
        #region XML format methods
        /// <summary>
        /// Writes the object's properties and contained objects into its XML representation.
        /// </summary>
        /// <param name="xmlWriter">The XML writer used for writing the XML data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first; the reader calls its base reader first as well, so
            // the two sides match element for element.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.GroupIdentifier != null)
            {
                xmlWriter.WriteStartElement("GROUP-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                this.GroupIdentifier.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all; reading that back leaves the
            // collection empty as well.
            if (this.IumprGroupIdentifiers.Count > 0)
            {
                xmlWriter.WriteStartElement("IUMPR-GROUP-IDENTIFIERS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete DiagnosticIumprGroupIdentifier
                // class, so an item of another type that implements the interface throws
                // InvalidCastException here.
                foreach (DiagnosticIumprGroupIdentifier item in this.IumprGroupIdentifiers)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.IumprRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("IUMPR-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Each reference is wrapped in its own IUMPR-REF element inside the IUMPR-REFS
                // container.
                foreach (IDiagnosticIumprObjectRef item in this.IumprRefs)
                {
                    xmlWriter.WriteStartElement("IUMPR-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads the object's properties and contained objects from an XML representation.
        /// </summary>
        /// <param name="xmlReader">The XML reader used for reading the XML data.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            // Each optional element is tested exactly once, in writer order. An element out of
            // that order is not matched here and stays at the reader's position for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores and parents the new instance, so the
                // assignment here sets the same object again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader by one node after the child has read itself, so the next
                // test sees the node that follows.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GROUP-IDENTIFIER")
            {
                this.GroupIdentifier = this.CreateGroupIdentifier();
                this.GroupIdentifier.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IUMPR-GROUP-IDENTIFIERS")
            {
                // A self-closing wrapper such as <IUMPR-GROUP-IDENTIFIERS/> skips the loop, and
                // the single Read after it moves past the wrapper.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the wrapper so that the loop starts on its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER")
                        {
                            // AddNew appends a new item to the collection first, and that item
                            // then reads its own content, so items keep the order of the document.
                            this.IumprGroupIdentifiers.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IUMPR-GROUP-IDENTIFIERS")
                        {
                            break;
                        }
                        else
                        {
                            // Any node other than an expected item or the wrapper's end tag goes
                            // to the shared handler, which is given this group and the container
                            // name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IUMPR-GROUP-IDENTIFIERS");
                        }
                    }
                }
                // For a non-empty wrapper this moves past the end tag that stopped the loop; for
                // an empty one it moves past the self-closing element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IUMPR-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IUMPR-REF")
                        {
                            // Same item loop as for the group identifiers, but it matches
                            // IUMPR-REF children and stops at the IUMPR-REFS end tag.
                            this.IumprRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IUMPR-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IUMPR-REFS");
                        }
                    }
                }
                // Leaves the reader on the node after IUMPR-REFS, which is where whatever reads
                // after this group continues.
                xmlReader.Read();
            }
		}
        #endregion
        #endregion
    }
}
