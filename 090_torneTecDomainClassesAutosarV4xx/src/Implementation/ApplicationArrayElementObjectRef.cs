/*
 * Describes a typed reference to an application array element. It stores the kind of destination
 * as an enum and an optional blueprint value, and it writes and reads both as the XML attributes
 * DEST and BLUEPRINT-VALUE. The target object itself is resolved through the base class's
 * TargetAsReferrable, and the Target property filters that object by Dest.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ApplicationArrayElementObjectRef
    /// </summary>
    public class ApplicationArrayElementObjectRef : AutosarObjectRef, IApplicationArrayElementObjectRef
    {
        /// <summary>
        /// Defaults to the enum's zero member until it is set or read from XML.
        /// </summary>
        private ApplicationArrayElementSubtypesEnum _dest;
        /// <summary>
        /// A null value means the BLUEPRINT-VALUE attribute is omitted when writing.
        /// </summary>
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        public ApplicationArrayElementObjectRef()
        {
        }

        public ApplicationArrayElementObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// See <see cref="IApplicationArrayElementObjectRef.Dest"/>
        /// </summary>
        public ApplicationArrayElementSubtypesEnum Dest { get => _dest; set => _dest = value; }

        /// <summary>
        /// See <see cref="IApplicationArrayElementObjectRef.BlueprintValue"/>
        /// </summary>
        public string BlueprintValue { get => _blueprintValue; set => _blueprintValue = value; }

        /// <summary>
        /// See <see cref="IApplicationArrayElementObjectRef.Target"/>
        /// </summary>
        public IApplicationArrayElement Target { get => Dest == ApplicationArrayElementSubtypesEnum.APPLICATION_ARRAY_ELEMENT ? TargetAsReferrable as IApplicationArrayElement : null; set { TargetAsReferrable = value; Dest = ApplicationArrayElementSubtypesEnum.APPLICATION_ARRAY_ELEMENT; } }

        /// <summary>
        /// A reference has no aggregated children, so only this object is visited and the visitor's
        /// level is left unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit<ApplicationArrayElementObjectRef>(this, role);
        }

        /// <summary>
        /// Type descriptor of <see cref="ApplicationArrayElementObjectRef"/>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Built once on first access and shared by all instances; only Dest and BlueprintValue
            // are added as this type's own property descriptors.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ApplicationArrayElementObjectRef));
                    _typeDescriptor.XsdName = "ApplicationArrayElementObjectRef";
                    _typeDescriptor.QualifiedName = "ApplicationArrayElementObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    var interfaces = (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors;
                    interfaces.Add(IApplicationArrayElementObjectRefHelper.TypeDescriptor);
                    interfaces.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    interfaces.Add(IRefHelper.TypeDescriptor);
                    interfaces.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    var properties = (ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors;
                    properties.Add(IApplicationArrayElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    properties.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

        /// <summary>
        /// Base properties take precedence over these two, and found is reset to false for any
        /// other name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) { return value; }
            if (propertyName == "Dest") { found = true; return Dest; }
            if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            // Unboxing a null value into the enum throws, so Dest cannot be cleared this way.
            if (propertyName == "Dest") { Dest = (ApplicationArrayElementSubtypesEnum)value; return true; }
            if (propertyName == "BlueprintValue") { BlueprintValue = value as string; return true; }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when Dest was never set, in which case the enum's
            // default member is written with underscores turned into hyphens.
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
        /// Handles only the attribute the reader is currently positioned on, after the base class
        /// has had its turn with it.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                // Hyphens are mapped back to underscores before parsing; on failure Dest keeps its
                // previous value.
                if (XmlFormatUtilities.TryParseEnum<ApplicationArrayElementSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var dest, this, "Dest"))
                {
                    Dest = dest;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // Stored as the raw attribute text without any conversion.
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
