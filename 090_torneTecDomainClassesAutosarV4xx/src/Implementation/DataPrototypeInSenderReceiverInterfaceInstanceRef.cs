using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Xml;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using IAutosarDataPrototypeObjectRef = torneTec.DomainClasses.Autosar.V4xx.IAutosarDataPrototypeObjectRef;
using IApplicationCompositeElementDataPrototypeObjectRefCollection = torneTec.DomainClasses.Autosar.V4xx.IApplicationCompositeElementDataPrototypeObjectRefCollection;
using IDataPrototypeObjectRef = torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeObjectRef;
using AutosarDataPrototypeObjectRef = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarDataPrototypeObjectRef;
using ApplicationCompositeElementDataPrototypeObjectRefCollection = torneTec.DomainClasses.Autosar.V4xx.Implementation.ApplicationCompositeElementDataPrototypeObjectRefCollection;
using DataPrototypeObjectRef = torneTec.DomainClasses.Autosar.V4xx.Implementation.DataPrototypeObjectRef;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Instance reference to a data prototype within a sender-receiver
    /// interface.
    /// </summary>
    public class DataPrototypeInSenderReceiverInterfaceInstanceRef : AutosarObject, IDataPrototypeInSenderReceiverInterfaceInstanceRef
    {
        #region Fields
        /// <summary>
        /// Field representing the 'RootDataPrototypeInSrRef' reference.
        /// </summary>
        /// <remarks>
        /// The actual object reference can be got with the property
        /// <see cref="DataPrototypeInSenderReceiverInterfaceInstanceRef.RootDataPrototypeInSrRef"/>.
        /// </remarks>
        private IAutosarDataPrototypeObjectRef _rootDataPrototypeInSrRef;
        
        /// <summary>
        /// Field representing the 'ContextDataPrototypeInSrRefs' reference list.
        /// </summary>
        /// <remarks>
        /// The actual object reference list can be got with the property
        /// <see cref="DataPrototypeInSenderReceiverInterfaceInstanceRef.ContextDataPrototypeInSrRefs"/>.
        /// </remarks>
        private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeInSrRefs;
        
        /// <summary>
        /// Field representing the 'TargetDataPrototypeInSrRef' reference.
        /// </summary>
        /// <remarks>
        /// The actual object reference can be got with the property
        /// <see cref="DataPrototypeInSenderReceiverInterfaceInstanceRef.TargetDataPrototypeInSrRef"/>.
        /// </remarks>
        private IDataPrototypeObjectRef _targetDataPrototypeInSrRef;
        
        /// <summary>
        /// Field for the descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion // Fields
        
        #region Constructors
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public DataPrototypeInSenderReceiverInterfaceInstanceRef() : 
                base()
        {
        }
        
        /// <summary>
        /// Constructor for derived classes.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public DataPrototypeInSenderReceiverInterfaceInstanceRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        #endregion // Constructors
        
        #region Properties
        #region torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeInSenderReceiverInterfaceInstanceRef members
        /// <summary>
        /// Represents the 'RootDataPrototypeInSrRef' reference.
        /// </summary>
        /// <remarks>
        /// Reference to the root data prototype of the instance reference.
        /// </remarks>
        public IAutosarDataPrototypeObjectRef RootDataPrototypeInSrRef
        {
            // The reference object is created on first read and then kept, so this getter never
            // returns null and every later read returns the same instance.
            get {
                if (_rootDataPrototypeInSrRef == null) {
                    _rootDataPrototypeInSrRef = new AutosarDataPrototypeObjectRef(this);
                }
                return _rootDataPrototypeInSrRef;
            }
        }
        
        /// <summary>
        /// Represents the 'ContextDataPrototypeInSrRefs' reference sequence.
        /// </summary>
        /// <remarks>
        /// The 'ContextDataPrototypeInSrRefs' reference sequence provides the
        /// instance references within the composite structure from the root
        /// prototype to the target data prototype. This attribute is used
        /// together with the TargetDataPrototypeInSrRef.
        /// </remarks>
        public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeInSrRefs
        {
            // Created empty on first read; callers may add to the returned collection directly,
            // and the count is zero until something is added or read from XML.
            get {
                if (_contextDataPrototypeInSrRefs == null) {
                    _contextDataPrototypeInSrRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
                }
                return _contextDataPrototypeInSrRefs;
            }
        }
        
        /// <summary>
        /// Represents the 'TargetDataPrototypeInSrRef' reference.
        /// </summary>
        /// <remarks>
        /// Reference to the target data prototype of the instance reference.
        /// </remarks>
        public IDataPrototypeObjectRef TargetDataPrototypeInSrRef
        {
            // Created on first read and then kept, so writers and readers share one instance and
            // this getter never returns null.
            get {
                if (_targetDataPrototypeInSrRef == null) {
                    _targetDataPrototypeInSrRef = new DataPrototypeObjectRef(this);
                }
                return _targetDataPrototypeInSrRef;
            }
        }
        #endregion
        #endregion // Properties
        
        #region Methods
        #region Visitor pattern
        /// <summary>
        /// Implementation of the visitor pattern's accept method.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">A human-readable description of the role of the
        /// visited object rather to its container than to the object itself.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = default(string))
        {
            // A deleted object and everything under it is skipped, without even a call to Visit
            // for the object itself.
            if (base.IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are checked, so MaxLevel limits the depth of
            // the children; with MaxLevel 0 only this object is visited. It must be lowered again
            // at the end to keep the visitor's depth balanced for siblings.
            visitor.CurrentLevel++;
            // The getter never returns null, so the null test always passes; reading it here also
            // creates the reference object if it did not exist yet.
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.RootDataPrototypeInSrRef != null))) {
                this.RootDataPrototypeInSrRef.AcceptVisitor(visitor, "RootDataPrototypeInSrRef");
            }
            // An empty context list is not visited at all, so the visitor sees no call for it.
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.ContextDataPrototypeInSrRefs.Count > 0))) {
                this.ContextDataPrototypeInSrRefs.AcceptVisitor(visitor, "ContextDataPrototypeInSrRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.TargetDataPrototypeInSrRef != null))) {
                this.TargetDataPrototypeInSrRef.AcceptVisitor(visitor, "TargetDataPrototypeInSrRef");
            }
            visitor.CurrentLevel--;
        }
        #endregion
        
        #region Type descriptor
        /// <summary>
        /// Returns the unique descriptor of this type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get {
                // The descriptor is built once and cached in a static field for all instances; the
                // check and the build are not locked, so two threads reading it first at the same
                // time can each build one.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DataPrototypeInSenderReceiverInterfaceInstanceRef));
                    _typeDescriptor.XsdName = "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "DataPrototypeInSenderReceiverInterfaceInstanceRef";
                    // The chain to the base descriptor lets lookups fall back to the properties
                    // that AutosarObject declares.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInPortInterfaceInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper's descriptor by
                    // name, so these names must match the names registered there exactly, or the
                    // indexer lookup fails.
                    _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeInSrRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeInSrRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeInSrRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the type descriptor that stays in an unstatic context for this
        /// type.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        
        #region IAutosarObject members
        /// <summary>
        /// Gets the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Determines whether a property with the given
        /// was actually found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are tried first, so a base property with the same name always wins
            // over the three declared here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return value;
            }
            if ((propertyName == "RootDataPrototypeInSrRef")) {
                found = true;
                return this.RootDataPrototypeInSrRef;
            }
            if ((propertyName == "ContextDataPrototypeInSrRefs")) {
                found = true;
                return this.ContextDataPrototypeInSrRefs;
            }
            if ((propertyName == "TargetDataPrototypeInSrRef")) {
                found = true;
                return this.TargetDataPrototypeInSrRef;
            }
            // Reset explicitly so an unknown name reports not found.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>A value indicating whether the property has been set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; only names it does not handle reach the checks
            // below.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            // The root and target references cannot be replaced through this generic path; callers
            // change the existing reference object returned by the getter instead.
            if ((propertyName == "RootDataPrototypeInSrRef")) {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DataPrototypeInSenderReceiverInterfaceInstanceRef.RootDataPrototypeInSrRef\' is readonly.");
            }
            if ((propertyName == "ContextDataPrototypeInSrRefs")) {
                // The list is cleared before the value is checked; if value is not a sequence of
                // the expected element type, the cast yields null and the foreach throws after the
                // list has already been emptied.
                this.ContextDataPrototypeInSrRefs.Clear();
                foreach (IApplicationCompositeElementDataPrototypeObjectRef contextDataPrototypeInSrRefsElement in (value as IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>)) {
                    this.ContextDataPrototypeInSrRefs.Add(contextDataPrototypeInSrRefsElement);
                }
                return true;
            }
            if ((propertyName == "TargetDataPrototypeInSrRef")) {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DataPrototypeInSenderReceiverInterfaceInstanceRef.TargetDataPrototypeInSrRef\' is readonly.");
            }
            return false;
        }
        #endregion
        
        #region IXmlFormat members
        /// <summary>
        /// Writes all properties and elements of the object in AUTOSAR XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference with a null or empty target path is left out of the output entirely, so
            // an unset reference writes no element.
            if (((this.RootDataPrototypeInSrRef != null)
                        && (string.IsNullOrEmpty(this.RootDataPrototypeInSrRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-IN-SR-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.RootDataPrototypeInSrRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each context reference becomes its own repeated element in list order; an empty list
            // writes nothing.
            if ((this.ContextDataPrototypeInSrRefs.Count > 0)) {
                foreach (IApplicationCompositeElementDataPrototypeObjectRef contextDataPrototypeInSrRefsElement in this.ContextDataPrototypeInSrRefs) {
                    xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-IN-SR-REF", XmlFormatHelpers.ArNamespaceUrl);
                    contextDataPrototypeInSrRefsElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (((this.TargetDataPrototypeInSrRef != null)
                        && (string.IsNullOrEmpty(this.TargetDataPrototypeInSrRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-IN-SR-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TargetDataPrototypeInSrRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads all properties and elements of the object from AUTOSAR XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The element order is fixed by the format: root, then any number of context
            // references, then target. Reading relies on that order, so a target element found
            // before the context elements is left unread here.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-IN-SR-REF"))) {
                this.RootDataPrototypeInSrRef.ReadFromXml(xmlReader);
                // Moves the reader past the element the reference just read, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }
            // The loop consumes consecutive context elements and appends each to the end of the
            // existing list, without clearing it first, so reading into an object that already
            // holds context references adds to them.
            while (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-IN-SR-REF"))) {
                this.ContextDataPrototypeInSrRefs.AddNew().ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-IN-SR-REF"))) {
                this.TargetDataPrototypeInSrRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
        #endregion // Methods
    }
}
