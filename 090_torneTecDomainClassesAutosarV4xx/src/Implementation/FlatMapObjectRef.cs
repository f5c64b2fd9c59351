using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A reference to a flat map.
    /// </summary>
    public  class FlatMapObjectRef : AutosarObjectRef, IFlatMapObjectRef
    {

        #region конструктор

        /// <summary>
        /// Initializes a new instance of the <see cref="T:FlatMapObjectRef"/> class.
        /// </summary>
        public FlatMapObjectRef()
        {
            return;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:FlatMapObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent of the object to be created.</param>
        public FlatMapObjectRef(IAutosarObjectBase parent)
          : base(parent)
        {
            return;
        }
        #endregion

        #region поля к свойствам
        /// <summary>
        /// Gets or sets the dest for this class.
        /// </summary>
        /// <value>The dest for this class.</value>
        private FlatMapSubtypesEnum _dest;

        /// <summary>
        /// Gets or sets the blueprint value for this class.
        /// </summary>
        /// <value>The blueprint value for this class.</value>
        private string _blueprintValue;

        #endregion

        #region реализация (+доработка под специфику) интерфейса  IFlatMapObjectRef : IRef

        #region доработка доступа к связанному объекту

        /// <summary>
        /// Gets or sets the 'Dest' of this class.
        /// </summary>
        public FlatMapSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Gets or sets the 'BlueprintValue' of this class.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Gets or sets the 'Target' of this class. Only valid if the 'Dest'
        ///  has the the according value.
        /// </summary>
        public IFlatMap Target
        {
            // With any other Dest value the getter returns null even when a target object is set,
            // so a caller must not treat null as "no target".
            get
            {
                return ((Dest == FlatMapSubtypesEnum.FLAT_MAP) ? TargetAsReferrable as
                  IFlatMap : null);
            }
            set
            {
                // Dest is set to FLAT_MAP even when the assigned value is null, so clearing the
                // target still leaves the kind recorded.
                TargetAsReferrable = value;
                Dest = FlatMapSubtypesEnum.FLAT_MAP;
            }
        }
        #endregion
        #endregion

        #region AcceptVisitor

        /// <summary>
        /// Accepts the specified visitor which calls the public Visit method of it. For more details please have a look at the Visitor Pattern which is described in the internet and the used books.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The role the object plays in the containing object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not reported. A reference has no child objects, so it is the
            // only node visited.
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }

        #endregion

        #region typedescriptor

        /// <summary>
        /// Gets the type descriptor of the this object.
        /// </summary>
        /// <value>The type descriptor.</value>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for this class.
        /// </summary>
        /// <value>The type descriptor for this class.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlatMapObjectRef));
                    // Unlike FlatMap, the XSD name here is the class name and not an element name,
                    // because the element that carries a reference is named by the property that
                    // holds it.
                    _typeDescriptor.XsdName = "FlatMapObjectRef";
                    _typeDescriptor.QualifiedName = "FlatMapObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.
                      TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                      IFlatMapObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                      IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.
                      TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.
                      TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IFlatMapObjectRefHelper.
                      TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.
                      PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this instance.
        /// </summary>
        /// <returns>The type descriptor for this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region гетсет
        /// <summary>
        /// Gets the value of the property given by its name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True if the property was found. If not found the result value should be ignored.</param>
        /// <returns>The value of the property or an arbitrary result if the property was not found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited names are resolved first, so this switch sees only Dest and
            // BlueprintValue.
            object resultValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return resultValue;

            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;

                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
            }
            found = false;
            return null;
        }



        /// <summary>
        /// Sets the property given by it's name to the given value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value for the property.</param>
        /// <returns>True if the property is known and the value could be set; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {
                case "Dest":
                    // This is an unboxing cast, so a null value or a value of a different type
                    // throws here instead of being ignored. BlueprintValue below instead becomes
                    // null on a type mismatch.
                    Dest = (FlatMapSubtypesEnum)value;
                    return true;

                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
            }
            return false;
        }
        #endregion

        #region writeAttr readattr

        /// <summary>
        /// Writes the attributes of this instance to the given <see cref="T:XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="T:XmlWriter"/> where the information of this instance should be written to.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, even when it holds the enum default, because the format
            // expects the attribute on every reference. The enum name is turned into XML form by
            // replacing underscores with hyphens, for example FLAT_MAP becomes FLAT-MAP.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();


            // An absent blueprint value omits the attribute entirely, while an empty string still
            // writes an empty attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes of this instance from the given <see cref="T:XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The <see cref="T:XmlReader"/> where the information of this instance should be read from.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Called with the reader positioned on one attribute at a time, and dispatched by that
            // attribute's local name. Names not listed here are left to the base class.
            if (xmlReader.LocalName == "DEST")
            {
                FlatMapSubtypesEnum aFlatMapSubtypesEnum;
                // Try to parse the enumeration from xml format
                if (XmlFormatUtilities.TryParseEnum <FlatMapSubtypesEnum>(xmlReader.
                  ReadContentAsString().Replace("-", "_"), out aFlatMapSubtypesEnum,
                  this, "Dest"))
                    Dest = aFlatMapSubtypesEnum;

                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
