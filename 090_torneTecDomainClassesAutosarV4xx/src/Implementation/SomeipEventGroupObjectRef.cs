namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    ///  This meta-class represents the ability to store a reference to
    ///  an SomeipEventGroup.
    /// 
    /// Global type: the type may be referenced via the role name for sub-model optimized files.
    /// Optimize algorithm: obsolete elements should be added.
    /// isOfKind needs to be stored.
    /// </summary>
    public class SomeipEventGroupObjectRef : AutosarObjectRef, ISomeipEventGroupObjectRef
    {
        #region Attributes

        /// <summary>
        /// Holds the subtype of the referenced element, which is written as the DEST attribute;
        /// Target only returns an object while this equals SOMEIP_EVENT_GROUP.
        /// </summary>
        private SomeipEventGroupSubtypesEnum _dest;
        /// <summary>
        /// Written as the BLUEPRINT-VALUE attribute only when not null, so a null value leaves the
        /// attribute out of the XML.
        /// </summary>
        private string _blueprintValue;
        #endregion

        #region Operations

        /// <summary>
        /// Constructor
        /// </summary>
        public SomeipEventGroupObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SomeipEventGroupObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        public SomeipEventGroupSubtypesEnum Dest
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
        /// Dynamically casts access to ObjectRef.Target to ISomeipEventGroup.
        /// Returns null, if the referenced object is not of type ISomeipEventGroup.
        /// </summary>
        public ISomeipEventGroup Target
        {
            get
            {
                // Target checks the stored Dest rather than the runtime type, so a reference whose
                // Dest was read as another subtype returns null even if the underlying referrable
                // is an ISomeipEventGroup.
                if ((Dest == SomeipEventGroupSubtypesEnum.SOMEIP_EVENT_GROUP))
                {
                    // The "as" cast also yields null when the stored referrable has some other
                    // type.
                    return base.TargetAsReferrable as ISomeipEventGroup;
                }

                return null;
            }

            set
            {
                // Dest is set after the target so that a later Target read passes the Dest check;
                // setting null still marks Dest as SOMEIP_EVENT_GROUP.
                base.TargetAsReferrable = value;
                Dest = SomeipEventGroupSubtypesEnum.SOMEIP_EVENT_GROUP;
            }
        }

        #endregion

        /// <summary>
        /// Operation forwards the visitor object to all children of this meta-class.
        /// </summary>
        /// <param name="visitor"> Some visitor object </param>
        /// <param name="role"> Role name of the current visitor </param>
        /// <remarks>
        /// To navigate to the properties of the 'ObjectRef'-classes, it is
        /// mandatory to call them explicitly.
        /// </remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are not reported to the visitor at all.
            if (IsDeleted)
            {
                return;
            }

            // This class has no child objects, so the visitor only sees the reference itself and
            // the level counter is left unchanged.
            visitor.Visit(this, role);
        }


        #region Meta model type description

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Static type descriptor of this meta-class
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access without locking, so concurrent
                // first reads may each build one and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SomeipEventGroupObjectRef));
                    _typeDescriptor.XsdName = "SomeipEventGroupObjectRef";
                    _typeDescriptor.QualifiedName = "SomeipEventGroupObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipEventGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // These property descriptors must use the same names that GetPropertyValue and
                    // SetPropertyValue match, "Dest" and "BlueprintValue".
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of the current instance.
        /// </summary>
        /// <returns>Type descriptor</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject

        /// <summary>
        /// Returns the value of the specified property
        /// </summary>
        /// <param name="propertyName">Name of the queried property</param>
        /// <param name="found">Flag true if the property exists within this class</param>
        /// <returns>Value of the queried property</returns>
        /// <remarks>
        /// If the desired property can not be found in the current metamodel,
        /// the process cascades over the inheritance hierarchy.
        /// </remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so a base property with the same name would hide
            // these.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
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
            // Reset found so callers see false even if the base call left it set.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property with a new value.
        /// </summary>
        /// <param name="propertyName">Name of the queried property</param>
        /// <param name="value">New valid property value</param>
        /// <returns>True if operation was successful</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // The unboxing cast throws when value is null or not this enum type, rather than
                // returning false.
                this.Dest = (SomeipEventGroupSubtypesEnum) value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value is stored as null instead of failing, and the method still
                // reports success.
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region IXmlFormat

        /// <summary>
        /// Write the XML attributes of this class to the specified XML-Writer.
        /// </summary>
        /// <param name="xmlWriter">XML-Writer object</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores, while the XML form uses hyphens; for example
            // SOMEIP_EVENT_GROUP is written as SOMEIP-EVENT-GROUP. ReadAttributesFromXml reverses
            // this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the XML attributes of this class from the specified XML-Reader.
        /// </summary>
        /// <param name="xmlReader">XML-Reader object</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            //Call base classes ReadAttributesFromXml method
            base.ReadAttributesFromXml(xmlReader);

            // This is called once per attribute with the reader positioned on it, so only the
            // attribute currently under the reader is handled.
            if (((xmlReader.LocalName == "DEST")))
            {
                SomeipEventGroupSubtypesEnum someipEventGroupSubtypesEnumValue;
                // Hyphens are mapped back to underscores before parsing; if TryParseEnum fails,
                // Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<SomeipEventGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out someipEventGroupSubtypesEnumValue, this, "Dest"))
                {
                    this.Dest = someipEventGroupSubtypesEnumValue;
                }
                return;
            }
            if (((xmlReader.LocalName == "BLUEPRINT-VALUE")))
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
