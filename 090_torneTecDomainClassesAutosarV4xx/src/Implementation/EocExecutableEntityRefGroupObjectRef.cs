using System;
using System.CodeDom.Compiler;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents a reference to a EocExecutableEntityRefGroup.
    /// </summary>
#if !NET20
    [GeneratedCode("Autosar Factory Generator", "3.0")]
#endif
    [Serializable]
    public class EocExecutableEntityRefGroupObjectRef : AutosarObjectRef, IEocExecutableEntityRefGroupObjectRef
    {
        private EocExecutableEntityRefGroupSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the EocExecutableEntityRefGroupObjectRef class.
        /// </summary>
        public EocExecutableEntityRefGroupObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EocExecutableEntityRefGroupObjectRef class with a parent.
        /// </summary>
        public EocExecutableEntityRefGroupObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the Dest attribute.
        /// </summary>
        public EocExecutableEntityRefGroupSubtypesEnum Dest { get { return _dest; } set { _dest = value; } }
        /// <summary>
        /// Gets or sets the BlueprintValue attribute.
        /// </summary>
        public string BlueprintValue { get { return _blueprintValue; } set { _blueprintValue = value; } }

        /// <summary>
        /// Gets or sets the target EOC-EXECUTABLE-ENTITY-REF-GROUP.
        /// </summary>
        public IEocExecutableEntityRefGroup Target { get { return (Dest == EocExecutableEntityRefGroupSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF_GROUP) ? TargetAsReferrable as IEocExecutableEntityRefGroup : null; } set { TargetAsReferrable = value; Dest = EocExecutableEntityRefGroupSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF_GROUP; } }


        /// <summary>
        /// Accepts visitors.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the type descriptor of the EocExecutableEntityRefGroupObjectRef type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EocExecutableEntityRefGroupObjectRef));
                    _typeDescriptor.XsdName = "EocExecutableEntityRefGroupObjectRef";
                    _typeDescriptor.QualifiedName = "EocExecutableEntityRefGroupObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEocExecutableEntityRefGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the EocExecutableEntityRefGroupObjectRef instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a specific property.
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        /// <param name="found">Indicates if the property could be found.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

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
        /// Sets the value of a specific property.
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>True, if the property could be set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                Dest = (EocExecutableEntityRefGroupSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the attributes of this object as XML to a XmlWriter.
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
        /// Reads the attributes of this object from a XmlReader.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
                EocExecutableEntityRefGroupSubtypesEnum enumValue;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
                {
                    Dest = enumValue;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
