/*
 * Represents a reference to a CpSoftwareClusterServiceResource. It stores a DEST kind value and an
 * optional blueprint value, while the referenced object itself is kept by the base class as
 * TargetAsReferrable. Target gives a typed view of that object only when Dest names this resource
 * kind. Both values are written and read as XML attributes, and Dest is converted between its enum
 * name and the hyphenated attribute text.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class CpSoftwareClusterServiceResourceObjectRef : AutosarObjectRef, ICpSoftwareClusterServiceResourceObjectRef
    {
        /// <summary>
        /// Holds the enum's zero value until it is set, read from XML, or set through the Target
        /// setter.
        /// </summary>
        private CpSoftwareClusterServiceResourceSubtypesEnum _dest;
        /// <summary>
        /// Optional: the BLUEPRINT-VALUE attribute is written only while this is not null.
        /// </summary>
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        public CpSoftwareClusterServiceResourceObjectRef()
        {
        }

        public CpSoftwareClusterServiceResourceObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #region Properties
        public CpSoftwareClusterServiceResourceSubtypesEnum Dest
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
        /// <summary>
        /// The getter returns the stored target only when Dest is
        /// CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE. It returns null when Dest is anything else, or
        /// when the stored object is not an ICpSoftwareClusterServiceResource. The setter also sets
        /// Dest, so a value just assigned is read back unchanged, and even assigning null sets
        /// Dest.
        /// </summary>
        public ICpSoftwareClusterServiceResource Target
        {
            get
            {
                if (Dest == CpSoftwareClusterServiceResourceSubtypesEnum.CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE)
                {
                    return TargetAsReferrable as ICpSoftwareClusterServiceResource;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                Dest = CpSoftwareClusterServiceResourceSubtypesEnum.CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE;
            }
        }
        #endregion

        #region IVisitable  members
        /// <summary>
        /// A reference is a leaf: it visits only itself, and a deleted one is skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string? role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        #endregion

        #region ITypeDescriptor implementation

        /// <summary>
        /// Built once on first access. Its XsdName is the class name, not a hyphenated XML element
        /// name.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterServiceResourceObjectRef));
                    _typeDescriptor.XsdName = "CpSoftwareClusterServiceResourceObjectRef";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterServiceResourceObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterServiceResourceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterServiceResourceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject  members
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Check if a TypeProperty with the given name is defined in supertypes
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            // Check if this object has a TypeProperty with the given name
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
        /// <summary>
        /// Dest is unboxed with a direct cast. A null value, or a value that is not this enum,
        /// throws instead of returning false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Check if a TypeProperty with the given name is defined in supertypes
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // Check if this object has a TypeProperty with the given name
            if (propertyName == "Dest")
            {
                Dest = (CpSoftwareClusterServiceResourceSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion

        #region IXmlFormat methods
        /// <summary>
        /// DEST is always written, even if never set. Underscores in the enum name become hyphens,
        /// so CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE is written as
        /// "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE".
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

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
        /// <summary>
        /// Handles the attribute the reader is currently on. For DEST, hyphens are turned back into
        /// underscores before parsing, which reverses WriteAttributesAsXml. If the parse fails,
        /// Dest keeps its previous value.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Read the Attribute with the name DEST.
            if (xmlReader.LocalName == "DEST")
            {
                if (XmlFormatUtilities.TryParseEnum<CpSoftwareClusterServiceResourceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out CpSoftwareClusterServiceResourceSubtypesEnum dest, this, nameof(Dest)))
                    Dest = dest;
                // Returning here means one attribute is handled per call and the BLUEPRINT-VALUE
                // check is skipped.
                return;
            }
            // Read the Attribute with the name BLUEPRINT-VALUE.
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
