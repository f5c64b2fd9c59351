using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference to a build action environment.
    /// </summary>
    public class BuildActionEnvironmentObjectRef : AutosarObjectRef, IBuildActionEnvironmentObjectRef
    {
        #region Fields

        private BuildActionEnvironmentSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionEnvironmentObjectRef"/> class.
        /// </summary>
        public BuildActionEnvironmentObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionEnvironmentObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public BuildActionEnvironmentObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region BuildActionEnvironmentObjectRef Members

        /// <summary>
        /// Gets or sets the dest.
        /// </summary>
        /// <returns>A BuildActionEnvironmentSubtypesEnum.</returns>
        public BuildActionEnvironmentSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Gets or sets the blueprint value.
        /// </summary>
        /// <returns>A string.</returns>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        /// <returns>A IBuildActionEnvironment.</returns>
        public IBuildActionEnvironment Target
        {
            get
            {
                // Target yields an object only when Dest names the build action environment
                // subtype. Any other Dest gives null, even if a referrable target is stored.
                switch (Dest)
                {
                    case BuildActionEnvironmentSubtypesEnum.BUILD_ACTION_ENVIRONMENT:
                        return TargetAsReferrable as IBuildActionEnvironment;
                    default:
                        return default(IBuildActionEnvironment);
                }
            }
            set
            {
                // The cast throws if the value does not implement IAutosarReferrableObject, while
                // null passes through. Dest is set afterwards in every case, so assigning null
                // still leaves Dest at the environment subtype.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                Dest = BuildActionEnvironmentSubtypesEnum.BUILD_ACTION_ENVIRONMENT;
            }
        }

        #endregion

        #region IVisitable Members

        /// <summary>
        /// Accept a visitor as defined in the Visitor Pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this object as an aggregated child element of the visited parent element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            //// handle has already been deleted -> exclude from visiting
            if (IsDeleted)
            {
                // Deleted references are skipped, so the visitor never sees them.
                return;
            }

            //// Invoke Visiting the current Object
            visitor.Visit(this, role);
        }

        #endregion

        #region IAutosarObject Members

        #region ITypedElement Members

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>An ITypeDescriptor.</returns>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached for the type. The check and
                // assignment are not synchronized, so concurrent first calls may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor =
                        new TypeDescriptor(
                            typeof(BuildActionEnvironmentObjectRef));
                    // XsdName here is the class name, not a hyphenated XML tag.
                    _typeDescriptor.XsdName = "BuildActionEnvironmentObjectRef";
                    _typeDescriptor.QualifiedName = "BuildActionEnvironmentObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionEnvironmentObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionEnvironmentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>An ITypeDescriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">If true, found.</param>
        /// <returns>An object.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties take precedence, so a name the base class knows is never
            // looked up here.
            var baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }

            switch(propertyName)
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
        /// Sets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns>True if the operation succeeds, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch(propertyName)
            {
                case "Dest":
                    // This is an unboxing cast: a value of another type, or null, throws
                    // InvalidCastException.
                    Dest = (BuildActionEnvironmentSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // A value that is not a string is stored as null instead of throwing.
                    BlueprintValue = value as string;
                    return true;
            }

            return false;
        }

        #endregion

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Write all identifying attributes into the XML defined by the given writer.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            /// create the XML...
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores where the XML uses hyphens, so
            // BUILD_ACTION_ENVIRONMENT is written as BUILD-ACTION-ENVIRONMENT. The reader reverses
            // this substitution.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is left out when null, whereas DEST is always written, even at the
            // enum default.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads from the XML.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            /// read the XML...
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    BuildActionEnvironmentSubtypesEnum destValue;
                    // Hyphens are turned back into underscores to match the enum member names.
                    // When parsing fails, the previous Dest is kept. The utility receives this
                    // object and the name "Dest".
                    if (XmlFormatUtilities.TryParseEnum<BuildActionEnvironmentSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out destValue, this, "Dest"))
                    {
                        Dest = destValue;
                    }
                    break;

                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }

        #endregion
    }
}
