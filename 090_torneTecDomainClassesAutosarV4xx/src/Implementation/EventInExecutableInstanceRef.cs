using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This is an instance reference to an event, given as a variable data
    /// prototype, in the context of component prototypes and an R port prototype.
    /// </summary>
    public class EventInExecutableInstanceRef : AutosarObject, IEventInExecutableInstanceRef
    {
        /// <summary>
        /// All four reference fields are created lazily by their getters, so reading a property
        /// never returns null.
        /// </summary>
        private IRootSwComponentPrototypeObjectRef _contextRootSwComponentPrototypeRef;
        private ISwComponentPrototypeObjectRefCollection _contextSwComponentPrototypeRefs;
        private IRPortPrototypeObjectRef _contextRPortPrototypeRef;
        private IVariableDataPrototypeObjectRef _targetEventRef;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public EventInExecutableInstanceRef()
        {
        }
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public EventInExecutableInstanceRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        ///This attribute specifies the root SW component prototype, which is
        ///the entry point to the target instance.
        /// </summary>
        public IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef
        {
            get
            {
                if (_contextRootSwComponentPrototypeRef == null)
                {
                    // The lazily created reference gets this object as its parent.
                    _contextRootSwComponentPrototypeRef = new RootSwComponentPrototypeObjectRef(this);
                }
                return _contextRootSwComponentPrototypeRef;
            }
        }

        /// <summary>
        ///These are the context SW component prototypes of the target instance.
        /// </summary>
        public ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
        {
            get
            {
                if (_contextSwComponentPrototypeRefs == null)
                {
                    // The collection is created empty on first access with this object as parent.
                    _contextSwComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
                }
                return _contextSwComponentPrototypeRefs;
            }
        }

        /// <summary>
        /// This is the context R port prototype of the target instance.
        /// </summary>
        public IRPortPrototypeObjectRef ContextRPortPrototypeRef
        {
            get
            {
                if (_contextRPortPrototypeRef == null)
                {
                    _contextRPortPrototypeRef = new RPortPrototypeObjectRef(this);
                }
                return _contextRPortPrototypeRef;
            }
        }

        /// <summary>
        /// This is the referenced variable data prototype of the target component.
        /// </summary>
        public IVariableDataPrototypeObjectRef TargetEventRef
        {
            get
            {
                if (_targetEventRef == null)
                {
                    _targetEventRef = new VariableDataPrototypeObjectRef(this);
                }
                return _targetEventRef;
            }
        }

        /// <summary>
        /// This method allows to traverse a model along its containment
        /// hierarchy in order to implement the Visitor design pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the object in the containment relationship.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
	        {
                return;
	        }
            visitor.Visit(this, role: role);
            // The level goes up before the children are visited and back down at the end, so depth
            // limits apply to children only.
            visitor.CurrentLevel++;
            // MaxLevel is checked before each child, so a visitor can stop descent at this depth.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getters create their targets on demand, so these null checks always pass and
                // children are visited even when unset.
                if (ContextRootSwComponentPrototypeRef != null)
                {
                    ((IAutosarObjectBase)ContextRootSwComponentPrototypeRef).AcceptVisitor(visitor, role: "ContextRootSwComponentPrototypeRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty collection is not visited, so it does not appear in the traversal.
                if (ContextSwComponentPrototypeRefs.Count > 0)
                {
                    ((IAutosarObjectBase)ContextSwComponentPrototypeRefs).AcceptVisitor(visitor, role: "ContextSwComponentPrototypeRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ContextRPortPrototypeRef != null)
                {
                    ((IAutosarObjectBase)ContextRPortPrototypeRef).AcceptVisitor(visitor, role: "ContextRPortPrototypeRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TargetEventRef != null)
                {
                    ((IAutosarObjectBase)TargetEventRef).AcceptVisitor(visitor, role: "TargetEventRef");
                }
            }
            // Must balance the increment above, or the visitor's depth drifts for later siblings.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// This method returns the EventInExecutableInstanceRef type descriptor.
        /// This type descriptor contains property descriptors for role-based
        /// access to the properties. If requested, property descriptors for
        /// derived properties are created.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in a static field.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EventInExecutableInstanceRef));
                    // The XSD name is the element name used in the XML format.
                    _typeDescriptor.XsdName = "EVENT-IN-EXECUTABLE-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "EventInExecutableInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventInExecutableInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Properties from the interface IEventInExecutableInstanceRef.
                    _typeDescriptor.PropertyDescriptors.Add(IEventInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootSwComponentPrototypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEventInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentPrototypeRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEventInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRPortPrototypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEventInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetEventRef"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// This method returns the type descriptor of this instance.
        /// </summary>
        /// <returns>EventInExecutableInstanceRef type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// This method returns the property value with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">The infrastructure sets this value to true if a property with the given name could be found, otherwise it sets the value to false.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take priority over the names handled here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
	        {
                return result;
	        }
            if (propertyName == "ContextRootSwComponentPrototypeRef")
            {
                found = true;
                return ContextRootSwComponentPrototypeRef;
            }
            if (propertyName == "ContextSwComponentPrototypeRefs")
            {
                found = true;
                return ContextSwComponentPrototypeRefs;
            }
            if (propertyName == "ContextRPortPrototypeRef")
            {
                found = true;
                return ContextRPortPrototypeRef;
            }
            if (propertyName == "TargetEventRef")
            {
                found = true;
                return TargetEventRef;
            }
            // An unknown name resets found to false so callers can tell it apart from a null
            // value.
            found = false;
            return null;
        }

        /// <summary>
        /// This method sets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>A value that indicates if the property has been set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "ContextRootSwComponentPrototypeRef")
            {
                // Single references can't be replaced; callers change the existing reference
                // object instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EventInExecutableInstanceRef.ContextRootSwComponentPrototypeRef' is readonly.");
            }
            if (propertyName == "ContextSwComponentPrototypeRefs")
            {
                // The list is cleared before the new items are added, so assigning it replaces the
                // content rather than merging.
                ContextSwComponentPrototypeRefs.Clear();
                // A value that is not an enumerable of references makes this loop throw after the
                // clear, which leaves the list empty.
                foreach (ISwComponentPrototypeObjectRef item in (value as IEnumerable<ISwComponentPrototypeObjectRef>))
                {
                    // Each added item is reparented to this collection by its Add method.
                    ContextSwComponentPrototypeRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "ContextRPortPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EventInExecutableInstanceRef.ContextRPortPrototypeRef' is readonly.");
            }
            if (propertyName == "TargetEventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EventInExecutableInstanceRef.TargetEventRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// This method serializes the child elements as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Call the base implementation to serialize the child elements of supertypes.
            base.WriteElementsAsXml(xmlWriter);
            // Serialize the child element context-root-sw-component-prototype-ref, if it is set.
            if (ContextRootSwComponentPrototypeRef != null && !string.IsNullOrEmpty(ContextRootSwComponentPrototypeRef.TargetPath))
            {
                // Single references are written only when they have a target path; the lazily
                // created empty ones produce no element.
                xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ContextRootSwComponentPrototypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Serialize the child element context-sw-component-prototype-ref, if it is set.
            if (ContextSwComponentPrototypeRefs.Count > 0)
            {
                // Each reference in the list gets its own element, in list order.
                foreach (ISwComponentPrototypeObjectRef item in ContextSwComponentPrototypeRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // Serialize the child element context-r-port-prototype-ref, if it is set.
            if (ContextRPortPrototypeRef != null && !string.IsNullOrEmpty(ContextRPortPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-R-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ContextRPortPrototypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Serialize the child element target-event-ref, if it is set.
            if (TargetEventRef != null && !string.IsNullOrEmpty(TargetEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TargetEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// This method deserializes the child elements from XML.
        /// </summary>
        /// <param name="xmlReader">The Xml reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Call the base implementation to deserialize the child elements of supertypes.
            base.ReadElementsFromXml(xmlReader);
            // Deserialize the child element CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF")
            {
                ((IXmlFormat)ContextRootSwComponentPrototypeRef).ReadFromXml(xmlReader);
                // Read moves past the end of the child element so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            // Deserialize the child element CONTEXT-SW-COMPONENT-PROTOTYPE-REF.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-SW-COMPONENT-PROTOTYPE-REF")
            {
                ((IXmlFormat)ContextSwComponentPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
                // Items read here are added to whatever the list already holds; existing entries
                // are not cleared.
                xmlReader.Read();
            }
            // Deserialize the child element CONTEXT-R-PORT-PROTOTYPE-REF.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-R-PORT-PROTOTYPE-REF")
            {
                ((IXmlFormat)ContextRPortPrototypeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Deserialize the child element TARGET-EVENT-REF.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-EVENT-REF")
            {
                ((IXmlFormat)TargetEventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
