/*
 * Models a reference whose destination kind is held in Dest, alongside an optional free-text
 * BlueprintValue. The typed Target property wraps the base TargetAsReferrable and yields a
 * collection only when Dest is COLLECTION. Access to properties by name asks the base class first,
 * then falls back to Dest and BlueprintValue. The static type descriptor is built lazily and lists
 * the same two properties. On XML output DEST is always written and BLUEPRINT-VALUE only when
 * non-null; on input, each call handles the one attribute the reader is positioned on.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Describes a reference to a collection.
    /// </summary>
    /// <autosar path="MIS-V4.0.3/CollectionObjectRef.html">
    /// <referring-meta-class name="CollectionObjectRef">
    /// <referring-association name="reference_CollectionObjectRef_dest">
    /// <referring-class name="Collection" role="parent"/>
    /// <referring-class name="CollectionObjectRef" role="child"/>
    /// </referring-association>
    /// </referring-meta-class>
    /// </autosar>
    public class CollectionObjectRef : AutosarObjectRef, ICollectionObjectRef
    {
        /// <summary>
        /// Destination kind; the Target getter returns null unless this equals COLLECTION, and the
        /// Target setter forces it to COLLECTION.
        /// </summary>
        private CollectionSubtypesEnum _dest;
        /// <summary>
        /// Optional; null means no BLUEPRINT-VALUE attribute is written, while an empty string is
        /// still written.
        /// </summary>
        private string _blueprintValue;
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a <see cref="CollectionObjectRef"/>.
        /// </summary>
        public CollectionObjectRef() : base()
        {
        }

        /// <summary>
        /// Creates a <see cref="CollectionObjectRef"/>.
        /// </summary>
        /// <param name="parent">
        /// <para>The parent.</para>
        /// </param>
        public CollectionObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the value of attribute <see cref="Dest"/>.
        /// </summary>
        /// <autosar path="MIS-V4.0.3/CollectionObjectRef/Dest.html">
        /// <referring-meta-class-property name="dest" type-name="CollectionSubtypesEnum" value-multiplicity="1" value-range="[Collection,Collection]">
        /// <referring-meta-class name="CollectionObjectRef"/>
        /// <referring-meta-enumeration name="CollectionSubtypesEnum"/>
        /// </referring-meta-class-property>
        /// </autosar>
        public CollectionSubtypesEnum Dest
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
        /// Gets or sets the value of attribute <see cref="BlueprintValue"/>.
        /// </summary>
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
        /// Gets or sets the value of the attribute <see cref="Target"/> and provides additionally
        /// the <see cref="Dest"/>.
        /// </summary>
        /// <autosar path="MIS-V4.0.3/CollectionObjectRef/Dest.html">
        /// <referring-meta-class-property name="dest" type-name="CollectionSubtypesEnum" value-multiplicity="1" value-range="[Collection,Collection]">
        /// <referring-meta-class name="CollectionObjectRef"/>
        /// <referring-meta-enumeration name="CollectionSubtypesEnum"/>
        /// </referring-meta-class-property>
        /// </autosar>
        public ICollection Target
        {
            get
            {
                // Dest is checked before the cast; if Dest is COLLECTION but the stored target
                // does not implement ICollection, the `as` cast yields null rather than throwing.
                return (CollectionSubtypesEnum.COLLECTION == this.Dest) ? this.TargetAsReferrable as ICollection : null;
            }
            set
            {
                // The explicit cast throws InvalidCastException when the value's runtime type does
                // not implement IAutosarReferrableObject; a null value passes through and clears
                // the target.
                this.TargetAsReferrable = (IAutosarReferrableObject)value;
                // Assigning Target also pins Dest, so reading Target back returns the object just
                // stored whenever it is an ICollection.
                this.Dest = CollectionSubtypesEnum.COLLECTION;
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObject.AcceptVisitor(IVisitor,string)"/>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects return early, so visitors never receive them.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.TypeDescriptor"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once; every later call returns the cached descriptor unchanged.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CollectionObjectRef));
                    _typeDescriptor.XsdName = "CollectionObjectRef";
                    _typeDescriptor.QualifiedName = "CollectionObjectRef";
                    // Chaining to the base descriptor means inherited properties are described
                    // there, and only Dest and BlueprintValue are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Records every interface this class realizes, including the inherited
                    // reference and object interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are looked up by name from the interface helpers: Dest
                    // comes from the collection-reference interface and BlueprintValue from IRef.
                    _typeDescriptor.PropertyDescriptors.Add(ICollectionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObject.GetTypeDescriptor"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetPropertyValue(String,ref Boolean)"/>.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance, so a base property with the same name takes
            // precedence over the two handled here.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if ("Dest" == propertyName)
            {
                found = true;
                return this.Dest;
            }
            else if ("BlueprintValue" == propertyName)
            {
                found = true;
                return this.BlueprintValue;
            }

            // Unknown names leave found false and return null, letting a caller tell a miss apart
            // from a property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.SetPropertyValue(String,Object)"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class is tried first, matching the lookup order in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if ("Dest" == propertyName)
            {
                // This is an unboxing cast, so a null value throws instead of returning false.
                this.Dest = (CollectionSubtypesEnum)value;
                return true;
            }
            else if ("BlueprintValue" == propertyName)
            {
                // `as string` turns any non-string value into null, which clears BlueprintValue
                // and still reports success.
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// See <see cref="IXmlFormat.WriteAttributesAsXml(XmlWriter)"/>.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written unconditionally because an enum value cannot be absent; the text is
            // the enum member name produced by ToString.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString());
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue.ToString());
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// See <see cref="IXmlFormat.ReadAttributesFromXml(XmlReader)"/>.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Each branch consumes the current attribute's content and returns; any other
            // attribute name falls through with no effect here.
            if (xmlReader.LocalName == "DEST")
            {
                CollectionSubtypesEnum value;
                // TryParseEnum receives this object and the property name along with the text;
                // when parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Dest"))
                {
                    this.Dest = value;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The raw attribute text is stored without any validation or trimming.
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
