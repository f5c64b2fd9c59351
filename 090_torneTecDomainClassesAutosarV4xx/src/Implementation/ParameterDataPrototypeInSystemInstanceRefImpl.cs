/*
 * Represents an instance reference into a system that pins one parameter data prototype through an
 * optional chain of context references: a root composition, an ordered list of component
 * prototypes and a port. Each reference slot is created on first read and parented to this object,
 * so the visitor, the property-by-name accessors and XML writing all materialize these children
 * just by touching them. The XML reader and writer both handle the child elements in one fixed
 * order, with base-class content first. A lazily built static type descriptor gives reflective
 * access to the same four properties by name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Modeled implementation class for the Xml element type <get>ParameterDataPrototypeInSystemInstanceRef</get>.
    /// </summary>
    public partial class ParameterDataPrototypeInSystemInstanceRef : AutosarObject, IParameterDataPrototypeInSystemInstanceRef
    {

        /// <summary>
        /// Default constructor.
        /// <para></para>
        /// Do not use this constructor for user code. Always use the factory method of that object type
        /// you want to create instead!
        /// <para></para>
        /// This constructor is shared by serializing code. That's why the signature
        /// must not be changed.
        /// </summary>
        public ParameterDataPrototypeInSystemInstanceRef()
        {
        }
        /// <summary>
        /// Parent removing constructor.
        /// <para></para>
        /// Do not use this constructor for user code. Always use the factory method of that object type
        /// you want to create instead!
        /// <para></para>
        /// This constructor is shared by serializing code and factory code. That's why the signature
        /// must not be changed.
        /// </summary>
        public ParameterDataPrototypeInSystemInstanceRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The property <see cref="IParameterDataPrototypeInSystemInstanceRef.ContextCompositionRef"/>.
        /// </summary>
        private IRootSwCompositionPrototypeObjectRef _contextCompositionRef = null;
        
        /// <summary>
        /// The property <see cref="IParameterDataPrototypeInSystemInstanceRef.ContextCompositionRef"/>.
        /// </summary>
        public IRootSwCompositionPrototypeObjectRef ContextCompositionRef  { 
            get 
            {
                // On first access an empty reference parented to this object is created and
                // cached, so this getter cannot return null and every later call returns the same
                // instance.
                if (_contextCompositionRef == null) 
                {
                    _contextCompositionRef = (IRootSwCompositionPrototypeObjectRef) new RootSwCompositionPrototypeObjectRef(this);
                }
                return _contextCompositionRef;
            }
        }
        /// <summary>
        /// The property <see cref="IParameterDataPrototypeInSystemInstanceRef.ContextComponentRefs"/>.
        /// </summary>
        private ISwComponentPrototypeObjectRefCollection _contextComponentRefs = null;
        
        /// <summary>
        /// The property <see cref="IParameterDataPrototypeInSystemInstanceRef.ContextComponentRefs"/>.
        /// </summary>
        public ISwComponentPrototypeObjectRefCollection ContextComponentRefs  { 
            get 
            {
                // The same lazy rule applies to the collection: it starts empty, so callers test
                // Count rather than null.
                if (_contextComponentRefs == null) 
                {
                    _contextComponentRefs = (ISwComponentPrototypeObjectRefCollection) new SwComponentPrototypeObjectRefCollection(this);
                }
                return _contextComponentRefs;
            }
        }
        /// <summary>
        /// The property <see cref="IParameterDataPrototypeInSystemInstanceRef.ContextPortRef"/>.
        /// </summary>
        private IPortPrototypeObjectRef _contextPortRef = null;
        
        /// <summary>
        /// The property <see cref="IParameterDataPrototypeInSystemInstanceRef.ContextPortRef"/>.
        /// </summary>
        public IPortPrototypeObjectRef ContextPortRef  { 
            get 
            {
                if (_contextPortRef == null) 
                {
                    _contextPortRef = (IPortPrototypeObjectRef) new PortPrototypeObjectRef(this);
                }
                return _contextPortRef;
            }
        }
        /// <summary>
        /// The property <see cref="IParameterDataPrototypeInSystemInstanceRef.TargetParameterDataPrototypeRef"/>.
        /// </summary>
        private IParameterDataPrototypeObjectRef _targetParameterDataPrototypeRef = null;
        
        /// <summary>
        /// The property <see cref="IParameterDataPrototypeInSystemInstanceRef.TargetParameterDataPrototypeRef"/>.
        /// </summary>
        public IParameterDataPrototypeObjectRef TargetParameterDataPrototypeRef  { 
            get 
            {
                if (_targetParameterDataPrototypeRef == null) 
                {
                    _targetParameterDataPrototypeRef = (IParameterDataPrototypeObjectRef) new ParameterDataPrototypeObjectRef(this);
                }
                return _targetParameterDataPrototypeRef;
            }
        }

        /// <summary>
        /// Hook method for <see cref="AutosarObject.AcceptVisitor"/>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited at all, and neither are any of its children.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The depth is raised once before the children and restored at the end, and each child
            // checks it against MaxLevel separately. With MaxLevel 1 and CurrentLevel 0 on entry,
            // the level becomes 1 and all children are offered to the visitor. A nested object of
            // this type entering at 1 would raise it to 2 and skip its own children.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Because the getter creates the reference on demand, this test always passes. The
                // composition reference is visited even when it points nowhere, unlike the
                // collection below, which is skipped when empty.
                if (this.ContextCompositionRef != null) 
                {
                    ((IAutosarObjectBase) this.ContextCompositionRef).AcceptVisitor(visitor, "ContextCompositionRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ContextComponentRefs.Count > 0) 
                {
                    ((IAutosarObjectBase) this.ContextComponentRefs).AcceptVisitor(visitor, "ContextComponentRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ContextPortRef != null) 
                {
                    ((IAutosarObjectBase) this.ContextPortRef).AcceptVisitor(visitor, "ContextPortRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.TargetParameterDataPrototypeRef != null) 
                {
                    ((IAutosarObjectBase) this.TargetParameterDataPrototypeRef).AcceptVisitor(visitor, "TargetParameterDataPrototypeRef");
                }
            }
            // Restoring the level lets siblings visited after this object be compared against the
            // same depth this object started at.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the value of the <see cref="TypeDescriptor"/> property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the value of the <see cref="TypeDescriptor"/> property.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, on the first read, and the cached instance is
                // returned afterwards. The property descriptors are taken by name from the
                // interface helper's descriptor, in the same order the properties are serialized.
                if (_typeDescriptor == null) // not yet initialized?
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ParameterDataPrototypeInSystemInstanceRef));
                    // This is the XML element name under which instances of this type appear,
                    // distinct from the class name on the next line.
                    _typeDescriptor.XsdName = "PARAMETER-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "ParameterDataPrototypeInSystemInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each lookup by name must match a property declared on the interface helper's
                    // descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IParameterDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextCompositionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IParameterDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IParameterDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IParameterDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetParameterDataPrototypeRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the dynamic type of o this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returning the static descriptor means a call made through a base-class reference
            // still reports this concrete type and its four properties.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property identified by its name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names known to the base class are resolved there first and win. The names below are
            // tested only when the base reports not found.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found) 
            {
                return baseValue;
            }              
        
            if (propertyName == "ContextCompositionRef")
            {
                found = true;
                // Reading any of these properties by name creates the lazy reference if it did not
                // exist yet.
                return this.ContextCompositionRef;
            }
        
            if (propertyName == "ContextComponentRefs")
            {
                found = true;
                return this.ContextComponentRefs;
            }
        
            if (propertyName == "ContextPortRef")
            {
                found = true;
                return this.ContextPortRef;
            }
        
            if (propertyName == "TargetParameterDataPrototypeRef")
            {
                found = true;
                return this.TargetParameterDataPrototypeRef;
            }
        
            // An unknown name yields null with found set to false, so a caller can tell it apart
            // from a property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property identified by its name to the given value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets the first chance to handle the name, and its true result ends the
            // call.
            if (base.SetPropertyValue(propertyName, value)) 
            {
                return true;
            }
            
            if (propertyName == "ContextCompositionRef")
            {
                // The single references cannot be replaced by name. This throws instead of
                // returning false, so a caller sees an exception rather than a "not handled"
                // result.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ParameterDataPrototypeInSystemInstanceRef.ContextCompositionRef' is readonly.");
            }
        
            if (propertyName == "ContextComponentRefs")
            {
                // The collection is replaced wholesale: it is cleared and then refilled in the
                // given order. The value must be an enumerable of component prototype references.
                // Any other value, including null, makes the cast yield null and the loop throw
                // after the collection has already been cleared.
                this.ContextComponentRefs.Clear();
                foreach (var item in value as  IEnumerable<ISwComponentPrototypeObjectRef>) 
                {
                    this.ContextComponentRefs.Add(item);
                }
                return true;
            }
        
            if (propertyName == "ContextPortRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ParameterDataPrototypeInSystemInstanceRef.ContextPortRef' is readonly.");
            }
        
            if (propertyName == "TargetParameterDataPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ParameterDataPrototypeInSystemInstanceRef.TargetParameterDataPrototypeRef' is readonly.");
            }
            // False means neither this class nor its base knows the name.
            return false;
        }

        /// <summary>
        /// Hook method for XML serialization.
        /// </summary>
        public override void WriteElementsAsXml( XmlWriter xmlWriter ) 
        {            
            // Base-class elements come first, and the four children follow in a fixed sequence
            // that ReadElementsFromXml expects in the same order.
            base.WriteElementsAsXml(xmlWriter);
        
            
            // write the element ContextCompositionRef
            if (this.ContextCompositionRef != null && !String.IsNullOrEmpty(this.ContextCompositionRef.TargetPath)) {
                // This is reached only when the reference has a non-empty TargetPath, so a lazily
                // created empty reference produces no element.
                xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ContextCompositionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        
            
            // write the collection element ContextComponentRefs
            if (this.ContextComponentRefs.Count > 0) 
            {
                // Each item becomes its own CONTEXT-COMPONENT-REF element with no wrapping
                // element, so two items give two adjacent siblings. Items are written without a
                // TargetPath check.
                foreach (var item in ((IEnumerable<ISwComponentPrototypeObjectRef>) this.ContextComponentRefs))
                {
                    xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        
            
            // write the element ContextPortRef
            if (this.ContextPortRef != null && !String.IsNullOrEmpty(this.ContextPortRef.TargetPath)) {
                // As with the composition reference, an unset port reference is left out of the
                // output.
                xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ContextPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        
            
            // write the element TargetParameterDataPrototypeRef
            if (this.TargetParameterDataPrototypeRef != null && !String.IsNullOrEmpty(this.TargetParameterDataPrototypeRef.TargetPath)) {
                // The target reference is written last, matching its position in the read order.
                xmlWriter.WriteStartElement("TARGET-PARAMETER-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TargetParameterDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
    
        /// <summary>
        /// Hook method for XML deserialization.
        /// </summary>
        public override void ReadElementsFromXml( XmlReader xmlReader ) 
        {            
            // The base reads its own elements first and leaves the reader on the next node, which
            // the checks below test by local name.
            base.ReadElementsFromXml(xmlReader);
            
        
            // read the element ContextCompositionRef
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF")
            {
                // Filling the lazily created reference in place keeps its parent link to this
                // object.
                this.ContextCompositionRef.ReadFromXml(xmlReader);
                // This moves the reader one node further after ReadFromXml returns, so the next
                // check tests the following node.
                xmlReader.Read();
            }
        
            
            // read the collection element ContextComponentRefs
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF") 
            {
                // Consecutive CONTEXT-COMPONENT-REF elements are each appended through AddNew in
                // document order. The loop stops at the first node with another name, so a repeat
                // that is not adjacent is not read here.
                this.ContextComponentRefs.AddNew().ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        
            
            // read the element ContextPortRef
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-REF")
            {
                // Elements are accepted only in the fixed order. If CONTEXT-PORT-REF came before
                // CONTEXT-COMPOSITION-REF, the port would be read, and the composition element
                // would still be unread when this method returns.
                this.ContextPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        
            
            // read the element TargetParameterDataPrototypeRef
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-PARAMETER-DATA-PROTOTYPE-REF")
            {
                // After this last block, any remaining unmatched element is left at the reader's
                // position for the caller.
                this.TargetParameterDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    
    }
}
