namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This class describes a reference to an ApApplicationError.
    /// </summary>
    public class ApApplicationErrorObjectRef : AutosarObjectRef, IApApplicationErrorObjectRef
    {
        /// <summary>
        /// The destination type of the reference.
        /// </summary>
        private ApApplicationErrorSubtypesEnum _dest;

        /// <summary>
        /// This attribute is defined to be able to resolve a reference without full target information.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// The TypeDescriptor for this DomainClass.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the ApApplicationErrorObjectRef class.
        /// The default constructor.
        /// </summary>
        public ApApplicationErrorObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApApplicationErrorObjectRef class.
        /// </summary>
        /// <param name="parent">
        /// The parent element in the object model.
        /// Also used to default initialize several properties of this element.
        /// </param>
        public ApApplicationErrorObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the dest of the ApApplicationErrorObjectRef.
        /// </summary>
        public ApApplicationErrorSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }

            set
            {
                this._dest = value;
            }
        }

        /// <summary>
        /// Gets or sets the blueprintValue of the ApApplicationErrorObjectRef.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }

            set
            {
                this._blueprintValue = value;
            }
        }

        /// <summary>
        /// Associated target object.
        /// </summary>
        public IApApplicationError Target
        {
            get
            {
                // The target is exposed only when Dest names the error type; for any other Dest
                // value this returns null whatever TargetAsReferrable holds.
                if ((int)this.Dest == (int)ApApplicationErrorSubtypesEnum.AP_APPLICATION_ERROR)
                {
                    // The "as" cast yields null if the stored referrable is not an
                    // IApApplicationError.
                    return this.TargetAsReferrable as IApApplicationError;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                this.TargetAsReferrable = value;
                // Dest is forced to the error type even when value is null.
                this.Dest = ApApplicationErrorSubtypesEnum.AP_APPLICATION_ERROR;
            }
        }

        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The actual visitor to be used.</param>
        /// <param name="role">The role which this element plays during the run of the visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            // A reference has no children to traverse, so only the reference itself is visited.
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the type descriptor for the domain class.
        /// This can be used, if different domain objects of the same domain class share common type descriptor information.
        /// COM clients are not expected to use this method.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApApplicationErrorObjectRef));
                    _typeDescriptor.XsdName = "ApApplicationErrorObjectRef";
                    _typeDescriptor.QualifiedName = "ApApplicationErrorObjectRef";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IApApplicationErrorObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Add property descriptors of implemented types
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IApApplicationErrorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this DomainClass.
        /// COM clients are not expected to use this method.
        /// </summary>
        /// <returns>The type descriptor of object type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property according to its name.
        /// COM clients are not expected to use this method.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicating if the property could be found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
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
        /// Sets the value of a property according to its name.
        /// COM clients are not expected to use this method.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value of the property which is set.</param>
        /// <returns>The validity of the property which was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // A direct cast: a null or wrongly typed value throws rather than returning false.
                this.Dest = (ApApplicationErrorSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes all attributes of this instance as XML into the given writer.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance which saves the information in the arxml file.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written. Enum names become attribute text by replacing "_" with "-",
            // so AP_APPLICATION_ERROR becomes "AP-APPLICATION-ERROR".
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // BLUEPRINT-VALUE is optional and left out when null; an empty string is still
            // written.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads all attributes of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance which reads the information from the arxml file.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Handles one attribute per call; any other name falls through, having already been
            // offered to the base.
            if (xmlReader.LocalName == "DEST")
            {
                ApApplicationErrorSubtypesEnum destTmp;
                // Converts "-" back to "_" to match the enum names; on a failed parse, Dest is
                // left unchanged.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destTmp, this, "Dest"))
                {
                    this.Dest = destTmp;
                }

                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
