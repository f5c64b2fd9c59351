/*
 * Models an instance reference that locates a mode through a chain of context references: a root
 * composition, any number of component prototypes, a provided port and a mode declaration group,
 * ending at a target mode. Each reference object is created lazily by its property getter, with
 * this instance as parent, and is kept in a private field. Every later access, visit, read or
 * write therefore works on that same object. A static type descriptor lists the five properties,
 * which GetPropertyValue and SetPropertyValue handle by name once the base class has not claimed
 * the name. WriteElementsAsXml and ReadElementsFromXml handle the child elements in the same fixed
 * order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// PModeInSystemInstanceRef object implementation class.
    /// </summary>
    public class PModeInSystemInstanceRef : AutosarObject, IPModeInSystemInstanceRef, IAtpInstanceRef
    {
        #region Fields
        /// <summary>
        /// Backing fields stay null until the matching property getter first runs, which then
        /// creates the reference with this object as its parent.
        /// </summary>
        private IRootSwCompositionPrototypeObjectRef _contextCompositionRef;
        /// <summary>
        /// Holds the only multi-valued context reference. It can hold zero, one or many component
        /// prototype references, in insertion order.
        /// </summary>
        private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
        private IAbstractProvidedPortPrototypeObjectRef _contextPPortRef;
        private IModeDeclarationGroupPrototypeObjectRef _contextModeDeclarationGroupRef;
        private IModeDeclarationObjectRef _targetModeRef;
        /// <summary>
        /// Static cache shared by all instances. TypeDescriptor fills it on first access and
        /// returns it unchanged after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PModeInSystemInstanceRef"/> class.
        /// </summary>
        public PModeInSystemInstanceRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PModeInSystemInstanceRef"/> class with a parent.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public PModeInSystemInstanceRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region ContextCompositionRef
        /// <summary>
        /// Gets the 'ContextCompositionRef' object reference.
        /// </summary>
        public IRootSwCompositionPrototypeObjectRef ContextCompositionRef
        {
            get
            {
                // Lazy creation means that reading the property, even just to test it, leaves a
                // new empty reference object in the field.
                if (_contextCompositionRef == null)
                {
                    _contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
                }

                return _contextCompositionRef;
            }
        }
        #endregion

        #region ContextComponentRefs
        /// <summary>
        /// Gets the 'ContextComponentRefs' reference collection.
        /// </summary>
        public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
        {
            get
            {
                // Created on first use, like the single references. Code that reads Count or calls
                // AddNew always gets the same collection instance.
                if (_contextComponentRefs == null)
                {
                    _contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
                }

                return _contextComponentRefs;
            }
        }
        #endregion

        #region ContextPPortRef
        /// <summary>
        /// Gets the 'ContextPPortRef' object reference.
        /// </summary>
        public IAbstractProvidedPortPrototypeObjectRef ContextPPortRef
        {
            get
            {
                if (_contextPPortRef == null)
                {
                    _contextPPortRef = new AbstractProvidedPortPrototypeObjectRef(this);
                }

                return _contextPPortRef;
            }
        }
        #endregion

        #region ContextModeDeclarationGroupRef
        /// <summary>
        /// Gets the 'ContextModeDeclarationGroupRef' object reference.
        /// </summary>
        public IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupRef
        {
            get
            {
                if (_contextModeDeclarationGroupRef == null)
                {
                    _contextModeDeclarationGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }

                return _contextModeDeclarationGroupRef;
            }
        }
        #endregion

        #region TargetModeRef
        /// <summary>
        /// Gets the 'TargetModeRef' object reference.
        /// </summary>
        public IModeDeclarationObjectRef TargetModeRef
        {
            get
            {
                if (_targetModeRef == null)
                {
                    _targetModeRef = new ModeDeclarationObjectRef(this);
                }

                return _targetModeRef;
            }
        }
        #endregion

        #region AcceptVisitor
        /// <summary>
        /// Diese Methode übergibt das aktuelle Objekt an den Visitor, sofern es nicht gelöscht ist. Anschließend wird AcceptVisitor für die enthaltenen Referenzen aufgerufen, solange die maximale Tiefe des Visitors nicht überschritten ist.
        /// </summary>
        /// <param name="visitor">Der Visitor.</param>
        /// <param name="role">Die Rolle.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object reports nothing to the visitor and returns before the level is
            // raised, so CurrentLevel is left unchanged.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before the children are visited and lowered after them, so each
            // child sees a depth one greater than this object. For example, with MaxLevel 0 and
            // CurrentLevel 0, the level becomes 1, every child test fails, and the level returns
            // to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextCompositionRef != null)
            {
                ((IAutosarObjectBase)ContextCompositionRef).AcceptVisitor(visitor, "ContextCompositionRef");
            }
            // The collection is passed to the visitor as one object under its role, and only when
            // it has at least one entry.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextComponentRefs.Count > 0)
            {
                ((IAutosarObjectBase)ContextComponentRefs).AcceptVisitor(visitor, "ContextComponentRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextPPortRef != null)
            {
                ((IAutosarObjectBase)ContextPPortRef).AcceptVisitor(visitor, "ContextPPortRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextModeDeclarationGroupRef != null)
            {
                ((IAutosarObjectBase)ContextModeDeclarationGroupRef).AcceptVisitor(visitor, "ContextModeDeclarationGroupRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetModeRef != null)
            {
                ((IAutosarObjectBase)TargetModeRef).AcceptVisitor(visitor, "TargetModeRef");
            }
            // Restores the level the caller had, so sibling objects visited after this one are
            // compared against the same depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IAutosarObjectBase Members
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once. The base descriptor links this type to AutosarObject, and the
                // interface descriptors record the three interfaces it realizes.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PModeInSystemInstanceRef));
                    _typeDescriptor.XsdName = "P-MODE-IN-SYSTEM-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "PModeInSystemInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPModeInSystemInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are the same objects held by the interface helper's
                    // descriptor, looked up by property name, so the class and the interface share
                    // one descriptor per property.
                    _typeDescriptor.PropertyDescriptors.Add(IPModeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextCompositionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPModeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPModeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPPortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPModeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextModeDeclarationGroupRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPModeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same descriptor
            // object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets a property value by name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, and names it resolves never reach the checks below.
            // For example, "TargetModeRef" is not resolved by the base, so the code falls through,
            // sets found to true and returns the lazily created reference.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            if (propertyName == "ContextCompositionRef")
            {
                found = true;
                return ContextCompositionRef;
            }
            if (propertyName == "ContextComponentRefs")
            {
                found = true;
                return ContextComponentRefs;
            }
            if (propertyName == "ContextPPortRef")
            {
                found = true;
                return ContextPPortRef;
            }
            if (propertyName == "ContextModeDeclarationGroupRef")
            {
                found = true;
                return ContextModeDeclarationGroupRef;
            }
            if (propertyName == "TargetModeRef")
            {
                found = true;
                return TargetModeRef;
            }

            // Unknown names reset found to false and yield null, so callers must check found
            // rather than the returned value.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value by name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence. A true result from the base means the name was
            // handled there.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "ContextCompositionRef")
            {
                // Single object references cannot be replaced through this path. Their target is
                // changed on the reference object itself instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PModeInSystemInstanceRef.ContextCompositionRef' is readonly.");
            }
            if (propertyName == "ContextComponentRefs")
            {
                // Replaces the whole collection: existing entries are removed first. Each item
                // from the given sequence is then added in order, so the result mirrors the input
                // exactly.
                this.ContextComponentRefs.Clear();
                var collection = value as IEnumerable<ISwComponentPrototypeObjectRef>;
                foreach (var item in collection)
                {
                    this.ContextComponentRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "ContextPPortRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PModeInSystemInstanceRef.ContextPPortRef' is readonly.");
            }
            if (propertyName == "ContextModeDeclarationGroupRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PModeInSystemInstanceRef.ContextModeDeclarationGroupRef' is readonly.");
            }
            if (propertyName == "TargetModeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PModeInSystemInstanceRef.TargetModeRef' is readonly.");
            }

            return false;
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// See interface specification for <see cref="IXmlFormat.WriteElementsAsXml(XmlWriter)"/>.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, and the child elements follow in the order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // A single reference is written only when its TargetPath is non-empty. An unset
            // reference produces no element at all, even though the getter has created the object.
            if (ContextCompositionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ContextCompositionRef).TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ContextCompositionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ContextComponentRefs.Count > 0)
            {
                // Each entry gets its own CONTEXT-COMPONENT-REF element with no wrapping element,
                // matching the repeated elements the reader consumes in a loop.
                foreach (ISwComponentPrototypeObjectRef item in ContextComponentRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (ContextPPortRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ContextPPortRef).TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-P-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ContextPPortRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ContextModeDeclarationGroupRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ContextModeDeclarationGroupRef).TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-MODE-DECLARATION-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ContextModeDeclarationGroupRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TargetModeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TargetModeRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-MODE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TargetModeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// See interface specification for <see cref="IXmlFormat.ReadElementsFromXml(XmlReader)"/>.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base elements are read, the reader is expected to sit on the first child
            // element of this type.
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is checked in a fixed order. An element that appears out of
            // that order does not match its check and is not read here.
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "CONTEXT-COMPOSITION-REF"))
            {
                ((IXmlFormat)ContextCompositionRef).ReadFromXml(xmlReader);
                // Advances past the node left by ReadFromXml, so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            // Repeats while consecutive CONTEXT-COMPONENT-REF elements follow. AddNew appends one
            // new entry per element, so entries keep document order.
            while (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "CONTEXT-COMPONENT-REF"))
            {
                ((IXmlFormat)ContextComponentRefs.AddNew()).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "CONTEXT-P-PORT-REF"))
            {
                ((IXmlFormat)ContextPPortRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "CONTEXT-MODE-DECLARATION-GROUP-REF"))
            {
                ((IXmlFormat)ContextModeDeclarationGroupRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The target mode element is checked last, matching the position where
            // WriteElementsAsXml emits it.
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "TARGET-MODE-REF"))
            {
                ((IXmlFormat)TargetModeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
