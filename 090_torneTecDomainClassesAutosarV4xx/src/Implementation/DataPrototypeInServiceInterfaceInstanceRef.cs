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
    /// Instance reference to a data prototype within a service interface.
    /// </summary>
    public class DataPrototypeInServiceInterfaceInstanceRef : AutosarObject, IDataPrototypeInServiceInterfaceInstanceRef
    {
        #region Fields
        /// <summary>
        /// Field representing the 'RootDataPrototypeRef' reference.
        /// </summary>
        /// <remarks>
        /// The actual object reference can be got with the property
        /// <see cref="DataPrototypeInServiceInterfaceInstanceRef.RootDataPrototypeRef"/>.
        /// </remarks>
        private IAutosarDataPrototypeObjectRef _rootDataPrototypeRef;
        
        /// <summary>
        /// Field representing the 'ContextDataPrototypeRefs' reference list.
        /// </summary>
        /// <remarks>
        /// The actual object reference list can be got with the property
        /// <see cref="DataPrototypeInServiceInterfaceInstanceRef.ContextDataPrototypeRefs"/>.
        /// </remarks>
        private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;
        
        /// <summary>
        /// Field representing the 'TargetDataPrototypeRef' reference.
        /// </summary>
        /// <remarks>
        /// The actual object reference can be got with the property
        /// <see cref="DataPrototypeInServiceInterfaceInstanceRef.TargetDataPrototypeRef"/>.
        /// </remarks>
        private IDataPrototypeObjectRef _targetDataPrototypeRef;
        
        /// <summary>
        /// Field for the descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion // Fields
        
        #region Constructors
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public DataPrototypeInServiceInterfaceInstanceRef() : 
                base()
        {
        }
        
        /// <summary>
        /// Constructor for derived classes.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public DataPrototypeInServiceInterfaceInstanceRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        #endregion // Constructors
        
        #region Properties
        #region torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeInServiceInterfaceInstanceRef members
        /// <summary>
        /// Represents the 'RootDataPrototypeRef' reference.
        /// </summary>
        /// <remarks>
        /// Reference to the root data prototype of the instance reference.
        /// </remarks>
        public IAutosarDataPrototypeObjectRef RootDataPrototypeRef
        {
            get {
                // The reference object is created on first read and kept, so this getter never
                // returns null and the same instance is returned each time.
                if (_rootDataPrototypeRef == null) {
                    _rootDataPrototypeRef = new AutosarDataPrototypeObjectRef(this);
                }
                return _rootDataPrototypeRef;
            }
        }
        
        /// <summary>
        /// Represents the 'ContextDataPrototypeRefs' reference sequence.
        /// </summary>
        /// <remarks>
        /// The 'ContextDataPrototypeRefs' reference sequence provides the
        /// instance references within the composite structure from the root
        /// prototype to the target data prototype. This attribute is used together
        /// with the TargetDataPrototypeRef.
        /// </remarks>
        public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
        {
            get {
                // Created empty on first read; callers add to the returned collection directly,
                // and it stays empty until filled by code or by reading XML.
                if (_contextDataPrototypeRefs == null) {
                    _contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
                }
                return _contextDataPrototypeRefs;
            }
        }
        
        /// <summary>
        /// Represents the 'TargetDataPrototypeRef' reference.
        /// </summary>
        public IDataPrototypeObjectRef TargetDataPrototypeRef
        {
            get {
                // Created on first read and kept, so this getter never returns null.
                if (_targetDataPrototypeRef == null) {
                    _targetDataPrototypeRef = new DataPrototypeObjectRef(this);
                }
                return _targetDataPrototypeRef;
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
            // A deleted object and its children are skipped completely, including the Visit call
            // for the object itself.
            if (base.IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are tested, so MaxLevel bounds the depth of
            // the children; with MaxLevel 0 only this object is visited. The matching decrement at
            // the end keeps the visitor balanced.
            visitor.CurrentLevel++;
            // The getter never returns null, so this test always passes, and the read creates the
            // reference object if needed.
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.RootDataPrototypeRef != null))) {
                this.RootDataPrototypeRef.AcceptVisitor(visitor, "RootDataPrototypeRef");
            }
            // An empty context list is not passed to the visitor.
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.ContextDataPrototypeRefs.Count > 0))) {
                this.ContextDataPrototypeRefs.AcceptVisitor(visitor, "ContextDataPrototypeRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.TargetDataPrototypeRef != null))) {
                this.TargetDataPrototypeRef.AcceptVisitor(visitor, "TargetDataPrototypeRef");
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
                // The descriptor is built once and cached in a static field without locking, so
                // the first concurrent reads can build it more than once.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DataPrototypeInServiceInterfaceInstanceRef));
                    _typeDescriptor.XsdName = "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "DataPrototypeInServiceInterfaceInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInPortInterfaceInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // These names are looked up in the interface helper's descriptor and must
                    // match the names registered there, or the indexer lookup fails.
                    _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"]);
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
            // Base properties are tried first and win on a name clash.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return value;
            }
            if ((propertyName == "RootDataPrototypeRef")) {
                found = true;
                return this.RootDataPrototypeRef;
            }
            if ((propertyName == "ContextDataPrototypeRefs")) {
                found = true;
                return this.ContextDataPrototypeRefs;
            }
            if ((propertyName == "TargetDataPrototypeRef")) {
                found = true;
                return this.TargetDataPrototypeRef;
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
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            // Root and target references cannot be replaced through this path; change the
            // reference object returned by the getter instead.
            if ((propertyName == "RootDataPrototypeRef")) {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DataPrototypeInServiceInterfaceInstanceRef.RootDataPrototypeRef\' is readonly.");
            }
            if ((propertyName == "ContextDataPrototypeRefs")) {
                // The list is cleared before the value is checked; a value that is not a sequence
                // of the element type becomes null in the cast and the foreach throws with the
                // list already empty.
                this.ContextDataPrototypeRefs.Clear();
                foreach (IApplicationCompositeElementDataPrototypeObjectRef contextDataPrototypeRefsElement in (value as IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>)) {
                    this.ContextDataPrototypeRefs.Add(contextDataPrototypeRefsElement);
                }
                return true;
            }
            if ((propertyName == "TargetDataPrototypeRef")) {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DataPrototypeInServiceInterfaceInstanceRef.TargetDataPrototypeRef\' is readonly.");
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
            // A reference with a null or empty target path writes no element.
            if (((this.RootDataPrototypeRef != null)
                        && (string.IsNullOrEmpty(this.RootDataPrototypeRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.RootDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each context reference is written as its own repeated element, keeping list order;
            // an empty list writes nothing.
            if ((this.ContextDataPrototypeRefs.Count > 0)) {
                foreach (IApplicationCompositeElementDataPrototypeObjectRef contextDataPrototypeRefsElement in this.ContextDataPrototypeRefs) {
                    xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    contextDataPrototypeRefsElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (((this.TargetDataPrototypeRef != null)
                        && (string.IsNullOrEmpty(this.TargetDataPrototypeRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TargetDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads all properties and elements of the object from AUTOSAR XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are read only in the order root, context references, target, matching the
            // write order; anything out of that order stays unread here.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-REF"))) {
                this.RootDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Consecutive context elements are appended to the existing list without clearing it,
            // so reading into a filled object adds to its entries.
            while (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF"))) {
                this.ContextDataPrototypeRefs.AddNew().ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF"))) {
                this.TargetDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
        #endregion // Methods
    }
}
