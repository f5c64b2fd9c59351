using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents an AUTOSAR element of type 'MEMORY-SECTION-LOCATION'.
    /// </summary>
    /// <remarks>
    /// Specifies in which hardware ProvidedMemorySegment the softwareMemorySection is located.
    /// </remarks>
    public class MemorySectionLocation : AutosarObject, IMemorySectionLocation
    {
        #region | Construction and destruction |

        /// <summary>
        /// Creates a new instance of type <see cref="MemorySectionLocation"/>.
        /// </summary>
        public MemorySectionLocation()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="MemorySectionLocation"/> as a child object of the specified parent
        /// object.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public MemorySectionLocation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region | Implementation of IMemorySectionLocation |

        /// <summary>
        /// Both reference fields are created lazily on first read with this object as parent, so
        /// the public getters never return null.
        /// </summary>
        private IHwElementObjectRef _providedMemoryRef;

        /// <summary>
        /// Gets the reference to the provided memory.
        /// </summary>
        public IHwElementObjectRef ProvidedMemoryRef
        {
            get
            {
                if (_providedMemoryRef == null)
                {
                    _providedMemoryRef = new HwElementObjectRef(this);
                }
                return _providedMemoryRef;
            }
        }

        private IMemorySectionObjectRef _softwareMemorySectionRef;

        /// <summary>
        /// Gets the reference to the software memory section.
        /// </summary>
        public IMemorySectionObjectRef SoftwareMemorySectionRef
        {
            get
            {
                if (_softwareMemorySectionRef == null)
                {
                    _softwareMemorySectionRef = new MemorySectionObjectRef(this);
                }
                return _softwareMemorySectionRef;
            }
        }

        /// <summary>
        /// Accepts a visitor object.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">
        /// A string describing the role of this <see cref="IAutosarObjectBase"/> object in the parent/child relationship (optional).
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their children are skipped entirely by visitors.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised once for both children and lowered at the end, so every exit
            // after this point must keep the increment and decrement paired.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference on demand, so this check always passes and an
                // empty reference is still visited.
                if (ProvidedMemoryRef != null)
                {
                    ((IAutosarObjectBase)ProvidedMemoryRef).AcceptVisitor(visitor, "ProvidedMemoryRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SoftwareMemorySectionRef != null)
                {
                    ((IAutosarObjectBase)SoftwareMemorySectionRef).AcceptVisitor(visitor, "SoftwareMemorySectionRef");
                }
            }
            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Built lazily on first access without locking; concurrent first reads may each build a
        /// descriptor and the last assignment wins.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        /// <remarks>
        /// The actual type of this instance may be derived from the type which is returned by this property.
        /// </remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MemorySectionLocation));
                    _typeDescriptor.XsdName = "MEMORY-SECTION-LOCATION";
                    _typeDescriptor.QualifiedName = "MemorySectionLocation";
                    _typeDescriptor.Description = "Specifies in which hardware ProvidedMemorySegment the softwareMemorySection is located.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMemorySectionLocationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are shared from the interface descriptor rather than
                    // copied, and must be named exactly as the interface declares them.
                    _typeDescriptor.PropertyDescriptors.Add(IMemorySectionLocationHelper.TypeDescriptor.PropertyDescriptors["ProvidedMemoryRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMemorySectionLocationHelper.TypeDescriptor.PropertyDescriptors["SoftwareMemorySectionRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> describing the exact type of this instance.
        /// </summary>
        /// <returns>An <see cref="ITypeDescriptor"/> instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return MemorySectionLocation.TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value for the given property name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to fetch the value for.
        /// </param>
        /// <param name="found">
        /// Output parameter indicating whether a property with the provided name was found.
        /// </param>
        /// <returns>
        /// The value of the specified property or null.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so a base property with the same name would hide
            // the ones below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            else if (propertyName == "ProvidedMemoryRef")
            {
                found = true;
                return ProvidedMemoryRef;
            }
            else if (propertyName == "SoftwareMemorySectionRef")
            {
                found = true;
                return SoftwareMemorySectionRef;
            }
            else
            {
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Sets the value for the property with given name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to set the value for.
        /// </param>
        /// <param name="value">
        /// The value to set.
        /// </param>
        /// <returns>
        /// True if the property with given name was found and false otherwise.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "ProvidedMemoryRef")
            {
                // The references themselves cannot be replaced; callers change them through their
                // own target members.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property " +
                    "'MemorySectionLocation.ProvidedMemoryRef' is readonly.");
            }
            else if (propertyName == "SoftwareMemorySectionRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property " +
                    "'MemorySectionLocation.SoftwareMemorySectionRef' is readonly.");
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the contained child elements of this element into
        /// the given xml writer.
        /// </summary>
        /// <param name="xmlWriter">The xml writer into which the contents of this element
        /// should be saved.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference with a null or empty target path writes no element at all, so an unset
            // reference is left out of the output.
            if (ProvidedMemoryRef != null)
            {
                if (!String.IsNullOrEmpty(ProvidedMemoryRef.TargetPath))
                {
                    // Element order follows the schema sequence; reading expects the same order.
                    xmlWriter.WriteStartElement("PROVIDED-MEMORY-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)ProvidedMemoryRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (SoftwareMemorySectionRef != null)
            {
                if (!String.IsNullOrEmpty(SoftwareMemorySectionRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("SOFTWARE-MEMORY-SECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)SoftwareMemorySectionRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Reads the contained child elements of this element from
        /// the given xml reader.
        /// </summary>
        /// <param name="xmlReader">The xml reader from which the contents of this element
        /// should be read.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each child is optional but order matters: after reading, the reader must sit on the
            // next element for the following check to see it.
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "PROVIDED-MEMORY-REF")
                {
                    ((IXmlFormat)ProvidedMemoryRef).ReadFromXml(xmlReader);
                    // Moves past the reference's end tag so the reader rests on the following
                    // sibling.
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "SOFTWARE-MEMORY-SECTION-REF")
                {
                    ((IXmlFormat)SoftwareMemorySectionRef).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
            }
        }
        #endregion
    }
}
