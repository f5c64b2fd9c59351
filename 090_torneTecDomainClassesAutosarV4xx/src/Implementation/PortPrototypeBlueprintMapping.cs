/*
 * Models the mapping between a port prototype blueprint and a port prototype derived from it, held
 * as two object references that are created on first read and cannot be replaced by name. The
 * visitor, the name-based get/set and the XML read/write all handle the blueprint reference first
 * and the derived reference second. In each case the base class gets its turn first, so the base's
 * own properties and elements come before these two. The static type descriptor, built once,
 * records the XML element name, the base type, the realised interfaces, the two property
 * descriptors, and a life-cycle status of "removed".
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;
    
    /// <summary>
    /// This meta-class represents the ability to map a PortPrototypeBlueprint
    /// to a PortProtoype of which one acts as the blueprint for the other.
    /// [LifeCycleStatus = REMOVED!!!]
    /// </summary>
    public class PortPrototypeBlueprintMapping : AutosarObject, IPortPrototypeBlueprintMapping
    {
        /// <summary>
        /// Stays null until PortPrototypeBlueprintRef is first read; after that the getter returns
        /// this same reference object every time.
        /// </summary>
        private IPortPrototypeBlueprintObjectRef _portPrototypeBlueprintRef;
        
        /// <summary>
        /// Backing field for DerivedPortPrototypeRef, created lazily in the same way.
        /// </summary>
        private IPortPrototypeObjectRef _derivedPortPrototypeRef;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortPrototypeBlueprintMapping"/> class.
        /// </summary>
        public PortPrototypeBlueprintMapping()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortPrototypeBlueprintMapping"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public PortPrototypeBlueprintMapping(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Gets the port prototype blueprint ref.
        /// </summary>
        public IPortPrototypeBlueprintObjectRef PortPrototypeBlueprintRef
        {
            get
            {
                // Because of this lazy creation the getter never returns null, and merely reading
                // the property (by visiting, writing XML or asking for it by name) creates an
                // empty reference whose parent is this mapping.
                if ((this._portPrototypeBlueprintRef == null))
                {
                    this._portPrototypeBlueprintRef = new PortPrototypeBlueprintObjectRef(this);
                }
                return this._portPrototypeBlueprintRef;
            }
        }
        
        /// <summary>
        /// Gets the derived port prototype ref.
        /// </summary>
        public IPortPrototypeObjectRef DerivedPortPrototypeRef
        {
            get
            {
                // The derived reference is created the same way, so it is also non-null from its
                // first read onward.
                if ((this._derivedPortPrototypeRef == null))
                {
                    this._derivedPortPrototypeRef = new PortPrototypeObjectRef(this);
                }
                return this._derivedPortPrototypeRef;
            }
        }
        
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped completely, so neither the mapping nor either of its
            // references reaches the visitor.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The depth is raised before the references are visited, and they are visited only
            // while it is within MaxLevel; for example, with CurrentLevel 0 and MaxLevel 0 the
            // mapping itself is visited but CurrentLevel becomes 1 and both references are
            // skipped.
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.PortPrototypeBlueprintRef != null)))
            {
                this.PortPrototypeBlueprintRef.AcceptVisitor(visitor, "PortPrototypeBlueprintRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.DerivedPortPrototypeRef != null)))
            {
                this.DerivedPortPrototypeRef.AcceptVisitor(visitor, "DerivedPortPrototypeRef");
            }
            // Restoring the depth keeps later siblings at this mapping's level; without it, each
            // sibling visited afterward would count one level deeper.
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
                // The descriptor is built on first access and cached in the static field, so all
                // instances share one descriptor.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PortPrototypeBlueprintMapping));
                    _typeDescriptor.XsdName = "PORT-PROTOTYPE-BLUEPRINT-MAPPING";
                    _typeDescriptor.QualifiedName = "PortPrototypeBlueprintMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to map a PortPrototypeBlueprint to a PortProtoype of" +
                        " which one acts as the blueprint for the other. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeBlueprintMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper's
                    // descriptor, so these keys must match the names it registers.
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeBlueprintRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["DerivedPortPrototypeRef"]);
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
            // The base class is asked first, so a name it knows is answered there and never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if ((propertyName == "PortPrototypeBlueprintRef"))
            {
                found = true;
                return this.PortPrototypeBlueprintRef;
            }

            if ((propertyName == "DerivedPortPrototypeRef"))
            {
                found = true;
                return this.DerivedPortPrototypeRef;
            }

            // An unknown name reports found = false, which lets callers tell a missing property
            // from a property that exists.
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
            // Names handled by the base are settable there; only names the base rejects fall
            // through to the read-only checks.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Neither reference can be replaced by name: both names throw
            // AutosarArgumentOutOfRangeException instead of returning false.
            if ((propertyName == "PortPrototypeBlueprintRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'PortPrototypeBlueprintMapping.PortPrototypeBlueprintRef" +
                        "\' is readonly.");
            }

            if ((propertyName == "DerivedPortPrototypeRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'PortPrototypeBlueprintMapping.DerivedPortPrototypeRef\'" +
                        " is readonly.");
            }
            // False tells the caller that no property with this name exists on this type or its
            // bases.
            return false;
        }

        /// <summary>
        /// Write XML content (only elements).
        /// </summary>
        /// <param name="xmlWriter">DotNetXmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The getter never yields null, so the TargetPath test is what decides; a reference
            // with a null or empty path writes no element at all.
            if (PortPrototypeBlueprintRef != null)
            {
                if (!string.IsNullOrEmpty(PortPrototypeBlueprintRef.TargetPath))
                {
                    // The element is written in the AUTOSAR namespace, and the reference writes
                    // its own attributes and content inside it.
                    xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    PortPrototypeBlueprintRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // PORT-PROTOTYPE-BLUEPRINT-REF
                }
            }

            // The derived reference is written after the blueprint reference, which is the order
            // ReadElementsFromXml expects.
            if (DerivedPortPrototypeRef != null)
            {
                if (!string.IsNullOrEmpty(DerivedPortPrototypeRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("DERIVED-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    DerivedPortPrototypeRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // DERIVED-PORT-PROTOTYPE-REF
                }
            }
        }

        /// <summary>
        /// Read XML content (only elements).
        /// </summary>
        /// <param name="xmlReader">DotNetXmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its elements first, which leaves the reader on the first element that
            // belongs to this type, if any.
            base.ReadElementsFromXml(xmlReader);
            // Each element is optional and matched only once, in the same order it is written; if
            // the derived element came first in the input, the blueprint element after it would
            // not be read here.
            if ((xmlReader.NodeType == XmlNodeType.Element 
                        && (xmlReader.LocalName == "PORT-PROTOTYPE-BLUEPRINT-REF")))
            {
                this.PortPrototypeBlueprintRef.ReadFromXml(xmlReader);
                // After the reference has read its element, the reader moves on by one node so
                // that the next check looks at the following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element 
                        && (xmlReader.LocalName == "DERIVED-PORT-PROTOTYPE-REF")))
            {
                this.DerivedPortPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
