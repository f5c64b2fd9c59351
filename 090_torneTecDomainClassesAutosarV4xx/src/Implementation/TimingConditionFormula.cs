/*
 * Holds a timing formula as an ordered mixed-content list in which reference items (argument,
 * condition, event, mode and variable references) are interleaved with plain text. It carries that
 * list through visitor traversal, property access by name, child deletion and XML reading and
 * writing. The list is created lazily, with this object as parent, the first time
 * MixedContentItems is read. Writing walks the list in order, emitting each reference as its own
 * element and each string item as character content. Reading does the reverse, appending one item
 * per element or text node until it reaches the boundary of the enclosing content, so item order
 * is kept both ways.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TimingConditionFormula : AutosarObject, ITimingConditionFormula
    {
        #region Member variables
        /// <summary>
        /// Stays null until MixedContentItems is first read; all code below goes through that
        /// getter.
        /// </summary>
        private ITimingConditionFormula_MixedContentItemsCollection _mixedContentItems;
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        public TimingConditionFormula()
        {
        }

        public TimingConditionFormula(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IFormulaExpression Members

        /// <summary>
        /// Never returns null: the first call creates the list with this formula as its parent, so
        /// even a Count check allocates it.
        /// </summary>
        public ITimingConditionFormula_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new TimingConditionFormula_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }

        #endregion

        #region IDomainBase members

        /// <summary>
        /// Deleted objects are skipped. Otherwise this node is visited, and the list is visited one
        /// level deeper only if that level is within MaxLevel and the list has items.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
			
			visitor.Visit(this, role);

			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && MixedContentItems.Count > 0)
			{
				((IAutosarObjectBase)MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");
			}

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once and cached; its single property descriptor is borrowed from the interface
        /// helper's descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TimingConditionFormula));
                    _typeDescriptor.XsdName = "TIMING-CONDITION-FORMULA";
                    _typeDescriptor.QualifiedName = "TimingConditionFormula";
                    _typeDescriptor.Description = "A TimingConditionFormula describes a specific dependency. The expression shall be a boolean expression addressing modes, variables, arguments, and/or events.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConditionFormulaHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(ITimingConditionFormulaHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region Get/SetPropertyValue

        /// <summary>
        /// The base class answers first. Only "MixedContentItems" is added here, and it returns the
        /// list object itself.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            switch (propertyName)
            {
                case "MixedContentItems":
                    found = true;
                    return MixedContentItems;

                default:
                    break;
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                // Replaces the contents rather than the list object, so the collection keeps its
                // identity and parent, and the given items are added in order. A value that is
                // null or not such a sequence makes the cast yield null, and foreach then throws
                // NullReferenceException after the list has already been cleared.
                case "MixedContentItems":
                    MixedContentItems.Clear();
                    foreach (ITimingConditionFormula_MixedContentItem obj in (value as IEnumerable<ITimingConditionFormula_MixedContentItem>))
                        MixedContentItems.Add(obj);

                    return true;

                default:
                    break;
            }

            return false;
        }

        #endregion 

        /// <summary>
        /// List items are the only children here. A non-null item first has its own children
        /// deleted and is marked deleted, then it is removed through the collection. A null
        /// argument passes null on to the collection's own DeleteChild.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
			if (objectToBeDeleted != null)
            {
				objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
			
			if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as ITimingConditionFormula_MixedContentItem))
			{
				((IAutosarObjectBase)MixedContentItems).DeleteChild(objectToBeDeleted);
				return;
			}
            // Reached only when a non-null object is not in the list.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        #endregion

        #region IXmlFormat

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
                        // Writes the items in list order. Each pass of the outer loop tries the
                        // six kinds in a fixed order, and each inner loop writes a run of
                        // consecutive items of one kind; hasNext is reset per pass and set again
                        // by MoveNext. For the items text, condition ref, text: the first pass
                        // writes only the text, because the reference loops come before the text
                        // loop. The second pass writes the reference and the trailing text, and
                        // the last MoveNext returns false, which ends the outer loop.
                        if (MixedContentItems.Count > 0)
            {
                var enumerator = MixedContentItems.GetEnumerator();
                bool hasNext = enumerator.MoveNext();
                while(hasNext)
                {
                    hasNext = false;
                    while (enumerator.Current is IAutosarOperationArgumentInstanceObjectRef)
                    {
                        var item = (IAutosarOperationArgumentInstanceObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("TIMING-ARGUMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ITimingConditionObjectRef)
                    {
                        var item = (ITimingConditionObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ITimingDescriptionEventObjectRef)
                    {
                        var item = (ITimingDescriptionEventObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("TIMING-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ITimingModeInstanceObjectRef)
                    {
                        var item = (ITimingModeInstanceObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("TIMING-MODE-REF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IAutosarVariableInstanceObjectRef)
                    {
                        var item = (IAutosarVariableInstanceObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("TIMING-VARIABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IStringObject)
                    {
                        var item = (IStringObject)enumerator.Current;
                        // Text items become plain character content between the reference
                        // elements; WriteString escapes characters such as < and &.
                        xmlWriter.WriteString(item.Value);
                        hasNext = enumerator.MoveNext();
                    }

                   
                }
            }
        }

        /// <summary>
        /// Records the name and depth of the node the reader is on after the base call, as the
        /// boundary of this content. Each loop turn adds one item: a known reference element
        /// becomes a new item of the matching kind, is filled by its ReadFromXml, and Read then
        /// moves past it.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            string name = xmlReader.LocalName;
            int depth = xmlReader.Depth;

            while (true)
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-ARGUMENT-REF")
                {
                    ((IXmlFormat)MixedContentItems.AddNewAutosarOperationArgumentInstanceObjectRef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF")
                {
                    ((IXmlFormat)MixedContentItems.AddNewTimingConditionObjectRef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-EVENT-REF")
                {
                    ((IXmlFormat)MixedContentItems.AddNewTimingDescriptionEventObjectRef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-MODE-REF")
                {
                    ((IXmlFormat)MixedContentItems.AddNewTimingModeInstanceObjectRef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-VARIABLE-REF")
                {
                    ((IXmlFormat)MixedContentItems.AddNewAutosarVariableInstanceObjectRef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Text)
				{
					// ReadContentAsString consumes the text and advances the reader itself, so
					// this branch needs no extra Read. Text and references stay in document order
					// as separate items.
					if (!xmlReader.IsEmptyElement)
						MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
				}
				else
                {
                    // Stops at an end element, at a node with the boundary name, or at a node no
                    // deeper than the starting depth. Any other node is handed to the shared
                    // unexpected-node handler together with this element's name.
                    if (xmlReader.NodeType == XmlNodeType.EndElement ||
                        xmlReader.LocalName == name || xmlReader.Depth <= depth)
                        break;

                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, name);
                }
            }
            
        }

        #endregion
    }
}
