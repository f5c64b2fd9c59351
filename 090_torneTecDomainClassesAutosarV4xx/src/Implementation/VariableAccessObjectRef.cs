/*
 * Represents a reference to a variable access element, storing a destination subtype in Dest and
 * an optional blueprint value. Resolving the referenced object is left to TargetAsReferrable in
 * the base class. Target yields that object only when Dest is VARIABLE_ACCESS, and assigning
 * Target also sets Dest. Both fields are exposed by name through Get/SetPropertyValue and
 * serialized as the DEST and BLUEPRINT-VALUE attributes, with enum names mapped between
 * underscores and hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class VariableAccessObjectRef : AutosarObjectRef, IVariableAccessObjectRef
    {
        private VariableAccessSubtypesEnum _dest;
        private string _blueprintValue;

        public VariableAccessObjectRef()
            : base()
        {
        }

        public VariableAccessObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public VariableAccessSubtypesEnum Dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }

        public string BlueprintValue
        {
            get { return this._blueprintValue; }
            set { this._blueprintValue = value; }
        }

        /// <summary>
        /// Returns null when Dest is any other subtype, or when the resolved object is not an
        /// IVariableAccess.
        /// </summary>
        public IVariableAccess Target
        {
            get
            {
                if (this.Dest == VariableAccessSubtypesEnum.VARIABLE_ACCESS) return this.TargetAsReferrable as IVariableAccess;
                return null;
            }

            set
            {
                this.TargetAsReferrable = value;
                this.Dest = VariableAccessSubtypesEnum.VARIABLE_ACCESS;
            }
        }

        /// <summary>
        /// This reference has no children, so only this node is visited and CurrentLevel is left
        /// unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role=null)
        {
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor = null;

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(VariableAccessObjectRef));
                    _typeDescriptor.XsdName = "VariableAccessObjectRef";
                    _typeDescriptor.QualifiedName = "VariableAccessObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableAccessObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IVariableAccessObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        /// Base-class properties take precedence over Dest and BlueprintValue.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
            if (propertyName == "Dest") { found = true; return this.Dest; }
            if (propertyName == "BlueprintValue") { found = true; return this.BlueprintValue; }
            found = false; return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            // Unboxing requires the enum type: any other type throws InvalidCastException, and
            // null throws NullReferenceException. BlueprintValue instead takes null for any value
            // that is not a string.
            if (propertyName == "Dest") { this.Dest = (VariableAccessSubtypesEnum)value; return true; }
            if (propertyName == "BlueprintValue") { this.BlueprintValue = value as string; return true; }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written even if Dest was never set. The enum name has underscores turned
            // into hyphens, so VARIABLE_ACCESS is written as VARIABLE-ACCESS.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attribute is left out only when the value is null; an empty string is still
            // written.
            if (this.BlueprintValue != null) { xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE"); xmlWriter.WriteString(this.BlueprintValue); xmlWriter.WriteEndAttribute(); }
        }

        /// <summary>
        /// Handles the attribute that the reader is positioned on. Hyphens are turned back into
        /// underscores before parsing, so VARIABLE-ACCESS becomes VARIABLE_ACCESS. If parsing
        /// fails, Dest keeps its previous value, and the early return skips the BLUEPRINT-VALUE
        /// check.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST") { VariableAccessSubtypesEnum temp; if (XmlFormatUtilities.TryParseEnum<VariableAccessSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out temp, this, "Dest")) this.Dest = temp; return; }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE") { this.BlueprintValue = xmlReader.ReadContentAsString(); return; }
        }
    }
}
