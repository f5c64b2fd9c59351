/*
 * Holds a list of context references and three single references (port interface, root and
 * target), and moves them between XML, visitors and name-based property access. Each getter
 * creates its reference object on first use, with this object as parent, so later code always
 * receives a non-null instance. WriteElementsAsXml and ReadElementsFromXml use the same fixed
 * element order: context list first, then port interface, root and target. A round trip depends on
 * that order. GetPropertyValue and SetPropertyValue let the base class answer first and only then
 * look at the four names declared here.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to refer to the internal structure of an AutosarDataPrototype which is typed by an implementationDatatype in the context of a PortInterface. In other words, this meta-class shall not be used to model a reference to the AutosarDataPrototype as a target itself, even if the AutosarDataPrototype is typed by an ImplementationDataType and even if that ImplementationDataType represents a composite data type.
    /// </summary>
    public partial class PortInterfaceElementInImplementationDatatypeRef: AutosarObject, IPortInterfaceElementInImplementationDatatypeRef
    {
        /// <summary>
        /// Backing fields for the four reference properties. Each stays null until its getter first
        /// runs and then keeps the instance that getter created.
        /// </summary>
        private ICppImplementationDataTypeContextTargetObjectRefCollection _contextDataPrototypeRefs;
        private IPortInterfaceObjectRef _portInterfaceRef;
        private IAutosarDataPrototypeObjectRef _rootDataPrototypeRef;
        private ICppImplementationDataTypeContextTargetObjectRef _targetDataPrototypeRef;
        /// <summary>
        /// Shared by all instances and filled once by the static TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Default ctor
        /// </summary>
        public PortInterfaceElementInImplementationDatatypeRef()
        {
        }

        /// <summary>
        /// Ctor with parent
        /// </summary>
        /// <param name="parent">Instance of <see cref="IAutosarObjectBase"/> as parent</param>
        public PortInterfaceElementInImplementationDatatypeRef(IAutosarObjectBase parent):
            base(parent)
        {
        }

        public ICppImplementationDataTypeContextTargetObjectRefCollection ContextDataPrototypeRefs
        {
            get {
            // Created on first read with this object as parent, so reading the property on a fresh
            // instance gives an empty collection rather than null.
            if (_contextDataPrototypeRefs == null) {
                _contextDataPrototypeRefs = new CppImplementationDataTypeContextTargetObjectRefCollection((IAutosarObjectBase)this);
            }
            return _contextDataPrototypeRefs;            
            }            
        }
        
        /// <summary>
        /// Multiplicity: 1
        /// </summary>
        public IPortInterfaceObjectRef PortInterfaceRef
        {
            get {
            // Same lazy pattern as the context list: the first read creates an empty reference
            // owned by this object, and later reads return that same instance.
            if (_portInterfaceRef == null) {
                _portInterfaceRef = new PortInterfaceObjectRef((IAutosarObjectBase)this);
            }
            return _portInterfaceRef;            
            }            
        }
        
        /// <summary>
        /// Multiplicity: 1
        /// </summary>
        public IAutosarDataPrototypeObjectRef RootDataPrototypeRef
        {
            get {
            if (_rootDataPrototypeRef == null) {
                _rootDataPrototypeRef = new AutosarDataPrototypeObjectRef((IAutosarObjectBase)this);
            }
            return _rootDataPrototypeRef;            
            }            
        }
        
        /// <summary>
        /// Multiplicity: 1
        /// </summary>
        public ICppImplementationDataTypeContextTargetObjectRef TargetDataPrototypeRef
        {
            get {
            if (_targetDataPrototypeRef == null) {
                _targetDataPrototypeRef = new CppImplementationDataTypeContextTargetObjectRef((IAutosarObjectBase)this);
            }
            return _targetDataPrototypeRef;            
            }            
        }
        
        
        /// <summary>
        /// Reports this object and then, as far as the depth limit allows, its references. A
        /// deleted object reports nothing, not even itself.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if ( IsDeleted )
            {
                return;
            }

            visitor.Visit<PortInterfaceElementInImplementationDatatypeRef>(this, role);

            // The level is raised before the children and lowered at the end, so the visitor's
            // depth is restored whatever was visited. Example: with CurrentLevel 0 and MaxLevel 0
            // the level becomes 1, which exceeds the limit, so only this object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty context list is not visited at all.
                if (ContextDataPrototypeRefs.Count > 0)
                {
                    ContextDataPrototypeRefs.AcceptVisitor(visitor, "ContextDataPrototypeRefs");
                }

                // The limit is checked again before each child. Because the getters create the
                // references on demand, each single reference is visited whenever the limit
                // allows.
                if (visitor.CurrentLevel <= visitor.MaxLevel && PortInterfaceRef != null)
                {
                    PortInterfaceRef.AcceptVisitor(visitor, "PortInterfaceRef");
                }

                if (visitor.CurrentLevel <= visitor.MaxLevel && RootDataPrototypeRef != null)
                {
                    RootDataPrototypeRef.AcceptVisitor(visitor, "RootDataPrototypeRef");
                }

                if (visitor.CurrentLevel <= visitor.MaxLevel && TargetDataPrototypeRef != null)
                {
                    TargetDataPrototypeRef.AcceptVisitor(visitor, "TargetDataPrototypeRef");
                }
            }
            visitor.CurrentLevel--;                
        }

        /// <summary>
        /// Type descriptor for this instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get {
            // Built on first access and then cached. Its property descriptors are looked up by
            // name in the interface helper's descriptor rather than created here.
            if (_typeDescriptor == null) {                
                _typeDescriptor = new TypeDescriptor(typeof(PortInterfaceElementInImplementationDatatypeRef));
                _typeDescriptor.XsdName = "PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REF";
                _typeDescriptor.QualifiedName = "PortInterfaceElementInImplementationDatatypeRef";
                _typeDescriptor.Description = "This meta-class represents the ability to refer to the internal structure of an AutosarDataPrototype which is typed by an implementationDatatype in the context of a PortInterface. In other words, this meta-class shall not be used to model a reference to the AutosarDataPrototype as a target itself, even if the AutosarDataPrototype is typed by an ImplementationDataType and even if that ImplementationDataType represents a composite data type.";
                _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceElementInImplementationDatatypeRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceElementInImplementationDatatypeRefHelper.TypeDescriptor.PropertyDescriptors[@"ContextDataPrototypeRefs"]);
                _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceElementInImplementationDatatypeRefHelper.TypeDescriptor.PropertyDescriptors[@"PortInterfaceRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceElementInImplementationDatatypeRefHelper.TypeDescriptor.PropertyDescriptors[@"RootDataPrototypeRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceElementInImplementationDatatypeRefHelper.TypeDescriptor.PropertyDescriptors[@"TargetDataPrototypeRef"]);
                }
            return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Names the base class knows take precedence. For the four names declared here, the object
        /// held by this instance is returned, so even a fresh instance returns a reference object,
        /// not null.
        /// </summary>
        public override object  GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            if (propertyName == "ContextDataPrototypeRefs")
            {
                found = true;
                return ContextDataPrototypeRefs;
            }
            if (propertyName == "PortInterfaceRef")
            {
                found = true;
                return PortInterfaceRef;
            }
            if (propertyName == "RootDataPrototypeRef")
            {
                found = true;
                return RootDataPrototypeRef;
            }
            if (propertyName == "TargetDataPrototypeRef")
            {
                found = true;
                return TargetDataPrototypeRef;
            }
            // An unknown name ends with found set to false and a null result.
            found = false;
            return null;
        }

        /// <summary>
        /// Only the context list can be set by name: its contents are replaced by the elements of
        /// the given sequence. The three single references throw, and unknown names return false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if ( base.SetPropertyValue(propertyName, value) )
            {
                return true;
            }
            if (propertyName == "ContextDataPrototypeRefs")
            {
                // Cleared first, so afterwards the collection holds exactly the given elements in
                // their order, not the old ones plus the new.
                ContextDataPrototypeRefs.Clear();
                var collection = value as IEnumerable<ICppImplementationDataTypeContextTargetObjectRef>;
                foreach (var element in collection)
                {
                    ContextDataPrototypeRefs.Add((ICppImplementationDataTypeContextTargetObjectRef)element);
                }
                return true;
            }
            if (propertyName == "PortInterfaceRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PortInterfaceElementInImplementationDatatypeRef.PortInterfaceRef' is readonly.");
            }
            if (propertyName == "RootDataPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PortInterfaceElementInImplementationDatatypeRef.RootDataPrototypeRef' is readonly.");
            }
            if (propertyName == "TargetDataPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PortInterfaceElementInImplementationDatatypeRef.TargetDataPrototypeRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// Writes child elements after those of the base class, in the order context list, port
        /// interface, root, target. This is the order ReadElementsFromXml expects.
        /// </summary>
        public override void  WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty list writes no wrapper element. Each entry is wrapped in its own
            // CONTEXT-DATA-PROTOTYPE-REF element.
            if (ContextDataPrototypeRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var element in ContextDataPrototypeRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // A reference without a target path writes nothing, so a fresh object produces no
            // reference elements.
            if (PortInterfaceRef != null && !string.IsNullOrEmpty(PortInterfaceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                PortInterfaceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (RootDataPrototypeRef != null && !string.IsNullOrEmpty(RootDataPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                RootDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (TargetDataPrototypeRef != null && !string.IsNullOrEmpty(TargetDataPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                TargetDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each optional child is read only if the reader stands on it after the preceding one. The
        /// elements must therefore come in the written order; an element out of that order is not
        /// picked up by these checks.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REFS"))
            {
                // A self-closing wrapper has no children to loop over; the Read after this block
                // then moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF"))
                        {
                            // AddNew appends an entry before it is filled, so each child element
                            // becomes one list entry in document order. The following Read moves
                            // on to the next node.
                            ContextDataPrototypeRefs.AddNew().ReadFromXml(xmlReader);                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REFS"))
                        {
                            // Leaves the loop on the wrapper's end tag; the Read below moves past
                            // it.
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-DATA-PROTOTYPE-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PORT-INTERFACE-REF"))
            {
                // Reads into the reference object the getter created, rather than replacing it.
                PortInterfaceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-REF"))
            {
                RootDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF"))
            {
                TargetDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

    }
}
