/*
 * Holds the mixed contents of a special data group as one ordered choice collection of references,
 * conditional references and Sd, Sdg and Sdf items. The collection is created on first access, and
 * short-name lookup, visiting, by-name property access, deletion and XML all go through it.
 * Reading maps the element names SDX-REF, SDXF, SD, SDG and SDF to the matching AddNew methods,
 * and writing maps each item's kind back to the same element names. Deletion first cascades into
 * the child, then marks it deleted, and finally hands removal to the collection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   // use the following alias for better readability
    using SdgContentsBase = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject;

    // This class provides a concrete implementation of the meta-class SdgContents.
    public class SdgContents : SdgContentsBase, ISdgContents
    {
        // embedded collection
        private ISdgContents_ChoiceItemsCollection _choiceItems;

        public SdgContents()
        {
        }
        public SdgContents(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        // implement ISdgContents.ChoiceItems
        public ISdgContents_ChoiceItemsCollection ChoiceItems
        {
            get
            {   // If collection is requested first time, create a new instance
                // Created with this object as its parent, so the getter never returns null; merely
                // reading ChoiceItems allocates the collection.
                if (_choiceItems == null)
                    _choiceItems = new SdgContents_ChoiceItemsCollection(this);
                return _choiceItems;
            }
        }

        // implementation of autosar object interface

        // implement this[string shortName]
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {   // use collections
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject res;
                // Lookup is delegated entirely to the collection; null means no item resolved the
                // short name.
                res = ChoiceItems[shortName];
                if (res != null)
                    return res;
                return null;
            }
        }

        // This method accepts a caller implementing the IVisitor interface
        // and calls the method corresponding to the current type.
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {   // ignore deleted objects
            if (IsDeleted)
                return;

            // Pre-order: this node is visited before its children.
            visitor.Visit(this, role);
            // The level is raised before the depth test. For example, with CurrentLevel 0 and
            // MaxLevel 0 the level becomes 1, 1 <= 0 fails, and the children are skipped; with
            // MaxLevel 1 they are visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {   // decendent ChoiceItems
                // An empty collection is not visited, so the visitor never sees an empty
                // "ChoiceItems" role.
                if (ChoiceItems.Count > 0)
                    ((IAutosarObjectBase)ChoiceItems).AcceptVisitor(visitor, "ChoiceItems");
            }
            // Restoring the level keeps siblings visited after this node at the same depth.
            visitor.CurrentLevel--;
        }

        // Type descriptor, created on first request
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        // Implement IAUtosarObject.TypeDescriptor
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SdgContents))
                    {
                        XsdName = "SDG-CONTENTS",
                        QualifiedName = "SdgContents",
                        Description = "This meta-class represents the possible contents of a special data group. It can be an arbitrary mix of references, of primitive special data and nested special data groups.",
                        BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgContentsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // ChoiceItems is the only property this type adds to those of its base.
                    _typeDescriptor.PropertyDescriptors.Add(ISdgContentsHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                }

                return _typeDescriptor;
            }
        }

        // Implement IAutosarObject.GetTypeDescriptor
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        // implement IAutosarObject.GetPropertyValue
        // This method returns the value of property. The property is identified by qualified name.
        public override object GetPropertyValue(string propertyName, ref bool found)
        {   // check whether the requested property is defined at a super type
            // Base properties win, so only unresolved names reach the switch below.
            object res = base.GetPropertyValue(propertyName, ref found);

            if (found)
                return res;

            switch (propertyName)
            {
                case "ChoiceItems":
                    found = true;
                    return ChoiceItems;
                default:
                    break;
            }
            // An unknown name resets found to false and returns null.
            found = false;
            return null;
        }

        // implement IAutosarObject.SetPropertyValue
        // This method sets the value of property. The property is identified by qualified name.
        public override bool SetPropertyValue(string propertyName, object value)
        {   // check whether the requested property is defined at a super type
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {   // only compositions are handled
                // unordered collection of compositions
                case "ChoiceItems":
                    // The assignment replaces the contents: existing items are cleared, then each
                    // element of the value is added in enumeration order, so the value must
                    // enumerate ISdgContents_ChoiceItem objects.
                    ChoiceItems.Clear();
                    foreach (ISdgContents_ChoiceItem val in value as System.Collections.Generic.IEnumerable<ISdgContents_ChoiceItem>)
                    {
                        ChoiceItems.Add(val);
                    }
                    return true;
                default:
                    break;
            }
            // Returning false tells the caller that the name is not a property of this type.
            return false;
        }

        /// <summary>
        /// A null argument is the cascade signal: this method passes null to a child's DeleteChild,
        /// and here null goes straight to the collection so that all of its items are processed.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {   // if there is an element to be deleted, propagate first deletion process along composition hierarchy
            if (objectToBeDeleted != null)
            {   // ignore any return value, because object is deleted anyway
                // The child first clears its own subtree through the same null cascade, and is
                // only then flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                // change state
                objectToBeDeleted.IsDeleted = true;
            }

            // check whether the child to be deleted is owned by the ChoiceItems collection
            if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as ISdgContents_ChoiceItem))
                // let the owning collection do the work
                ((IAutosarObjectBase)ChoiceItems).DeleteChild(objectToBeDeleted);
            else
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        // implement IXmlFormat.WriteElementsAsXml
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {   // invoke super type. It will handle AttributeItems
            // The base writes its elements first, so they always precede the choice items in the
            // output.
            base.WriteElementsAsXml(xmlWriter);

            if (ChoiceItems.Count > 0)
            {
                // Each inner loop writes a run of consecutive items of one kind and advances the
                // enumerator. The outer loop repeats while some inner loop moved forward, so the
                // original order is kept. For example, with [Sd, SDX-REF, Sdg], the first pass
                // writes the Sd, and the second pass writes the SDX-REF and then the Sdg. The
                // loops stop once MoveNext reports the end.
                System.Collections.Generic.IEnumerator<ISdgContents_ChoiceItem> it = ChoiceItems.GetEnumerator();
                for (bool found = it.MoveNext(); found;)
                {
                    // This is reset on every pass, so an item matching none of the five kinds
                    // stops the writing: no inner loop advances past it.
                    found = false;
                    while (it.Current is IReferrableObjectRef)
                    {
                        IReferrableObjectRef item = it.Current as IReferrableObjectRef;
                        // Each item is wrapped in an element named for its kind in the AUTOSAR
                        // namespace, and the item writes its own content inside that element.
                        xmlWriter.WriteStartElement("SDX-REF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        found = it.MoveNext();
                    }
                    while (it.Current is IReferrableRefConditional)
                    {
                        IReferrableRefConditional item = it.Current as IReferrableRefConditional;
                        xmlWriter.WriteStartElement("SDXF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        found = it.MoveNext();
                    }
                    while (it.Current is ISd)
                    {
                        ISd item = it.Current as ISd;
                        xmlWriter.WriteStartElement("SD", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        found = it.MoveNext();
                    }
                    while (it.Current is ISdg)
                    {
                        ISdg item = it.Current as ISdg;
                        xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        found = it.MoveNext();
                    }
                    while (it.Current is ISdf)
                    {
                        ISdf item = it.Current as ISdf;
                        xmlWriter.WriteStartElement("SDF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        found = it.MoveNext();
                    }
                }
            }
        }

        // implement IXmlFormat.ReadElementsFromXml
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {   // invoke super type. It will handle AttributeItems
            // The base consumes its elements first, so the choice elements are expected after
            // them.
            base.ReadElementsFromXml(xmlReader);

            // Consumes consecutive sibling elements of the five kinds in any order and mix,
            // appending each to the collection in document order. The first node that is not one
            // of these elements ends the loop and is left for the caller.
            while (true)
            {
                if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SDX-REF"))
                {
                    ISdgContents_ChoiceItem item = ChoiceItems.AddNewReferrableObjectRef();
                    item.ReadFromXml(xmlReader);
                    // After the item has read itself, the reader is advanced once, so the next
                    // pass inspects the following node.
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SDXF"))
                {
                    ISdgContents_ChoiceItem item = ChoiceItems.AddNewReferrableRefConditional();
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SD"))
                {
                    ISdgContents_ChoiceItem item = ChoiceItems.AddNewSd();
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SDG"))
                {
                    ISdgContents_ChoiceItem item = ChoiceItems.AddNewSdg();
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SDF"))
                {
                    ISdgContents_ChoiceItem item = ChoiceItems.AddNewSdf();
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                break;
            }
        }
    }
}
