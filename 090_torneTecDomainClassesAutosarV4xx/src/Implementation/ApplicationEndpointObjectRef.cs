/*
 * Holds a reference to an application endpoint as a DEST subtype tag plus an optional blueprint
 * value, all stored as XML attributes rather than child elements. The Target getter gives back the
 * referenced object only while Dest is APPLICATION_ENDPOINT, and the setter forces Dest to that
 * value. Access by property name always asks the base class first and only then handles Dest and
 * BlueprintValue. The type descriptor is built on first access and cached in a static field shared
 * by every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ApplicationEndpointObjectRef : AutosarObjectRef, IApplicationEndpointObjectRef
    {
        #region Fields

        /// <summary>
        /// Until something assigns it, this holds the enum's default value.
        /// </summary>
        private ApplicationEndpointSubtypesEnum _dest;
        private string _blueprintValue;
        /// <summary>
        /// Shared by all instances; filled the first time TypeDescriptor is read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion // Fields

        #region Constructors

        public ApplicationEndpointObjectRef()
        {
        }

        public ApplicationEndpointObjectRef(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        #endregion // Constructors

        #region IApplicationEndpointObjectRef Members

        public ApplicationEndpointSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        public IApplicationEndpoint Target
        {
            // Yields null in two cases: when Dest names another subtype, or when the referrable
            // target does not implement IApplicationEndpoint, because of the "as" cast.
            get { return (Dest == ApplicationEndpointSubtypesEnum.APPLICATION_ENDPOINT) ? TargetAsReferrable as IApplicationEndpoint : null; }
            set 
            { 
                TargetAsReferrable = value; 
                // Dest is set after the target, so a later read of Target passes the subtype
                // check. This happens even when the value assigned is null.
                Dest = ApplicationEndpointSubtypesEnum.APPLICATION_ENDPOINT; 
            }
        }

        #endregion // IApplicationEndpointObjectRef Members


        #region IAutosarObjectBase Members

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // avoid double visiting of removed objects
            if (IsDeleted)
                return;

            // A reference has no child objects, so unlike container classes it does not raise the
            // visitor level or descend.
            visitor.Visit(this, role);
        }

        #endregion // IAutosarObjectBase Members


        #region Type Descriptor

        /// <summary>
        /// "new" hides AutosarObjectRef.TypeDescriptor. The base descriptor is still chained below
        /// through BaseTypeDescriptor.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApplicationEndpointObjectRef));
                    _typeDescriptor.XsdName = "ApplicationEndpointObjectRef";
                    _typeDescriptor.QualifiedName = "ApplicationEndpointObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    //Add listed interface descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationEndpointObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    //Add inherited listed property descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // Only Dest and BlueprintValue are added here; they are fetched by name from
                    // the interface helpers' descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // Type Descriptor

        #region Property serialization

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base names take priority: when the base reports found, its value is returned and the
            // switch below is never reached.
            var baseResult = base.GetPropertyValue(propertyName, ref found);

            if (found)
                return baseResult;

            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;

                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
            }

            // Unknown names report found = false, so callers can tell a missing property from one
            // whose value is null.
            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Dest":
                    // Unboxing cast: a null value throws NullReferenceException, and an unrelated
                    // type throws InvalidCastException.
                    Dest = (ApplicationEndpointSubtypesEnum)value;
                    return true;

                case "BlueprintValue":
                    // A non-string value becomes null, which removes the attribute on the next
                    // write.
                    BlueprintValue = value as string;
                    return true;
            }

            return false;
        }

        #endregion // Property serialization

        #region IXmlFormat Members

        /// <inheritdoc />
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // XML uses hyphens where enum names use underscores; for example, APPLICATION_ENDPOINT
            // is written as APPLICATION-ENDPOINT. DEST is always written, while BLUEPRINT-VALUE
            // only appears when it is non-null.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <inheritdoc />
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Dispatches on the current attribute's local name; names other than DEST and
            // BLUEPRINT-VALUE are left to the base call above.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    ApplicationEndpointSubtypesEnum destValue;
                    // Reverses the write mapping by turning hyphens back into underscores before
                    // parsing. If parsing fails, Dest keeps whatever value it had before.
                    if(XmlFormatUtilities.TryParseEnum<ApplicationEndpointSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                        Dest = destValue;
                    break;
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }

        #endregion // IXmlFormat Members
    }
}
