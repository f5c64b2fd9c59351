using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This  meta-class provides the ability to describe exactly one PortGroup in a System Configuration.
    /// </summary>
    public class PortGroupInSystemInstanceRef : AutosarObject, IPortGroupInSystemInstanceRef
    {
        /// <summary>
        /// Created on first access of ContextCompositionRef, so it stays null until something reads
        /// that property, including a visit, a write or a read.
        /// </summary>
        private IRootSwCompositionPrototypeObjectRef _contextCompositionRef;
        /// <summary>
        /// Created on first access of ContextComponentRefs. An empty collection is treated as "no
        /// context components" and is not written to XML.
        /// </summary>
        private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
        /// <summary>
        /// Created on first access of TargetRef, with this object as its parent.
        /// </summary>
        private IPortGroupObjectRef _targetRef;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Default constructor
        /// </summary>
        public PortGroupInSystemInstanceRef()
            : base()
        {
        }

        /// <summary>
        /// Secondary constructor
        /// </summary>
        /// <param name="parent">The parent AUTOSAR object.</param>
        public PortGroupInSystemInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Provides access to the ContextCompositionRef reference property
        /// </summary>
        public IRootSwCompositionPrototypeObjectRef ContextCompositionRef
        {
            get
            {
                // Once created, the reference is never reset to null here. After any access,
                // callers always get a non-null object whose TargetPath may still be empty.
                if (_contextCompositionRef == null)
                {
                    _contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
                }
                return _contextCompositionRef;
            }
        }

        /// <summary>
        /// Provides access to the ContextComponentRefs list property
        /// </summary>
        public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
        {
            get
            {
                if (_contextComponentRefs == null)
                {
                    _contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
                }
                return _contextComponentRefs;
            }
        }

        /// <summary>
        /// Provides access to the TargetRef reference property
        /// </summary>
        public IPortGroupObjectRef TargetRef
        {
            get
            {
                if (_targetRef == null)
                {
                    _targetRef = new PortGroupObjectRef(this);
                }
                return _targetRef;
            }
        }

        /// <summary>
        /// Calls the general Visit method of the visitor for this AUTOSAR object and considers
        /// the container/containee and reference relationships of the object 
        /// in the visiting traversal (depending on the MaxLevel value of the visitor).
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role of the object within its parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped without error, so that visiting it twice is harmless.
            if (IsDeleted)
            {
                return; // double deletion: keep silent
            }

            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered afterwards. Every
            // child check compares against MaxLevel at this depth. Removing the decrement would
            // shift the depth for every later sibling.
            visitor.CurrentLevel++;

            // Reading ContextCompositionRef here creates it, so the null check always passes. The
            // level check alone decides whether the child is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextCompositionRef != null)
            {
                ContextCompositionRef.AcceptVisitor(visitor, "ContextCompositionRef");
            }
            // The collection is only descended into when it has entries. An empty list costs no
            // visit call.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextComponentRefs.Count > 0)
            {
                ContextComponentRefs.AcceptVisitor(visitor, "ContextComponentRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetRef != null)
            {
                TargetRef.AcceptVisitor(visitor, "TargetRef");
            }

            // This restores the visitor depth to what it was on entry, so sibling objects are
            // visited at the correct level.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Provides static access to type information of this metaclass.
        /// </summary>
        /// <exclude />
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and cached in a static field. The check and the
                // assignment are not synchronised, so two threads arriving together may each build
                // one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PortGroupInSystemInstanceRef));
                    _typeDescriptor.XsdName = @"PORT-GROUP-IN-SYSTEM-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = @"PortGroupInSystemInstanceRef";
                    // Linking to the base descriptor lets lookups fall back to the inherited
                    // properties of AutosarObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortGroupInSystemInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Own properties
                    _typeDescriptor.PropertyDescriptors.Add(IPortGroupInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextCompositionRef"]);
                    // Property descriptors are taken from the interface helper by name. A renamed
                    // property there would fail this lookup at first access.
                    _typeDescriptor.PropertyDescriptors.Add(IPortGroupInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortGroupInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Provides a collection of type information objects of the meta attributes of this type.
        /// </summary>
        /// <returns>
        /// A collection of meta information objects of meta attributes.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return PortGroupInSystemInstanceRef.TypeDescriptor;
        }

        /// <summary>
        /// Provides property values to clients who do not know about specific UML properties and associations.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property (UML rolename of the association end, UML attribute name or
        /// specially treated (AUTOSAR end)point name) whose value is to be retrieved.
        /// </param>
        /// <param name="found">
        /// The flag returned to indicate whether the property name was found.
        /// </param>
        /// <returns>The corresponding property value as an object.</returns>
        /// <remarks>You may pass any propertyname; if it is unknown, the <i>found</i> flag will be <c>false</c> and the return value is <c>null</c>.</remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance at the name. Only names it does not know fall
            // through to this type's own properties.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "ContextCompositionRef":
                    found = true;
                    return this.ContextCompositionRef;
                case "ContextComponentRefs":
                    found = true;
                    return this.ContextComponentRefs;
                case "TargetRef":
                    found = true;
                    return this.TargetRef;
            }

            // An unknown name reports found as false and returns null, as the remarks promise.
            found = false;
            return null;
        }

        /// <summary>
        /// Allows clients to modify property values without knowing about specific UML properties and associations.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property (UML rolename of the association end, UML attribute name or
        /// specially treated (AUTOSAR end)point name) whose value is to be set.
        /// </param>
        /// <param name="value">
        /// The new value which is to be set.
        /// </param>
        /// <returns>
        /// <c>true</c> if the property could be found/set, <c>false</c> otherwise.
        /// </returns>
        /// <remarks>
        /// Essentially this method will be used by a command to do/undo or execute/revert any action on the model.
        /// From outside the model code (i.e. from menu commands, addins) it is recommended to use one of the fully type-safe methods
        /// instead of this method.
        /// </remarks>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names that the base class handles never reach the switch below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "ContextCompositionRef":
                    // The single references cannot be replaced as a whole. Callers must change the
                    // target of the existing reference object instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'PortGroupInSystemInstanceRef.ContextCompositionRef' is readonly.");
                case "ContextComponentRefs":
                    // The list is cleared before the new items are added, so the call replaces the
                    // contents rather than appending. A null value, or one that is not an
                    // enumerable of ISwComponentPrototypeObjectRef, fails after the clear and
                    // leaves the list empty.
                    this.ContextComponentRefs.Clear();
                    var conv = value as IEnumerable<ISwComponentPrototypeObjectRef>;
                    var enumerator2 = conv.GetEnumerator();
                    while (enumerator2.MoveNext())
                    {
                        ISwComponentPrototypeObjectRef item = enumerator2.Current;
                        this.ContextComponentRefs.Add(item);
                    }
                    return true;
                case "TargetRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'PortGroupInSystemInstanceRef.TargetRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// Responsible for writing the elements of this AUTOSAR object to XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A reference with an empty TargetPath is treated as unset and produces no element.
            // Because the property getter already created the object, the null test alone would
            // never skip it.
            if (this.ContextCompositionRef != null && !string.IsNullOrEmpty(this.ContextCompositionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ContextCompositionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each item is written as its own CONTEXT-COMPONENT-REF element, in collection order,
            // with no wrapping list element.
            if (this.ContextComponentRefs.Count > 0)
            {
                var enumerator = this.ContextComponentRefs.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    enumerator.Current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.TargetRef != null && !string.IsNullOrEmpty(this.TargetRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TargetRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Responsible for reading the elements of this AUTOSAR object from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The read order must follow the write order: composition, then components, then
            // target. Each check only looks at the current node, so an element that appears out of
            // order is not consumed here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF")
            {
                this.ContextCompositionRef.ReadFromXml(xmlReader);
                // This advances past the element just read, so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            // The loop continues while consecutive CONTEXT-COMPONENT-REF elements follow, adding
            // one new reference for each.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
            { 
                this.ContextComponentRefs.AddNew().ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-REF")
            {
                this.TargetRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
