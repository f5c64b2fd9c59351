namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Typed reference whose Dest records which kind of non-OS module instantiation the target is.
    /// The target object lives in the base class as TargetAsReferrable, so Dest and the target are
    /// two separate pieces of state that only the Target setter keeps in step.
    /// </summary>
    public class NonOsModuleInstantiationObjectRef : AutosarObjectRef, INonOsModuleInstantiationObjectRef
    {
        /// <summary>
        /// Written as the DEST attribute on every serialization, even when no target was ever set.
        /// In that case it keeps the enum's default value.
        /// </summary>
        private NonOsModuleInstantiationSubtypesEnum _dest;
        /// <summary>
        /// Optional. When null, no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// Built lazily by the static TypeDescriptor property and shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Initializes an instance of type "NonOsModuleInstantiationObjectRef".</summary>
        public NonOsModuleInstantiationObjectRef()
        {
        }

        /// <summary>Initializes an instance of type "NonOsModuleInstantiationObjectRef" with a parent element.</summary>
        public NonOsModuleInstantiationObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Provides access to the enum object that defines the type of the referenced object.
        /// </summary>
        public NonOsModuleInstantiationSubtypesEnum Dest
        {
            // Plain field access. Reading Dest does not look at the target object.
            get { return _dest; }
            // Setting Dest alone does not change the target, so Dest can be made to disagree with
            // the object actually referenced.
            set { _dest = value; }
        }

        /// <summary>
        /// Provides access to the attribute BLUEPRINT-VALUE.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>Provides access to the referenced target.</summary>
        public INonOsModuleInstantiation Target
        {
            // Every recognised Dest value leads to the same cast of the stored target. The result
            // depends only on whether the stored object implements INonOsModuleInstantiation. Dest
            // only decides between that cast and null.
            get
            {
                // The branches are checked in the same order as the setter, although here the
                // order does not change the result.
                if (Dest == NonOsModuleInstantiationSubtypesEnum.ADAPTIVE_FIREWALL_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.CM_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.CRYPTO_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.DO_IP_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.GENERIC_DIAGNOSTIC_TRANSPORT_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.GENERIC_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.IAM_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.IDSM_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.LOG_AND_TRACE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.NM_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.SOVD_GATEWAY_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.SOVD_SERVER_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.STATE_MANAGEMENT_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.TIME_SYNC_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.UCM_MASTER_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.UCM_SUBORDINATE_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.IDS_PLATFORM_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.SOVD_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.UCM_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                if (Dest == NonOsModuleInstantiationSubtypesEnum.NON_OS_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as INonOsModuleInstantiation;
                }

                // Any Dest value not listed above gives null, even when a target object is stored.
                return null;
            }

            // The target is stored before its type is checked. An object of an unknown type is
            // therefore already assigned when the exception below is thrown, and Dest keeps its
            // previous value.
            set
            {
                // Assigning null stores null here and then skips the throw, so the target is
                // cleared and Dest is kept.
                TargetAsReferrable = value;

                // The first matching interface wins. An object implementing several of these
                // interfaces gets the Dest of the earliest test, so keep more specific interfaces
                // above the ones they derive from.
                if (value is IAdaptiveFirewallModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.ADAPTIVE_FIREWALL_MODULE_INSTANTIATION;
                }
                else if (value is ICmModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.CM_MODULE_INSTANTIATION;
                }
                else if (value is ICryptoModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.CRYPTO_MODULE_INSTANTIATION;
                }
                else if (value is IDoIpInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.DO_IP_INSTANTIATION;
                }
                else if (value is IGenericDiagnosticTransportInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.GENERIC_DIAGNOSTIC_TRANSPORT_INSTANTIATION;
                }
                else if (value is IGenericModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.GENERIC_MODULE_INSTANTIATION;
                }
                else if (value is IIamModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.IAM_MODULE_INSTANTIATION;
                }
                else if (value is IIdsmModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.IDSM_MODULE_INSTANTIATION;
                }
                else if (value is ILogAndTraceInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.LOG_AND_TRACE_INSTANTIATION;
                }
                else if (value is INmInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.NM_INSTANTIATION;
                }
                else if (value is ISovdGatewayInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.SOVD_GATEWAY_INSTANTIATION;
                }
                else if (value is ISovdServerInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.SOVD_SERVER_INSTANTIATION;
                }
                else if (value is IStateManagementModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.STATE_MANAGEMENT_MODULE_INSTANTIATION;
                }
                else if (value is ITimeSyncModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.TIME_SYNC_MODULE_INSTANTIATION;
                }
                else if (value is IUcmMasterModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.UCM_MASTER_MODULE_INSTANTIATION;
                }
                else if (value is IUcmSubordinateModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.UCM_SUBORDINATE_MODULE_INSTANTIATION;
                }
                else if (value is IIdsPlatformInstantiation)
                {
                    // These three tests sit after the sixteen listed in the type description and
                    // before the catch-all INonOsModuleInstantiation test.
                    Dest = NonOsModuleInstantiationSubtypesEnum.IDS_PLATFORM_INSTANTIATION;
                }
                else if (value is ISovdModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.SOVD_MODULE_INSTANTIATION;
                }
                else if (value is IUcmModuleInstantiation)
                {
                    Dest = NonOsModuleInstantiationSubtypesEnum.UCM_MODULE_INSTANTIATION;
                }
                else if (value is INonOsModuleInstantiation)
                {
                    // Catch-all for any INonOsModuleInstantiation that matched none of the more
                    // specific interfaces above.
                    Dest = NonOsModuleInstantiationSubtypesEnum.NON_OS_MODULE_INSTANTIATION;
                }
                else
                {
                    // Only reached for a target that is not an INonOsModuleInstantiation.
                    if (value != null) throw new AutosarArgumentOutOfRangeException(string.Format("Invalid type of target object: {0}", value.GetType().Name));
                }
            }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "ADAPTIVE-FIREWALL-MODULE-INSTANTIATION".
        /// </summary>
        public IAdaptiveFirewallModuleInstantiation TargetAsAdaptiveFirewallModuleInstantiation
        {
            // Returns null when the target has a different type, because Target yields a
            // base-typed object and the as cast fails.
            get { return Target as IAdaptiveFirewallModuleInstantiation; }
            // Goes through the Target setter, so Dest is derived from the runtime type of the
            // value, not from this property's declared type.
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "CM-MODULE-INSTANTIATION".
        /// </summary>
        public ICmModuleInstantiation TargetAsCmModuleInstantiation
        {
            get { return Target as ICmModuleInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "CRYPTO-MODULE-INSTANTIATION".
        /// </summary>
        public ICryptoModuleInstantiation TargetAsCryptoModuleInstantiation
        {
            get { return Target as ICryptoModuleInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "DO-IP-INSTANTIATION".
        /// </summary>
        public IDoIpInstantiation TargetAsDoIpInstantiation
        {
            get { return Target as IDoIpInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "GENERIC-DIAGNOSTIC-TRANSPORT-INSTANTIATION".
        /// </summary>
        public IGenericDiagnosticTransportInstantiation TargetAsGenericDiagnosticTransportInstantiation
        {
            get { return Target as IGenericDiagnosticTransportInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "GENERIC-MODULE-INSTANTIATION".
        /// </summary>
        public IGenericModuleInstantiation TargetAsGenericModuleInstantiation
        {
            get { return Target as IGenericModuleInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "IAM-MODULE-INSTANTIATION".
        /// </summary>
        public IIamModuleInstantiation TargetAsIamModuleInstantiation
        {
            get { return Target as IIamModuleInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "IDSM-MODULE-INSTANTIATION".
        /// </summary>
        public IIdsmModuleInstantiation TargetAsIdsmModuleInstantiation
        {
            get { return Target as IIdsmModuleInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "LOG-AND-TRACE-INSTANTIATION".
        /// </summary>
        public ILogAndTraceInstantiation TargetAsLogAndTraceInstantiation
        {
            get { return Target as ILogAndTraceInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "NM-INSTANTIATION".
        /// </summary>
        public INmInstantiation TargetAsNmInstantiation
        {
            get { return Target as INmInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "SOVD-GATEWAY-INSTANTIATION".
        /// </summary>
        public ISovdGatewayInstantiation TargetAsSovdGatewayInstantiation
        {
            get { return Target as ISovdGatewayInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "SOVD-SERVER-INSTANTIATION".
        /// </summary>
        public ISovdServerInstantiation TargetAsSovdServerInstantiation
        {
            get { return Target as ISovdServerInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "STATE-MANAGEMENT-MODULE-INSTANTIATION".
        /// </summary>
        public IStateManagementModuleInstantiation TargetAsStateManagementModuleInstantiation
        {
            get { return Target as IStateManagementModuleInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "TIME-SYNC-MODULE-INSTANTIATION".
        /// </summary>
        public ITimeSyncModuleInstantiation TargetAsTimeSyncModuleInstantiation
        {
            get { return Target as ITimeSyncModuleInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "UCM-MASTER-MODULE-INSTANTIATION".
        /// </summary>
        public IUcmMasterModuleInstantiation TargetAsUcmMasterModuleInstantiation
        {
            get { return Target as IUcmMasterModuleInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Convenience method: Provides access to the referenced target; valid only if Dest is "UCM-SUBORDINATE-MODULE-INSTANTIATION".
        /// </summary>
        public IUcmSubordinateModuleInstantiation TargetAsUcmSubordinateModuleInstantiation
        {
            get { return Target as IUcmSubordinateModuleInstantiation; }
            set { Target = value; }
        }

        /// <summary>
        /// Accepts a visitor visiting the object's tree, see visitor pattern.<br/>
        /// The accept method calls "Visit" on the given visitor.<br/>
        /// Example: visitor.Visit(this).
        /// </summary>
        /// <param name="visitor">Example <see cref="CopyDeep"/>.</param>
        /// <param name="role">Indicates the role of the given object (optional).</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped completely, so visitors never see it.
            if (IsDeleted)
            {
                return;
            }

            // A reference has no child nodes, so the visitor's level is not changed here.
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Provides access to the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The check is not synchronized, so two threads calling this at the same time may
                // each build a descriptor. The last one assigned wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(NonOsModuleInstantiationObjectRef));
                    // Unlike element types, this XsdName uses the class name and not the
                    // hyphenated XML tag.
                    _typeDescriptor.XsdName = "NonOsModuleInstantiationObjectRef";
                    _typeDescriptor.QualifiedName = "NonOsModuleInstantiationObjectRef";
                    // The list here names sixteen target types. The Target setter also accepts
                    // IdsPlatform, SovdModule and UcmModule instantiations and the generic
                    // NonOsModuleInstantiation.
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     AdaptiveFirewallModuleInstantiation     CmModuleInstantiation     CryptoModuleInstantiation     DoIpInstantiation     GenericDiagnosticTransportInstantiation     GenericModuleInstantiation     IamModuleInstantiation     IdsmModuleInstantiation     LogAndTraceInstantiation     NmInstantiation     SovdGatewayInstantiation     SovdServerInstantiation     StateManagementModuleInstantiation     TimeSyncModuleInstantiation     UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name, so these
                    // keys must match the property names used in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(INonOsModuleInstantiationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>Returns the type descriptor.</summary>
        /// <returns>Reference to the instance of type <see cref="ITypeDescriptor"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the object's property value for the given property name and signals success by "return true".<br/>
        /// Signals failure by "return false" if the property name is not a member of this type descriptor.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Set to false if given property was not found.</param>
        /// <returns>Value of the property (or null if property was not found).</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are looked up first and shadow any same-named property
            // declared here.
            object baseValue = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return baseValue;
            }

            if (propertyName == "Dest")
            {
                found = true;
                // The enum is returned boxed.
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

        /// <summary>
        /// Sets the object's property value for the given property name and signals success by "return true".<br/>
        /// Signals failure by "return false" if the property name is not a member of this type descriptor.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">Tne new value of the property.</param>
        /// <returns>True if given property was found or false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name. The checks below only run
            // when it reports the name as unknown.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // An unboxing cast. A value that is not this enum type, including null, throws
                // InvalidCastException.
                Dest = (NonOsModuleInstantiationSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null rather than throwing, which removes the
                // attribute on the next write.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the XML attributes of the type.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names are turned into XML form by swapping underscores for hyphens, for example
            // CM_MODULE_INSTANTIATION becomes CM-MODULE-INSTANTIATION. ReadAttributesFromXml
            // reverses this.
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
        /// Reads the element's XML attributes and the attributes of all base classes.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> to be used.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Called once per attribute while the reader is positioned on it. The base class may
            // also consume the same attribute, and the name checks below only handle the
            // attributes this class adds.
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
                // Hyphens are turned back into underscores before parsing. When parsing fails,
                // Dest is left unchanged. The parse helper is given this object and the property
                // name.
                if (XmlFormatUtilities.TryParseEnum<NonOsModuleInstantiationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var resultEnum, this, "Dest"))
                {
                    Dest = resultEnum;
                }

                // Returns whether or not parsing succeeded, so a bad DEST value never falls
                // through to the check below.
                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
