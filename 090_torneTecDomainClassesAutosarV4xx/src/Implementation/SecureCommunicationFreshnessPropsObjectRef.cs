/*
 * Represents a reference to a freshness-properties element. Dest records which kind of element the
 * reference points at, and BlueprintValue is an optional text attribute. Target reads the resolved
 * object from the base class's TargetAsReferrable, but only when Dest is
 * SECURE_COMMUNICATION_FRESHNESS_PROPS; setting Target also sets Dest to that member. Both values
 * are carried as XML attributes, with enum member names mapped between underscores and hyphens,
 * and both can be read and written by name through GetPropertyValue and SetPropertyValue.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SecureCommunicationFreshnessPropsObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, ISecureCommunicationFreshnessPropsObjectRef, IAutosarObjectRef
    {
        /// <summary>
        /// Holds the enum's zero value until it is set or read, and that value is still written out
        /// as DEST.
        /// </summary>
        private SecureCommunicationFreshnessPropsSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        public SecureCommunicationFreshnessPropsObjectRef() { }
        public SecureCommunicationFreshnessPropsObjectRef(IAutosarObjectBase parent)
            : base(parent) { }
        
        public SecureCommunicationFreshnessPropsSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value;}
        }
        
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value;}
        }
        
        public ISecureCommunicationFreshnessProps Target
        {
            get
            {
                // Returns null when Dest names another member, and also when the resolved object
                // does not implement ISecureCommunicationFreshnessProps.
                return Dest == SecureCommunicationFreshnessPropsSubtypesEnum.SECURE_COMMUNICATION_FRESHNESS_PROPS ? TargetAsReferrable as ISecureCommunicationFreshnessProps : null;
            }
            set
            {
                // Dest is overwritten even when value is null, so clearing Target leaves Dest on
                // the freshness-props member.
                TargetAsReferrable = value;
                Dest = SecureCommunicationFreshnessPropsSubtypesEnum.SECURE_COMMUNICATION_FRESHNESS_PROPS;
            }
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no children, so only the reference itself is visited and the
            // visitor's depth is left untouched.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached. Dest's descriptor comes from the interface helper and
                // BlueprintValue's from the IRef helper, so both names must be registered in those
                // helpers.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SecureCommunicationFreshnessPropsObjectRef));
                    _typeDescriptor.XsdName = "SecureCommunicationFreshnessPropsObjectRef";
                    _typeDescriptor.QualifiedName = "SecureCommunicationFreshnessPropsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureCommunicationFreshnessPropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationFreshnessPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; Dest is returned boxed as the enum.
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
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
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // This is an unboxing cast, so value must be a boxed enum value and null throws
                // NullReferenceException. BlueprintValue differs: its as cast turns a wrong type
                // into null.
                this.Dest = (SecureCommunicationFreshnessPropsSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = (value as string);
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written on every call, even when Dest was never set. Underscores in the
            // member name become hyphens, so SECURE_COMMUNICATION_FRESHNESS_PROPS is written as
            // SECURE-COMMUNICATION-FRESHNESS-PROPS.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is written only when it is non-null.
            if (_blueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Handles only the attribute the reader is positioned on and returns after a match;
            // any other attribute name falls through with nothing changed.
            if (xmlReader.LocalName == "DEST")
            {
                SecureCommunicationFreshnessPropsSubtypesEnum tmp;
                // Hyphens are turned back into underscores before parsing, reversing the write
                // mapping. When TryParseEnum fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<SecureCommunicationFreshnessPropsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmp, this, "Dest"))
                {
                    this.Dest = tmp;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = (xmlReader.ReadContentAsString());
                return;
            }
        }
    }
}
