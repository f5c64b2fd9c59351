/*
 * Represents an instance reference made of two object references, a context mode declaration group
 * prototype and a target mode declaration. Each reference is created on first access and owned by
 * this object as its parent. The property getters are the only path to both references: the
 * visitor walk, the name-based GetPropertyValue and SetPropertyValue, and the XML read and write
 * methods all go through them, so any of these calls creates both reference objects. Serialization
 * writes and expects the context reference before the target reference. The static TypeDescriptor
 * records the XSD name, base type, realised interfaces and the two property descriptors used for
 * name-based access.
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
    /// Implementation of <see cref="ModeInBswModuleDescriptionInstanceRef"/>.
    /// </summary>
    public class ModeInBswModuleDescriptionInstanceRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, familyNamespace.IModeInBswModuleDescriptionInstanceRef
    {
        #region Fields
        /// <summary>
        /// Backing field for ContextModeDeclarationGroupRef; it stays null until the getter first
        /// runs, then holds the same reference object for the lifetime of this instance.
        /// </summary>
        private familyNamespace.IModeDeclarationGroupPrototypeObjectRef _contextModeDeclarationGroupRef;
        private familyNamespace.IModeDeclarationObjectRef _targetModeRef;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of <see cref="ModeInBswModuleDescriptionInstanceRef"/>.
        /// </summary>
        public ModeInBswModuleDescriptionInstanceRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ModeInBswModuleDescriptionInstanceRef"/>.
        /// </summary>
        /// <param name="parent">The parent object (see <see cref="Foundation.IAutosarObjectBase.ParentElement"/>).</param>
        public ModeInBswModuleDescriptionInstanceRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Returns the context reference, creating it with this object as parent on first read. The
        /// getter never yields null, so callers change the reference through the returned object
        /// rather than replacing it.
        /// </summary>
        public familyNamespace.IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupRef
        {
            get
            {
                if (this._contextModeDeclarationGroupRef == null)
                {
                    this._contextModeDeclarationGroupRef = new familyNamespace.Implementation.ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return this._contextModeDeclarationGroupRef;
            }
        }

        /// <summary>
        /// Same lazy pattern as the context reference: the first read creates a mode declaration
        /// reference parented to this object, and later reads return that same object.
        /// </summary>
        public familyNamespace.IModeDeclarationObjectRef TargetModeRef
        {
            get
            {
                if (this._targetModeRef == null)
                {
                    this._targetModeRef = new familyNamespace.Implementation.ModeDeclarationObjectRef(this);
                }
                return this._targetModeRef;
            }
        }


        /// <summary>
        /// Runs the visitor algorithm.
        /// </summary>
        /// <param name="visitor">The visitor to run.</param>
        /// <param name="role">The role of the current call, for debugging purposes.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted objects and their children are skipped entirely, so the visitor never sees
            // them and CurrentLevel is left untouched.
            if (base.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited, so each child is seen one level
            // deeper than this object. For example, with CurrentLevel 0 and MaxLevel 0 the
            // increment gives 1, which fails the check, so no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ContextModeDeclarationGroupRef != null)
                {
                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ContextModeDeclarationGroupRef).AcceptVisitor(visitor, "ContextModeDeclarationGroupRef");
                }
            }
            // The same depth check guards the target reference, so a visitor limited to this
            // object's depth also skips it.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.TargetModeRef != null)
                {
                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.TargetModeRef).AcceptVisitor(visitor, "TargetModeRef");
                }
            }
            // Restores the level raised above so the caller continues at its original depth. The
            // early return for deleted objects happens before the increment, so it needs no
            // matching decrement.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type descriptor
        /// <summary>
        /// Cached descriptor shared by all instances; it is built on first access to TypeDescriptor
        /// and reused afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is filled in on first use. The property descriptors are looked up
                // by name in the interface helper's descriptor, so those names must match the
                // helper's entries.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ModeInBswModuleDescriptionInstanceRef));
                    _typeDescriptor.XsdName = "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "ModeInBswModuleDescriptionInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeInBswModuleDescriptionInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IModeInBswModuleDescriptionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextModeDeclarationGroupRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeInBswModuleDescriptionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so every instance reports the same one.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IAutosarStructure Member
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a name the base class knows takes precedence
            // over one of the same name here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // Both known names return the lazily created reference object, never null. Any other
            // name sets found to false and returns null.
            switch (propertyName)
            {
                case "ContextModeDeclarationGroupRef":
                    found = true;
                    return this.ContextModeDeclarationGroupRef;
                case "TargetModeRef":
                    found = true;
                    return this.TargetModeRef;
                default:
                    found = false;
                    return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first; only names the base does not handle reach the
            // switch below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Both reference properties refuse assignment by throwing rather than returning false.
            // This lets a caller tell a known read-only property apart from an unknown name, which
            // returns false.
            switch (propertyName)
            {
                case "ContextModeDeclarationGroupRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'ModeInBswModuleDescriptionInstanceRef.ContextModeDeclarationGroupRef' is readonly.");
                case "TargetModeRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'ModeInBswModuleDescriptionInstanceRef.TargetModeRef' is readonly.");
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
            // Base elements are written before the references, and the context reference precedes
            // the target reference; ReadElementsFromXml relies on this order.
            base.WriteElementsAsXml(xmlWriter);
            // A reference whose TargetPath is null or empty is left out of the output, so an unset
            // reference produces no element at all.
            if (this.ContextModeDeclarationGroupRef != null && !string.IsNullOrEmpty(((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef)this.ContextModeDeclarationGroupRef).TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-MODE-DECLARATION-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.ContextModeDeclarationGroupRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.TargetModeRef != null && !string.IsNullOrEmpty(((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef)this.TargetModeRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-MODE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.TargetModeRef).WriteAsXml(xmlWriter);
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
            base.ReadElementsFromXml(xmlReader);
            // Each element is optional but must appear in the order written above. A context
            // element that follows the target element is not consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-MODE-DECLARATION-GROUP-REF")
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.ContextModeDeclarationGroupRef).ReadFromXml(xmlReader);
                // Advances the reader after the child has read its element, so the next check sees
                // the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODE-REF")
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.TargetModeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

    }
}
