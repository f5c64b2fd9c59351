/*
 * Stores an AUTOSAR blueprint formula as an ordered list of mixed content, and reads and writes
 * that list as XML. The content is a sequence of reference elements, verbatim blocks and bare
 * text. The formula owns one collection, created on first use. Every path goes through that
 * collection: name lookup, visiting, property access by name, deletion, and reading and writing
 * XML. Reading appends one item for each recognized child element or text node, in document order.
 * Writing walks the items in that same order, so text and elements come back interleaved as they
 * were read. The collection sets each item's parent to itself when the item is added or inserted.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///&lt;p&gt;&lt;div class="title"&gt;[Extended](BLUEPRINT-FORMULA)&lt;/div&gt;&lt;div class="element-description"&gt;This class express the extension of the Formula Language to provide formalized blueprint-Value resp. blueprintCondition.&lt;/div&gt;&lt;div class="element-constraints"&gt;&lt;p class="element-constraints-title"&gt;Element constraints:&lt;/p&gt;&lt;ul class="element-constraints-list"&gt;&lt;li class="element-constraints-list-item"&gt;[atpVariation] .mixedContentItems: Will be transformed to 'blueprintFormula' only for Blueprints.&lt;/li&gt;&lt;/ul&gt;&lt;/div&gt;&lt;p&gt;&lt;div class="element-lifecycle"&gt;Lifecycle info : valid; &lt;/div&gt;&lt;/p&gt;&lt;/p&gt;
    ///</summary>
    public class BlueprintFormula : AutosarObject, IBlueprintFormula
    {
        /// <summary>
        ///&lt;p&gt;&lt;div class="title"&gt;&lt;/div&gt;&lt;div class="element-description"&gt;&lt;/div&gt;&lt;div class="element-lifecycle"&gt;Lifecycle info : valid; &lt;/div&gt;&lt;/p&gt;
        ///</summary>
        public IBlueprintFormula_MixedContentItemsCollection MixedContentItems
        {
            get {
                // Created on first access, so callers never see null; the collection's parent is
                // this formula, not the caller.
                if ((_mixedContentItems == null))
                {
                    _mixedContentItems = new BlueprintFormula_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The formula has no names of its own to match, so the lookup goes to the
                // collection, which returns the first item that resolves the name.
                return this.MixedContentItems[shortName];
            }
        }


        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted formula is skipped entirely, and so are its items.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the depth check, so MaxLevel limits how deep items are
            // visited. For example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1 and
            // the items are skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MixedContentItems.Count > 0)
            {
                this.MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
            }
            // Restoring the level keeps siblings that are visited after this formula at the same
            // depth.
            visitor.CurrentLevel--;
        }

        public BlueprintFormula()
            : base()
        {
        }

        public BlueprintFormula(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Backing field for MixedContentItems; it stays null until that property is first read.
        /// </summary>
        private IBlueprintFormula_MixedContentItemsCollection _mixedContentItems;

        #region XML serialization code
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and cached in a static field that all instances
                // share.
                if (_typeDescriptor == null)
                {
                    // creation and  initialization of the AUTOSAR type description
                    _typeDescriptor = new TypeDescriptor(typeof(BlueprintFormula));
                    _typeDescriptor.XsdName = "BLUEPRINT-FORMULA";
                    _typeDescriptor.QualifiedName = "BlueprintFormula";
                    _typeDescriptor.Description = "This class express the extension of the Formula Language to provide formalized blueprint-Value resp. blueprintCondition.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintFormulaHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The MixedContentItems descriptor is taken by name from the interface
                    // helper's descriptor rather than built here.
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintFormulaHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseresult;

            // Base-class properties win. This class only answers names that the base did not find.
            baseresult = base.GetPropertyValue(propertyName, ref found); if (found) return baseresult;
            switch (propertyName)
            {
                case "MixedContentItems":
                    found = true;
                    return MixedContentItems;
            }
            // Unknown names report found = false and return null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            IEnumerable<IBlueprintFormula_MixedContentItem> mixedContentItems;
            // The base gets the first chance; a true result means it handled the name.
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "MixedContentItems":
                    // Setting replaces all existing content. The new items go through Add, so each
                    // one's parent becomes this collection.
                    this.MixedContentItems.Clear();
                    mixedContentItems = value as IEnumerable<IBlueprintFormula_MixedContentItem>;
                    foreach (IBlueprintFormula_MixedContentItem mixedContentItem in mixedContentItems)
                    {
                        this.MixedContentItems.Add(mixedContentItem);
                    }
                    return true;

            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own descendants are deleted first (null means all of them), and then
                // the child itself is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument clears every item. A non-null argument must be an item of this
            // collection.
            if ((objectToBeDeleted == null || (this.MixedContentItems.Contains(objectToBeDeleted as IBlueprintFormula_MixedContentItem))))
            {
                this.MixedContentItems.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }


        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base-class elements are written before the mixed content.
            base.WriteElementsAsXml(xmlWriter);
            if ((this.MixedContentItems.Count > 0))
            {
                IEnumerator<IBlueprintFormula_MixedContentItem> enumerator = this.MixedContentItems.GetEnumerator();
                // needsIteratorMove is true only while the enumerator sits on an item that has not
                // been written yet.
                bool needsIteratorMove = enumerator.MoveNext();
                while (needsIteratorMove)
                {
                    // Each outer pass is reset to false. It runs again only if an inner loop
                    // advanced and MoveNext found another item.
                    needsIteratorMove = false;
                    // Each inner loop writes one run of consecutive items of the same kind. The
                    // test order decides which loop handles an item that matches more than one
                    // interface. For example, take [text "a", verbatim, text "b"]. In pass 1, the
                    // text loop writes "a". In pass 2, the verbatim loop writes the verbatim
                    // block, then the text loop writes "b". MoveNext then returns false and the
                    // outer loop ends.
                    while (enumerator.Current is ISwSystemconstSyscStringObjectRef)
                    {
                        ISwSystemconstSyscStringObjectRef swSystemconstSyscStringObjectRef = (ISwSystemconstSyscStringObjectRef)enumerator.Current;
                        // Each reference item is wrapped in an element whose name depends on its
                        // type; the item writes its own content inside.
                        xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
                        swSystemconstSyscStringObjectRef.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        needsIteratorMove = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ISwSystemconstSyscObjectRef)
                    {
                        ISwSystemconstSyscObjectRef swSystemconstSyscObjectRef = (ISwSystemconstSyscObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
                        swSystemconstSyscObjectRef.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        needsIteratorMove = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IEcucQueryObjectRef)
                    {
                        IEcucQueryObjectRef ecucQueryObjectRef = (IEcucQueryObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("ECUC-QUERY-REF", XmlFormatHelpers.ArNamespaceUrl);
                        ecucQueryObjectRef.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        needsIteratorMove = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IEcucDefinitionElementObjectRef)
                    {
                        IEcucDefinitionElementObjectRef ecucDefinitionElementObjectRef = (IEcucDefinitionElementObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("ECUC-REF", XmlFormatHelpers.ArNamespaceUrl);
                        ecucDefinitionElementObjectRef.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        needsIteratorMove = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMultiLanguageVerbatim)
                    {
                        IMultiLanguageVerbatim multiLanguageVerbatim = (IMultiLanguageVerbatim)enumerator.Current;
                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
                        multiLanguageVerbatim.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        needsIteratorMove = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IStringObject)
                    {
                        IStringObject stringObject = (IStringObject)enumerator.Current;
                        // Text items are written as bare character data with no wrapper element.
                        // This is what makes the content mixed. XmlWriter escapes the text.
                        xmlWriter.WriteString(stringObject.Value);
                        needsIteratorMove = enumerator.MoveNext();
                    }
                }
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The name and depth of the node the reader stands on after the base read mark the
            // formula's own element, and they set the loop's stop conditions.
            var nodeName = xmlReader.LocalName;
            var curLevel = xmlReader.Depth;
            while (true)
            {
                if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSC-STRING-REF")))
                {
                    ((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscStringObjectRef()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSC-REF")))
                {
                    ((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscObjectRef()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-QUERY-REF")))
                {
                    ((IXmlFormat)MixedContentItems.AddNewEcucQueryObjectRef()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-REF")))
                {
                    ((IXmlFormat)MixedContentItems.AddNewEcucDefinitionElementObjectRef()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VERBATIM")))
                {
                    ((IXmlFormat)MixedContentItems.AddNewMultiLanguageVerbatim()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == XmlNodeType.Text))
                {
                    // IsEmptyElement is false for text nodes, so every text node becomes a string
                    // item.
                    if ((xmlReader.IsEmptyElement == false))
                    {
                        // ReadContentAsString reads the text and moves the reader onward, so this
                        // branch needs no extra Read.
                        MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                }
                else
                {
                    // The loop stops at an end tag, at a node with the formula's own name, or at a
                    // node no deeper than where reading began.
                    if (((xmlReader.NodeType == XmlNodeType.EndElement) || ((xmlReader.LocalName == nodeName) || (xmlReader.Depth <= curLevel))))
                    {
                        break;
                    }
                    // Any other node goes to the shared handler, together with the formula's
                    // element name.
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, nodeName);
                }
            }
        }
        #endregion
    }


    ///<summary>
    ///&lt;p&gt;&lt;div class="title"&gt;[ARObject]&lt;/div&gt;&lt;div class="element-description"&gt;&lt;/div&gt;&lt;div class="element-constraints"&gt;&lt;p class="element-constraints-title"&gt;Element constraints:&lt;/p&gt;&lt;ul class="element-constraints-list"&gt;&lt;li class="element-constraints-list-item"&gt;Must be one of the following:&lt;/li&gt;&lt;li class="element-constraints-list-item"&gt;[REF] ecucAbstract.ecucParamDef&lt;/li&gt;&lt;li class="element-constraints-list-item"&gt;[REF] EcucContainerDef | Reference to an arbitrary EcucContainerDef used by an ECUC-QUERY-REF in a BLUEPRINT-FORMULA.&lt;/li&gt;&lt;li class="element-constraints-list-item"&gt;[SYSC-IREF] SwSystemconst&lt;/li&gt;&lt;li class="element-constraints-list-item"&gt;[SYSC-SREF] ValueSpecification (Can be 'syscSValue' or 'syscSWC')&lt;/li&gt;&lt;li class="element-constraints-list-item"&gt;[VH] multiLanguageVerbatim&lt;/li&gt;&lt;/ul&gt;&lt;/div&gt;&lt;p&gt;&lt;div class="element-lifecycle"&gt;Lifecycle info : valid; &lt;/div&gt;&lt;/p&gt;&lt;/p&gt;
    ///</summary>
    public class BlueprintFormula_MixedContentItemsCollection : AutosarObjectCollection<IBlueprintFormula_MixedContentItem>, IBlueprintFormula_MixedContentItemsCollection
    {
        /// <summary>
        /// Gets an object given by its short name. This operator usually iterates over an AUTOSAR collection and tries to locate the first object with a matching short name.
        /// </summary>
        /// <param name="shortName">the short name of the object to be searched. This must be an exact (case-sensitive) match with the AUTOSAR short name.</param>
        public IAutosarReferrableObject this[string shortName]
        {
            // Asks each item's own name lookup in order and returns the first non-null result. An
            // empty collection, or no match, returns null.
            get
            {
                IAutosarReferrableObject aRef;
                IEnumerator<IBlueprintFormula_MixedContentItem> e;
                e = this.GetEnumerator();
                while (e.MoveNext())
                {
                    aRef = e.Current[shortName];
                    if ((aRef != null))
                    {
                        return aRef;
                    }
                }
                return null;
            }
        }

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IBlueprintFormula_MixedContentItem
        {
            // Returns a new view over this collection that is typed to TSub; each call builds a
            // fresh wrapper.
            return new AutosarObjectChoiceSubcollection<TSub, IBlueprintFormula_MixedContentItem>(this);
        }

        public BlueprintFormula_MixedContentItemsCollection()
            : base()
        {
        }

        public BlueprintFormula_MixedContentItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IBlueprintFormula_MixedContentItemsCollection Members

        /// <summary>
        /// This hides the base Add rather than overriding it. Only calls made through this type, or
        /// through its interface, set the parent; calls through a base-class reference leave it
        /// unset.
        /// </summary>
        public new void Add(IBlueprintFormula_MixedContentItem item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public TT AddNew<TT>() where TT : class, IBlueprintFormula_MixedContentItem
        {
            // The factory picks the concrete class for the requested interface type TT.
            TT newObj = (TT)V4xxMain.Factory.CreateInstanceOf<TT>();
            this.Add(newObj);
            return newObj;
        }

        public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
        {
            // The four reference kinds are constructed directly. Verbatim blocks and strings come
            // from the factory.
            ISwSystemconstSyscStringObjectRef newObj = new SwSystemconstSyscStringObjectRef();
            this.Add(newObj);
            return newObj;
        }

        public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
        {
            ISwSystemconstSyscObjectRef newObj = new SwSystemconstSyscObjectRef();
            this.Add(newObj);
            return newObj;
        }

        public IEcucQueryObjectRef AddNewEcucQueryObjectRef()
        {
            IEcucQueryObjectRef newObj = new EcucQueryObjectRef();
            this.Add(newObj);
            return newObj;
        }

        public IEcucDefinitionElementObjectRef AddNewEcucDefinitionElementObjectRef()
        {
            IEcucDefinitionElementObjectRef newObj = new EcucDefinitionElementObjectRef();
            this.Add(newObj);
            return newObj;
        }

        public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
        {
            IMultiLanguageVerbatim newObj = V4xxMain.Factory.CreateMultiLanguageVerbatim();
            this.Add(newObj);
            return newObj;
        }

        public IStringObject AddNewStringObject()
        {
            IStringObject newObj = V4xxMain.Factory.CreateStringObject();
            this.Add(newObj);
            return newObj;
        }

        public new void Insert(int index, IBlueprintFormula_MixedContentItem item)
        {
            // Insert at the given index, then set the item's parent to this collection, just as
            // Add does.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
