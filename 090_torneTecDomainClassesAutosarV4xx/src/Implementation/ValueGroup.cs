/*
 * Models a value group: an optional multilanguage label and an ordered, mixed list of choice
 * items, kept in a ValueGroup_ChoiceItemsCollection whose parent is the group. The label is
 * parented to the group when assigned, and items added through the collection's Add or Insert are
 * parented to the collection. Generic tooling reaches the two properties by name through
 * GetPropertyValue and SetPropertyValue, walks them with AcceptVisitor and removes them with
 * DeleteChild. XML round-tripping goes through WriteElementsAsXml and ReadElementsFromXml, which
 * map each item type to one of the tags VTF, VF, VT, V and VG. Both methods handle the base
 * class's elements first.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Class ValueGroup

    /// <summary>
    /// This element enables values to be grouped. It can be used to perform row and column-orientated groupings, so that these can be rendered properly e.g. as a table.
    /// </summary>
    public class ValueGroup : AutosarObject, IValueGroup
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the class ValueGroup.
        /// </summary>
        public ValueGroup()
            : base()
        {
        }

        /// <summary>
        /// Constructs an instance of the class ValueGroup.
        /// </summary>
        /// <param name="parent">Parent of the object.</param>
        public ValueGroup (IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion


        private IMultilanguageLongName _label;
        public IMultilanguageLongName Label 
        { 
            get { return _label; }
            // Setting a label also makes this group its parent; assigning null only clears the
            // field and leaves the old label's ParentElement unchanged.
            set 
            { 
                _label = value;
                if (value != null)
                    (value as IAutosarObjectBase).ParentElement = this; 
            }
        }


        private IValueGroup_ChoiceItemsCollection _choiceItems;
        public IValueGroup_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                // Created on first read with this group as parent, so this getter never returns
                // null; the Count checks further down also trigger creation.
                if (_choiceItems == null)
                    _choiceItems = new ValueGroup_ChoiceItemsCollection(this);
                return _choiceItems;
            }
        }

        /// <summary>
        /// Short-name lookup asks each choice item in turn and returns the first non-null hit. The
        /// label is not searched, and no match yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return ChoiceItems[shortName];
            }
        }


        public IMultilanguageLongName CreateLabel()
        {
            // Goes through the Label setter, so the new label is parented to this group and any
            // existing label is replaced.
            Label = V4xxMain.Factory.CreateMultilanguageLongName();
            return Label;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted group is skipped together with its whole subtree.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // Children are visited one level deeper, and only while that level is within MaxLevel.
            // With MaxLevel 0, the group is visited at level 0, the level becomes 1, and neither
            // child is reached. The decrement restores the level for the caller's next sibling.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Label != null))
                Label.AcceptVisitor(visitor, "Label");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ChoiceItems.Count > 0))
                ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");

            visitor.CurrentLevel--;
        }
        #region Type descriptor

        /// <summary>
        /// Retrieves the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                 // Built on first access and cached in the static field, so all instances share
                 // one descriptor. Its property descriptors are taken by name from the interface
                 // helper's descriptor rather than created here.
                 if (_typeDescriptor == null)
                 {
                     _typeDescriptor = new TypeDescriptor(typeof(ValueGroup));
                     _typeDescriptor.XsdName = "VALUE-GROUP";
                     _typeDescriptor.QualifiedName = "ValueGroup";
                     _typeDescriptor.Description = "This element enables values to be grouped. It can be used to perform row and column-orientated groupings, so that these can be rendered properly e.g. as a table.";
                     _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                     _typeDescriptor.LifeCycleStatus = "valid";
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueGroupHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                     _typeDescriptor.PropertyDescriptors.Add(IValueGroupHelper.TypeDescriptor.PropertyDescriptors["Label"]);
                     _typeDescriptor.PropertyDescriptors.Add(IValueGroupHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                 }
                 return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Gets type descriptor of current instance.
        /// </summary>
        /// <returns>Type descriptor of current instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Manipulation

        #region GetPropertyValue
        /// <summary>
        /// Gets the value of the specified property (by name) of the current instance.
        /// </summary>
        /// <param name="propertyName">Name of the property to get the value from.</param>
        /// <param name="found">Indicates whether the value has been found or not.</param>
        /// <returns>Value of the property. This can also be null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a name the base knows is never matched here;
            // an unknown name ends with found false and null.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if (propertyName == "Label")
            {
                found = true;
                return Label; 
            }
            if (propertyName == "ChoiceItems")
            {
                found = true;
                return ChoiceItems; 
            }
            found = false;
            return null;
        }
        #endregion

        #region SetPropertyValue
        /// <summary>
        /// Sets the value of the specified property (by name) for the current instance.
        /// </summary>
        /// <param name="propertyName">Name of the property to set the value for.</param>
        /// <param name="value">Value to be set.</param>
        /// <returns>true, if the value has been set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Label")
            {
                // A value that is not an IMultilanguageLongName becomes null through the as cast,
                // which clears the label, and the call still reports success.
                Label = value as IMultilanguageLongName;
                return true;
            }
            if (propertyName == "ChoiceItems")
            {
                // Replaces the whole list: existing items are cleared, then each given item is
                // appended through the collection's Add, which sets the item's parent to the
                // collection.
                ChoiceItems.Clear();
                foreach(var item in (value as IEnumerable<IValueGroup_ChoiceItem>))
                    ChoiceItems.Add(item);
                return true;
            }
            return false;
        }

        #endregion

        #region DeleteChild
        /// <summary>
        /// Deletes a direct child of the current instance.
        /// </summary>
        /// <param name="objectToBeDeleted">Child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A named child first has its own children deleted by the null-argument call and
                // is flagged IsDeleted before it is unlinked from this group.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (Label == objectToBeDeleted))
            {
                 Label = null;
                 // For a specific label the search stops here; in the delete-all case, execution
                 // falls through and empties the choice items too.
                 if (objectToBeDeleted != null) return;
             }
            // The as cast turns a non-choice-item argument into null for Contains. Deleting a
            // found item, or all items, is handed to the collection.
            if ((objectToBeDeleted == null) || (ChoiceItems.Contains(objectToBeDeleted as IValueGroup_ChoiceItem)))
            {
                ChoiceItems.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a non-null argument is neither the label nor one of the choice
            // items.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
        #endregion

        #region WriteElementsAsXml
        /// <summary>
        /// Writes the child elements of the current instance as XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements go first, then LABEL, then the choice items, which is the order
            // ReadElementsFromXml consumes them in.
            base.WriteElementsAsXml(xmlWriter);
            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
                (Label as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ChoiceItems.Count > 0)
            {
                var choiceEnumerator = ChoiceItems.GetEnumerator();
                bool notEndReached = choiceEnumerator.MoveNext();
                // Writes items in collection order. Each inner loop emits a run of consecutive
                // items of one type, and the outer loop repeats while any inner loop advanced. For
                // items V, VT, V, the first pass writes V and stops at VT. The second pass writes
                // VT, then V, and MoveNext returns false, which leaves notEndReached false and
                // ends the outer loop.
                while (notEndReached)
                {
                    // Reset on each pass; it becomes true again only when some inner loop moves
                    // the enumerator, so a pass that matches no type ends the outer loop.
                    notEndReached = false;

                    while (choiceEnumerator.Current is INumericalOrText)
                    {
                        var item = choiceEnumerator.Current as IXmlFormat;

                        // Each item is wrapped in an element named for its type in the AUTOSAR
                        // namespace, and the item writes only its own content inside that element.
                        xmlWriter.WriteStartElement("VTF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        notEndReached = choiceEnumerator.MoveNext();
                    }

                    while (choiceEnumerator.Current is INumericalValueVariationPoint)
                    {
                        var item = choiceEnumerator.Current as IXmlFormat;

                        xmlWriter.WriteStartElement("VF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        notEndReached = choiceEnumerator.MoveNext();
                    }

                    while (choiceEnumerator.Current is IVerbatimString)
                    {
                        var item = choiceEnumerator.Current as IXmlFormat;

                        xmlWriter.WriteStartElement("VT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        notEndReached = choiceEnumerator.MoveNext();
                    }

                    while (choiceEnumerator.Current is INumericalValueObject)
                    {
                        var item = choiceEnumerator.Current as IXmlFormat;

                        xmlWriter.WriteStartElement("V", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        notEndReached = choiceEnumerator.MoveNext();
                    }

                    while (choiceEnumerator.Current is IValueGroup)
                    {
                        var item = choiceEnumerator.Current as IXmlFormat;

                        xmlWriter.WriteStartElement("VG", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        notEndReached = choiceEnumerator.MoveNext();
                    }
                }
            }
        }
        #endregion

        #region ReadElementsFromXml
        /// <summary>
        /// Reads the child elements of the current instance from an XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Relies on the base having consumed its own elements and left the reader on the next
            // node. LABEL is optional and, if present, must come before any choice item.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LABEL"))
            {
                // CreateLabel already assigns and parents the new label, so this assignment stores
                // the same object again.
                Label = CreateLabel();
                (Label as IXmlFormat).ReadFromXml(xmlReader);
                // Moves the reader past the node where the label's own reading stopped, so the
                // next test sees the following sibling.
                xmlReader.Read();
            }

            // Each matching element appends a new item of that kind at the end of the collection,
            // preserving document order; the tags may appear in any order and may repeat. The loop
            // stops at the first node that is not a VTF, VF, VT, V or VG element, such as the
            // parent's end tag, and leaves the reader there for the caller.
            while (true)
            {
                // Only LocalName is compared, so the element's namespace is not checked.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VTF"))
                {
                    (ChoiceItems.AddNewNumericalOrText() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VF"))
                {
                    (ChoiceItems.AddNewNumericalValueVariationPoint() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VT"))
                {
                    (ChoiceItems.AddNewVerbatimString() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "V"))
                {
                    (ChoiceItems.AddNewNumericalValueObject() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }

                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VG"))
                {
                    (ChoiceItems.AddNewValueGroup() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                break;
            }
        }
        #endregion
        #endregion

    }

    #endregion
}
