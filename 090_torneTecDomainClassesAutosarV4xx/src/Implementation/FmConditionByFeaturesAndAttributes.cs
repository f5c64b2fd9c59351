namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// A boolean expression that has the syntax of the AUTOSAR formula language but uses 
    /// only references to features or feature attributes (not system constants) as operands.
    /// </summary>
    public class FmConditionByFeaturesAndAttributes : AutosarObject, IFmConditionByFeaturesAndAttributes {
        /// <summary>
        /// Created lazily on first access to MixedContentItems, so an instance that is never read
        /// or written allocates no collection.
        /// </summary>
        private IFmConditionByFeaturesAndAttributes_MixedContentItemsCollection _mixedContentItems;
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public FmConditionByFeaturesAndAttributes() {
        }

        /// <summary>
        /// Creates a new instance and sets its parent element.
        /// </summary>
        public FmConditionByFeaturesAndAttributes(IAutosarObjectBase parent) : base(parent) {
        }

        public IFmConditionByFeaturesAndAttributes_MixedContentItemsCollection MixedContentItems {
            get {
                if (_mixedContentItems == null) {
                    // The collection receives this object as its parent, which ties every item
                    // added to it back to this condition.
                    _mixedContentItems = new FmConditionByFeaturesAndAttributes_MixedContentItemsCollection(this);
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
            // A deleted element is skipped together with its whole subtree, and the visitor is not
            // notified.
            if (base.IsDeleted) { return; }

            visitor.Visit<FmConditionByFeaturesAndAttributes>(this, role);
            // The level is raised before children are visited and lowered afterwards, so MaxLevel
            // limits how deep the walk goes below this node.
            visitor.CurrentLevel++;
            // visit all children
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                // visit member MixedContentItems
                if (this.MixedContentItems.Count > 0) {
                    // An empty collection is not visited, and the lazy getter still creates it
                    // when Count is read.
                    MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
                }
            }
            // This must run on every path after the increment, or sibling nodes would be visited
            // at the wrong depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor instance for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // Built once and cached in a static field; there is no locking, so concurrent
                // first calls may each build a descriptor.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(FmConditionByFeaturesAndAttributes));
                    _typeDescriptor.XsdName = "FM-CONDITION-BY-FEATURES-AND-ATTRIBUTES";
                    _typeDescriptor.QualifiedName = "FMConditionByFeaturesAndAttributes";
                    _typeDescriptor.Description = "A boolean expression that has the syntax of the AUTOSAR formula language but uses only references to features or feature attributes (not system constants) as operands.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The interface descriptors are registered so lookups by interface type find
                    // this class as well.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmConditionByFeaturesAndAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IFmConditionByFeaturesAndAttributesHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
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
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) { return result; }
            // Only MixedContentItems is handled here; every other name has already been tried by
            // the base class.
            if (propertyName == "MixedContentItems") {
                found = true;
                return this.MixedContentItems;
            } else {
                // found is reset because the base call may have left it in any state.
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
                // The existing items are cleared first, so the property is replaced rather than
                // appended to; a value that is not a sequence of mixed content items makes the
                // loop throw after the clear.
                this.MixedContentItems.Clear();
                foreach (IFmConditionByFeaturesAndAttributes_MixedContentItem item in value as System.Collections.Generic.IEnumerable<IFmConditionByFeaturesAndAttributes_MixedContentItem>) {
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
            // The object is told to delete its own children (null means all) and is marked deleted
            // before it is removed from this node.
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument is passed to the collection so that it removes all of its children.
            if (objectToBeDeleted == null 
             || this.MixedContentItems.Contains(objectToBeDeleted as IFmConditionByFeaturesAndAttributes_MixedContentItem)) 
                { this.MixedContentItems.DeleteChild(objectToBeDeleted); return; }
            
            // This is reached only when the object is not one of the mixed content items, and the
            // object has already been marked deleted by that point.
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
                // Items are written in their stored order, so text and references interleave in
                // the XML the same way they were read.
                IEnumerator<IFmConditionByFeaturesAndAttributes_MixedContentItem> eMixedContentItems = this.MixedContentItems.GetEnumerator();
                bool isCurrRead = eMixedContentItems.MoveNext();
                while (isCurrRead)
                {
                    // The flag is cleared so that the outer loop ends when none of the inner loops
                    // can advance.
                    isCurrRead = false;
                    // Once the enumerator has passed the end, Current is treated as not matching
                    // any type, so all inner loops stop.
                    while (eMixedContentItems.Current as IFmAttributeDefObjectRef != null)
                    {
                        IFmAttributeDefObjectRef mixItem = (IFmAttributeDefObjectRef)eMixedContentItems.Current;
                        // Each reference is wrapped in its own element in the standard namespace,
                        // and the reference then writes its own content inside it.
                        xmlWriter.WriteStartElement("ATTRIBUTE-REF", XmlFormatHelpers.ArNamespaceUrl);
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
                        // Text items are written as escaped character data with no surrounding
                        // element.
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

            // The name and depth of the enclosing element are captured so the loop can tell when
            // its end tag has been reached.
            string parentName = xmlReader.LocalName;
            int parentDepth = xmlReader.Depth;
            while (true) {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ATTRIBUTE-REF") {
                    (MixedContentItems.AddNewFmAttributeDefObjectRef() as IXmlFormat).ReadFromXml(xmlReader);
                    // Read moves past the end of the reference element that ReadFromXml stopped
                    // on.
                    xmlReader.Read();
                } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FEATURE-REF") {
                    (MixedContentItems.AddNewFmFeatureObjectRef() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                } else if (xmlReader.NodeType == XmlNodeType.Text) {
                    // A text node is never an empty element, so this check always passes here.
                    if (!xmlReader.IsEmptyElement) {
                        // ReadContentAsString moves the reader past the text itself, which is why
                        // no Read call follows.
                        MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                } else if(xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == parentName || xmlReader.Depth <= parentDepth) { 
                    break; 
                } else {
                    // Other nodes, such as comments or unknown elements, go to the shared handler,
                    // which must move the reader forward or this loop never ends.
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, parentName);
                }
            }
        }

    }

}
