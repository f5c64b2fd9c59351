/*
 * Models a baseline as a list of revision strings plus two reference collections, each created
 * only when first accessed. The same three properties are reached through typed getters, the
 * name-keyed GetPropertyValue/SetPropertyValue pair, a depth-limited visitor walk and AUTOSAR XML.
 * In XML each property is a wrapper element with one child per item. Reference items are created
 * through their collection's AddNew and read and write their own content through IXmlFormat.
 * Revision strings are handled inline. Reading expects the wrappers in the order they are written.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class Baseline : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IBaseline
    {

        /// <summary>
        /// Stays null until the StandardRevisions getter first runs; every access goes through that
        /// getter.
        /// </summary>
        private System.Collections.Generic.IList<System.String> _standardRevisions;

        /// <summary>
        /// Created with this object as its owner on first access to CustomSpecificationRefs.
        /// </summary>
        private IDocumentationObjectRefCollection _customSpecificationRefs;

        private ISdgDefObjectRefCollection _customSdgDefRefs;

        public Baseline() : base() { }

        public Baseline(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// There is no setter. The getter returns the live list, so callers edit it in place, or
        /// replace its contents through SetPropertyValue.
        /// </summary>
        public System.Collections.Generic.IList<System.String> StandardRevisions
        {
            get
            {
                if (_standardRevisions == null)
                    _standardRevisions = new System.Collections.Generic.List<System.String>();
                return _standardRevisions;
            }
        }

        public IDocumentationObjectRefCollection CustomSpecificationRefs
        {
            get
            {
                if (_customSpecificationRefs == null)
                    _customSpecificationRefs = new DocumentationObjectRefCollection(this);
                return _customSpecificationRefs;
            }
        }

        public ISdgDefObjectRefCollection CustomSdgDefRefs
        {
            get
            {
                if (_customSdgDefRefs == null)
                    _customSdgDefRefs = new SdgDefObjectRefCollection(this);
                return _customSdgDefRefs;
            }
        }

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, System.String role = null)
        {
            if (base.IsDeleted)
                return;
            // The node is reported before its children. CurrentLevel is raised so the MaxLevel
            // test applies to the child depth; for example, with CurrentLevel 0 and MaxLevel 0,
            // the level becomes 1 and no child collection is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Reading Count here creates the collection if it was still null. An empty collection
            // is not visited. StandardRevisions is never visited because it holds plain strings.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IDocumentationObjectRef>)CustomSpecificationRefs).Count > 0)
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)CustomSpecificationRefs).AcceptVisitor(visitor, "CustomSpecificationRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<ISdgDefObjectRef>)CustomSdgDefRefs).Count > 0)
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)CustomSdgDefRefs).AcceptVisitor(visitor, "CustomSdgDefRefs");
            // Restores the level so sibling nodes visited after this one are measured from the
            // same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built on first access to TypeDescriptor and then reused for every instance of the class.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Baseline));
                    _typeDescriptor.XsdName = "BASELINE";
                    _typeDescriptor.QualifiedName = "Baseline";
                    _typeDescriptor.Description = "Specification of the baseline of the AUTOSAR standard this Data Exchange Point relates to. The baseline is specified by listing the AUTOSAR products and their revisions. Custom defined functionality and deviations to the standard can be provided as well. All references to specification elements in this Data Exchange Point refer to specification elements that are part of this specification baseline.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBaselineHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors come from the interface helper's descriptor, keyed by
                    // the same names used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IBaselineHelper.TypeDescriptor.PropertyDescriptors["StandardRevisions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBaselineHelper.TypeDescriptor.PropertyDescriptors["CustomSpecificationRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBaselineHelper.TypeDescriptor.PropertyDescriptors["CustomSdgDefRefs"]);
                }
                return _typeDescriptor;
            }
        }

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

        public override global::System.Object GetPropertyValue(System.String propertyName, ref System.Boolean found)
        {
            global::System.Object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if (propertyName == "StandardRevisions")
            {
                found = true;
                // Returns the live list rather than a copy, so changes the caller makes show up in
                // this object.
                return StandardRevisions;
            }
            else if (propertyName == "CustomSpecificationRefs")
            {
                found = true;
                return CustomSpecificationRefs;
            }
            else if (propertyName == "CustomSdgDefRefs")
            {
                found = true;
                return CustomSdgDefRefs;
            }
            found = false;
            return null;
        }

        public override System.Boolean SetPropertyValue(System.String propertyName, global::System.Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "StandardRevisions")
            {
                // The list is cleared before value is enumerated. Passing the list's own instance
                // therefore leaves it empty. A null or non-string-sequence value makes the as-cast
                // null, and GetEnumerator then throws after the clear.
                StandardRevisions.Clear();
                global::System.Collections.Generic.IEnumerator<System.String> enumerator_StandardRevisions = (value as System.Collections.Generic.IEnumerable<System.String>).GetEnumerator();
                while (enumerator_StandardRevisions.MoveNext())
                {
                    System.String item = enumerator_StandardRevisions.Current;
                    StandardRevisions.Add(item);
                }
                return true;
            }
            // Items are added as given rather than created through AddNew. As above, clearing
            // happens before the source sequence is read.
            if (propertyName == "CustomSpecificationRefs")
            {
                ((System.Collections.Generic.ICollection<IDocumentationObjectRef>)CustomSpecificationRefs).Clear();
                global::System.Collections.Generic.IEnumerator<IDocumentationObjectRef> enumerator_CustomSpecificationRefs = (value as System.Collections.Generic.IEnumerable<IDocumentationObjectRef>).GetEnumerator();
                while (enumerator_CustomSpecificationRefs.MoveNext())
                {
                    IDocumentationObjectRef item = enumerator_CustomSpecificationRefs.Current;
                    ((System.Collections.Generic.ICollection<IDocumentationObjectRef>)CustomSpecificationRefs).Add(item);
                }
                return true;
            }
            if (propertyName == "CustomSdgDefRefs")
            {
                ((System.Collections.Generic.ICollection<ISdgDefObjectRef>)CustomSdgDefRefs).Clear();
                global::System.Collections.Generic.IEnumerator<ISdgDefObjectRef> enumerator_CustomSdgDefRefs = (value as System.Collections.Generic.IEnumerable<ISdgDefObjectRef>).GetEnumerator();
                while (enumerator_CustomSdgDefRefs.MoveNext())
                {
                    ISdgDefObjectRef item = enumerator_CustomSdgDefRefs.Current;
                    ((System.Collections.Generic.ICollection<ISdgDefObjectRef>)CustomSdgDefRefs).Add(item);
                }
                return true;
            }
            return false;
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The wrapper is written only when the list has items. An empty list and a
            // never-touched list therefore produce the same XML, and reading that XML back gives
            // an empty list.
            if (StandardRevisions.Count > 0)
            {
                xmlWriter.WriteStartElement("STANDARD-REVISIONS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                global::System.Collections.Generic.IEnumerator<System.String> enumerator_StandardRevisions = StandardRevisions.GetEnumerator();
                while (enumerator_StandardRevisions.MoveNext())
                {
                    System.String item = enumerator_StandardRevisions.Current;
                    // Each string gets its own child element. For example, two revisions produce
                    // one STANDARD-REVISIONS wrapper holding two STANDARD-REVISION elements.
                    xmlWriter.WriteStartElement("STANDARD-REVISION", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(item);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Reading Count here creates the collection if it was still null, even when nothing is
            // written.
            if (((System.Collections.Generic.ICollection<IDocumentationObjectRef>)CustomSpecificationRefs).Count > 0)
            {
                xmlWriter.WriteStartElement("CUSTOM-SPECIFICATION-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                global::System.Collections.Generic.IEnumerator<IDocumentationObjectRef> enumerator_CustomSpecificationRefs = ((System.Collections.Generic.IEnumerable<IDocumentationObjectRef>)CustomSpecificationRefs).GetEnumerator();
                while (enumerator_CustomSpecificationRefs.MoveNext())
                {
                    IDocumentationObjectRef item = enumerator_CustomSpecificationRefs.Current;
                    xmlWriter.WriteStartElement("CUSTOM-SPECIFICATION-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (((System.Collections.Generic.ICollection<ISdgDefObjectRef>)CustomSdgDefRefs).Count > 0)
            {
                xmlWriter.WriteStartElement("CUSTOM-SDG-DEF-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                global::System.Collections.Generic.IEnumerator<ISdgDefObjectRef> enumerator_CustomSdgDefRefs = ((System.Collections.Generic.IEnumerable<ISdgDefObjectRef>)CustomSdgDefRefs).GetEnumerator();
                while (enumerator_CustomSdgDefRefs.MoveNext())
                {
                    ISdgDefObjectRef item = enumerator_CustomSdgDefRefs.Current;
                    xmlWriter.WriteStartElement("CUSTOM-SDG-DEF-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The base class reads its elements first, so the reader is positioned on the first
            // element this class handles.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STANDARD-REVISIONS")
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    // Moves from the wrapper's start tag to its first child. The loop then runs
                    // until it reaches the wrapper's matching end tag.
                    xmlReader.Read();
                    while (true)
                    {
                        // Any node that is neither a STANDARD-REVISION element nor the wrapper's
                        // end tag goes to HandleUnexpectedXmlNode.
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STANDARD-REVISION")
                        {
                            // An empty STANDARD-REVISION element still adds an entry, the empty
                            // string, so the item count matches the number of elements in the
                            // file.
                            System.String value_0 = System.String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                // ReadContentAsString stops on the child's end tag, and the Read
                                // after Add moves past it. For a self-closing child, that same
                                // Read moves past the single element.
                                value_0 = xmlReader.ReadContentAsString();
                            }
                            StandardRevisions.Add(value_0);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "STANDARD-REVISIONS")
                            break;
                        else
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STANDARD-REVISIONS");
                    }
                }
                // Steps past the wrapper's end tag, or past a self-closing wrapper, ready for the
                // next block.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CUSTOM-SPECIFICATION-REFS")
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CUSTOM-SPECIFICATION-REF")
                        {
                            // AddNew places the new reference in the collection before its content
                            // is read. ReadFromXml then reads from the current
                            // CUSTOM-SPECIFICATION-REF element.
                            IDocumentationObjectRef value_1 = CustomSpecificationRefs.AddNew();
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)value_1).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "CUSTOM-SPECIFICATION-REFS")
                            break;
                        else
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CUSTOM-SPECIFICATION-REFS");
                    }
                }
                // Steps past the CUSTOM-SPECIFICATION-REFS end tag, or past a self-closing
                // wrapper.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CUSTOM-SDG-DEF-REFS")
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CUSTOM-SDG-DEF-REF")
                        {
                            // Same pattern as the specification references: the item is created
                            // and added through AddNew, then reads its own content from the
                            // current element.
                            ISdgDefObjectRef value_2 = CustomSdgDefRefs.AddNew();
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)value_2).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "CUSTOM-SDG-DEF-REFS")
                            break;
                        else
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CUSTOM-SDG-DEF-REFS");
                    }
                }
                // Steps past the CUSTOM-SDG-DEF-REFS end tag, leaving the reader on whatever
                // follows for the caller.
                xmlReader.Read();
            }
        }
    }
}
