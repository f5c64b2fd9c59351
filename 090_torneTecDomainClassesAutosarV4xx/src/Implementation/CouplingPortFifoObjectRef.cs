using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference to a CouplingPortFifo. Dest records the referenced type and is written as the DEST
    /// attribute.
    /// </summary>
    public class CouplingPortFifoObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IRef, ICouplingPortFifoObjectRef
    {
        #region Construction and destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="CouplingPortFifoObjectRef"/> class.
        /// </summary>
        public CouplingPortFifoObjectRef()
        {
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="CouplingPortFifoObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The object's parent (can be <c>null</c> for root objects)</param>
        public CouplingPortFifoObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Construction

        #region Delegation of ICouplingPortFifoObjectRef

        /// <summary>
        /// Gets or sets the attribute Dest of this reference.
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifoObjectRef"/> interface.</value>
        public CouplingPortFifoSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// Gets or sets the ' Blueprint Value'
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifoObjectRef"/> interface.</value>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the target object indirectly with type checks.
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifoObjectRef"/> interface.</value>
        public ICouplingPortFifo Target
        {
            get
            {
                // The target is exposed only when Dest names COUPLING_PORT_FIFO. Otherwise this
                // returns null even if a referrable object is stored.
                if (Dest == CouplingPortFifoSubtypesEnum.COUPLING_PORT_FIFO)
                {
                    return this.TargetAsReferrable as ICouplingPortFifo;
                }
                return null;
            }
            set
            {
                // Setting a target always forces Dest to COUPLING_PORT_FIFO, so the getter can
                // return it again.
                this.TargetAsReferrable = value;
                this.Dest = CouplingPortFifoSubtypesEnum.COUPLING_PORT_FIFO;
            }
        }
        #endregion // ICouplingPortFifoObjectRef

        #region Visitor

        /// <summary> 
        /// Accept the IVisitor (<see cref="Foundation.IVisitor"/>).
        /// </summary>
        /// <param name="visitor">The visitor which visits this element.</param>
        /// <param name="role">The role this element plays to the element which is visited (mostly the property name).</param>
        /// <value>Implements the <see cref="Foundation.IAutosarObject.AcceptVisitor(Foundation.IVisitor, string)"/> method.</value>
        public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            // A reference has no child elements to visit, so CurrentLevel is left unchanged.
            visitor.Visit(this, role);
        }

        #endregion // Visitor

        #region Meta-accessor

        /// <summary>
        /// Gets the meta-descriptor of the type at runtime.
        /// </summary>
        /// <value>Implements the <see cref="Foundation.IAutosarObject.TypeDescriptor"/> property.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CouplingPortFifoObjectRef));
                    // XsdName here is the class name, not an XML tag name.
                    _typeDescriptor.XsdName = "CouplingPortFifoObjectRef";
                    _typeDescriptor.QualifiedName = "CouplingPortFifoObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortFifoObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortFifoObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-descriptor of the type at runtime.
        /// </summary>
        /// <value>Implements the <see cref="Foundation.IAutosarObject.TypeDescriptor"/> property.</value>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Meta-accessor for properties

        /// <summary>
        /// Gets the value of the property with the given <paramref name="propertyName"/>.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"><c>true</c> if a matching property was found, <c>false</c> otherwise.</param>
        /// <value>Implements the <see cref="Foundation.Implementation.AutosarObject.GetPropertyValue(string, ref bool)"/> method.</value>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first, and only unknown names reach Dest and
            // BlueprintValue.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the given <paramref name="propertyName"/>. If the appropriate
        /// value was set the method returns true.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>True if the property value could be set.</returns>
        /// <value>Implements the <see cref="Foundation.Implementation.AutosarObject.SetPropertyValue(string, object)"/> method.</value>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base-class properties take precedence over Dest and BlueprintValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // This is an unboxing cast, so the value must be a boxed
                // CouplingPortFifoSubtypesEnum. Null or any other type throws.
                this.Dest = (CouplingPortFifoSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion

        #region XmlAttributeReadWrite

        /// <summary>
        /// Writes the attributes of a referable object as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, even when Dest was never set. Underscores become hyphens, so
            // COUPLING_PORT_FIFO is written as COUPLING-PORT-FIFO.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is omitted only for null. An empty string is still written.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes from xml.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // The reader is positioned on a single attribute, and each call handles at most that
            // one attribute.
            if (xmlReader.LocalName == "DEST")
            {
                CouplingPortFifoSubtypesEnum value;
                // Reverses the writer's mapping by turning hyphens back into underscores. Text
                // that does not parse leaves Dest at its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    this.Dest = value;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion // XmlAttributeReadWrite

        #region Internal members

        /// <summary>
        /// Storage of the attribute Dest.
        /// </summary>
        private CouplingPortFifoSubtypesEnum _dest;

        /// <summary>
        /// Storage of the simple content item IRef.BlueprintValue
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// Storage of the type's meta-descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion // Internal Members

    }
}
