/*
 * Refers to a CAN TP address. Dest tags the kind of target and is written as the DEST attribute,
 * and BlueprintValue is written as an optional BLUEPRINT-VALUE attribute. The Target property
 * hands the stored referrable through only while Dest is CAN_TP_ADDRESS. In XML, enum names are
 * turned into attribute text by replacing underscores with hyphens, and the reverse is done on
 * reading. The visitor sees only this object, because a reference has no children to walk.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of XML element CAN-TP-ADDRESS-OREF, it says explicitely what is referred to
    /// </summary>
    public class CanTpAddressObjectRef : 
        AutosarObjectRef
        , ICanTpAddressObjectRef
    {
        public CanTpAddressObjectRef()
        { }
        public CanTpAddressObjectRef(IAutosarObjectBase parent)
            : base(parent)
        { }

        private CanTpAddressSubtypesEnum _dest;
        public CanTpAddressSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        private string _blueprintValue;
        /// <summary>
        /// Blueprint Value-Template Value
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// The getter returns null unless Dest is CAN_TP_ADDRESS, and also returns null when the
        /// stored target is not an ICanTpAddress. The setter sets Dest to CAN_TP_ADDRESS even when
        /// the value is null.
        /// </summary>
        public ICanTpAddress Target
        {
            get 
            {
                if (Dest == CanTpAddressSubtypesEnum.CAN_TP_ADDRESS)
                {
                    return TargetAsReferrable as ICanTpAddress;
                }
                return null;
            }
            set 
            {
                TargetAsReferrable = value;
                Dest = CanTpAddressSubtypesEnum.CAN_TP_ADDRESS;
            }
        }

        /// <summary>
        /// No children are visited and CurrentLevel is left unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #region Type Descriptor

        private static ITypeDescriptor _typeDescriptor;

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CanTpAddressObjectRef));
                    _typeDescriptor.XsdName = "CanTpAddressObjectRef";
                    _typeDescriptor.QualifiedName = "CanTpAddressObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanTpAddressObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpAddressObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        /// The base class is asked first, and only Dest and BlueprintValue are resolved here.
        /// Unknown names return null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Dest":
                    // This is an unboxing cast. A value of another type throws
                    // InvalidCastException and null throws NullReferenceException, whereas
                    // BlueprintValue below falls back to null through "as".
                    Dest = (CanTpAddressSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// DEST is written whatever Dest holds, even if it was never set. For example,
        /// CAN_TP_ADDRESS is written as "CAN-TP-ADDRESS".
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
        /// The switch handles whichever attribute the reader is positioned on. Hyphens become
        /// underscores before parsing, so "CAN-TP-ADDRESS" maps to CAN_TP_ADDRESS. When
        /// TryParseEnum fails, Dest keeps its previous value. Other attribute names are left to the
        /// base class and ignored here.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    CanTpAddressSubtypesEnum dest;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                    {
                        Dest = dest;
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
        }
}
