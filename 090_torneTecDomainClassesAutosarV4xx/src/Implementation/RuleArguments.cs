/*
 * Holds the arguments of a rule-based value specification as one ordered collection of mixed
 * choice items: numerical values, numerical variation points, verbatim strings, numerical-or-text
 * items and variation points. All access goes through the lazily created ChoiceItems collection,
 * which also answers short-name lookup and child deletion. XML reading appends items in document
 * order under the element names V, VF, VT, VTF and VARIATION-POINT, and writing maps each item
 * back to its name by type while keeping the collection's order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class RuleArguments : AutosarObject, IRuleArguments 
    {
        
        public RuleArguments()
        {
        }
              
        public RuleArguments(IAutosarObjectBase parent) : base(parent)
        {
        }
        
        private IRuleArguments_ChoiceItemsCollection _choiceItems;
        /// <summary>
        /// Created on first read with this object as owner, so ChoiceItems never returns null.
        /// </summary>
        public IRuleArguments_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    _choiceItems = new RuleArguments_ChoiceItemsCollection(this);
                }
                return _choiceItems;
            }
        }
        
        /// <summary>
        /// Short-name lookup is answered entirely by the collection; this class adds no search of
        /// its own.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return ChoiceItems[shortName];
            }
        }
        
        #region Visitor support
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            
            visitor.Visit(this, role);
            
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The collection is visited as a single child, and only when it has items, so an
                // empty argument list adds no visit for it.
                if (ChoiceItems.Count > 0)
                {
                    ((IAutosarObjectBase)ChoiceItems).AcceptVisitor(visitor, "ChoiceItems");
                }
            }
            visitor.CurrentLevel--;
        }
        
        #endregion
        
        #region Type descriptor support
        
        static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Cached after the first build; ChoiceItems is the only property descriptor added here,
        /// taken by name from the interface helper's descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor (typeof (RuleArguments));
                    _typeDescriptor.XsdName = "RULE-ARGUMENTS";
                    _typeDescriptor.QualifiedName = "RuleArguments";
                    _typeDescriptor.Description = "This represents the arguments for a rule-based value specification.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IRuleArgumentsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);

                    //Initialize attribute AttributeDescriptors
                    //Initialize association AttributeDescriptors
                    _typeDescriptor.PropertyDescriptors.Add (IRuleArgumentsHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        
        #endregion
                
        #region Properties support
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found) return retVal;

            // Returns the live collection held in the field, so changes made through the returned
            // object affect this object.
            if (propertyName == "ChoiceItems")
            {
                found = true;
                return ChoiceItems;
            }
            
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            { 
                return true;
            }

            // The value must be an IEnumerable of IRuleArguments_ChoiceItem; existing items are
            // cleared first and the new ones added in enumeration order, so the call replaces the
            // whole list rather than appending to it.
            if (propertyName == "ChoiceItems")
            {
                ChoiceItems.Clear();
                IEnumerator<IRuleArguments_ChoiceItem> enumerator = (value as IEnumerable<IRuleArguments_ChoiceItem>).GetEnumerator();
                for (; enumerator.MoveNext();)
                {
                     IRuleArguments_ChoiceItem item = enumerator.Current;
                     ChoiceItems.Add(item);
                }
                return true;
            }
            
            return false;
        }
        
        #endregion
        
        #region Containment support
        
        /// <summary>
        /// A non-null item is first asked to delete its own children and marked deleted. A null
        /// argument is passed on to the collection; otherwise the item must be in the collection,
        /// or ArgumentOutOfRangeException is raised.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as IRuleArguments_ChoiceItem))
            {
                ((IAutosarObjectBase)ChoiceItems).DeleteChild(objectToBeDeleted);
                return;
            }
            
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        #endregion
        
        #region XML Format support
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // One enumerator is shared by the five inner loops, each writing a run of consecutive
            // items of one kind. hasMappedElement is reset before each pass and set again only by
            // a MoveNext call, so the outer loop repeats while items remain after a pass. Example:
            // items of kinds INumericalValueObject, IVerbatimString, INumericalValueObject give V
            // and then VT in the first pass, and V in the second.
            if (ChoiceItems.Count > 0)
            {
                IEnumerator<IRuleArguments_ChoiceItem> enumerator = ChoiceItems.GetEnumerator();
                bool hasMappedElement = enumerator.MoveNext();
                while (hasMappedElement)
                {
                    hasMappedElement = false;
                    // Loop order decides the element name when an item implements more than one of
                    // these interfaces: the first matching loop writes it.
                    while (enumerator.Current is INumericalValueObject)
                    {
                        INumericalValueObject xmlMappedElement = (INumericalValueObject)enumerator.Current;
                        xmlWriter.WriteStartElement("V", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)xmlMappedElement).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMappedElement = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INumericalValueVariationPoint)
                    {
                        INumericalValueVariationPoint xmlMappedElement = (INumericalValueVariationPoint)enumerator.Current;
                        xmlWriter.WriteStartElement("VF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)xmlMappedElement).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMappedElement = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IVerbatimString)
                    {
                        IVerbatimString xmlMappedElement = (IVerbatimString)enumerator.Current;
                        xmlWriter.WriteStartElement("VT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)xmlMappedElement).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMappedElement = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INumericalOrText)
                    {
                        INumericalOrText xmlMappedElement = (INumericalOrText)enumerator.Current;
                        xmlWriter.WriteStartElement("VTF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)xmlMappedElement).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMappedElement = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IVariationPoint)
                    {
                        IVariationPoint xmlMappedElement = (IVariationPoint)enumerator.Current;
                        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)xmlMappedElement).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMappedElement = enumerator.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Reads any number of the five elements in any order until the current node is something
        /// else, adding each through the AddNew method that matches its tag; document order becomes
        /// collection order, which the writer reproduces.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            while (true)
            {
                // Choice element
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V") // minOccurs: 1, maxOccurs: -1
                {
                    ((IXmlFormat)ChoiceItems.AddNewNumericalValueObject()).ReadFromXml(xmlReader);
                    // Moves past the consumed element so the next pass of the loop tests the
                    // following sibling.
                    xmlReader.Read();
                }
                // Choice element
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VF") // minOccurs: 1, maxOccurs: -1
                {
                    ((IXmlFormat)ChoiceItems.AddNewNumericalValueVariationPoint()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Choice element
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VT") // minOccurs: 1, maxOccurs: -1
                {
                    ((IXmlFormat)ChoiceItems.AddNewVerbatimString()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Choice element
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VTF") // minOccurs: 1, maxOccurs: -1
                {
                    ((IXmlFormat)ChoiceItems.AddNewNumericalOrText()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Choice element
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") // minOccurs: 1, maxOccurs: -1
                {
                    ((IXmlFormat)ChoiceItems.AddNewVariationPoint()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                {
                    // The first node that is not one of the five choice elements ends the list and
                    // is left for the caller.
                    break;
                }

            }
        }

        #endregion
    }
}
