/*
 * Holds a typed reference to a raw data stream deployment: a destination subtype and an optional
 * blueprint value on top of the base reference. The target is resolved through the base
 * TargetAsReferrable only while the subtype is RAW_DATA_STREAM_DEPLOYMENT. A static type
 * descriptor built on first use, together with the name-based property accessors, exposes these
 * two values, and both accessors ask the base class first. Dest and BlueprintValue are written and
 * read as XML attributes, with underscores in enum names swapped for hyphens on the way out and
 * back on the way in.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RawDataStreamDeploymentObjectRef
             : AutosarObjectRef, IRawDataStreamDeploymentObjectRef

    {
        /// <summary>
        /// The writer emits this subtype as DEST unconditionally, and the Target getter depends on
        /// it matching the deployment subtype.
        /// </summary>
        private RawDataStreamDeploymentSubtypesEnum _dest;
        private string _blueprintValue;

        public RawDataStreamDeploymentObjectRef() : base()
        {
        }

        public RawDataStreamDeploymentObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public RawDataStreamDeploymentSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Any other Dest value, or a referrable that is not an IRawDataStreamDeployment, yields
        /// null. Setting stores the referrable and then sets Dest to the deployment subtype, also
        /// when null is assigned.
        /// </summary>
        public IRawDataStreamDeployment Target
        {
            get
            {
                if (Dest == RawDataStreamDeploymentSubtypesEnum.RAW_DATA_STREAM_DEPLOYMENT)
                {
                    var target = TargetAsReferrable;
                    return target as IRawDataStreamDeployment;
                }
                return null;
            }

            set
            {
                TargetAsReferrable = value;
                Dest = RawDataStreamDeploymentSubtypesEnum.RAW_DATA_STREAM_DEPLOYMENT;
            }
        }


        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped by visitors.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Created once on first access and shared by all instances through the static field. Its
        /// two property descriptors are looked up by name in the helper descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RawDataStreamDeploymentObjectRef));
                    _typeDescriptor.XsdName = "RawDataStreamDeploymentObjectRef";
                    _typeDescriptor.QualifiedName = "RawDataStreamDeploymentObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamDeploymentObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamDeploymentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // A name known to the base class is answered there. Only Dest and BlueprintValue are
            // handled here, and any other name ends with found set to false and a null result.
            var value = base.GetPropertyValue(propertyName, ref found);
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

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == ("Dest"))
            {
                // The unboxing cast throws when value is null or of another type, whereas a
                // non-string BlueprintValue quietly becomes null.
                Dest = (RawDataStreamDeploymentSubtypesEnum)value;
                return true;
            }

            if (propertyName == ("BlueprintValue"))
            {
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);


            xmlWriter.WriteStartAttribute("DEST");
            // RAW_DATA_STREAM_DEPLOYMENT is written as RAW-DATA-STREAM-DEPLOYMENT; the read side
            // turns hyphens back into underscores.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();


            // The attribute is omitted only for null; an empty string is still written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Handles the attribute under the reader after the base class has had its turn, and
            // ignores names it does not know.
            if (xmlReader.LocalName == ("DEST"))
            {
                RawDataStreamDeploymentSubtypesEnum enumValueDest;
                // On a failed parse, Dest keeps its earlier value.
                if (XmlFormatUtilities.TryParseEnum<RawDataStreamDeploymentSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValueDest, this, "Dest"))
                {
                    Dest = enumValueDest;
                }

                return;
            }

            if (xmlReader.LocalName == ("BLUEPRINT-VALUE"))
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
