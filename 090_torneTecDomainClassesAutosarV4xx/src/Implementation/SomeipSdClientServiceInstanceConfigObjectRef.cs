namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // Disable the warning "Line xxx is longer than 120 characters",
    // sic: no i18n here.
#pragma warning disable 0013

    #region Using directives
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;
    #endregion


    /// <summary>
    /// Reference to a SOME/IP SD client service instance config.
    /// </summary>
    public class SomeipSdClientServiceInstanceConfigObjectRef : AutosarObjectRef, ISomeipSdClientServiceInstanceConfigObjectRef
    {
        #region Private fields
        /// <summary>
        /// Defaults to the enum's first member when never set, and that value is always written as
        /// the DEST attribute.
        /// </summary>
        private SomeipSdClientServiceInstanceConfigSubtypesEnum _dest;
        private string _blueprintValue;
        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SomeipSdClientServiceInstanceConfigObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Extended constructor.
        /// </summary>
        /// <param name="parent">The parent of this AUTOSAR object.</param>
        public SomeipSdClientServiceInstanceConfigObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Public properties
        /// <summary>
        /// <para>The type of the referenced AUTOSAR object.</para>
        /// </summary>
        public SomeipSdClientServiceInstanceConfigSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// <para>Data value from blueprint (without any adaption).</para>
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// <para>Address of the referenced AUTOSAR object.</para>
        /// </summary>
        public new ISomeipSdClientServiceInstanceConfig Target
        {
            get 
            {
                // The target is only exposed when Dest names this exact subtype; with any other
                // Dest the getter returns null even if a target is stored.
                if (Dest == SomeipSdClientServiceInstanceConfigSubtypesEnum.SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG)
                    return base.TargetAsReferrable as ISomeipSdClientServiceInstanceConfig;
                return null;
            }
            set
            {
                // Assigning a target also forces Dest, so the two stay consistent when set through
                // this property.
                base.TargetAsReferrable = value;
                Dest = SomeipSdClientServiceInstanceConfigSubtypesEnum.SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// <para>Implements the visitor pattern. Visits this object.</para>
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The current role, e.g. name of the property that holds the visited object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;

            // References have no child objects, so nothing beyond this object is visited and the
            // visitor level is not changed.
            visitor.Visit(this as SomeipSdClientServiceInstanceConfigObjectRef, role);
        }
        #endregion

        #region Public static properties
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// <para>Gets the type descriptor of the AUTOSAR object as a singleton.
        /// 
        /// This starts the initialization if it has not been performed yet, or returns the current instance directly.</para>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipSdClientServiceInstanceConfigObjectRef));
                    _typeDescriptor.XsdName= "SomeipSdClientServiceInstanceConfigObjectRef";
                    _typeDescriptor.QualifiedName= "SomeipSdClientServiceInstanceConfigObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdClientServiceInstanceConfigObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientServiceInstanceConfigObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// <para>Gets the type descriptor of the AUTOSAR object.</para>
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// <para>Gets the value of a property.</para> 
        /// </summary>
        /// <param name="propertyName">The name of the property to be gotten.</param>
        /// <param name="found">true if the property was found; otherwise false.</param>
        /// <returns>The current value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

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
        /// <para>Sets the value of a property.</para> 
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>true if the property was set successfully; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "Dest":
                    // A direct cast is used, so a null or wrongly typed value throws instead of
                    // being ignored, unlike BlueprintValue.
                    Dest = (SomeipSdClientServiceInstanceConfigSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as System.String;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// <para>Outputs attributes from the AUTOSAR object as XML.</para>
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores where the XML uses hyphens, for example
            // SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG becomes
            // SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG.
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// <para>Sets attributes of the AUTOSAR object from the XML.</para>
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute with the reader on that attribute; unknown attribute names
            // are left to the base class.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    // Reverses the hyphen mapping used when writing; if parsing fails, Dest keeps
                    // its previous value and the failure is reported under the name "Dest".
                    if (XmlFormatUtilities.TryParseEnum<SomeipSdClientServiceInstanceConfigSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var sdInst, this, "Dest"))
                        Dest = sdInst;
                    return;
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    return;
            }
        }
        #endregion
    }
}
