using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference whose target is any service interface element mapping; Dest records which mapping
    /// subtype the target is and is written as the DEST XML attribute.
    /// </summary>
    public class ServiceInterfaceElementMappingObjectRef : AutosarObjectRef,
        IServiceInterfaceElementMappingObjectRef
    {
        #region Fields

        /// <summary>
        /// Tag for the kind of target; Target's getter returns null unless this holds one of the
        /// five mapping values.
        /// </summary>
        private ServiceInterfaceElementMappingSubtypesEnum _dest;
        /// <summary>
        /// Optional; serialized only when not null.
        /// </summary>
        private string _blueprintValue;

        #endregion //Fields

        #region Construction and Destruction

        public ServiceInterfaceElementMappingObjectRef()
        {
        }

        /// <summary>
        ///  constructor that takes a parent
        /// </summary>
        /// <param name="parent">the parent element</param>
        public ServiceInterfaceElementMappingObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion //Construction and Destruction

        #region Properties

        /// <summary>
        /// Assigning Target sets this too, but setting Dest directly leaves the stored target
        /// untouched, so the two can disagree.
        /// </summary>
        public ServiceInterfaceElementMappingSubtypesEnum Dest
        {
            get => _dest;
            set => _dest = value;
        }

        public string BlueprintValue
        {
            get => _blueprintValue;
            set => _blueprintValue = value;
        }

        /// <summary>
        /// Destination object (IServiceInterfaceElementMapping)
        /// </summary>
        public IServiceInterfaceElementMapping Target
        {
            // Every recognised Dest value gives the same "as" cast. Dest only gates whether the
            // stored target is exposed at all.
            get
            {
                if (Dest == ServiceInterfaceElementMappingSubtypesEnum.SERVICE_INTERFACE_EVENT_MAPPING)
                    //we can use as here, because TargetAsReferrable must always be castable
                    return TargetAsReferrable as IServiceInterfaceElementMapping;
                if (Dest == ServiceInterfaceElementMappingSubtypesEnum.SERVICE_INTERFACE_FIELD_MAPPING)
                    //we can use as here, because TargetAsReferrable must always be castable
                    return TargetAsReferrable as IServiceInterfaceElementMapping;
                if (Dest == ServiceInterfaceElementMappingSubtypesEnum.SERVICE_INTERFACE_METHOD_MAPPING)
                    //we can use as here, because TargetAsReferrable must always be castable
                    return TargetAsReferrable as IServiceInterfaceElementMapping;
                if (Dest == ServiceInterfaceElementMappingSubtypesEnum.SERVICE_INTERFACE_TRIGGER_MAPPING)
                    //we can use as here, because TargetAsReferrable must always be castable
                    return TargetAsReferrable as IServiceInterfaceElementMapping;
                if (Dest == ServiceInterfaceElementMappingSubtypesEnum.SERVICE_INTERFACE_ELEMENT_MAPPING)
                    //we can use as here, because TargetAsReferrable must always be castable
                    return TargetAsReferrable as IServiceInterfaceElementMapping;
                // Reached for any Dest value outside the five mapping tags.
                return null;
            }
            set
            {
                // The target is stored before Dest is updated. A mapping object that is not an
                // IAutosarReferrableObject makes this explicit cast throw, so Dest keeps its old
                // value.
                TargetAsReferrable = (IAutosarReferrableObject) value;
                // The specific subtypes must be tested before the generic fallback below, because
                // any non-null value would also match that fallback.
                if (value is IServiceInterfaceEventMapping)
                {
                    Dest = ServiceInterfaceElementMappingSubtypesEnum.SERVICE_INTERFACE_EVENT_MAPPING;
                    return;
                }

                if (value is IServiceInterfaceFieldMapping)
                {
                    Dest = ServiceInterfaceElementMappingSubtypesEnum.SERVICE_INTERFACE_FIELD_MAPPING;
                    return;
                }

                if (value is IServiceInterfaceMethodMapping)
                {
                    Dest = ServiceInterfaceElementMappingSubtypesEnum.SERVICE_INTERFACE_METHOD_MAPPING;
                    return;
                }

                if (value is IServiceInterfaceTriggerMapping)
                {
                    Dest = ServiceInterfaceElementMappingSubtypesEnum.SERVICE_INTERFACE_TRIGGER_MAPPING;
                    return;
                }

                // Any other non-null mapping gets the generic element-mapping tag.
                if (value != null)
                {
                    Dest = ServiceInterfaceElementMappingSubtypesEnum.SERVICE_INTERFACE_ELEMENT_MAPPING;
                    return;
                }

                if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        /// <summary>
        /// Target of reference (type ServiceInterfaceEventMapping)
        /// </summary>
        public IServiceInterfaceEventMapping TargetAsServiceInterfaceEventMapping
        {
            // Returns null when the target is another mapping subtype or is not exposed through
            // Dest.
            get => Target as IServiceInterfaceEventMapping;
            set => Target = value;
        }

        /// <summary>
        /// Target of reference (type ServiceInterfaceFieldMapping)
        /// </summary>
        public IServiceInterfaceFieldMapping TargetAsServiceInterfaceFieldMapping
        {
            get => Target as IServiceInterfaceFieldMapping;
            set => Target = value;
        }

        /// <summary>
        /// Target of reference (type ServiceInterfaceMethodMapping)
        /// </summary>
        public IServiceInterfaceMethodMapping TargetAsServiceInterfaceMethodMapping
        {
            get => Target as IServiceInterfaceMethodMapping;
            set => Target = value;
        }

        /// <summary>
        /// Target of reference (type ServiceInterfaceTriggerMapping)
        /// </summary>
        public IServiceInterfaceTriggerMapping TargetAsServiceInterfaceTriggerMapping
        {
            get => Target as IServiceInterfaceTriggerMapping;
            set => Target = value;
        }

        #endregion //Properties

        #region Visitor pattern

        /// <summary>
        /// Deleted references are skipped, so a visitor never sees them.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }

        #endregion // Visitor pattern

        #region Objectmodeling

        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and cached in the static field. Nothing here
                // synchronises concurrent first calls.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ServiceInterfaceElementMappingObjectRef));
                    _typeDescriptor.XsdName = "ServiceInterfaceElementMappingObjectRef";
                    _typeDescriptor.QualifiedName = "ServiceInterfaceElementMappingObjectRef";
                    _typeDescriptor.Description =
                        "Object reference class. Valid target types are:     ServiceInterfaceEventMapping     ServiceInterfaceFieldMapping     ServiceInterfaceMethodMapping     ServiceInterfaceTriggerMapping";
                    // Base descriptor links this type into the AutosarObjectRef hierarchy for
                    // property and interface lookup.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    //we don't need all realized interfaces, only the most specializing ones
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IServiceInterfaceElementMappingObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Dest and BlueprintValue descriptors are reused from the interface
                    // descriptors rather than recreated, so the property names must match those
                    // entries.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IServiceInterfaceElementMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns type descriptor of this instance.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Generic top level getter.
        /// More efficient dynamic way to query properties than using reflection.
        /// </summary>
        /// <returns>Value of the property.</returns>
        /// <remarks>When value is of a primitive type it is boxed.
        /// Use typed getter to prevent boxing.</remarks>
        /// <param name = "propertyName">Name of the property.</param>
        /// <param name = "found">If operation was successful.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence; this class is asked only for names the base did not
            // resolve.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found) return obj;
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

            // Reset because the base call may have left found in any state.
            found = false;
            return null;
        }

        /// <summary>
        /// Generic top level setter.
        /// More efficient dynamic way to query properties than using reflection.
        /// </summary>
        /// <param name = "propertyName">Name of the property.</param>
        /// <param name = "value">Value to be set.</param>
        /// <returns>True on success</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with the getter, base properties are tried first.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "Dest")
            {
                // Unboxing cast: a value that is not this enum type throws InvalidCastException
                // instead of returning false.
                Dest = ((ServiceInterfaceElementMappingSubtypesEnum) value);
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string becomes null rather than failing.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        #endregion Objectmodeling

        #region AUTOSAR XML Serialization

        /// <summary>
        /// Write the attributes of this instance to the xml document
        /// </summary>
        /// <param name="xmlWriter">the XmlWriter</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // XML uses hyphens where enum names use underscores, e.g.
            // SERVICE_INTERFACE_EVENT_MAPPING becomes SERVICE-INTERFACE-EVENT-MAPPING. DEST is
            // always written.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // Omitted when null, so reading it back leaves the property null.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read the attributes for this instance from the xml document
        /// </summary>
        /// <param name="xmlReader">the XmlReader</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute; the reader is positioned on a single attribute, selected
            // here by local name.
            if (xmlReader.LocalName == "DEST")
            {
                ServiceInterfaceElementMappingSubtypesEnum result;
                // Reverses the write-side mapping: hyphens go back to underscores before parsing.
                // If parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<ServiceInterfaceElementMappingSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "Dest"))
                {
                    Dest = result;
                }
                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // Stored as read, with no conversion.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion //// AUTOSAR XML Serialization

        // all static members
        private static ITypeDescriptor _typeDescriptor;
    }
}
