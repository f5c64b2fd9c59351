/*
 * Holds a reference to a DoIp logic target address props element. It stores a destination tag
 * (Dest) and an optional blueprint value, and the base class keeps the referenced object. The
 * Target property returns that object only while Dest names the one subtype, and setting Target
 * sets Dest to match. Lookup and update by property name go to the base class first and fall back
 * to Dest and BlueprintValue. For XML, Dest is written and read as the DEST attribute, with
 * underscores in the enum name swapped for hyphens.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DoIpLogicTargetAddressPropsObjectRef : AutosarObjectRef, IDoIpLogicTargetAddressPropsObjectRef
    {
        /// <summary>
        /// Holds the enum's default value until it is set. The Target getter checks it on every
        /// read.
        /// </summary>
        private DoIpLogicTargetAddressPropsSubtypesEnum _dest;
        /// <summary>
        /// While null, WriteAttributesAsXml leaves out the BLUEPRINT-VALUE attribute.
        /// </summary>
        private string _blueprintValue;
        
        /// <summary>
        /// Built on the first read of TypeDescriptor and shared by every instance after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #region Constructors

        /// <summary>
        /// Creates a new instance of type DoIpLogicTargetAddressPropsObjectRef.
        /// </summary>
        public DoIpLogicTargetAddressPropsObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type DoIpLogicTargetAddressPropsObjectRef.
        /// </summary>
        /// <param name="parent">Parent model element</param>
        public DoIpLogicTargetAddressPropsObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion // Constructors

        #region IDoIpLogicTargetAddressPropsObjectRef Members

        public DoIpLogicTargetAddressPropsSubtypesEnum Dest
        {
            get { return _dest; }
            set
            {
                _dest = value;
            }
        }
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set
            {
                _blueprintValue = value;
            }
        }
        public IDoIpLogicTargetAddressProps Target
        {
            get
            {
                // The object held in the base is returned only when Dest carries this tag. With
                // any other tag the result is null, even if TargetAsReferrable is set. If the held
                // object is not an IDoIpLogicTargetAddressProps, the "as" cast also gives null.
                if (Dest == DoIpLogicTargetAddressPropsSubtypesEnum.DO_IP_LOGIC_TARGET_ADDRESS_PROPS)
                {
                    return TargetAsReferrable as IDoIpLogicTargetAddressProps;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                TargetAsReferrable = value;
                // Dest is set after the object is stored so that a later get returns it. Assigning
                // null still sets Dest.
                Dest = DoIpLogicTargetAddressPropsSubtypesEnum.DO_IP_LOGIC_TARGET_ADDRESS_PROPS;
            }
        }

        #endregion // IDoIpLogicTargetAddressPropsObjectRef Members

        #region IAutsarObject Members

        /// <summary>
        /// Accepts visitor
        /// </summary>
        /// <param name="visitor">Visitor</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not passed to the visitor. It has no children, so
            // CurrentLevel is left unchanged.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion  // IAutsarObject Members

        #region Type descriptor

        /// <summary>
        /// This instance's type descriptor.
        /// </summary>
        /// <remarks>Note that this is a static property. If you need information about a specific AUTOSAR entity, use its GetTypeDescriptor
        ///                    method.</remarks>
        /// <value>The type descriptor</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is filled in only on the first read. Later reads return the
                    // cached instance unchanged.
                    _typeDescriptor = new TypeDescriptor(typeof(DoIpLogicTargetAddressPropsObjectRef));
                    _typeDescriptor.XsdName = "DoIpLogicTargetAddressPropsObjectRef";
                    _typeDescriptor.QualifiedName = "DoIpLogicTargetAddressPropsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpLogicTargetAddressPropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors. Only Dest and BlueprintValue are added here.
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpLogicTargetAddressPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Retrieves the type descriptor instance for this instance's runtime type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // Type descriptor

        #region Property access

        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="found">Indicates if property was found</param>
        /// <returns>Value of the specified property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows overrides the cases below.
            var basePropertyValue = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return basePropertyValue;
            }

            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
            }

            // For an unknown name, the caller receives found = false and null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="value">Property value</param>
        /// <returns>True if successful, otherwise false</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Dest":
                    // This unboxing cast throws InvalidCastException for a value of an unrelated
                    // type, and NullReferenceException for null.
                    Dest = (DoIpLogicTargetAddressPropsSubtypesEnum) value;
                    return true;
                case "BlueprintValue":
                    // A value that is not a string becomes null, and the method still reports
                    // success.
                    BlueprintValue = value as string;
                    return true;
            }
            
            return false;
        }

        #endregion // Property access

        #region XML serialization

        /// <summary>
        /// Write attributes as XML.
        /// </summary>
        /// <param name = "xmlWriter">Writer to write into</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written. For example, DO_IP_LOGIC_TARGET_ADDRESS_PROPS becomes
            // DO-IP-LOGIC-TARGET-ADDRESS-PROPS.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // An empty string is not null, so it is still written as an empty attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read attributes as XML.
        /// </summary>
        /// <param name = "xmlReader">Reader to read from</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Dispatches on the local name of the attribute the reader is on. Names not listed
            // here are ignored.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    {
                        DoIpLogicTargetAddressPropsSubtypesEnum temp;
                        // Hyphens are turned back into underscores before parsing. If parsing
                        // fails, Dest keeps its previous value. The object and the property name
                        // are passed to the parse helper.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out temp, this, "Dest"))
                        {
                            Dest = temp;
                        }
                        return;
                    }
                
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    return;
                
            }
        }
        #endregion // XML serialization

    }
}
