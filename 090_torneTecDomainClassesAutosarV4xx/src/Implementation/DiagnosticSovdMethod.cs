/*
 * Models an AUTOSAR diagnostic SOVD method element that owns an optional variation point and four
 * ordered collections of method primitives, one per HTTP verb, on top of the identifiable-object
 * base. One fixed slot order drives lookup by short name, visitor traversal, reflective get and
 * set by property name, child deletion, and XML writing and reading. That order is the inherited
 * base members, then the variation point, then DELETES, GETS, POSTS and PUTS. The verb collections
 * are created lazily with this object as owner, so any member that reads them, including lookup,
 * traversal and writing, allocates all four. XML is written and read in the same element order,
 * and the reader only consumes elements that appear in that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A DiagnosticSovdMethod represents a re-usable complex operation
    ///  (that consists of primitive operations) in the context of the communication of an SOVD server. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class DiagnosticSovdMethod : AutosarIdentifiableObject, IDiagnosticSovdMethod
    {
        #region Member-Variables

        /// <summary>
        /// Optional child; both the property and CreateVariationPoint assign it through the setter,
        /// so the parent link is set whenever it changes.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing fields for the four verb collections; they stay null until the matching property
        /// getter first runs, and no code here resets them to null afterwards.
        /// </summary>
        private IDiagnosticSovdMethodPrimitiveCollection _deletes;
        private IDiagnosticSovdMethodPrimitiveCollection _gets;
        private IDiagnosticSovdMethodPrimitiveCollection _posts;
        private IDiagnosticSovdMethodPrimitiveCollection _puts;

        #endregion

        /// <summary>
        /// Creates a new instance of DiagnosticSovdMethod
        /// </summary>
        public DiagnosticSovdMethod()
        {
        }

        /// <summary>
        /// Creates a new instance of DiagnosticSovdMethod and sets the parent.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public DiagnosticSovdMethod(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of DiagnosticSovdMethod with the given short name.
        /// </summary>
        /// <param name="shortName">Autosar shortname ("name" in Xml)</param>
        public DiagnosticSovdMethod(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets the description of a conditional inclusion of the element based on the configurable items.
        /// </summary>
        public IVariationPoint VariationPoint 
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The new value becomes this element's child; a previously assigned variation
                // point is only dropped from the field, and its own ParentElement is left as it
                // was.
                this._variationPoint = value;
                // Null is accepted and simply clears the slot, which DeleteChild and
                // SetPropertyValue both use.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets the Collection of all of the primitive operations constituting this complex DELETE operation description (of SOVD).
        /// </summary>
        public IDiagnosticSovdMethodPrimitiveCollection Deletes 
        {
            get
            {
                // Lazy creation means the getter never returns null, so callers may Add or index
                // directly; even a read-only access leaves an empty collection owned by this
                // element.
                if (this._deletes == null)
                {
                    this._deletes = new DiagnosticSovdMethodPrimitiveCollection(this);
                }
                return this._deletes;
            }
        }
        /// <summary>
        /// Gets the Collection of all of the primitive operations constituting this complex GET operation description (of SOVD).
        /// </summary>
        public IDiagnosticSovdMethodPrimitiveCollection Gets 
        {
            get
            {
                // Same lazy pattern as Deletes, with a separate instance so GET primitives never
                // share a collection with another verb.
                if (this._gets == null)
                {
                    this._gets = new DiagnosticSovdMethodPrimitiveCollection(this);
                }
                return this._gets;
            }
        }
        /// <summary>
        /// Gets the Collection of all of the primitive operations constituting this complex POST operation description (of SOVD).
        /// </summary>
        public IDiagnosticSovdMethodPrimitiveCollection Posts 
        {
            get
            {
                // Same lazy pattern, separate POST collection.
                if (this._posts == null)
                {
                    this._posts = new DiagnosticSovdMethodPrimitiveCollection(this);
                }
                return this._posts;
            }
        }
        /// <summary>
        /// Gets the Collection of all of the primitive operations constituting this complex PUT operation description (of SOVD).
        /// </summary>
        public IDiagnosticSovdMethodPrimitiveCollection Puts 
        {
            get
            {
                // Same lazy pattern, separate PUT collection.
                if (this._puts == null)
                {
                    this._puts = new DiagnosticSovdMethodPrimitiveCollection(this);
                }
                return this._puts;
            }
        }
        /// <summary>
        /// Returns the child object with the given short name or null if there is no child object with this shortname.
        /// </summary>
        /// <value>Childobject with the short name <paramref name="shortName"/>.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches slots in a fixed order and returns the first non-null hit: the four
                // verb collections, then the inherited Desc, AdminData, Introduction and
                // Annotations, then the variation point. If the same short name exists in both
                // Gets and Puts, for example, the Gets entry is returned and the Puts one cannot
                // be reached through this indexer.
                IAutosarReferrableObject aSRefObj;
                // Touching the collections here creates any that were still unallocated.
                aSRefObj = this.Deletes[shortName];
                if (aSRefObj != null)
                    return aSRefObj;
                aSRefObj = this.Gets[shortName];
                if (aSRefObj != null)
                    return aSRefObj;
                aSRefObj = this.Posts[shortName];
                if (aSRefObj != null)
                    return aSRefObj;
                aSRefObj = this.Puts[shortName];
                if (aSRefObj != null)
                    return aSRefObj;
                // Single-valued children may be null and are skipped; Annotations below is indexed
                // without a null check, so it must be non-null here.
                if (this.Desc != null)
                {
                    aSRefObj = this.Desc[shortName];
                    if (aSRefObj != null)
                        return aSRefObj;
                }
                if (this.AdminData != null)
                {
                    aSRefObj = this.AdminData[shortName];
                    if (aSRefObj != null)
                        return aSRefObj;
                }
                if (this.Introduction != null)
                {
                    aSRefObj = this.Introduction[shortName];
                    if (aSRefObj != null)
                        return aSRefObj;
                }
                aSRefObj = this.Annotations[shortName];
                if (aSRefObj != null)
                    return aSRefObj;
                if (this.VariationPoint != null)
                {
                    aSRefObj = this.VariationPoint[shortName];
                    if (aSRefObj != null)
                        return aSRefObj;
                }
                // Null when no slot yielded a match; callers must handle it.
                return null;
            }
        }

        /// <summary>
        /// Creates and returns a new instance of class VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the factory-made instance gets this element as parent
            // and replaces any existing variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            // Reading the property back yields the same instance that was just stored.
            return VariationPoint;
        }

        /// <summary>
        /// Accepts a visitor (IVisitor interface)
        /// </summary>
        /// <param name="visitor">Visitor object</param>
        /// <param name="role">The XML role name this object is used for.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped, since the visitor is not even
            // called for this node.
            if (this.IsDeleted)
            {
                return;
            }
            // The node itself is visited before any depth check; only its children are limited by
            // MaxLevel.
            visitor.Visit(this, role);
            // Children count as one level deeper. If CurrentLevel is 0 on entry and MaxLevel is 0,
            // the level becomes 1, every condition below fails and only this node is visited; with
            // MaxLevel 1 the direct children are visited too, but not theirs.
            visitor.CurrentLevel++;
            // Empty collections and null single children are not visited, so the visitor is never
            // handed an empty role; the casts pick the Count of the typed collection interface.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IShortNameFragment>)this.ShortNameFragments).Count > 0)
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IAnnotation>)this.Annotations).Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Children are visited in the same slot order the XML writer uses, each tagged with
            // its property name as the role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IDiagnosticSovdMethodPrimitive>)this.Deletes).Count > 0)
            {
                ((IAutosarObjectBase)this.Deletes).AcceptVisitor(visitor, "Deletes");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IDiagnosticSovdMethodPrimitive>)this.Gets).Count > 0)
            {
                ((IAutosarObjectBase)this.Gets).AcceptVisitor(visitor, "Gets");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IDiagnosticSovdMethodPrimitive>)this.Posts).Count > 0)
            {
                ((IAutosarObjectBase)this.Posts).AcceptVisitor(visitor, "Posts");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IDiagnosticSovdMethodPrimitive>)this.Puts).Count > 0)
            {
                ((IAutosarObjectBase)this.Puts).AcceptVisitor(visitor, "Puts");
            }
            // Restores the caller's level, so traversal of this element's siblings continues at
            // the right depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Cached descriptor, built on the first access of TypeDescriptor and shared by all
        /// instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Retrieves the type descriptor for class DiagnosticSovdMethod.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once; later calls return the same object, so the settings below are
                // applied only on first use.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticSovdMethod));
                    _typeDescriptor.XsdName = @"DIAGNOSTIC-SOVD-METHOD";
                    _typeDescriptor.QualifiedName = @"DiagnosticSovdMethod";
                    _typeDescriptor.Description = @"A DiagnosticSovdMethod represents a re-usable complex operation (that consists of primitive operations) in the context of the communication of an SOVD server. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = @"DiagnosticSovdMethods";
                    // The base descriptor is linked rather than copied; only the five properties
                    // of this class are added to PropertyDescriptors below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // Records each realized interface's descriptor; the list is filled once, so a
                    // change here affects every instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdMethodHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are reused from the interface helpers by name, so each
                    // key must match the helper's entry exactly.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]); // inherited from OWNER
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdMethodHelper.TypeDescriptor.PropertyDescriptors["Deletes"]); // inherited from OWNER
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdMethodHelper.TypeDescriptor.PropertyDescriptors["Gets"]); // inherited from OWNER
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdMethodHelper.TypeDescriptor.PropertyDescriptors["Posts"]); // inherited from OWNER
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdMethodHelper.TypeDescriptor.PropertyDescriptors["Puts"]); // inherited from OWNER
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Retrieves the type descriptor for the current type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same one.
            return DiagnosticSovdMethod.TypeDescriptor;
        }

        /// <summary>
        /// Resolves a property by exact, case-sensitive name: the base class is asked first, and
        /// only if it did not find the name are the five properties of this class tried. Collection
        /// properties return the live collection, so changes made through the result affect this
        /// element.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value;
            value = base.GetPropertyValue(propertyName, ref found);
            // Base hits take precedence, so a base property with the same name would shadow one of
            // these.
            if (found) return value;

            // Reading a collection property here allocates it if it did not yet exist.
            if (propertyName == @"VariationPoint") { found = true; return VariationPoint; }
            if (propertyName == @"Deletes") { found = true; return Deletes; }
            if (propertyName == @"Gets") { found = true; return Gets; }
            if (propertyName == @"Posts") { found = true; return Posts; }
            if (propertyName == @"Puts") { found = true; return Puts; }
            // Resetting found lets the caller tell an unknown name apart from a known property
            // whose value is null, such as an unset VariationPoint.
            found = false;
            return null;
        }

        /// <summary>
        /// Assigns by exact property name after giving the base class the first chance; returns
        /// false when neither knows the name, leaving this element unchanged.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            // A value that is not an IVariationPoint becomes null through the as cast, which
            // clears the variation point rather than failing.
            if (propertyName == @"VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
            // Collections are replaced in full: cleared, then filled in enumeration order. A null
            // value, or one that is not an enumerable of primitives, makes the as cast yield null,
            // and the foreach then throws NullReferenceException after the clear has already
            // emptied the collection.
            if (propertyName == @"Deletes") { Deletes.Clear(); foreach (IDiagnosticSovdMethodPrimitive item in value as System.Collections.Generic.IEnumerable<IDiagnosticSovdMethodPrimitive>) { Deletes.Add(item); } return true; }
            if (propertyName == @"Gets") { Gets.Clear(); foreach (IDiagnosticSovdMethodPrimitive item in value as System.Collections.Generic.IEnumerable<IDiagnosticSovdMethodPrimitive>) { Gets.Add(item); } return true; }
            if (propertyName == @"Posts") { Posts.Clear(); foreach (IDiagnosticSovdMethodPrimitive item in value as System.Collections.Generic.IEnumerable<IDiagnosticSovdMethodPrimitive>) { Posts.Add(item); } return true; }
            if (propertyName == @"Puts") { Puts.Clear(); foreach (IDiagnosticSovdMethodPrimitive item in value as System.Collections.Generic.IEnumerable<IDiagnosticSovdMethodPrimitive>) { Puts.Add(item); } return true; }
            // Unknown names return false so the caller can decide how to report them.
            return false;
        }

        /// <summary>
        /// Removes one child, or with null clears every child slot. A non-null target is first
        /// emptied recursively and flagged IsDeleted, then matched against the slots in the
        /// indexer's order; the first slot holding it is cleared and the method returns.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null to the target's own DeleteChild clears all of its children before
                // it is detached here.
                objectToBeDeleted.DeleteChild(null);
                // The flag is set before the target is looked up, so a target that is not a child
                // is still emptied and flagged when the exception below is thrown.
                objectToBeDeleted.IsDeleted = true;
            }
            // The as cast turns an object of another type into null for Contains; with a null
            // target every branch runs, so each collection gets DeleteChild(null) and each
            // single-valued slot is set to null.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // Stops after the first match; with a null target it falls through to clear the
                // next slot.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||  this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||  this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||  this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||  this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||  this.VariationPoint == objectToBeDeleted)
            {
                // Clearing through the setter only drops the field; the setter sets no parent for
                // null.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Deletes.Contains(objectToBeDeleted as IDiagnosticSovdMethodPrimitive))
            {
                ((IAutosarObjectBase)this.Deletes).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Gets.Contains(objectToBeDeleted as IDiagnosticSovdMethodPrimitive))
            {
                ((IAutosarObjectBase)this.Gets).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Posts.Contains(objectToBeDeleted as IDiagnosticSovdMethodPrimitive))
            {
                ((IAutosarObjectBase)this.Posts).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Last slot: it returns in both modes, so a null target never reaches the throw, while
            // a primitive held in Posts, for example, has already returned from the Posts branch.
            if (objectToBeDeleted == null || this.Puts.Contains(objectToBeDeleted as IDiagnosticSovdMethodPrimitive))
            {
                ((IAutosarObjectBase)this.Puts).DeleteChild(objectToBeDeleted);
                return;
            }
            
            // Reached only for a non-null object that no slot holds.
            throw new System.ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Write all child elements (elementary and aggregated) as Xml.
        /// </summary>
        /// <param name="xmlWriter">The writer used for outputting xml data.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements are written first; the order below must match the order
            // ReadElementsFromXml checks, since the reader tests each element only once, in
            // sequence.
            base.WriteElementsAsXml(xmlWriter);

            // An absent variation point produces no element at all.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty collections are omitted, so no empty DELETES wrapper is ever written; on
            // reading, a missing wrapper leaves the collection as it was.
            if (this.Deletes.Count > 0)
            {
                xmlWriter.WriteStartElement(@"DELETES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete DiagnosticSovdMethodPrimitive, so an
                // item of another IDiagnosticSovdMethodPrimitive implementation throws
                // InvalidCastException.
                foreach (DiagnosticSovdMethodPrimitive obj in this.Deletes)
                {
                    // Every item gets its own wrapper element, and WriteAsXml writes the item
                    // inside it.
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-SOVD-METHOD-PRIMITIVE", XmlFormatHelpers.ArNamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Same layout as DELETES, kept in the fixed order GETS, POSTS, PUTS.
            if (this.Gets.Count > 0)
            {
                xmlWriter.WriteStartElement(@"GETS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DiagnosticSovdMethodPrimitive obj in this.Gets)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-SOVD-METHOD-PRIMITIVE", XmlFormatHelpers.ArNamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Same layout, POSTS after GETS.
            if (this.Posts.Count > 0)
            {
                xmlWriter.WriteStartElement(@"POSTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DiagnosticSovdMethodPrimitive obj in this.Posts)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-SOVD-METHOD-PRIMITIVE", XmlFormatHelpers.ArNamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Same layout, PUTS written last.
            if (this.Puts.Count > 0)
            {
                xmlWriter.WriteStartElement(@"PUTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DiagnosticSovdMethodPrimitive obj in this.Puts)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-SOVD-METHOD-PRIMITIVE", XmlFormatHelpers.ArNamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read all child elements (elementary and aggregated) from xml.
        /// </summary>
        /// <param name="xmlReader">The reader used for reading xml data.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // After the base has consumed its elements, the reader is expected to sit on the next
            // child element; each optional element below is tested once, in the writing order. An
            // element out of order, such as GETS before DELETES, leaves the later DELETES
            // unconsumed by this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores and parents the new instance before its
                // content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read(); // move beyond end element
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DELETES")
            {
                // A self-closing DELETES has no end tag, so only the final Read below is needed to
                // pass it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps inside the wrapper element.
                    xmlReader.Read(); // Move to tag element
                    // Loops until the matching end tag; any other node is passed to the
                    // unexpected-node handler, which must advance the reader or this loop would
                    // not end.
                    while (true)
                    {
                        // Each primitive is appended via AddNew(null) and then fills itself from
                        // the reader, so document order becomes collection order; entries already
                        // in the collection are kept.
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SOVD-METHOD-PRIMITIVE")
                        {
                            ((IXmlFormat)Deletes.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read(); // move beyond end element
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "DELETES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DELETES");
                        }
                    }
                }
                // Passes the DELETES end tag or the self-closing element, leaving the reader on
                // whatever follows.
                xmlReader.Read(); // move beyond end element
            }
            // Same pattern for GETS; found here only after any DELETES element, matching the
            // writing order.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "GETS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to tag element
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SOVD-METHOD-PRIMITIVE")
                        {
                            ((IXmlFormat)Gets.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read(); // move beyond end element
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "GETS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GETS");
                        }
                    }
                }
                xmlReader.Read(); // move beyond end element
            }
            // Same pattern for POSTS, after any GETS.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "POSTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to tag element
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SOVD-METHOD-PRIMITIVE")
                        {
                            ((IXmlFormat)Posts.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read(); // move beyond end element
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "POSTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "POSTS");
                        }
                    }
                }
                xmlReader.Read(); // move beyond end element
            }
            // Same pattern for PUTS, the last element this class reads.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PUTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to tag element
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SOVD-METHOD-PRIMITIVE")
                        {
                            ((IXmlFormat)Puts.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read(); // move beyond end element
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "PUTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PUTS");
                        }
                    }
                }
                // Leaves the reader on the node after PUTS for the caller to continue from.
                xmlReader.Read(); // move beyond end element
            }
        }
    }
}
