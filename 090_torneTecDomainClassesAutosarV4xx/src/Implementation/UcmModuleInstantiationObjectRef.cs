/*
 * Holds a typed reference to a UCM module instantiation. The target is stored through the base
 * reference, Dest records which subtype the target is, and BlueprintValue is an optional string.
 * Assigning Target picks Dest from the runtime type of the value, and reading Target filters on
 * Dest. By-name property access, a lazily built type descriptor, and XML attribute reading and
 * writing expose Dest and BlueprintValue to generic tooling and serialization. Each of these hands
 * the request to the base class first.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class UcmModuleInstantiationObjectRef : AutosarObjectRef, IUcmModuleInstantiationObjectRef
    {
        /// <summary>
        /// Subtype tag of the current target. It is written as the DEST attribute and checked by
        /// the Target getter.
        /// </summary>
        private UcmModuleInstantiationSubtypesEnum _dest;
        /// <summary>
        /// Optional blueprint text. When it is null, the BLUEPRINT-VALUE attribute is left out on
        /// write.
        /// </summary>
        private string _blueprintValue;
        /// <summary>
        /// Descriptor cache shared by all instances and filled on the first access to
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public UcmModuleInstantiationObjectRef()
        {
        }

        public UcmModuleInstantiationObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public UcmModuleInstantiationSubtypesEnum Dest
        {
            get => this._dest;
            set => this._dest = value;
        }
        public string BlueprintValue
        {
            get => this._blueprintValue;
            set => this._blueprintValue = value;
        }
        /// <summary>
        /// Reading returns the stored referrable cast to IUcmModuleInstantiation only when Dest is
        /// 0 or one of the three listed subtypes; any other Dest value yields null, even if a target
        /// is stored.
        /// </summary>
        public IUcmModuleInstantiation Target
        {
            get
            {
                // Dest at its enum default of 0 is accepted. A reference whose Dest field was
                // never assigned therefore still returns its target when the target implements
                // IUcmModuleInstantiation.
                if (Dest == 0)
                {
                    return TargetAsReferrable as IUcmModuleInstantiation;
                }
                if (Dest == UcmModuleInstantiationSubtypesEnum.UCM_MASTER_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as IUcmModuleInstantiation;
                }
                if (Dest == UcmModuleInstantiationSubtypesEnum.UCM_SUBORDINATE_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as IUcmModuleInstantiation;
                }
                if (Dest == UcmModuleInstantiationSubtypesEnum.UCM_MODULE_INSTANTIATION)
                {
                    return TargetAsReferrable as IUcmModuleInstantiation;
                }
                return null;
            }
            // The value is stored before Dest is derived from it. Master and subordinate
            // instantiations get their own tags. Anything else, including null, is tagged
            // UCM_MODULE_INSTANTIATION, so clearing the target still leaves Dest at that value.
            set
            {
                this.TargetAsReferrable = value;
                if (value is IUcmMasterModuleInstantiation)
                {
                    Dest = UcmModuleInstantiationSubtypesEnum.UCM_MASTER_MODULE_INSTANTIATION;
                }
                else if (value is IUcmSubordinateModuleInstantiation)
                {
                    Dest = UcmModuleInstantiationSubtypesEnum.UCM_SUBORDINATE_MODULE_INSTANTIATION;
                }
                else 
                {
                    if (value == null)
                    {
                        if (value != null) throw new AutosarArgumentOutOfRangeException(
                            "Invalid type of target object: " + value.GetType().Name);
                    }
                    Dest = UcmModuleInstantiationSubtypesEnum.UCM_MODULE_INSTANTIATION;
                }
            }
        }
        /// <summary>
        /// These typed views return null when the target is the other subtype. Their setters go
        /// through Target, so Dest is updated as well.
        /// </summary>
        public IUcmMasterModuleInstantiation TargetAsUcmMasterModuleInstantiation
        {
            get => Target as IUcmMasterModuleInstantiation;
            set => Target = value;
        }
        public IUcmSubordinateModuleInstantiation TargetAsUcmSubordinateModuleInstantiation
        {
            get => Target as IUcmSubordinateModuleInstantiation;
            set => Target = value;
        }
        /// <summary>
        /// Deleted references are skipped. No children are walked, so only this object reaches the
        /// visitor.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        /// <summary>
        /// Built on first access and then reused. It records the base descriptor and the realized
        /// interfaces, and takes the Dest and BlueprintValue property descriptors from the
        /// interface helpers rather than creating new ones.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(UcmModuleInstantiationObjectRef));
                    _typeDescriptor.XsdName = "UcmModuleInstantiationObjectRef";
                    _typeDescriptor.QualifiedName = "UcmModuleInstantiationObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are: " +
                        "    UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IUcmModuleInstantiationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IUcmModuleInstantiationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
                
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
                
        /// <summary>
        /// Base properties are resolved first, so they win over same-named ones here. An unknown
        /// name returns null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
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
            if (propertyName == "Dest")
            {
                // This is an unboxing cast, so a null value throws NullReferenceException instead
                // of returning false.
                Dest = (UcmModuleInstantiationSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, which clears the blueprint and drops its
                // attribute on the next write.
                BlueprintValue = (value as string);
                return true;
            }
            return false;
        }

        /// <summary>
        /// DEST is always written, with underscores turned into hyphens. For example,
        /// UCM_MASTER_MODULE_INSTANTIATION becomes UCM-MASTER-MODULE-INSTANTIATION.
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
        /// Handles the single attribute the reader is positioned on. Swapping hyphens back to
        /// underscores reverses the writer's mapping, and when the text does not parse, Dest keeps
        /// its previous value.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                if (
                    XmlFormatUtilities.TryParseEnum<UcmModuleInstantiationSubtypesEnum>(
                        xmlReader.ReadContentAsString().Replace("-", "_"), out UcmModuleInstantiationSubtypesEnum item, 
                        this,"Dest"))
                {
                    Dest = item;
                    return;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // Any other attribute name not handled by the base class is ignored here.
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
