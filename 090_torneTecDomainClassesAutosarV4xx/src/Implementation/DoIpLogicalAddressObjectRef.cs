/*
 * Models a reference to a DoIP logical address. The referenced object is kept through the base
 * class's TargetAsReferrable, together with a Dest kind and an optional blueprint value. The typed
 * Target getter hands back the referenced object only when Dest names the logical-address kind,
 * and the setter sets both together. In XML, Dest and BlueprintValue are attributes, and enum
 * names are mapped between underscores and hyphens on write and on read. The visitor reports the
 * reference itself and never descends, since the reference has no children.
 */
using System;
using System.ComponentModel;
using System.Xml;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DoIpLogicalAddressObjectRef : AutosarObjectRef, IDoIpLogicalAddressObjectRef
    {
        public DoIpLogicalAddressObjectRef()
        {
        }

        public DoIpLogicalAddressObjectRef(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        public DoIpLogicalAddressSubtypesEnum Dest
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
        /// Returns null whenever Dest holds any other value, even if a target is set, and also when
        /// the stored object is not an IDoIpLogicalAddress.
        /// </summary>
        public IDoIpLogicalAddress Target
        {
            get
            {
                switch (Dest)
                {
                    case DoIpLogicalAddressSubtypesEnum.DO_IP_LOGICAL_ADDRESS:
                        return TargetAsReferrable as IDoIpLogicalAddress;

                    default:
                        return null;
                }
            }
            set
            {
                // Dest is set even when the assigned value is null, so clearing the target keeps
                // the kind.
                TargetAsReferrable = value;
                Dest = DoIpLogicalAddressSubtypesEnum.DO_IP_LOGICAL_ADDRESS;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted == true)
            {
                return;
            }

            // No depth change and no children: the reference is a leaf of the walk.
            visitor.Visit(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built on the first read and cached. Dest and BlueprintValue are registered
                    // as the class's own properties.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DoIpLogicalAddressObjectRef));
                    _typeDescriptor.XsdName = @"DoIpLogicalAddressObjectRef";
                    _typeDescriptor.QualifiedName = @"DoIpLogicalAddressObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpLogicalAddressObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpLogicalAddressObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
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
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case @"Dest":
                    found = true;
                    return Dest;
                case @"BlueprintValue":
                    found = true;
                    return BlueprintValue;
                default:
                    found = false;
                    return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            switch (propertyName)
            {
                case @"Dest":
                    // An unboxing cast, so a null value throws NullReferenceException instead of
                    // being stored.
                    Dest = (DoIpLogicalAddressSubtypesEnum) value;
                    return true;
                case @"BlueprintValue":
                    // A value that is not a string becomes null, and true is still returned.
                    BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }

        #region XmlFormat

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is written on every call, even when Dest was never assigned and holds the
            // enum's default value.
            xmlWriter.WriteStartAttribute("DEST");
            // Maps enum names to the XML spelling: for example, DO_IP_LOGICAL_ADDRESS becomes
            // "DO-IP-LOGICAL-ADDRESS".
            xmlWriter.WriteString(Dest.ToString().Replace('_','-'));
            xmlWriter.WriteEndAttribute();

            // A null blueprint value omits the attribute.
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

            // Called with the reader on one attribute; its local name selects the property, and
            // unknown attributes are ignored.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                {
                        DoIpLogicalAddressSubtypesEnum dest;
                        // Reverses the write mapping, turning "DO-IP-LOGICAL-ADDRESS" back into
                        // DO_IP_LOGICAL_ADDRESS. When parsing fails, Dest keeps its previous
                        // value.
                        if (XmlFormatUtilities.TryParseEnum<DoIpLogicalAddressSubtypesEnum>(xmlReader.ReadContentAsString().Replace('-','_'), out dest, this, "Dest"))
                        {
                            Dest = dest;
                        }
                    }
                    break;
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Starts at the enum's default value until set, read or assigned through Target.
        /// </summary>
        private DoIpLogicalAddressSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
    }
}
