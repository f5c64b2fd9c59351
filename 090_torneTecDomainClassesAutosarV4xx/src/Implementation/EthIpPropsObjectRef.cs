/*
 * Represents a reference to an EthIpProps element, storing the referenced subtype in Dest and an
 * optional BlueprintValue text on top of the reference handling in AutosarObjectRef. The typed
 * Target view depends on Dest: its setter stores the object and forces Dest to ETH_IP_PROPS, and
 * its getter returns the resolved target only while Dest still has that value. Dest and
 * BlueprintValue can also be reached by name through GetPropertyValue and SetPropertyValue, and
 * they are carried in XML as the DEST and BLUEPRINT-VALUE attributes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.V4xx;
    using System.Xml;
    
    [Serializable()]
    public class EthIpPropsObjectRef : AutosarObjectRef, IEthIpPropsObjectRef
    {
        /// <summary>
        /// Holds the enum's zero value until it is set by Target, SetPropertyValue or a DEST
        /// attribute.
        /// </summary>
        private EthIpPropsSubtypesEnum _dest;
        /// <summary>
        /// When null, the BLUEPRINT-VALUE attribute is left out on writing.
        /// </summary>
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
        
        public EthIpPropsObjectRef() : 
                base()
        {
        }
        
        public EthIpPropsObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Property Dest
        /// </summary>
        public EthIpPropsSubtypesEnum Dest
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
        public IEthIpProps Target
        {
            get
            {
                // Returns null whenever Dest names another subtype, even if a target is resolved;
                // the as cast also yields null when the resolved object is not an IEthIpProps.
                if ((Dest == V4xx.EthIpPropsSubtypesEnum.ETH_IP_PROPS))
                {
                    return (TargetAsReferrable as IEthIpProps);
                }
                return null;
            }
            set
            {
                // Dest is set even when value is null, so clearing the target still leaves Dest at
                // ETH_IP_PROPS.
                TargetAsReferrable = value;
                Dest = V4xx.EthIpPropsSubtypesEnum.ETH_IP_PROPS;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted == true)
                return;

            // Only this reference is visited; it has no child elements and leaves the visitor's
            // level unchanged.
            visitor.Visit(this, role);
        }
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access; here XsdName is the class name itself rather than a
                // hyphenated XML element name.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EthIpPropsObjectRef));
                    _typeDescriptor.XsdName = "EthIpPropsObjectRef";
                    _typeDescriptor.QualifiedName = "EthIpPropsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthIpPropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEthIpPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            object value = base.GetPropertyValue(propertyName, ref found);
            if ((found))
            {
                return value;
            }
            if ("Dest" == propertyName)
            {
                found = true;
                return Dest;
            }
            if ("BlueprintValue" == propertyName)
            {
                found = true;
                return BlueprintValue;
            }
            found = false;
            return null;
        }
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if ("Dest" == propertyName)
            {
                // This is an unboxing cast, so a null value throws NullReferenceException and a
                // value of another type throws InvalidCastException; BlueprintValue below instead
                // becomes null for a non-string.
                Dest = ((EthIpPropsSubtypesEnum)(value));
                return true;
            }
            if ("BlueprintValue" == propertyName)
            {
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) 
        {	
            base.WriteAttributesAsXml(xmlWriter);
            
            // DEST is always written. Enum names use underscores where the XML uses hyphens, so
            // ETH_IP_PROPS is written as ETH-IP-PROPS.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();        

            if(BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();        
            }
        }
        
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
            // Handles one attribute per call, chosen by the reader's current name; each recognized
            // name returns once handled, and other names are ignored here.
            if (xmlReader.LocalName == "DEST")
            {
                EthIpPropsSubtypesEnum tempDest;
                // Reverses the write mapping, so ETH-IP-PROPS becomes ETH_IP_PROPS before parsing;
                // if TryParseEnum fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out tempDest, this, "Dest"))
                    Dest = tempDest;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
