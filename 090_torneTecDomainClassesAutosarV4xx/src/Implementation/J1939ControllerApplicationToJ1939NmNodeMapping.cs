/*
 * Pairs one J1939 controller application with one J1939 NM node through two owned reference
 * objects. Each reference is created on the first read of its property, with this mapping as
 * parent, so the getters never return null. The references cannot be replaced by name, because
 * SetPropertyValue throws for both. The visitor visits the mapping and then each reference one
 * level deeper. XML writing emits a reference element only when that reference has a non-empty
 * target path, and reading passes a matching element to the reference's own ReadFromXml.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class J1939ControllerApplicationToJ1939NmNodeMapping : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat,IJ1939ControllerApplicationToJ1939NmNodeMapping
    {
        /// <summary>
        /// Both reference fields stay null until their getters first run. After that the same
        /// object is kept for the mapping's lifetime, since no setter exists.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IJ1939ControllerApplicationObjectRef _j1939ControllerApplicationRef;
        private torneTec.DomainClasses.Autosar.V4xx.IJ1939NmNodeObjectRef _j1939NmNodeRef;
        
        /// <summary>Holds a static instance of <see cref="TypeDescriptor" /> instance (used for caching).</summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>Creates a new instance of type <c>J1939ControllerApplicationToJ1939NmNodeMapping</c>.</summary>
        public J1939ControllerApplicationToJ1939NmNodeMapping()
        {
        }
        
        /// <summary>Creates a new instance of type <c>J1939ControllerApplicationToJ1939NmNodeMapping</c>.</summary>
        public J1939ControllerApplicationToJ1939NmNodeMapping(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>Gets aggregated object.</summary>
        public torneTec.DomainClasses.Autosar.V4xx.IJ1939ControllerApplicationObjectRef J1939ControllerApplicationRef
        {
            get
            {
                if((this._j1939ControllerApplicationRef == null))
                {
                    // Any read creates the reference, including reads from the visitor,
                    // GetPropertyValue and WriteElementsAsXml. As a result, the later != null
                    // checks on these properties always pass.
                    this._j1939ControllerApplicationRef = new J1939ControllerApplicationObjectRef(this);
                }
                return this._j1939ControllerApplicationRef;
            }
        }
        
        /// <summary>Gets aggregated object.</summary>
        public torneTec.DomainClasses.Autosar.V4xx.IJ1939NmNodeObjectRef J1939NmNodeRef
        {
            get
            {
                if((this._j1939NmNodeRef == null))
                {
                    // The NM node reference is created lazily in the same way, with this mapping
                    // as its parent.
                    this._j1939NmNodeRef = new J1939NmNodeObjectRef(this);
                }
                return this._j1939NmNodeRef;
            }
        }
        
        /// <summary>Performs Visitor design pattern.</summary>
        /// <param name="visitor">visitor object which is to visit current object.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised before the children and lowered again afterwards. For example,
            // with CurrentLevel 0 and MaxLevel 0 the mapping is visited, the level becomes 1,
            // which exceeds 0, and both references are skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && J1939ControllerApplicationRef != null)
            {
                J1939ControllerApplicationRef.AcceptVisitor(visitor, "J1939ControllerApplicationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && J1939NmNodeRef != null)
            {
                J1939NmNodeRef.AcceptVisitor(visitor, "J1939NmNodeRef");
            }
            // Restores the level seen by the caller, so sibling objects are checked against the
            // same depth; the decrement must stay paired with the increment.
            visitor.CurrentLevel--;
        }
        
        /// <summary>Returns the <c>TypeDescriptor</c> instance describing the <c>J1939ControllerApplicationToJ1939NmNodeMapping</c> class.</summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if((_typeDescriptor == null))
                {
                    // Unlike the reference type, this descriptor uses the hyphenated element name
                    // that appears in XML.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(J1939ControllerApplicationToJ1939NmNodeMapping));
                    // type info
                    _typeDescriptor.XsdName = "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING";
                    _typeDescriptor.QualifiedName = "J1939ControllerApplicationToJ1939NmNodeMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to map a J1939ControllerApplication to a J1939NmNode. Note that this is similar but not identical to the mapping of SwComponentPrototypes to EcuInstances; for J1939 the semantics of an EcuInstance itself is basically replaced by a J1939NmNode.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // relations
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ControllerApplicationToJ1939NmNodeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // attributes
                    _typeDescriptor.PropertyDescriptors.Add(IJ1939ControllerApplicationToJ1939NmNodeMappingHelper.TypeDescriptor.PropertyDescriptors["J1939ControllerApplicationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IJ1939ControllerApplicationToJ1939NmNodeMappingHelper.TypeDescriptor.PropertyDescriptors["J1939NmNodeRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if(found)
                return propertyValue;
            if((propertyName == "J1939ControllerApplicationRef"))
            {
                found = true;
                // Returns the reference object itself, creating it when missing, not the object it
                // points to.
                return this.J1939ControllerApplicationRef;
            }
            else
            {
                if((propertyName == "J1939NmNodeRef"))
                {
                    found = true;
                    return this.J1939NmNodeRef;
                }
            }
            // Names unknown both to the base and to this type report found = false and return
            // null.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value))
                return true;
            if((propertyName == "J1939ControllerApplicationRef"))
            {
                // Both reference names throw, because the reference objects are edited in place,
                // for example through their Target, rather than swapped out.
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'J1939ControllerApplicationToJ1939NmNodeMapping.J1939ControllerApp" +
                        "licationRef\' is readonly.");
            }
            else
            {
                if((propertyName == "J1939NmNodeRef"))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'J1939ControllerApplicationToJ1939NmNodeMapping.J1939NmNode" +
                            "Ref\' is readonly.");
                }
            }
            // Any other name that the base did not handle returns false.
            return false;
        }
        
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first, followed by the controller-application reference
            // and then the NM node reference.
            base.WriteElementsAsXml(xmlWriter);
            
			#region IJ1939ControllerApplicationToJ1939NmNodeMapping
			
            if((this.J1939ControllerApplicationRef != null))
            {
                // A reference whose TargetPath is null or empty writes nothing, so a freshly
                // created mapping serializes without either element.
                if(!String.IsNullOrEmpty(((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef)(this.J1939ControllerApplicationRef)).TargetPath))
                {
                    // This opens the wrapper element in the AUTOSAR namespace, the reference
                    // writes its own content inside it, and the element is closed again.
                    xmlWriter.WriteStartElement("J-1939-CONTROLLER-APPLICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.J1939ControllerApplicationRef)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            
			#endregion IJ1939ControllerApplicationToJ1939NmNodeMapping
            
			#region IJ1939ControllerApplicationToJ1939NmNodeMapping
			
            if((this.J1939NmNodeRef != null))
            {
                // The NM node reference follows the same rule: it is written only when its target
                // path is non-empty.
                if(!String.IsNullOrEmpty(((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef)(this.J1939NmNodeRef)).TargetPath))
                {
                    xmlWriter.WriteStartElement("J-1939-NM-NODE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.J1939NmNodeRef)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            
			#endregion IJ1939ControllerApplicationToJ1939NmNodeMapping
        }
        
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // After the base has handled its part, the current node is tested against each
            // reference element name in turn; only element nodes match.
            base.ReadElementsFromXml(xmlReader);
            
			#region IJ1939ControllerApplicationToJ1939NmNodeMapping
			
			// Check whether current element matches aggregated object name ...
            if(((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "J-1939-CONTROLLER-APPLICATION-REF")))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.J1939ControllerApplicationRef)).ReadFromXml(xmlReader);
                // After the reference has read its element, the reader is moved one more node
                // forward, so the second check below sees the next node.
                xmlReader.Read();
            }
            
			#endregion IJ1939ControllerApplicationToJ1939NmNodeMapping
            
			#region IJ1939ControllerApplicationToJ1939NmNodeMapping
			
			// Check whether current element matches aggregated object name ...
            if(((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "J-1939-NM-NODE-REF")))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.J1939NmNodeRef)).ReadFromXml(xmlReader);
                // The reader is advanced the same way after the NM node reference has read its
                // element.
                xmlReader.Read();
            }
            
			#endregion IJ1939ControllerApplicationToJ1939NmNodeMapping
        }
    }
}
