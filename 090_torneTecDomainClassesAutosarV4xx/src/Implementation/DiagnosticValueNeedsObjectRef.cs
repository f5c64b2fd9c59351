namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary><para>This implementation class represents the reference to a DiagnosticValueNeeds.</para>
    /// <para>EXPLORER HINT</para>
    /// <para>Please use this object reference class to create object references for the following objects:</para>
    /// <para>DiagnosticAuthenticationConfigSet.DestValueNeeds, DiagnosticValue.DestValueNeeds.</para>
    /// <para>If you create an instance of this object reference class, you have to specify the destination of the reference by setting the attribute Dest (enumeration type <see cref="DiagnosticValueNeedsSubtypesEnum"></see>).</para>
    /// <para>When reading and writing AUTOSAR XML files, AUTOSAR XML elements are created with names to indicate the type of the referenced object. For example, if the destination is set to <see cref="DiagnosticValueNeedsSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS"></see>, an XML element named <DIAGNOSTIC-VALUE-NEEDS-REF> is used to describe the reference.
    /// </para>
    /// </summary>
    public class DiagnosticValueNeedsObjectRef : AutosarObjectRef, IRef, IDiagnosticValueNeedsObjectRef
    {
        /// <summary>Attribute backing field for property Dest.</summary>
        private DiagnosticValueNeedsSubtypesEnum _dest;

        /// <summary>Attribute backing field for property BlueprintValue.</summary>
        private string _blueprintValue;

        /// <summary>The TypeDescriptor associated with this implementation class. Contains all class information except for the static descriptors of derived classes.</summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Default constructor.</summary>
        public DiagnosticValueNeedsObjectRef()
        {
        }

        /// <summary>Constructor that takes the parent as argument.</summary>
        /// <param name="parent">parent</param>
        public DiagnosticValueNeedsObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>Gets or sets the type of the referenced target object.
        /// If this property is not explicitly set, the value 'DiagnosticValueNeedsSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS' will be used as default value.</summary>
        public DiagnosticValueNeedsSubtypesEnum Dest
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

        /// <summary>Gets or sets the intended value of the referenced object.</summary>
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

        /// <summary><inheritdoc select="summary">
        ///          <format type="text/xml">
        ///            <inheritdoc select="returns"></inheritdoc>
        ///          </format>
        ///        </inheritdoc>
        ///        <para>EXPLORER HINT</para>
        /// <para> The reference is ignored (NULL will be returned) if the reference destination is not <see cref="DiagnosticValueNeedsSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS"></see>. </para></summary>
        public IDiagnosticValueNeeds Target
        {
            get
            {
                // Target resolves only while Dest is DIAGNOSTIC_VALUE_NEEDS; after Dest is changed
                // to another subtype this getter returns null even though TargetAsReferrable still
                // holds the object.
                if (this.Dest == DiagnosticValueNeedsSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS)
                {
                    // The "as" cast yields null rather than throwing when the stored referrable
                    // does not implement IDiagnosticValueNeeds.
                    return this.TargetAsReferrable as IDiagnosticValueNeeds;
                }

                return null;
            }

            set
            {
                // The target is stored before Dest is forced, so assigning a target always resets
                // Dest to DIAGNOSTIC_VALUE_NEEDS, overriding any subtype set earlier.
                this.TargetAsReferrable = value;
                this.Dest = DiagnosticValueNeedsSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS;
            }
        }

        /// <inheritdoc select="summary"></inheritdoc>
        /// <param name="visitor"><inheritdoc select="param[@name='visitor']"></inheritdoc></param>
        /// <param name="role"><inheritdoc select="param[@name='role']"></inheritdoc></param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is invisible to visitors, so traversals and writers skip it.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        /// <summary>Gets the meta-model descriptor for this instance.</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily once and then cached in a static field shared by
                // all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticValueNeedsObjectRef));

                    _typeDescriptor.XsdName = "DiagnosticValueNeedsObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticValueNeedsObjectRef";
                    // Linking the base descriptor lets inherited properties be found through the
                    // base class rather than being listed here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticValueNeedsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticValueNeedsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // BlueprintValue's descriptor comes from the IRef helper, not from this
                    // class's own interface helper.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <inheritdoc select="summary"></inheritdoc>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <inheritdoc select="summary"></inheritdoc>
        /// <param name="propertyName"><inheritdoc select="param[@name='propertyName']"></inheritdoc></param>
        /// <param name="found"><inheritdoc select="param[@name='found']"></inheritdoc></param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name always wins
            // over the names handled below.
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

            // Reset explicitly, because the base call may have left found in any state.
            found = false;
            return null;
        }

        /// <inheritdoc select="summary"></inheritdoc>
        /// <param name="propertyName"><inheritdoc select="param[@name='propertyName']"></inheritdoc></param>
        /// <param name="value"><inheritdoc select="param[@name='value']"></inheritdoc></param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // A direct cast, so a value that is not a DiagnosticValueNeedsSubtypesEnum
                // (including null) throws instead of returning false.
                this.Dest = (DiagnosticValueNeedsSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // The "as" cast turns a non-string value into null, which clears BlueprintValue
                // instead of failing.
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <inheritdoc select="summary"></inheritdoc>
        /// <param name="xmlWriter"><inheritdoc select="param[@name='xmlWriter']"></inheritdoc></param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML form uses dashes, so DIAGNOSTIC_VALUE_NEEDS
            // is written as DIAGNOSTIC-VALUE-NEEDS; the read path reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attribute is omitted when the value is null, but an empty string is still
            // written.
            if (ReferenceEquals(this.BlueprintValue, null) == false)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <inheritdoc select="summary"></inheritdoc>
        /// <param name="xmlReader"><inheritdoc select="param[@name='xmlReader']"></inheritdoc></param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // This method handles one attribute per call, chosen by the reader's current attribute
            // name.
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticValueNeedsSubtypesEnum valueDest;

                // string contains underscores (no dashes)
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueDest, this, "Dest"))
                {
                    this.Dest = valueDest;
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
