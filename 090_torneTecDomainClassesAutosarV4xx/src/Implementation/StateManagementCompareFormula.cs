/*
 * Holds one compare formula as a node in a tree whose parts may be further formulas, error compare
 * rules or trigger compare rules, all kept in a parts collection that is created on first use with
 * this formula as its parent. The visitor, the string-keyed property accessors, deletion and the
 * XML writer and reader all go through that collection. Reading creates each child through the
 * collection's per-kind factory methods and lets the child read its own content. Writing wraps
 * each child in an element named for its kind, inside a single PARTS element. Static metadata is
 * built once into a type descriptor that every instance shares.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class StateManagementCompareFormula : AutosarObject, IStateManagementCompareFormula
    {        
        #region Members
    
        /// <summary>
        /// Backing field for Parts; it stays null until Parts is first read, so every use below
        /// goes through the property rather than this field.
        /// </summary>
        IStateManagementCompareFormula_PartsCollection _parts;
        #endregion
        #region Constructors
        
        public StateManagementCompareFormula() 
        {
        }
        
        public StateManagementCompareFormula(IAutosarObjectBase  parent) : 
            base(parent)
        {
        }
        #endregion
        #region Properties
        
        public IStateManagementCompareFormula_PartsCollection Parts
        {
            get 
            {
                // The first access creates the collection with this formula as its parent, and
                // later reads return the same instance; even a Count check in the visitor or
                // writer therefore allocates it.
                if(_parts == null)
                {
                    _parts = new StateManagementCompareFormula_PartsCollection(this);
                }
                return _parts;
            }
        }
        #endregion
        #region Indexers
        
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                 // Short-name lookup is passed to the parts collection, which asks each part in
                 // turn and returns the first non-null match, or null if no part has one.
                 return this.Parts[shortName];
            }
        }
        #endregion
        #region Methods
        
        public override void AcceptVisitor(IVisitor visitor, string role=null)
        {
            // A deleted formula is skipped entirely, so neither it nor any of its parts reaches
            // the visitor.
            if(this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the depth check, so with CurrentLevel 0 and MaxLevel 1
            // this formula is visited, the level becomes 1 and its parts are still visited; with
            // MaxLevel 0 its parts are not visited.
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel <=  visitor.MaxLevel)
            {
                if(((AutosarObjectCollection<IStateManagementCompareFormula_Part>)this.Parts).Count > 0)
                {
                    ((AutosarObjectCollection<IStateManagementCompareFormula_Part>)this.Parts).AcceptVisitor(visitor, "Parts");
                }
            }
            // Lowering the level after the children restores the depth the caller had, so the
            // caller's next sibling is counted at the right level.
            visitor.CurrentLevel--;
        }
        #endregion
        #region Static type descriptor and meta data

        private static ITypeDescriptor _typeDescriptor;

        ///<summary>
        ///A descriptor which holds static information about the <see
        ///cref="IStateManagementCompareFormula" />.
        ///</summary>
        ///<remarks>
        ///The linked information enables you to navigate up the object model hierarchy and
        ///to gather information about features such as properties, implemented interfaces or
        ///associated enums. For further information about the concept of a type descriptor
        ///refer to ArxmlReader - Inside the Object Model.
        ///</remarks>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first request and cached in the static field, so
                // later calls and all instances get the same object.
                if (ReferenceEquals(_typeDescriptor, null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof (StateManagementCompareFormula));

                    // Meta data
                    _typeDescriptor.XsdName = "STATE-MANAGEMENT-COMPARE-FORMULA";
                    _typeDescriptor.QualifiedName = "StateManagementCompareFormula";
                    _typeDescriptor.Description = "A StateManagementCompareFormula embodies the computation instruction that is to be evaluated at runtime to determine if the aggregating request rule yields true or false. The formula itself consists of parts which are combined by the logical operations specified by StateManagementCompareFormula .op. [LifeCycleStatus = DRAFT!!!]";
                    // Linking to the AutosarObject descriptor is what lets a caller walk up the
                    // type hierarchy from this class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";

                    // Interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareFormulaHelper.TypeDescriptor);
                     // The part interface is recorded as well, because a formula is itself added
                     // to another formula's parts collection as a part.
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareFormulaPartHelper.TypeDescriptor);
                     _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementCompareFormulaHelper.TypeDescriptor.PropertyDescriptors["Parts"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region Properties by String
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are looked up first, so a base property of the same name would win;
            // found is set to false when neither level knows the name.
            var val = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return val;
            }
            switch (propertyName)
            {
                case "Parts":
                    found = true;
                    return this.Parts;
            }
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, and only when it reports no match is Parts
            // tried; any other name returns false.
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            switch (propertyName)
            {
                // Setting Parts replaces its contents: the collection is cleared, then each part
                // from the given sequence is added in order.
                case "Parts":
                    ((System.Collections.Generic.ICollection<IStateManagementCompareFormula_Part>)this.Parts).Clear();
                    var parts = value as System.Collections.Generic.IEnumerable<IStateManagementCompareFormula_Part>;
                    foreach (var item in parts)
                    {
                        ((System.Collections.Generic.ICollection<IStateManagementCompareFormula_Part>)this.Parts).Add(item);
                    }
                    return true;
            }
            return false;
        }
        #endregion   
        #region Delete Child
        
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A non-null child is first asked to delete its own children by passing it null,
                // and only then is it flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument is the cascade request from a parent and is forwarded to the parts
            // collection; a non-null argument must be one of this formula's parts, or an
            // ArgumentOutOfRangeException is thrown.
            if(objectToBeDeleted == null || ((AutosarObjectCollection<IStateManagementCompareFormula_Part>)this.Parts).Contains(objectToBeDeleted as IStateManagementCompareFormula_Part))
            {
                ((AutosarObjectCollection<IStateManagementCompareFormula_Part>)this.Parts).DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region XML Format
        

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes nothing, not even an empty PARTS element.
            if(((AutosarObjectCollection<IStateManagementCompareFormula_Part>)this.Parts).Count > 0)
            {
                xmlWriter.WriteStartElement("PARTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(var item in ((AutosarObjectCollection<IStateManagementCompareFormula_Part>)this.Parts))
                {
                    // The element name is chosen from the part's runtime type, and each part then
                    // writes its own content inside that element.
                    if(item is IStateManagementCompareFormula)
                    {
                        var stateManagementCompareFormula = (IStateManagementCompareFormula)item;
                        xmlWriter.WriteStartElement("STATE-MANAGEMENT-COMPARE-FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)stateManagementCompareFormula).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if(item is IStateManagementErrorCompareRule)
                    {
                        var stateManagementErrorCompareRule = (IStateManagementErrorCompareRule)item;
                        xmlWriter.WriteStartElement("STATE-MANAGEMENT-ERROR-COMPARE-RULE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)stateManagementErrorCompareRule).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if(item is IStateManagementTriggerCompareRule)
                    {
                        var stateManagementTriggerCompareRule = (IStateManagementTriggerCompareRule)item;
                        xmlWriter.WriteStartElement("STATE-MANAGEMENT-TRIGGER-COMPARE-RULE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)stateManagementTriggerCompareRule).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // PARTS is optional: if the reader is not on it, nothing is consumed and the reader
            // stays where the base reading left it.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PARTS"))
            {
                // An empty PARTS element has no end tag, so the loop is skipped and only the final
                // Read moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each recognised child element adds a new part of the matching kind, lets
                        // that part read its own content, and then advances one node before the
                        // next check.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STATE-MANAGEMENT-COMPARE-FORMULA"))
                        {
                            ((IXmlFormat)this.Parts.AddNewStateManagementCompareFormula()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STATE-MANAGEMENT-ERROR-COMPARE-RULE"))
                        {
                            ((IXmlFormat)this.Parts.AddNewStateManagementErrorCompareRule()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STATE-MANAGEMENT-TRIGGER-COMPARE-RULE"))
                        {
                            ((IXmlFormat)this.Parts.AddNewStateManagementTriggerCompareRule()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The loop ends only on the closing PARTS tag; any other node is passed to
                        // the unexpected-node handler together with this formula and the PARTS
                        // name.
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PARTS"))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARTS");
                    }
                }
                // Steps past the closing PARTS tag, or past the empty element, so that reading
                // continues from the following node.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
