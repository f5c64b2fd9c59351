/*
 * Holds one definition element of the configuration model: an identifiable object with scalar
 * settings kept as strings, an optional ElementCreation child, and the shared Desc, AdminData,
 * Introduction and Annotations members from the base class. Property setters check the format of
 * boolean and integer text and report failures to the validator without rejecting the value. The
 * XML readers and writers, the generic property getter and setter, the visitor walk and child
 * deletion all handle the members in the same fixed order. Type metadata is built once and shared
 * by every instance.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

using AR = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ApmcUriForeignReferenceDef : AutosarIdentifiableObject, IApmcUriForeignReferenceDef, IApmcParamConfContainerDef_Element
    {
        /// <summary>
        /// Boolean and integer settings are stored as raw strings, so any text read from XML is
        /// kept and written back exactly, even when validation has flagged it; a null field means
        /// the element is absent.
        /// </summary>
        private string _origin;
        private string _requiresIndex;
        private IApmcElementCreationEnum _elementCreation;
        private string _lowerMultiplicity;
        private string _upperMultiplicity;
        private string _upperMultiplicityIsInfinite;
        private string _destinationType;

        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor; it is null until
        /// then.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public ApmcUriForeignReferenceDef()  {  }
        /// <summary>
        /// The parent and short-name overloads pass their argument straight to the base
        /// constructor; this class adds no setup of its own.
        /// </summary>
        public ApmcUriForeignReferenceDef(IAutosarObjectBase parent) : base (parent) {  }
        public ApmcUriForeignReferenceDef(string shortName) : base(shortName) {  }
        
        
        public string Origin
        {
            get
            { return _origin; }
            set
            { _origin = value; }
        }
        
        public string RequiresIndex
        {
            get
            { return _requiresIndex; }
            set
            { 
                // Validation only reports: a value that fails the boolean check is still stored
                // below, so loading never stops on bad text.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value));
                }
                _requiresIndex = value; 
            }
        }
        
        public IApmcElementCreationEnum ElementCreation
        {
            get
            { return _elementCreation; }
            set
            { 
                // The child is stored first and then given this object as its parent. Assigning
                // null clears the member and leaves the old child's ParentElement unchanged.
                _elementCreation = value; 
                if ( value != null )
                    value.ParentElement = this;
            }
        }
        
        public string LowerMultiplicity
        {
            get
            { return _lowerMultiplicity; }
            set
            { 
                // A failed positive-integer check sends a pattern-constraint message tagged with
                // ElementPath and the property name, and the value is still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value));
                }
                _lowerMultiplicity = value; 
            }
        }
        
        public string UpperMultiplicity
        {
            get
            { return _upperMultiplicity; }
            set
            { 
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value));
                }
                _upperMultiplicity = value; 
            }
        }
        
        public string UpperMultiplicityIsInfinite
        {
            get
            { return _upperMultiplicityIsInfinite; }
            set
            { 
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityIsInfinite", value));
                }
                _upperMultiplicityIsInfinite = value; 
            }
        }
        
        public string DestinationType
        {
            get
            { return _destinationType; }
            set
            { _destinationType = value; }
        }
        

        /// <summary>
        /// Looks up a referrable object by short name in Desc, then AdminData, then Introduction,
        /// then Annotations. The first non-null hit wins, so a name present in both Desc and
        /// Annotations resolves to the one in Desc.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject reference;

                if (this.Desc != null)
                {
                    reference = this.Desc[shortName];
                    if (reference != null)
                        return reference;
                }

                if (this.AdminData != null)
                {
                    reference = this.AdminData[shortName];
                    if (reference != null)
                        return reference;
                }

                if (this.Introduction != null)
                {
                    reference = this.Introduction[shortName];
                    if (reference != null)
                        return reference;
                }

                // Annotations is used without a null check, unlike the three members above.
                reference = this.Annotations[shortName];
                if (reference != null)
                    return reference;
                
                return null;
            }
        }

        /// <summary>
        /// Builds a fresh child through the factory and assigns it with the property setter, which
        /// sets its ParentElement. Any earlier ElementCreation is replaced.
        /// </summary>
        public IApmcElementCreationEnum CreateElementCreation()
        {
            this.ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
            return this.ElementCreation;
        }

        /// <summary>
        /// Deleted objects are skipped together with their whole subtree. The visitor sees this
        /// object first, and then each non-empty member is visited one level deeper in declaration
        /// order.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
              return;
            visitor.Visit(this, role);
            // The depth is raised before the children are visited and lowered at the end, so it
            // stays balanced. For example, with CurrentLevel 0 on entry and MaxLevel 0, only this
            // object is visited: the level becomes 1, every check below fails, and the level
            // returns to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count != 0)
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                    this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                    this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count != 0)
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ElementCreation != null)
                    this.ElementCreation.AcceptVisitor(visitor, "ElementCreation");
            }
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Built lazily on first access. It names the XML element, links the base type's
        /// descriptor, lists every realized interface, and copies the seven property descriptors
        /// from the interface helpers in the same order the XML methods use.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                        typeof(V4xx.Implementation.ApmcUriForeignReferenceDef));
                    _typeDescriptor.XsdName = "APMC-URI-FOREIGN-REFERENCE-DEF";
                    _typeDescriptor.QualifiedName = "ApmcUriForeignReferenceDef";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration. The target of the reference is not required to exist. The reference itself is already considered an identifying element. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcUriForeignReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractForeignReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcAbstractForeignReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationType"]);
                }
                
                return _typeDescriptor;
            }
        }
        
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names take precedence. Only
            // names it does not know fall through to the local checks.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return returnValue;
                    
            if (propertyName == "Origin")
            {
                found = true;
                return this.Origin;
            }
            if (propertyName == "RequiresIndex")
            {
                found = true;
                return this.RequiresIndex;
            }
            if (propertyName == "ElementCreation")
            {
                found = true;
                return this.ElementCreation;
            }
            if (propertyName == "LowerMultiplicity")
            {
                found = true;
                return this.LowerMultiplicity;
            }
            if (propertyName == "UpperMultiplicity")
            {
                found = true;
                return this.UpperMultiplicity;
            }
            if (propertyName == "UpperMultiplicityIsInfinite")
            {
                found = true;
                return this.UpperMultiplicityIsInfinite;
            }
            if (propertyName == "DestinationType")
            {
                found = true;
                return this.DestinationType;
            }
            // Unknown names report found as false and return null, so callers can tell an unknown
            // property from a known one whose value is null.
            found = false;
            return null;
        }
            
        /// <summary>
        /// Returns true once a known name is matched, even when the value has the wrong type. The
        /// as casts turn such a value into null, which then goes through the normal setter and its
        /// validation.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
                    
            if (propertyName == "Origin")
            {
                this.Origin = value as string;
                return true;
            }
            if (propertyName == "RequiresIndex")
            {
                this.RequiresIndex = value as string;
                return true;
            }
            if (propertyName == "ElementCreation")
            {
                this.ElementCreation = value as IApmcElementCreationEnum;
                return true;
            }
            if (propertyName == "LowerMultiplicity")
            {
                this.LowerMultiplicity = value as string;
                return true;
            }
            if (propertyName == "UpperMultiplicity")
            {
                this.UpperMultiplicity = value as string;
                return true;
            }
            if (propertyName == "UpperMultiplicityIsInfinite")
            {
                this.UpperMultiplicityIsInfinite = value as string;
                return true;
            }
            if (propertyName == "DestinationType")
            {
                this.DestinationType = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are cleared recursively and it is marked deleted before
            // this object searches for it. It therefore ends up marked deleted even when the
            // search below fails and throws.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument every block below runs: all members are cleared in turn, and
            // the ElementCreation block ends the call. With a non-null argument the first member
            // that holds the object is cleared, and the method returns there.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single members are matched by reference equality. Collections are tested with
            // Contains after casting to their element type, so an object of another type never
            // matches them.
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.ElementCreation == objectToBeDeleted)
            {
                this.ElementCreation = null;
                return;
            }

            // Reached only for a non-null object that none of the members holds.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        /// <summary>
        /// The base writes its members first, and then each local member is written as one element
        /// in a fixed order. That order must match ReadElementsFromXml, because the reader takes
        /// elements only in sequence.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
		    // The test is on the backing field, so a null value writes nothing and the element is
		    // left out. On reading, that leaves the property null again.
		    if (_origin != null)
		    {
		        xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Origin);
                xmlWriter.WriteEndElement();
		    }
		    if (_requiresIndex != null)
		    {
		        xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.RequiresIndex);
                xmlWriter.WriteEndElement();
		    }
		    // The child writes its own content inside an element that this method opens and
		    // closes.
		    if (this.ElementCreation != null)
		    {
                xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
                this.ElementCreation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
		    }
		    if (_lowerMultiplicity != null)
		    {
		        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.LowerMultiplicity);
                xmlWriter.WriteEndElement();
		    }
		    if (_upperMultiplicity != null)
		    {
		        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UpperMultiplicity);
                xmlWriter.WriteEndElement();
		    }
		    if (_upperMultiplicityIsInfinite != null)
		    {
		        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UpperMultiplicityIsInfinite);
                xmlWriter.WriteEndElement();
		    }
		    if (_destinationType != null)
		    {
		        xmlWriter.WriteStartElement("DESTINATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DestinationType);
                xmlWriter.WriteEndElement();
		    }
        }
        
        /// <summary>
        /// Expects the reader on the first element after the base members. Each local element is
        /// optional but is recognised only in the order used by the writer, so an element that
        /// arrives out of order is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {            
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
            {
                // An empty element such as an empty ORIGIN tag has no text node, so only the Read
                // below runs and Origin keeps its previous value.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node, checks it, and reads the content, which leaves the
                    // reader on the end tag. For example, LOWER-MULTIPLICITY holding 1 yields the
                    // string 1, and the Read that follows steps past the end tag to the next
                    // sibling.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    // The value goes through the property setter, so facet validation also reports
                    // problems during loading.
                    this.Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    this.RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
            {
                // A new child replaces any existing one and receives this object as its parent.
                // The child reads its own content, and the Read after it moves past the element's
                // end.
                this.ElementCreation = CreateElementCreation();
                this.ElementCreation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
                    this.LowerMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
                    this.UpperMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
                    this.UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-TYPE");
                    this.DestinationType = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
