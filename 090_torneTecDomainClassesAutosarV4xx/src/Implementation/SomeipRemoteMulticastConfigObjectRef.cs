/*
 * Represents a typed reference to a SomeipRemoteMulticastConfig. It stores the target through the
 * base reference, together with a Dest value that names the target's type and an optional
 * blueprint string. Target hands the stored object back only when Dest says it is a remote
 * multicast config, and setting Target sets Dest to match. Dest and BlueprintValue are exposed by
 * name for generic tooling and round-trip through the DEST and BLUEPRINT-VALUE XML attributes.
 */
using System;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SomeipRemoteMulticastConfigObjectRef : Foundation.Implementation.AutosarObjectRef, ISomeipRemoteMulticastConfigObjectRef
    {
        #region Fields
        /// <summary>
        /// Holds the enum's default value until it is set through Target, through the Dest
        /// property, or by reading DEST.
        /// </summary>
        private SomeipRemoteMulticastConfigSubtypesEnum _dest;
        private string _blueprintValue = null;
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion
        #region Constructors
        public SomeipRemoteMulticastConfigObjectRef() : base() { }
        public SomeipRemoteMulticastConfigObjectRef(Foundation.IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the Dest, which indicates the type of the target object.
        /// </summary>
        public SomeipRemoteMulticastConfigSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        /// <summary>
        /// Gets or sets the BlueprintValue, which can be used to create an template type instance. [LifeCycleStatus = CANDIDATE!!!]
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }
        /// <summary>
        /// Gets or sets the target as SomeipRemoteMulticastConfig.
        /// </summary>
        public ISomeipRemoteMulticastConfig Target
        {
            get
            {
                // Any other Dest yields null even when a target object is stored, so the type tag
                // and the target must agree.
                if (Dest == SomeipRemoteMulticastConfigSubtypesEnum.SOMEIP_REMOTE_MULTICAST_CONFIG)
                    return TargetAsReferrable as ISomeipRemoteMulticastConfig;
                else
                    return null;
            }
            set
            {
                TargetAsReferrable = value;
                // Dest is set right after the target, so a reference built through Target reports
                // the matching type.
                Dest = SomeipRemoteMulticastConfigSubtypesEnum.SOMEIP_REMOTE_MULTICAST_CONFIG;
            }
        }
        #endregion
        #region Methods
        public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            // A reference has no children to visit, so only the reference itself is reported and
            // the visitor's level is left untouched.
            visitor.Visit(this, role);
        }
        //TypeDescriptor
        public static new Foundation.ITypeDescriptor TypeDescriptor 
        {
            get 
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SomeipRemoteMulticastConfigObjectRef));
                    _typeDescriptor.XsdName = "SomeipRemoteMulticastConfigObjectRef";
                    _typeDescriptor.QualifiedName = "SomeipRemoteMulticastConfigObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipRemoteMulticastConfigObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipRemoteMulticastConfigObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object parent = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
                return parent;

            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            found = false;
            return null;
        }
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
                return true;

            if (propertyName == "Dest")
            {
                // Direct cast: value must be a boxed SomeipRemoteMulticastConfigSubtypesEnum,
                // otherwise the cast throws.
                Dest = (SomeipRemoteMulticastConfigSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is written even when Dest was never set. Underscores in the enum name become
            // hyphens, so SOMEIP_REMOTE_MULTICAST_CONFIG is written as
            // SOMEIP-REMOTE-MULTICAST-CONFIG.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // The reader sits on a single attribute, whose local name picks the branch; a name
            // matched by neither branch is left alone.
            if (xmlReader.LocalName == "DEST")
            {
                SomeipRemoteMulticastConfigSubtypesEnum value;
                // Reverses the writer's mapping, turning SOMEIP-REMOTE-MULTICAST-CONFIG back into
                // SOMEIP_REMOTE_MULTICAST_CONFIG; if parsing fails, Dest keeps its current value.
                if (Foundation.XmlFormatUtilities.TryParseEnum<SomeipRemoteMulticastConfigSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                    Dest = value;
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
