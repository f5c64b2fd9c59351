/*
 * A feature-model condition is stored as one ordered list that interleaves plain text fragments
 * with three kinds of reference: system-constant string refs, system-constant refs and feature
 * refs. The list is created lazily and parented to this object, and every other member works
 * through it. Visitors descend into it, the reflective property API exposes it by name, and
 * deletion removes items from it. XML reading appends items in document order, and XML writing
 * emits them back as text and reference elements in the same order, so the expression text
 * survives a round trip.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// A boolean expression that has the syntax of the AUTOSAR formula language and
    /// may use references to features or system constants as operands.
    /// </summary>
    public class FmConditionByFeaturesAndSwSystemconsts : AutosarObject, IFmConditionByFeaturesAndSwSystemconsts {
        /// <summary>
        /// Left null until MixedContentItems is first read, so an object that is never filled holds
        /// no collection.
        /// </summary>
        private IFmConditionByFeaturesAndSwSystemconsts_MixedContentItemsCollection _mixedContentItems;
        /// <summary>
        /// Static and shared by every instance. It is built once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public FmConditionByFeaturesAndSwSystemconsts() {
        }

        /// <summary>
        /// Creates a new instance and sets its parent element.
        /// </summary>
        public FmConditionByFeaturesAndSwSystemconsts(IAutosarObjectBase parent) : base(parent) {
        }

        public IFmConditionByFeaturesAndSwSystemconsts_MixedContentItemsCollection MixedContentItems {
            get {
                // The collection is created on first access with this object as its parent, so
                // callers never see null.
                if (_mixedContentItems == null) {
                    _mixedContentItems = new FmConditionByFeaturesAndSwSystemconsts_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }

        /// <summary>
        /// Implementation for the double dispatch to visit this instance.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        ///  /// <param name="role">The role of this instance in its context. Typically a property name.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // Deleted objects and their children are invisible to visitors.
            if (base.IsDeleted) { return; }

            visitor.Visit<FmConditionByFeaturesAndSwSystemconsts>(this, role);
            // The level is raised before the children are checked and lowered afterwards, so
            // siblings see the same level. With MaxLevel 1, a call at level 0 raises it to 1 and
            // visits the items. A call at level 1 raises it to 2 and skips them.
            visitor.CurrentLevel++;
            // visit all children
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                // visit member MixedContentItems
                if (this.MixedContentItems.Count > 0) {
                    MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor instance for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // The first call fills the descriptor, and later calls return the same instance.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(FmConditionByFeaturesAndSwSystemconsts));
                    _typeDescriptor.XsdName = "FM-CONDITION-BY-FEATURES-AND-SW-SYSTEMCONSTS";
                    _typeDescriptor.QualifiedName = "FMConditionByFeaturesAndSwSystemconsts";
                    _typeDescriptor.Description = "A boolean expression that has the syntax of the AUTOSAR formula language and may use references to features or system constants as operands.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmConditionByFeaturesAndSwSystemconstsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IFmConditionByFeaturesAndSwSystemconstsHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this type. You can also use TypeDescriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">True, if the property was found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // The base class is asked first, so a base property with the same name takes
            // precedence over MixedContentItems.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) { return result; }
            if (propertyName == "MixedContentItems") {
                found = true;
                return this.MixedContentItems;
            } else {
                // The flag is reset explicitly, so a caller's earlier true value is not left
                // standing.
                found = false;
            }
            return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <return>True, if the property was found.</return>
        public override bool SetPropertyValue(string propertyName, object value) {
            bool found = base.SetPropertyValue(propertyName, value);
            if (found) { return found; }
            if (propertyName == "MixedContentItems") {
                // The old items are removed before the new ones are added, so the result replaces
                // the collection rather than merging into it. The value must be an enumerable of
                // mixed-content items. With null or any other type, the cast yields null and the
                // foreach throws after the clear has already happened.
                this.MixedContentItems.Clear();
                foreach (IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem item in value as System.Collections.Generic.IEnumerable<IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem>) {
                    this.MixedContentItems.Add(item);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes a child element's reference 
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            // A non-null child first clears its own children, then is flagged deleted. Both steps
            // happen before the membership check, so the flag is already set if the exception
            // below is thrown.
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Passing null forwards null to the collection's DeleteChild without a membership
            // test.
            if (objectToBeDeleted == null 
             || this.MixedContentItems.Contains(objectToBeDeleted as IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem)) 
                { this.MixedContentItems.DeleteChild(objectToBeDeleted); return; }
            
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Write the XML representation of this instance's child elements.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter instance to use.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);

            // Mixed content collection MixedContentItems
            if(this.MixedContentItems.Count > 0)
            {
                IEnumerator<IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem> eMixedContentItems = this.MixedContentItems.GetEnumerator();
                // Each pass of the outer loop walks the four item kinds in a fixed order, and each
                // inner loop writes a run of consecutive items of its kind. isCurrRead is set to
                // false at the start of each pass, so the outer loop repeats only if some inner
                // loop advanced. Example: the items [text "A && ", feature f, text " || ", sysc
                // s]. Pass one writes "A && ". Pass two writes FEATURE-REF f and then " || ". Pass
                // three writes SYSC-REF s. Document order is kept.
                bool isCurrRead = eMixedContentItems.MoveNext();
                while (isCurrRead)
                {
                    isCurrRead = false;
                    while (eMixedContentItems.Current as ISwSystemconstSyscStringObjectRef != null)
                    {
                        ISwSystemconstSyscStringObjectRef mixItem = (ISwSystemconstSyscStringObjectRef)eMixedContentItems.Current;
                        // Each reference is wrapped in its own element, and the reference object
                        // writes only the element's content.
                        xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
                        (mixItem as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isCurrRead = eMixedContentItems.MoveNext();
                    }
                    while (eMixedContentItems.Current as ISwSystemconstSyscObjectRef != null)
                    {
                        ISwSystemconstSyscObjectRef mixItem = (ISwSystemconstSyscObjectRef)eMixedContentItems.Current;
                        xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
                        (mixItem as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isCurrRead = eMixedContentItems.MoveNext();
                    }
                    while (eMixedContentItems.Current as IFmFeatureObjectRef != null)
                    {
                        IFmFeatureObjectRef mixItem = (IFmFeatureObjectRef)eMixedContentItems.Current;
                        xmlWriter.WriteStartElement("FEATURE-REF", XmlFormatHelpers.ArNamespaceUrl);
                        (mixItem as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isCurrRead = eMixedContentItems.MoveNext();
                    }
                    while (eMixedContentItems.Current as IStringObject != null)
                    {
                        IStringObject mixItem = (IStringObject)eMixedContentItems.Current;
                        // Text items are written as raw character data between the reference
                        // elements, not as child elements.
                        xmlWriter.WriteString(mixItem.Value);
                        isCurrRead = eMixedContentItems.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Read the XML representation of this instance's child elements.
        /// </summary>
        /// <param name="xmlReader">XmlReader instance to use.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);

            // The name and depth of the enclosing element are captured before the loop, so the
            // loop can tell when it has left that element.
            string parentName = xmlReader.LocalName;
            int parentDepth = xmlReader.Depth;
            while (true) {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-STRING-REF") {
                    (MixedContentItems.AddNewSwSystemconstSyscStringObjectRef() as IXmlFormat).ReadFromXml(xmlReader);
                    // After a reference has read itself, Read moves the reader to the next sibling
                    // node.
                    xmlReader.Read();
                } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-REF") {
                    (MixedContentItems.AddNewSwSystemconstSyscObjectRef() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FEATURE-REF") {
                    (MixedContentItems.AddNewFmFeatureObjectRef() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                } else if (xmlReader.NodeType == XmlNodeType.Text) {
                    if (!xmlReader.IsEmptyElement) {
                        // ReadContentAsString consumes the text node and advances the reader, so
                        // no extra Read follows here.
                        MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                } else if(xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == parentName || xmlReader.Depth <= parentDepth) { 
                    break; 
                } else {
                    // Nodes of any other kind or name are passed to the shared handler, together
                    // with the parent name.
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, parentName);
                }
            }
        }

    }

}
