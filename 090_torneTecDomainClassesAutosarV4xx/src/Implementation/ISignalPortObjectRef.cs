/*
 * Holds a typed reference to an ISignalPort. The inherited reference machinery stores the target,
 * and this class adds the DEST kind, which gates the typed Target getter, and an optional
 * blueprint value. Both are exposed by name for generic tools and are written and read as XML
 * attributes: DEST always, and BLUEPRINT-VALUE only when it is set.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region Type ISignalPortObjectRef

    public class ISignalPortObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IISignalPortObjectRef
    {
        #region Fields

        /// <summary>
        /// Holds the enum's default value until it is assigned or read from the DEST attribute.
        /// </summary>
        private ISignalPortSubtypesEnum _dest;
        /// <summary>
        /// While this is null, no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue = null;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors and Destructors

        public ISignalPortObjectRef()
            : base()
        {
        }

        public ISignalPortObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        public ISignalPortSubtypesEnum Dest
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
        /// Returns the target only when Dest is I_SIGNAL_PORT and the stored referrable implements
        /// IISignalPort; any other kind or type gives null. Setting the target also sets Dest to
        /// match, so a later read passes the check.
        /// </summary>
        public IISignalPort Target
        {
            get
            {
                if (this.Dest == torneTec.DomainClasses.Autosar.V4xx.ISignalPortSubtypesEnum.I_SIGNAL_PORT)
                {
                    var target = this.TargetAsReferrable as IISignalPort;
                    return target;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.TargetAsReferrable = (IAutosarReferrableObject)value;
                this.Dest = torneTec.DomainClasses.Autosar.V4xx.ISignalPortSubtypesEnum.I_SIGNAL_PORT;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A reference has no children, so the visitor sees only this object and CurrentLevel is
        /// left unchanged. Deleted references are not visited at all.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit<ISignalPortObjectRef>(this, role);
        }

        #endregion

        /// <summary>
        /// Built on first access and then cached. XsdName equals the class name, and only Dest and
        /// BlueprintValue are added as property descriptors here.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISignalPortObjectRef._typeDescriptor == null)
                {
                    ISignalPortObjectRef._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalPortObjectRef));
                    ISignalPortObjectRef._typeDescriptor.XsdName = "ISignalPortObjectRef";
                    ISignalPortObjectRef._typeDescriptor.QualifiedName = "ISignalPortObjectRef";
                    ISignalPortObjectRef._typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    ISignalPortObjectRef._typeDescriptor.LifeCycleStatus = "valid";
                    ISignalPortObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalPortObjectRefHelper.TypeDescriptor);
                    ISignalPortObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    ISignalPortObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    ISignalPortObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ISignalPortObjectRef._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalPortObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    ISignalPortObjectRef._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return ISignalPortObjectRef._typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ISignalPortObjectRef.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object obj = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return obj;
            }

            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            else
            {
                found = false;
                return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Unboxing a null value to the enum throws, so Dest cannot be cleared this way. A
            // non-string value for BlueprintValue becomes null through the as cast.
            if (propertyName == "Dest")
            {
                this.Dest = (ISignalPortSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// DEST is always written, with underscores turned into hyphens, so I_SIGNAL_PORT becomes
        /// I-SIGNAL-PORT. An empty but non-null BlueprintValue still produces an empty attribute.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Handles the attribute the reader is currently on, after the base class has had its turn.
        /// DEST is mapped from hyphens back to underscores and assigned only when parsing succeeds.
        /// Attribute names other than DEST and BLUEPRINT-VALUE are ignored here.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
                ISignalPortSubtypesEnum enumDest;
                if (XmlFormatUtilities.TryParseEnum<ISignalPortSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumDest, this, "Dest"))
                {
                    this.Dest = enumDest;
                }

                return;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }

    #endregion
}
