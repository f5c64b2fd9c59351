/*
 * Models a condition whose formula is a mix of free text and references to system constants, plus
 * an optional binding-time attribute. Text and references share one ordered collection, so their
 * order in the XML content is kept both when reading and when writing. ReadElementsFromXml turns
 * each text node or reference element into one item, and WriteElementsAsXml emits the items again
 * in collection order. Name-based property access, visitor traversal and child deletion each
 * dispatch over the same two properties, BindingTime and MixedContentItems.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ConditionByFormula : AutosarObject, IConditionByFormula
    {
  
        //
        // FIELDS
        //
      
        private BindingTimeEnum _bindingTime; 
        /// <summary>
        /// Records whether BindingTime holds a value. _bindingTime keeps its old contents when this
        /// flag is cleared, and the getter throws while the flag is false, so the flag alone
        /// decides whether the attribute exists.
        /// </summary>
        private bool _hasBindingTime;

        /// <summary>
        /// Stays null until the MixedContentItems getter first runs, which creates it with this
        /// object as the collection's parent.
        /// </summary>
        private IConditionByFormula_MixedContentItemsCollection _mixedContentItems;

        /// <summary>
        /// Shared by all instances and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        //
        // CONSTRUCTORS
        //

        public ConditionByFormula() { }

        public ConditionByFormula (IAutosarObjectBase parent)
            : base (parent)
        {}
        public BindingTimeEnum BindingTime 
        {
            get
            {
                // An unset optional value is reported by an exception rather than by a default,
                // which is why GetPropertyValue and WriteAttributesAsXml test HasBindingTime
                // first.
                if (!HasBindingTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ConditionByFormula.BindingTime' failed. A value must be assigned first.");
                }
                return _bindingTime;
            }
            set
            {
                _bindingTime = value;
                // Assigning any value, including the enum's default member, marks the property as
                // present.
                HasBindingTime = true;
            }
        }
        public bool HasBindingTime {
            get
            {
                return _hasBindingTime;
            }
            set
            {
                // Setting false hides the value from the getter and from XML output without
                // changing _bindingTime, while setting true directly exposes whatever _bindingTime
                // currently holds.
                _hasBindingTime = value;
            }
        }
 
        public IConditionByFormula_MixedContentItemsCollection MixedContentItems 
        {
            get
            {
                // Because the collection is created on demand, callers never see null here, so
                // Count, Add and Clear below need no null checks.
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new ConditionByFormula_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The depth is raised before children are considered and restored afterwards. For
            // example, entering with CurrentLevel 0 and MaxLevel 0 visits this object, raises the
            // level to 1 and skips the items.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && MixedContentItems.Count > 0)
            {
                MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
            }
            visitor.CurrentLevel--;
        }
        
        //
        // TYPE DESCRIPTOR
        //
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access, and the base descriptor and the interface helper
                // descriptors are read while it is built.
                if (_typeDescriptor == null)
                {
                    // Create the TypeDescriptor and initialize it with the values
                    // of this AUTOSAR template element.
                    
                    _typeDescriptor = new TypeDescriptor(typeof(ConditionByFormula));
                    
                    _typeDescriptor.XsdName = "CONDITION-BY-FORMULA";
                    _typeDescriptor.QualifiedName = "ConditionByFormula";
                    _typeDescriptor.Description = "This class represents a condition which is computed based on system constants according to the specified expression. The expected result is considered as boolean value. The result of the expression is interpreted as a condition. * \"0\" represents \"false\"; * a value other than zero is considered \"true\"";

                    // Set the TypeDescriptor of the base class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Set the TypeDescriptors of the realized interfaces.          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IConditionByFormulaHelper.TypeDescriptor);                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // compile embedded property descriptor table
                    _typeDescriptor.PropertyDescriptors.Add(IConditionByFormulaHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);
                    // The property table reuses the descriptors declared on the interface helper,
                    // looked up by the same names that GetPropertyValue and SetPropertyValue
                    // switch on.
                    _typeDescriptor.PropertyDescriptors.Add(IConditionByFormulaHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        //
        // PROPERTY ACCESS
        //
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance at the name, so only names it does not claim
            // fall through to this class's properties.
            object result =
                base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return result;
            }

            switch (propertyName) 
            {
            case "BindingTime": {
                    found = true;
                    // found stays true for a known but unset property. A null result with found
                    // true therefore means "not set", while found false means an unknown name.
                    if (HasBindingTime)
                    {
                        return BindingTime;
                    }
                    else
                    {
                        return null;
                    }
                }
            case "MixedContentItems": {
                found = true;
                // Returns the live collection held in the field, creating it if needed.
                return MixedContentItems;
            }
            default: {
                found = false;
                return null;
                }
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
            case "BindingTime": {
                // A null value clears the optional attribute, mirroring GetPropertyValue returning
                // null for it. Any other value must unbox as BindingTimeEnum.
                if (value == null)
                {
                    HasBindingTime = false;
                }
                else
                {
                    BindingTime = (BindingTimeEnum) value;
                }
                return true;
                }
            case "MixedContentItems": {
                // Replaces the contents: existing items are removed first, then each item of the
                // given sequence is added in enumeration order, and Add makes the collection its
                // parent.
                MixedContentItems.Clear();
                IEnumerator<IConditionByFormula_MixedContentItem> mixedContentItemsEnum = (value as IEnumerable<IConditionByFormula_MixedContentItem>).GetEnumerator();
                while (mixedContentItemsEnum.MoveNext())
                {
                    IConditionByFormula_MixedContentItem item = mixedContentItemsEnum.Current;
                    MixedContentItems.Add(item);
                }
                    return true;
                }
            }
            // Unknown names return false, so the caller can tell that the value was not applied.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // if the object to be deleted is not specified, it is taken as given
            if (objectToBeDeleted != null)
            {
                // first, call the method to delete nested sub objects
                objectToBeDeleted.DeleteChild(null);
                // then set the flag to "deleted"
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument is forwarded to the collection unchanged. A non-null one is
            // forwarded only when it is one of the items, and anything else throws.
            if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as IConditionByFormula_MixedContentItem))
            {
                ((IAutosarObjectBase)MixedContentItems).DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        //
        // XML FORMATING
        //

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            if (HasBindingTime)
            {
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                // Enum names use underscores where the XML uses hyphens: a member spelled A_B is
                // written as "A-B", and ReadAttributesFromXml reverses the mapping.
                xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (MixedContentItems.Count > 0)
            {
                IEnumerator<IConditionByFormula_MixedContentItem> mixedContentItemEnum = MixedContentItems.GetEnumerator();
                bool hasNext = mixedContentItemEnum.MoveNext();
                while (hasNext)
                {
                    // hasNext is reset on each pass and is set again only by a MoveNext inside one
                    // of the inner loops. A pass whose current item matches none of the three
                    // types therefore ends the outer loop.
                    hasNext = false;
                    // Each inner loop writes a run of consecutive items of one kind and advances
                    // the shared enumerator, so items come out in collection order, e.g. text,
                    // SYSC-REF, text becomes a text node, an element and a text node.
                    while (mixedContentItemEnum.Current is ISwSystemconstSyscStringObjectRef)
                    {
                        ISwSystemconstSyscStringObjectRef typedItem = (ISwSystemconstSyscStringObjectRef) mixedContentItemEnum.Current;
                        xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat) typedItem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = mixedContentItemEnum.MoveNext();
                    }

                    while (mixedContentItemEnum.Current is ISwSystemconstSyscObjectRef)
                    {
                        ISwSystemconstSyscObjectRef typedItem = (ISwSystemconstSyscObjectRef) mixedContentItemEnum.Current;
                        xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat) typedItem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = mixedContentItemEnum.MoveNext();
                    }

                    while (mixedContentItemEnum.Current is IStringObject)
                    {
                        IStringObject typedItem = (IStringObject) mixedContentItemEnum.Current;
                        // Text items are written as bare text inside the element rather than
                        // wrapped in an element of their own, which is what makes the content
                        // mixed.
                        xmlWriter.WriteString(typedItem.Value);
                        hasNext = mixedContentItemEnum.MoveNext();
                    }

                }
            }
        }

        public override void ReadAttributesFromXml (XmlReader xmlReader)
        {
            base.ReadAttributesFromXml (xmlReader);
            // The reader's current node name selects the attribute. Names other than BINDING-TIME
            // are ignored here after the base class has seen them.
            switch (xmlReader.LocalName)
            {
                case "BINDING-TIME":
                BindingTimeEnum parsedEnumForBINDING_TIME;
                // Hyphens become underscores before parsing, so "A-B" is parsed as member A_B. If
                // parsing fails, BindingTime is not assigned and HasBindingTime keeps its earlier
                // value.
                if (XmlFormatUtilities.TryParseEnum<BindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnumForBINDING_TIME, this, "BindingTime"))
                {
                    BindingTime = parsedEnumForBINDING_TIME;
                }
                break;
            }
        }

        public override void ReadElementsFromXml (XmlReader xmlReader)
        {
            base.ReadElementsFromXml (xmlReader);

            // The starting name and depth identify the element whose content is being read, so the
            // loop can tell when the reader has left it.
            String nameOfCurrentElement = xmlReader.LocalName;
            int depthOfCurrentElement = xmlReader.Depth;
            while (true)
            {
                // Nodes are consumed in document order, each becoming one item. For example, text
                // "x", then a SYSC-REF element, then text "y" yields three items: a string object,
                // a reference and another string object.
                if (xmlReader.NodeType == XmlNodeType.Element &&
                    xmlReader.LocalName == "SYSC-STRING-REF")
                {
                    ((IXmlFormat) MixedContentItems.AddNewSwSystemconstSyscStringObjectRef()).ReadFromXml(xmlReader);
                    // Moves the reader past the node where the child's own reading left it, so the
                    // next pass sees the following sibling or text.
                    xmlReader.Read();
                    continue;
                }
                else if (xmlReader.NodeType == XmlNodeType.Element &&
                    xmlReader.LocalName == "SYSC-REF")
                {
                    ((IXmlFormat) MixedContentItems.AddNewSwSystemconstSyscObjectRef()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                else if (xmlReader.NodeType == XmlNodeType.Text)
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        // ReadContentAsString consumes the text and leaves the reader on the next
                        // node, which is why this branch continues without an extra Read.
                        MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                    continue;
                }
                else if (
                    xmlReader.NodeType == XmlNodeType.EndElement ||
                    xmlReader.LocalName == nameOfCurrentElement ||
                    xmlReader.Depth <= depthOfCurrentElement)
                {
                    // The loop ends at an end tag, at a node with the starting element's name, or
                    // once the reader is back at or above the starting depth.
                    break;
                }
                else
                {
                    // Any other node is handed to the shared handler together with this object and
                    // the element name. The loop depends on that call moving the reader forward.
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, nameOfCurrentElement);
                }
            }
        }
    }
}
