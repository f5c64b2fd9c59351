/*
 * Models a typed AUTOSAR reference whose target must be a SecurityEventReportInstanceDefinition,
 * built on the base reference class that holds the actual target. The Dest enum records the
 * subtype of the referenced element. Setting Target also sets Dest, and reading Target gives a
 * result only while Dest names that subtype. Generic code reaches Dest and BlueprintValue through
 * name-based property access and a lazily built static type descriptor. In XML both travel as the
 * attributes DEST and BLUEPRINT-VALUE, handled after whatever the base class writes or reads.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;


    ///<summary>
    ///This element is a special AUTOSAR reference which shall be used to model references to an element of the type SecurityEventReportInstanceDefinition. [atpObjectRef, xml.sequenceOffset=30, atp.Status=candidate]
    ///</summary>
    public class SecurityEventReportInstanceDefinitionObjectRef : AutosarObjectRef, ISecurityEventReportInstanceDefinitionObjectRef
    {
        #region Fields
        /// <summary>
        /// Holds the subtype named by the DEST attribute. It keeps the enum's default value until a
        /// setter, Target or the XML reader assigns it.
        /// </summary>
        private SecurityEventReportInstanceDefinitionSubtypesEnum _dest;
        /// <summary>
        /// Null means the BLUEPRINT-VALUE attribute is left out on the next write.
        /// </summary>
        private string _blueprintValue;
        #endregion // Fields

        #region Constructors
        ///<summary>
        ///Default constructor for non-containment relation.
        ///</summary>
        public SecurityEventReportInstanceDefinitionObjectRef()
        {
        }

        ///<summary>
        ///Constructor for containment relation.
        ///</summary>
        public SecurityEventReportInstanceDefinitionObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion // Constructors

        #region IAutosarObjectRef Members

        ///<summary>
        ///Determines the subtype of the reference. [atpVariation(SecurityEventReportInstanceDefinition)]
        ///</summary>
        public SecurityEventReportInstanceDefinitionSubtypesEnum Dest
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

        ///<summary>
        ///Supports a string to specify a deviation or extension for the target. The meaning of this attribute is specific to the kind of the target. [atpVariation(AtpBlueprint), xml.attribute=true]
        ///</summary>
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

        ///<summary>
        ///Element that is referenced.
        ///</summary>
        public ISecurityEventReportInstanceDefinition Target
        {
            get
            {
                // The stored target is returned only when Dest names the definition subtype and
                // the object implements the interface. Otherwise this check or the as-cast yields
                // null.
                if (Dest == SecurityEventReportInstanceDefinitionSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_DEFINITION)
                {
                    return TargetAsReferrable as ISecurityEventReportInstanceDefinition;
                }
                return null;
            }
            set
            {
                // Dest is set after the target is stored, and it is set even when value is null,
                // so assigning null still marks the subtype.
                TargetAsReferrable = value;
                Dest = SecurityEventReportInstanceDefinitionSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_DEFINITION;
            }
        }
        #endregion // IAutosarObjectRef Members

        #region IAutosarObject Members

        /// <summary>
        /// A deleted reference is not reported to the visitor. The reference has no child objects,
        /// so the visitor only ever sees this one node.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            // Visit myself
            visitor.Visit(this, role);
        }
        #endregion // IAutosarObject Members

        #region TypeDescriptor
        /// <summary>
        /// Shared by all instances. It is filled on the first read of TypeDescriptor and reused
        /// after that.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        ///<summary>
        ///Assigned type descriptor.
        ///</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                //Build TypeDescriptior on demand
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SecurityEventReportInstanceDefinitionObjectRef))
                    {
                        XsdName = "SecurityEventReportInstanceDefinitionObjectRef",
                        QualifiedName = "SecurityEventReportInstanceDefinitionObjectRef",
                        BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventReportInstanceDefinitionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only Dest and BlueprintValue are listed as this class's properties. Their
                    // descriptors are taken from the interface helpers' descriptors rather than
                    // built anew.
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventReportInstanceDefinitionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        ///<summary>
        ///Gets the type descriptor for the associated type.
        ///</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // TypeDescriptor

        #region IPropertyAccess Members

        ///<summary>
        ///Allows getting property values.
        ///</summary>
        public override object? GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance, and only names it does not know fall through
            // to Dest and BlueprintValue. An unknown name ends with found set to false and a null
            // result.
            object? obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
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
            found = false;
            return null;
        }

        ///<summary>
        ///Allows setting property values.
        ///</summary>
        public override bool SetPropertyValue(string propertyName, object? value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // value must be a boxed SecurityEventReportInstanceDefinitionSubtypesEnum. A null
                // or differently typed value makes the unboxing cast throw.
                this.Dest = (SecurityEventReportInstanceDefinitionSubtypesEnum)value!;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null through the as-cast, which leaves the attribute
                // out on the next write.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion // IPropertyAccess Members

        #region Read/Write

        ///<summary>
        ///Writes the attributes of the instance to an XML writer.
        ///</summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores and the XML form uses hyphens, so
            // SECURITY_EVENT_REPORT_INSTANCE_DEFINITION is written as
            // SECURITY-EVENT-REPORT-INSTANCE-DEFINITION. DEST is written unconditionally, even
            // when Dest was never set.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // BLUEPRINT-VALUE
            if (!(this.BlueprintValue is null))
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        ///<summary>
        ///Reads the attributes of the instance from an XML reader.
        ///</summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // DEST
            if (xmlReader.LocalName == "DEST")
            {
                // Hyphens are turned back into underscores before parsing, which reverses the
                // write step. If parsing fails, Dest keeps its previous value; the helper receives
                // this object and the property name.
                if (XmlFormatUtilities.TryParseEnum<SecurityEventReportInstanceDefinitionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out SecurityEventReportInstanceDefinitionSubtypesEnum enumValue, this, "Dest"))
                {
                    this.Dest = enumValue;
                }
                return;
            }

            // BLUEPRINT-VALUE
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion // Read/Write

    }
}
