/*
 * Represents a reference whose destination kind is a startup config. On top of the base reference
 * it holds the destination kind (Dest) and an optional blueprint value. It hands out the resolved
 * target only when Dest is STARTUP_CONFIG. Name-based property get and set ask the base class
 * first and then fall back to Dest and BlueprintValue. XML writing and reading also run the base
 * class first and then handle the DEST and BLUEPRINT-VALUE attributes, mapping underscores in enum
 * names to hyphens and back.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class StartupConfigObjectRef : AutosarObjectRef, IStartupConfigObjectRef
    {
        #region Fields

        private StartupConfigSubtypesEnum _dest;
        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public StartupConfigObjectRef()
        {
        }

        public StartupConfigObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Methods

        public StartupConfigSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        public IStartupConfig Target
        {
            // Returns null when Dest is not STARTUP_CONFIG, even if a referrable is stored. It
            // also returns null when the stored referrable does not implement IStartupConfig.
            get { return Dest == StartupConfigSubtypesEnum.STARTUP_CONFIG ? (TargetAsReferrable as IStartupConfig) : null; }
            set
            {
                TargetAsReferrable = value;
                // Dest is set so that the getter returns the assigned target. Assigning null still
                // sets Dest to STARTUP_CONFIG.
                Dest = StartupConfigSubtypesEnum.STARTUP_CONFIG;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped, so visitors never see it.
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }

        #endregion

        #region IAutosarObject Members

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first access and then cached in the static field
                // for all later calls.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StartupConfigObjectRef));

                    _typeDescriptor.XsdName = "StartupConfigObjectRef";
                    _typeDescriptor.QualifiedName = "StartupConfigObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStartupConfigObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are not created here; they are looked up by name from
                    // the interface helpers' descriptors and reused.
                    _typeDescriptor.PropertyDescriptors.Add(IStartupConfigObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

        #endregion

        #region IAutosarObjectInternal members

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            // Base properties take precedence, so a name the base class resolves never reaches the
            // checks below.
            if (found) return result;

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

            // Resetting found lets callers tell an unknown name apart from a known property whose
            // value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "Dest")
            {
                // The unboxing cast throws if value is not a StartupConfigSubtypesEnum, including
                // when value is null.
                Dest = (StartupConfigSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string is stored as null, and the call still reports
                // success.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes all attributes of the AUTOSAR element in XML format. The conversion is the same as in
        /// the AUTOSAR XML schema. Inherited metaclass-specific implementations must always call its
        /// base class implementation first.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // ordering of method calls must not be changed!
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // The enum name is written with hyphens, so STARTUP_CONFIG becomes STARTUP-CONFIG.
            // DEST is always written, while BLUEPRINT-VALUE is written only when it is non-null.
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
        /// Reads an AUTOSAR attribute from AUTOSAR XML format using the passed XML reader.
        /// Inherited metaclass-specific implementations must always call its base class
        /// implementation first.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // ordering of method calls must not be changed!
            base.ReadAttributesFromXml(xmlReader);
            // Each call handles the single attribute the reader is positioned on. Names other than
            // these two are left to the base class.
            if (xmlReader.LocalName == "DEST")
            {
                StartupConfigSubtypesEnum val;
                // This reverses the write mapping, so STARTUP-CONFIG parses back to
                // STARTUP_CONFIG. If parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<StartupConfigSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
                    Dest = val;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The raw attribute text is stored unchanged, without any hyphen mapping.
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }

        #endregion
    }
}
