using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class DiagnosticServiceInstanceRefConditional : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IDiagnosticServiceInstanceRefConditional
    {
        /// <summary>
        /// This is created lazily by the getter and has no setter, so once read it is never null
        /// again for this object.
        /// </summary>
        private IDiagnosticServiceInstanceObjectRef _diagnosticServiceInstanceRef;

        /// <summary>
        /// This is null until it is assigned, created, or read from XML, and it is reset to null by
        /// DeleteChild.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// This is built once, on the first read of TypeDescriptor, and then shared by all
        /// instances.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new instance.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditional">IDiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public DiagnosticServiceInstanceRefConditional() : base()
        {

        }

        /// <summary>
        /// Creates a new instance and sets the <see cref="p:ParentElement">parent element</see>.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditional">IDiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public DiagnosticServiceInstanceRefConditional(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {

        }

        /// <summary>
        /// Gets the value of property <see cref="IDiagnosticServiceInstanceRefConditional.DiagnosticServiceInstanceRef">DiagnosticServiceInstanceRef</see> of object IDiagnosticServiceInstanceRefConditional.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditional">IDiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public IDiagnosticServiceInstanceObjectRef DiagnosticServiceInstanceRef
        {
            get {
                // Reading the property always creates an empty reference, so callers never see
                // null here, and even GetPropertyValue or the visitor will allocate one.
                if (_diagnosticServiceInstanceRef == null) {
                    _diagnosticServiceInstanceRef = new DiagnosticServiceInstanceObjectRef(this);
                }

                return _diagnosticServiceInstanceRef;
            }
        }

        /// <summary>
        /// Gets/sets  the value of property <see cref="IDiagnosticServiceInstanceRefConditional.VariationPoint">VariationPoint</see> of object IDiagnosticServiceInstanceRefConditional.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditional">IDiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get {
                return _variationPoint;
            }
            set {
                _variationPoint = value;

                // Assigning null only clears the field and does not touch the old point's parent
                // element.
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Get referenced autosar object.
        /// See the view <see cref="IVariationPoint">IVariationPoint</see> and <see cref="IDiagnosticServiceInstanceRefConditional">IDiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {
            get {
                // Short-name lookup looks only into the variation point; the service instance
                // reference is never searched.
                if (this.VariationPoint != null) {
                    return this.VariationPoint[shortName];
                }

                return null; 
            }
        }

        /// <summary>
        /// Creates a new instance of the class/interface <see cref="IVariationPoint">IVariationPoint</see> and assigns it to the <see cref="VariationPoint">VariationPoint</see> property.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditional">IDiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The new point is assigned through the setter so its parent is set to this object.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visitor pattern implementation.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditional">IDiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped, and the visitor is not told
            // about them.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit<DiagnosticServiceInstanceRefConditional>(this, role);
            // The level goes up after visiting this object, so children are visited only while the
            // level is still at or below MaxLevel; every path through here must reach the
            // decrement below.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                // Reading the property creates the reference if it is missing, so this check is
                // always true and visiting can add an empty child.
                if (this.DiagnosticServiceInstanceRef != null) {
                    this.DiagnosticServiceInstanceRef.AcceptVisitor(visitor, "DiagnosticServiceInstanceRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (this.VariationPoint != null) {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor of the class or interface DiagnosticServiceInstanceRefConditional.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // This lazy setup has no lock, so two threads reading it for the first time could
                // each build a descriptor.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticServiceInstanceRefConditional));

                    _typeDescriptor.XsdName = "DIAGNOSTIC-SERVICE-INSTANCE-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "DiagnosticServiceInstance";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    // The base descriptor is linked so lookups can fall back to the AutosarObject
                    // properties.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The property descriptors are shared with the interface helpers, so their
                    // names must match the strings used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticServiceInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the corresponding object.
        /// See the view <see cref="IAutosarObject">IAutosarObject</see> for further details.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticServiceInstanceRefConditional.TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of he property with the given <see cref="IPropertyDescriptor.Name">name</see>.
        /// See the view <see cref="DiagnosticServiceInstanceRefConditional">DiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Properties of the base class take priority, so a base property with the same name
            // would hide the ones below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if ((found))
            {
                return value;
            }

            if ((propertyName == "DiagnosticServiceInstanceRef"))
            {
                found = true;
                return this.DiagnosticServiceInstanceRef;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }

            // An unknown name sets found back to false and returns null, so callers must check
            // found before trusting a null value.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the given value to the property with the given <see cref="IPropertyDescriptor.Name">name</see>.
        /// See the view <see cref="DiagnosticServiceInstanceRefConditional">DiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if ((propertyName == "DiagnosticServiceInstanceRef"))
            {
                // The reference can only be changed through its own members, never replaced, so
                // setting it by name throws instead of returning false.
                throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property \'DiagnosticServiceInstanceRefConditional.DiagnosticServiceInstanceRef\' is readonly.");
            }
            if ((propertyName == "VariationPoint"))
            {
                // A value of the wrong type becomes null by the as cast and clears the point
                // without an error.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the given child element.
        /// See the view <see cref="DiagnosticServiceInstanceRefConditional">DiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to delete its own children, so the whole subtree is
                // marked before the child itself.
                objectToBeDeleted.DeleteChild(null);
                // The child is marked deleted before the membership check below, so a non-child is
                // still marked deleted when the exception is thrown.
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument clears the variation point, and the service instance reference is
            // never removed here.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return; 
            }

            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes all sub-element of the current objetc as XML.
        /// See the view <see cref="DiagnosticServiceInstanceRefConditional">DiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (DiagnosticServiceInstanceRef != null)
            {
                // A reference without a target path is left out of the XML, so an empty, lazily
                // created reference writes nothing.
                if (!string.IsNullOrEmpty(DiagnosticServiceInstanceRef.TargetPath))
                {
                    // The elements are written in schema order, reference first, and
                    // ReadElementsFromXml expects the same order.
                    xmlWriter.WriteStartElement("DIAGNOSTIC-SERVICE-INSTANCE-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    DiagnosticServiceInstanceRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all sub-elements of the current objetc from XML.
        /// See the view <see cref="DiagnosticServiceInstanceRefConditional">DiagnosticServiceInstanceRefConditional</see> for further details.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each element is read only if the reader is on it right now, so elements in the wrong
            // order are left unread for the caller.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SERVICE-INSTANCE-REF"))
            {
                DiagnosticServiceInstanceRef.ReadFromXml(xmlReader);
                // This steps past the end of the element the child has just read, so the reader is
                // on the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT"))
            {
                // This creates and assigns the point, and the assignment is repeated to the same
                // value with no further effect.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
