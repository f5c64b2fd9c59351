/*
 * Locates a port prototype inside nested component prototypes, using a root component prototype
 * reference, an ordered list of context component prototype references and a target port prototype
 * reference. All three are created lazily with this object as their parent, so their getters never
 * return null. The visitor, the name-based accessors, and XML writing and reading handle them in
 * the order root, context list, target. The two single references cannot be replaced by name,
 * while the list can be replaced as a whole. When writing, single references with empty target
 * paths are left out, but every list entry is written.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    
    public class PortPrototypeInExecutableInstanceRef : AutosarObject, IPortPrototypeInExecutableInstanceRef
    {
        private IRootSwComponentPrototypeObjectRef _contextRootSwComponentPrototypeRef;
        
        /// <summary>
        /// Created empty on first access, so callers see an empty list rather than null when no
        /// context is set.
        /// </summary>
        private ISwComponentPrototypeObjectRefCollection _contextComponentPrototypeRefs;
        
        private IPortPrototypeObjectRef _targetPortPrototypeRef;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortPrototypeInExecutableInstanceRef"/> class.
        /// </summary>
        public PortPrototypeInExecutableInstanceRef()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortPrototypeInExecutableInstanceRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public PortPrototypeInExecutableInstanceRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Gets the context root sw component prototype ref.
        /// </summary>
        public IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef
        {
            get
            {
                // Lazy creation gives the root reference this object as its parent and ensures the
                // getter never returns null.
                if ((this._contextRootSwComponentPrototypeRef == null))
                {
                    this._contextRootSwComponentPrototypeRef = new RootSwComponentPrototypeObjectRef(this);
                }
                return this._contextRootSwComponentPrototypeRef;
            }
        }
        
        /// <summary>
        /// Gets the context component prototype refs.
        /// </summary>
        public ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs
        {
            get
            {
                // The collection is created with this object as its parent and is never null
                // afterwards, which AcceptVisitor relies on when it reads Count and the writer
                // relies on when it enumerates.
                if ((this._contextComponentPrototypeRefs == null))
                {
                    this._contextComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
                }
                return this._contextComponentPrototypeRefs;
            }
        }
        
        /// <summary>
        /// Gets the target port prototype ref.
        /// </summary>
        public IPortPrototypeObjectRef TargetPortPrototypeRef
        {
            get
            {
                if ((this._targetPortPrototypeRef == null))
                {
                    // The target reference is created on first read in the same way, so the write
                    // and visit paths always find an object.
                    this._targetPortPrototypeRef = new PortPrototypeObjectRef(this);
                }
                return this._targetPortPrototypeRef;
            }
        }
        
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted instance reference is skipped together with everything it refers to.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited only if the raised depth stays within MaxLevel; starting at
            // CurrentLevel 0 with MaxLevel 0, only this object is visited.
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ContextRootSwComponentPrototypeRef != null)))
            {
                this.ContextRootSwComponentPrototypeRef.AcceptVisitor(visitor, "ContextRootSwComponentPrototypeRef");
            }
            // The list is tested by Count rather than for null, because its getter never returns
            // null; an empty list is not visited at all.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ContextComponentPrototypeRefs.Count > 0)))
            {
                // The collection is handed to the visitor as one unit under its role name.
                this.ContextComponentPrototypeRefs.AcceptVisitor(visitor, "ContextComponentPrototypeRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.TargetPortPrototypeRef != null)))
            {
                this.TargetPortPrototypeRef.AcceptVisitor(visitor, "TargetPortPrototypeRef");
            }
            // The depth is restored so that siblings visited after this object stay at its level.
            visitor.CurrentLevel--;
        }
        
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the descriptor of this type.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The descriptor is built once on first access and cached in the static field.
                    _typeDescriptor = new TypeDescriptor(typeof(PortPrototypeInExecutableInstanceRef));
                    _typeDescriptor.XsdName = "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "PortPrototypeInExecutableInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    // The abstract instance-ref and AtpInstanceRef interfaces are also recorded as
                    // realised, so the descriptor can be matched against them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootSwComponentPrototypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentPrototypeRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetPortPrototypeRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True if property is found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is tried first; only names it does not know fall through to the three
            // checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if ((propertyName == "ContextRootSwComponentPrototypeRef"))
            {
                found = true;
                return this.ContextRootSwComponentPrototypeRef;
            }

            if ((propertyName == "ContextComponentPrototypeRefs"))
            {
                found = true;
                // The collection object this instance holds is returned, so changes made through
                // it change this instance.
                return this.ContextComponentPrototypeRefs;
            }

            if ((propertyName == "TargetPortPrototypeRef"))
            {
                found = true;
                return this.TargetPortPrototypeRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // The single references cannot be replaced by name: these names throw instead of
            // returning false.
            if ((propertyName == "ContextRootSwComponentPrototypeRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'PortPrototypeInExecutableInstanceRef.ContextRootSwCompon" +
                        "entPrototypeRef\' is readonly.");
            }

            if ((propertyName == "ContextComponentPrototypeRefs"))
            {
                // The list is cleared before the value is looked at, so if value is not an
                // enumerable of ISwComponentPrototypeObjectRef, the as cast yields null and the
                // foreach throws after the list is already empty.
                this.ContextComponentPrototypeRefs.Clear();
                // Entries are added in the order they are enumerated; for example, passing [A, B]
                // leaves the list as A followed by B.
                foreach (ISwComponentPrototypeObjectRef current in (value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>))
                {
                    this.ContextComponentPrototypeRefs.Add(current);
                }
                return true;
            }

            if ((propertyName == "TargetPortPrototypeRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'PortPrototypeInExecutableInstanceRef.TargetPortPrototype" +
                        "Ref\' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// Write XML content (only elements).
        /// </summary>
        /// <param name="xmlWriter">DotNetXmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The root reference is written only when its TargetPath is non-empty.
            if (ContextRootSwComponentPrototypeRef != null)
            {
                if (!string.IsNullOrEmpty(ContextRootSwComponentPrototypeRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ContextRootSwComponentPrototypeRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF
                }
            }

            // Every list entry is written in list order without any TargetPath check, so an entry
            // with an empty path still produces an element.
            foreach (ISwComponentPrototypeObjectRef current in ContextComponentPrototypeRefs)
            {
                xmlWriter.WriteStartElement("CONTEXT-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                current.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // CONTEXT-COMPONENT-PROTOTYPE-REF
            }
            // The target reference is written last, after all context entries, which is the order
            // the reader expects.
            if (TargetPortPrototypeRef != null)
            {
                if (!string.IsNullOrEmpty(TargetPortPrototypeRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("TARGET-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    TargetPortPrototypeRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // TARGET-PORT-PROTOTYPE-REF
                }
            }
        }

        /// <summary>
        /// Read XML content (only elements).
        /// </summary>
        /// <param name="xmlReader">DotNetXmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes its own elements first, leaving the reader on the first element of
            // this type, if any.
            base.ReadElementsFromXml(xmlReader);
            // The root element is optional and is recognised only in first position.
            if ((xmlReader.NodeType == XmlNodeType.Element 
                        && (xmlReader.LocalName == "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF")))
            {
                this.ContextRootSwComponentPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Consecutive CONTEXT-COMPONENT-PROTOTYPE-REF elements are read in document order; for
            // example, three in a row give three new entries appended after any existing ones.
            while ((xmlReader.NodeType == XmlNodeType.Element 
                        && (xmlReader.LocalName == "CONTEXT-COMPONENT-PROTOTYPE-REF")))
            {
                this.ContextComponentPrototypeRefs.AddNew().ReadFromXml(xmlReader);
                // The loop stops if the reader reaches the end of the input.
                if ((xmlReader.Read() == false)) { break; };
            }
            // The target element is recognised only after the root and context elements; if it
            // appeared earlier in the input, it would not be read here.
            if ((xmlReader.NodeType == XmlNodeType.Element 
                        && (xmlReader.LocalName == "TARGET-PORT-PROTOTYPE-REF")))
            {
                this.TargetPortPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
