/*
 * A reference object that points at a DDS partition element. It records which subtype the
 * destination is and can hold an optional blueprint value. These are exposed as typed properties,
 * as a get and set by property name, and as AUTOSAR XML attributes. The Target setter stores the
 * element in the inherited TargetAsReferrable and fixes Dest to match. The getter hands the
 * element back only while Dest still names that subtype. Name-based access and XML reading both
 * let the base class go first and then handle the two names this class adds.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DdsCpPartitionObjectRef : AutosarObjectRef, IDdsCpPartitionObjectRef
    {
        private DdsCpPartitionSubtypesEnum _dest;
        private string _blueprintValue;

        #region System Member
        public DdsCpPartitionObjectRef()
        {
        }
        public DdsCpPartitionObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion // System Member

        #region Domain Member
        public DdsCpPartitionSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }
        /// <summary>
        /// Returns null whenever Dest holds any other value, even if TargetAsReferrable is set. It
        /// also returns null when the stored object is not an IDdsCpPartition, because the as cast
        /// yields null instead of throwing.
        /// </summary>
        public IDdsCpPartition Target
        {
            get
            {
                if (Dest == DdsCpPartitionSubtypesEnum.DDS_CP_PARTITION)
                    return TargetAsReferrable as IDdsCpPartition;
                return null;
            }
            set
            {
                this.TargetAsReferrable = value;
                // Dest is set after the element is stored so that reading Target back returns it.
                // Assigning null still sets Dest to the partition subtype.
                Dest = DdsCpPartitionSubtypesEnum.DDS_CP_PARTITION;
            }
        }
        #endregion // Domain Member

        #region Visitor Pattern
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references end the visit here, so the visitor is never called for them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        #endregion // Visitor Pattern


        #region Meta Model
        private static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field, so later calls return the
                // same descriptor instance.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DdsCpPartitionObjectRef));
                    _typeDescriptor.XsdName = "DdsCpPartitionObjectRef";
                    _typeDescriptor.QualifiedName = "DdsCpPartitionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpPartitionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Both property descriptors are looked up by name in the interface helpers'
                    // descriptors, so these keys must match the names handled in GetPropertyValue
                    // and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpPartitionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // Inherited properties are resolved first and win over same-named ones here. An
            // unknown name ends with found set to false and null returned.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
                return value;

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

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Dest")
            {
                // This is an unboxing cast, so a value that is not a boxed
                // DdsCpPartitionSubtypesEnum throws InvalidCastException. Unlike the other branch,
                // it does not quietly return false.
                Dest = (DdsCpPartitionSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // The as cast turns a non-string value into null instead of throwing, which clears
                // BlueprintValue.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion // Meta Model


        #region Autosar XML Format Specific
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // The enum name has underscores turned into hyphens, so DDS_CP_PARTITION is written as
            // DDS-CP-PARTITION. ReadAttributesFromXml reverses this before parsing.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // DEST is always written, but BLUEPRINT-VALUE is left out entirely while the value is
            // null.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Only the attribute the reader is on is handled, matched by its local name. Any other
            // name falls through with no change here.
            if (xmlReader.LocalName == "DEST")
            {
                DdsCpPartitionSubtypesEnum dest;
                // Hyphens go back to underscores before parsing. If the parse fails, Dest keeps
                // its previous value.
                if (XmlFormatUtilities.TryParseEnum<DdsCpPartitionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    Dest = dest;
                }
                return;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion // Autosar XML Format Specific
    }
}
