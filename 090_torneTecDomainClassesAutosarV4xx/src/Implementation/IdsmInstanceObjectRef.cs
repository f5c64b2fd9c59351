/*
 * A typed reference to an IDSM instance. It stores which subtype the reference points at (Dest)
 * and an optional blueprint string, next to the target that the AutosarObjectRef base keeps.
 * Setting Target stores the object in the base and sets Dest to IDSM_INSTANCE. Reading Target
 * returns that object only while Dest still holds IDSM_INSTANCE. Generic code can reach Dest and
 * BlueprintValue by name once the base class has had the first chance to answer, and the XML
 * methods turn both values into the DEST and BLUEPRINT-VALUE attributes and back.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IdsmInstanceObjectRef : AutosarObjectRef, IRef, IIdsmInstanceObjectRef, IAutosarObjectRef
    {
        
        
        /// <summary>
        /// Backing field for Dest; until something assigns it, it holds the enum's zero value.
        /// </summary>
        private IdsmInstanceSubtypesEnum _dest;
        
        private String _blueprintValue;
        
        /// <summary>
        /// One descriptor shared by every instance, built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public IdsmInstanceObjectRef()
        {
        }

        public IdsmInstanceObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        public IdsmInstanceSubtypesEnum Dest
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
        
        public String BlueprintValue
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
        
        /// <summary>
        /// The getter checks Dest first, so a reference whose Dest names another subtype yields
        /// null. The `as` cast also yields null if the stored target is not an IIdsmInstance.
        /// </summary>
        public IIdsmInstance Target
        {
            get
            {
                if (((Dest == IdsmInstanceSubtypesEnum.IDSM_INSTANCE) 
                            == true))
                {
                    return base.TargetAsReferrable as IIdsmInstance;
                }
                return null;
            }
            set
            {
                // The explicit cast throws if value does not implement IAutosarReferrableObject,
                // while null passes through. Because Dest is set afterwards, even assigning null
                // leaves Dest at IDSM_INSTANCE.
                base.TargetAsReferrable = (IAutosarReferrableObject)value;
                Dest = IdsmInstanceSubtypesEnum.IDSM_INSTANCE;
            }
        }
        
        /// <summary>
        /// Deleted references are skipped entirely. Otherwise the visitor sees this object under
        /// the role its parent passed in, and there are no children to descend into.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (base.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        /// <summary>
        /// `new` hides the base class's static descriptor. The descriptor links to the
        /// AutosarObjectRef descriptor as its base, lists four realized interfaces and takes its
        /// two property descriptors from the interface helpers by name, so those helper descriptors
        /// must contain "Dest" and "BlueprintValue".
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IdsmInstanceObjectRef));
                    _typeDescriptor.XsdName = "IdsmInstanceObjectRef";
                    _typeDescriptor.QualifiedName = "IdsmInstanceObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmInstanceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        /// The base class is asked first, and only its misses reach the local names, which are
        /// compared case-sensitively. An unknown name leaves found false and returns null.
        /// </summary>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            
            Object o = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return o;
            }
            if ((propertyName == "Dest"))
            {
                found = true;
                return Dest;
            }

            if ((propertyName == "BlueprintValue"))
            {
                found = true;
                return BlueprintValue;
            }

            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true when some level handled the name. For Dest the value is unboxed, so null
        /// throws. For BlueprintValue the `as` cast turns a non-string into null, and the method
        /// still reports success.
        /// </summary>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if ((propertyName == "Dest"))
            {
                Dest = ((IdsmInstanceSubtypesEnum)(value));
                return true;
            }
            if ((propertyName == "BlueprintValue"))
            {
                BlueprintValue = value as String;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in the enum name become hyphens, so IDSM_INSTANCE is written as
            // "IDSM-INSTANCE". DEST is always written, but BLUEPRINT-VALUE is written only when
            // the value is non-null; an empty string is still written.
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
        /// Handles only the attribute the reader is currently on, after the base class has seen it.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if ((xmlReader.LocalName == "DEST"))
            {
                IdsmInstanceSubtypesEnum value;
                // Reverses the writer's mapping: "IDSM-INSTANCE" becomes "IDSM_INSTANCE" before
                // parsing. If parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    Dest = value;
                }
                return;
            }

            if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }

        }
    }
}
