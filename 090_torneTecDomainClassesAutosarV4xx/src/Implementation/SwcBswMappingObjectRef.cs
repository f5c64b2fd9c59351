/*
 * Models a reference to an object of the SWC-BSW mapping kind and handles its name-based property
 * access and its XML attributes. The reference keeps a Dest subtype tag next to the target that
 * the base class stores in TargetAsReferrable. Setting Target also sets Dest, and reading Target
 * hands the object back only while Dest still names that subtype. The type descriptor is built on
 * first read and cached in a static field. It lists the Dest and BlueprintValue descriptors taken
 * from the interface helpers. Every property and XML method lets the base class handle its own
 * names first and then covers DEST and BLUEPRINT-VALUE.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwcBswMappingObjectRef : AutosarObjectRef, ISwcBswMappingObjectRef
    {
        #region Auto-implemented properties
        /// <summary>
        /// Static cache shared by every instance of this class; it stays null until TypeDescriptor
        /// is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #region Attributes
        #region Public
        private SwcBswMappingSubtypesEnum _dest;
        public SwcBswMappingSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        private string _blueprintValue;
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }
        #endregion
        #endregion
        #region References
        #region Public
        public ISwcBswMapping Target
        {
            get
            {
                // Returns null when Dest holds any other subtype, even if a target is stored; the
                // as-cast also yields null if the stored object is not an ISwcBswMapping.
                if (Dest == SwcBswMappingSubtypesEnum.SWC_BSW_MAPPING)
                    return TargetAsReferrable as ISwcBswMapping;
                else
                    return null;
            }
            set
            {
                // Dest is set even when value is null, so clearing the target still leaves the tag
                // at SWC_BSW_MAPPING.
                TargetAsReferrable = value;
                Dest = SwcBswMappingSubtypesEnum.SWC_BSW_MAPPING;
            }
        }
        #endregion
        #endregion
        public SwcBswMappingObjectRef() : base()
        {
        }

        public SwcBswMappingObjectRef(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        /// <summary>
        /// A reference has no children, so the visitor sees only this node, and deleted references
        /// are not visited at all.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            visitor.Visit(this, role);
        }
        /// <summary>
        /// Declared with new to hide the base static property, so that
        /// AutosarObjectRef.TypeDescriptor below still yields the base descriptor to chain to.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwcBswMappingObjectRef));
                    _typeDescriptor.XsdName = "SwcBswMappingObjectRef";	// Name of complexType
                    _typeDescriptor.QualifiedName = "SwcBswMappingObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcBswMappingObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcBswMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Names known to the base class win; only names the base does not resolve reach the two
        /// checks below, and an unknown name ends with found false and a null result.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
		{
		    object baseResult = base.GetPropertyValue(propertyName, ref found);
		    if (found)
                return baseResult;
            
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
            found = false;
            return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
		    if (base.SetPropertyValue(propertyName, value) == true)
                return true;

            if (propertyName == "Dest")
            {
                // Unlike BlueprintValue this is an unboxing cast, so a null or incompatible value
                // throws instead of being stored.
                this.Dest = (SwcBswMappingSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, and a null value keeps the attribute out of the
                // XML on write.
                this.BlueprintValue = value as string;
                return true;
            }
		    return false;
		}

                public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");	// Start of attribute
            // Enum names use underscores while the XML uses hyphens, so SWC_BSW_MAPPING is written
            // as SWC-BSW-MAPPING; DEST is written on every call.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();


        if (BlueprintValue != null)
        {            
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");	// Start of attribute
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
        }

        }

        /// <summary>
        /// Handles the single attribute the reader is on, looked up by LocalName once the base
        /// class has had its turn.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {       
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
		    {        
                SwcBswMappingSubtypesEnum tmp;
                // Reverses the hyphen mapping from WriteAttributesAsXml; if parsing fails Dest
                // keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmp, this, "Dest"))
                {
                    this.Dest = tmp;
                }
                // Returning here stops the BLUEPRINT-VALUE check from running for the same
                // attribute.
                return;
            }
            {
		    if (xmlReader.LocalName == "BLUEPRINT-VALUE")
		    {        
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
            }
	   
        }
    }
}
