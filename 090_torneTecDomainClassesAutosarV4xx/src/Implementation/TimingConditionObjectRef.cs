/*
 * Models a reference to a timing condition. Dest records which kind of element the reference
 * points to, and BlueprintValue is an optional extra attribute. Target returns the base class's
 * referenced object only when Dest is TIMING_CONDITION, and setting Target sets Dest to match. The
 * static TypeDescriptor is built on first use and describes the class, its interfaces and these
 * two properties. Lookups and updates by property name check the base class first. XML reading and
 * writing map these properties to the DEST and BLUEPRINT-VALUE attributes.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TimingConditionObjectRef
        : AutosarObjectRef, ITimingConditionObjectRef
    {
        /// <summary>
        /// Starts at the enum's default value until it is set directly, through Target, or from
        /// XML.
        /// </summary>
        private TimingConditionSubtypesEnum _dest;
        private string _blueprintValue;

        public TimingConditionObjectRef () : base() {}

        public TimingConditionObjectRef (IAutosarObjectBase parent) : base (parent) {}

        public TimingConditionSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }
        
        public ITimingCondition Target
        {
            get
            {
                // Returns null when Dest names some other kind, even if an object is stored, and
                // also when that object is not an ITimingCondition.
                return (Dest == TimingConditionSubtypesEnum.TIMING_CONDITION) ? TargetAsReferrable as ITimingCondition : null;
            }
            set
            {
                TargetAsReferrable = value;
                // Dest is set even when the value is null, so clearing Target still leaves Dest at
                // TIMING_CONDITION.
                Dest = TimingConditionSubtypesEnum.TIMING_CONDITION;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped, so the visitor never sees it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and reused afterwards, so every instance shares one
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (TimingConditionObjectRef));
                    _typeDescriptor.XsdName = "TimingConditionObjectRef";
                    _typeDescriptor.QualifiedName = "TimingConditionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConditionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only Dest and BlueprintValue are added here; inherited properties are
                    // reached through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(ITimingConditionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            var value = base.GetPropertyValue(propertyName, ref found);
            // Base properties take precedence, so a base property with the same name would hide
            // these cases.
            if (found) return value;
            switch (propertyName) {
                case "Dest": found = true; return Dest;
                case "BlueprintValue": found = true; return BlueprintValue;
            }
            found = false;
            return null;
        }
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName) {
                // A value that is not a TimingConditionSubtypesEnum throws InvalidCastException
                // here, unlike BlueprintValue.
                case "Dest": Dest = (TimingConditionSubtypesEnum)value; break;
                // A value that is not a string is stored as null, and the method still returns
                // true.
                case "BlueprintValue": BlueprintValue = value as string; break;
            default: return false;
            }
            return true;
        }
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written. Underscores become hyphens, so TIMING_CONDITION is written
            // as "TIMING-CONDITION".
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null BlueprintValue leaves the attribute out entirely.
            if (BlueprintValue != null) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Handles only the attribute the reader is currently on, after the base class has had
            // its turn.
            switch (xmlReader.LocalName)
                {
                    case "DEST":
                        TimingConditionSubtypesEnum v_DEST;
                        // Turns hyphens back into underscores before parsing, so
                        // "TIMING-CONDITION" becomes TIMING_CONDITION. If parsing fails, Dest
                        // keeps its previous value.
                        if (XmlFormatUtilities.TryParseEnum<TimingConditionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out v_DEST, this, "Dest")) {
                            Dest = v_DEST;
                        }
                        break;
                    case "BLUEPRINT-VALUE":
                        BlueprintValue = xmlReader.ReadContentAsString();
                        break;
                    // Attributes not named here are left to the base class and ignored.
                    default:
                        break;
                }
        }
    }
}
