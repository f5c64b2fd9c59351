/*
 * Models an instance reference that pairs a context mode declaration group prototype reference
 * with a target mode declaration reference, both owned by this object. Each reference object is
 * created on first read of its property and then kept. Every other member reaches the references
 * through those getters, so visiting, name-based lookup and XML reading or writing all create
 * them. The XML form holds the context element before the target element, and reading accepts them
 * only in that order. The lazily built static descriptor ties the class to its XSD element name
 * and to the property descriptors defined by the interface helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Xml;
    using global::System.ComponentModel;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using familyNamespace = torneTec.DomainClasses.Autosar.V4xx;


    /// <summary>
    /// Implementation of <see cref="ModeInProcessInstanceRef"/>.
    /// </summary>
    public class ModeInProcessInstanceRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, familyNamespace.IModeInProcessInstanceRef
    {
        #region Fields
        /// <summary>
        /// Stays null until ContextModeDeclarationGroupPrototypeRef is first read; from then on it
        /// keeps the same reference object for this instance.
        /// </summary>
        private familyNamespace.IModeDeclarationGroupPrototypeObjectRef _contextModeDeclarationGroupPrototypeRef;
        /// <summary>
        /// Stays null until TargetModeDeclarationRef is first read; from then on it keeps the same
        /// reference object for this instance.
        /// </summary>
        private familyNamespace.IModeDeclarationObjectRef _targetModeDeclarationRef;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of <see cref="ModeInProcessInstanceRef"/>.
        /// </summary>
        public ModeInProcessInstanceRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ModeInProcessInstanceRef"/>.
        /// </summary>
        /// <param name="parent">The parent object (see <see cref="Foundation.IAutosarObjectBase.ParentElement"/>).</param>
        public ModeInProcessInstanceRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Creates the context reference with this object as parent the first time it is read.
        /// Because the getter never returns null, callers set the target path on the returned
        /// object instead of assigning a new one.
        /// </summary>
        public familyNamespace.IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef
        {
            get
            {
                if (this._contextModeDeclarationGroupPrototypeRef == null)
                {
                    this._contextModeDeclarationGroupPrototypeRef = new familyNamespace.Implementation.ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return this._contextModeDeclarationGroupPrototypeRef;
            }
        }

        /// <summary>
        /// Creates the target reference with this object as parent on first read and returns that
        /// same object afterwards, never null.
        /// </summary>
        public familyNamespace.IModeDeclarationObjectRef TargetModeDeclarationRef
        {
            get
            {
                if (this._targetModeDeclarationRef == null)
                {
                    this._targetModeDeclarationRef = new familyNamespace.Implementation.ModeDeclarationObjectRef(this);
                }
                return this._targetModeDeclarationRef;
            }
        }


        /// <summary>
        /// Runs the visitor algorithm.
        /// </summary>
        /// <param name="visitor">The visitor to run.</param>
        /// <param name="role">The role of the current call, for debugging purposes.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object is not reported to the visitor, and neither are its references; the
            // method returns before touching CurrentLevel.
            if (base.IsDeleted)
            {
                return;
            }
            // This object is reported before its children, so the visitor sees a parent-first
            // order.
            visitor.Visit(this, role);
            // Children count as one level deeper. For instance, with CurrentLevel 1 and MaxLevel 2
            // the increment gives 2, which passes, so both references are visited; with MaxLevel 1
            // neither is.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ContextModeDeclarationGroupPrototypeRef != null)
                {
                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ContextModeDeclarationGroupPrototypeRef).AcceptVisitor(visitor, "ContextModeDeclarationGroupPrototypeRef");
                }
            }
            // The same limit is checked again for the target reference.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.TargetModeDeclarationRef != null)
                {
                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.TargetModeDeclarationRef).AcceptVisitor(visitor, "TargetModeDeclarationRef");
                }
            }
            // Undoes the increment so the caller's traversal resumes at its own depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type descriptor
        /// <summary>
        /// Shared by all instances; built on the first TypeDescriptor access and then reused.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // On first access the descriptor is populated with the XSD name, base descriptor,
                // realised interfaces and the two property descriptors. The property descriptors
                // are fetched by name from the helper, so those keys must exist there.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ModeInProcessInstanceRef));
                    _typeDescriptor.XsdName = "MODE-IN-PROCESS-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "ModeInProcessInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeInProcessInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IModeInProcessInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextModeDeclarationGroupPrototypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeInProcessInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeDeclarationRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Every instance returns the one static descriptor.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IAutosarStructure Member
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves its own properties first; when it reports found, that value
            // is returned and the switch is not reached.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // Known names return the reference object, which the getter creates if needed. An
            // unknown name returns null with found set to false, so a caller must check found
            // rather than the null result.
            switch (propertyName)
            {
                case "ContextModeDeclarationGroupPrototypeRef":
                    found = true;
                    return this.ContextModeDeclarationGroupPrototypeRef;
                case "TargetModeDeclarationRef":
                    found = true;
                    return this.TargetModeDeclarationRef;
                default:
                    found = false;
                    return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A property the base class accepts is handled there and reported as set.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Assigning either reference property by name throws, because the references can only
            // be changed through the returned objects. Any other unknown name returns false
            // without throwing.
            switch (propertyName)
            {
                case "ContextModeDeclarationGroupPrototypeRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'ModeInProcessInstanceRef.ContextModeDeclarationGroupPrototypeRef' is readonly.");
                case "TargetModeDeclarationRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'ModeInProcessInstanceRef.TargetModeDeclarationRef' is readonly.");
                default:
                    return false;
            }
        }

        /// <summary>
        /// Writes the XML representations of the child elements of this element.
        /// This method is called by <see cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.WriteAsXml"/>.
        /// To write the start and eng tag of this element, use the <see cref="torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.WriteAsXml"/> method instead.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first, then the context reference, then the
            // target reference, matching the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // The element is written only when the reference has a non-empty TargetPath. For
            // example, a freshly created reference whose path was never set produces no
            // CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF element.
            if (this.ContextModeDeclarationGroupPrototypeRef != null && !string.IsNullOrEmpty(((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef)this.ContextModeDeclarationGroupPrototypeRef).TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.ContextModeDeclarationGroupPrototypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The same rule applies to the target reference: a null or empty TargetPath suppresses
            // the element.
            if (this.TargetModeDeclarationRef != null && !string.IsNullOrEmpty(((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef)this.TargetModeDeclarationRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.TargetModeDeclarationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the XML representation of the child elements from the xmlReader.
        /// This method is called by <see cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.ReadFromXml"/>.
        /// To read the XML representation of this element including the start and end tag, use the <see cref="torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.ReadFromXml"/> method instead.
        /// </summary>
        /// <param name="xmlReader">XmlReader object containing the XML representation to read.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class reads its elements, the reader is expected to be positioned on
            // the first of this type's own optional elements.
            base.ReadElementsFromXml(xmlReader);
            // The context element is read only if the reader is currently on it, so an absent
            // element leaves the reference untouched.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF")
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.ContextModeDeclarationGroupPrototypeRef).ReadFromXml(xmlReader);
                // Moves the reader on after the reference has read its element, so the target
                // check looks at the next node.
                xmlReader.Read();
            }
            // The target element is accepted only after any context element; if it came first, a
            // later context element would not be read by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODE-DECLARATION-REF")
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.TargetModeDeclarationRef).ReadFromXml(xmlReader);
                // Advances past the target element so the caller continues with the node that
                // follows.
                xmlReader.Read();
            }
        }
        #endregion

    }
}
