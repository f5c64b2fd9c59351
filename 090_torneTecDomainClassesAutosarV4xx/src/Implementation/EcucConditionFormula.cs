/*
 * Represents a condition formula stored as mixed XML content: plain text interleaved with
 * ECUC-QUERY-REF and ECUC-QUERY-STRING-REF elements, kept in document order as items of
 * MixedContentItems. Reading walks the reader's nodes and appends one string item per text run and
 * one reference item per query element. Writing replays the items in list order, emitting text for
 * strings and wrapper elements for references, which rebuilds the interleaving. The item list is
 * the only state, and visiting, property access, deletion and XML handling all reach it through
 * MixedContentItems.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EcucConditionFormula : AutosarObject, IEcucConditionFormula
    {
        /// <summary>
        /// Null until MixedContentItems is first read, which creates it with this formula as
        /// parent; every member goes through that property rather than the field.
        /// </summary>
        private IEcucConditionFormula_MixedContentItemsCollection _mixedContentItems;

        public EcucConditionFormula()
        {
        }

        public EcucConditionFormula(IAutosarObjectBase parent) : base(parent)
        {
        }

        public IEcucConditionFormula_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new EcucConditionFormula_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }

        #region IAutosarObject

        /// <summary>
        /// Descends into the items only while the incremented visitor level stays within MaxLevel,
        /// then restores the level so siblings are visited at the same depth. For example, with
        /// CurrentLevel 0 and MaxLevel 0 the formula is visited but its items are not.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading Count creates the empty collection if it did not exist yet; an empty
                // list is not handed to the visitor.
                if (MixedContentItems.Count > 0)
                {
                    MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
                }
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucConditionFormula));
                    _typeDescriptor.XsdName = "ECUC-CONDITION-FORMULA";
                    _typeDescriptor.QualifiedName = "EcucConditionFormula";
                    _typeDescriptor.Description = "This formula shall yield a boolean expression depending on ecuc queries. Note that the EcucConditionFormula is a mixed string. Therefore, the properties have the upper multiplicity 1.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucConditionFormulaHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucConditionFormulaHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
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
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
            case "MixedContentItems":
                found = true;
                return MixedContentItems;
            default:
                found = false;
                return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
            case "MixedContentItems":
                // Replaces the contents: the existing items are cleared before the loop, so the
                // list ends up holding the items enumerated from value, in their order.
                MixedContentItems.Clear();
                foreach (IEcucConditionFormula_MixedContentItem item in (value as IEnumerable<IEcucConditionFormula_MixedContentItem>))
                {
                    MixedContentItems.Add(item);
                }
                return true;
            default:
                return false;
            }
        }

        #endregion

        /// <summary>
        /// A non-null object is first told to delete its own children by passing it null, then
        /// flagged deleted and removed from the items. A null argument is forwarded to the item
        /// collection unchanged.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Membership is checked through an as cast, so an object of another type is never
            // found and takes the throw branch.
            if ((objectToBeDeleted == null) || (MixedContentItems.Contains(objectToBeDeleted as IEcucConditionFormula_MixedContentItem)))
            {
                MixedContentItems.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #region IXmlFormat members

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Example: the items "x and ", an IEcucQueryObjectRef and " or y" produce the text x
            // and, an ECUC-QUERY-REF element, and the text or y, in that order.
            if (MixedContentItems.Count > 0)
            {
                IEnumerator<IEcucConditionFormula_MixedContentItem> enumerator = MixedContentItems.GetEnumerator();
                bool result = enumerator.MoveNext();
                while (result)
                {
                    // Reset on each pass, so the loop moves on only after one of the three
                    // branches writes the current item and calls MoveNext.
                    result = false;
                    // Query-string references are tested before query references, so an item
                    // implementing both interfaces is written as ECUC-QUERY-STRING-REF.
                    if (enumerator.Current is IEcucQueryStringObjectRef)
                    {
                        IEcucQueryStringObjectRef element = (IEcucQueryStringObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("ECUC-QUERY-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        result = enumerator.MoveNext();
                    }
                    else if (enumerator.Current is IEcucQueryObjectRef)
                    {
                        IEcucQueryObjectRef element = (IEcucQueryObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("ECUC-QUERY-REF", XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        result = enumerator.MoveNext();
                    }
                    else if (enumerator.Current is IStringObject)
                    {
                        IStringObject element = (IStringObject)enumerator.Current;
                        xmlWriter.WriteString(element.Value);
                        result = enumerator.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Records the starting node's name and depth, then consumes child nodes until an end
        /// element, a node with that same name, or a node at or above the starting depth stops the
        /// loop. Each recognised node adds one item, so item order follows document order.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            string name = xmlReader.LocalName;
            int depth = xmlReader.Depth;
            while (true)
            {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-QUERY-REF"))
                {
                    MixedContentItems.AddNewEcucQueryObjectRef().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-QUERY-STRING-REF"))
                {
                    MixedContentItems.AddNewEcucQueryStringObjectRef().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Text)
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        // ReadContentAsString concatenates this text with any directly following
                        // text, whitespace or CDATA nodes, skips comments and processing
                        // instructions, and stops at the next element or end tag, so adjacent text
                        // becomes one string item.
                        MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                }
                else
                {
                    if ((xmlReader.NodeType == XmlNodeType.EndElement) || (xmlReader.LocalName == name) || (xmlReader.Depth <= depth))
                    {
                        break;
                    }
                    else
                    {
                        // Any other node, such as an unknown element, goes to
                        // HandleUnexpectedXmlNode together with this formula and the starting
                        // name, and the loop continues after it returns.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, name);
                    }
                }
            }
        }

        #endregion
    }
}
