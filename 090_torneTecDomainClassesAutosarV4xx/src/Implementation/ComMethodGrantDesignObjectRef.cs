/*
 * Refers to a com method grant design, recording a Dest kind that the typed Target accessor checks
 * and an optional blueprint value. Setting Target stores the object in the base TargetAsReferrable
 * and fixes Dest. The XML attribute methods carry Dest and the blueprint value as DEST and
 * BLUEPRINT-VALUE, converting between enum names with underscores and hyphenated attribute text.
 * Generic tooling reaches both values through the static type descriptor and the name-keyed
 * property methods, which defer to the base first.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ComMethodGrantDesignObjectRef : AutosarObjectRef
        , IComMethodGrantDesignObjectRef
    {
        private ComMethodGrantDesignSubtypesEnum _dest;
        private string _blueprintValue;

        public ComMethodGrantDesignObjectRef()
        {
        }

        public ComMethodGrantDesignObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Holds the enum's default value of zero until it is set by Target, by SetPropertyValue or
        /// by the DEST attribute.
        /// </summary>
        public ComMethodGrantDesignSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        public IComMethodGrantDesign Target
        {
            get 
            {
                // Returns the stored target only when Dest is COM_METHOD_GRANT_DESIGN and the
                // target implements IComMethodGrantDesign. Any other Dest, or a target of another
                // type, gives null.
                switch (Dest)
                {
                    case ComMethodGrantDesignSubtypesEnum.COM_METHOD_GRANT_DESIGN:
                        return TargetAsReferrable as IComMethodGrantDesign;
                    default:
                        return null;
                }
            }
            set
            {
                // Dest is set even when value is null, so a later read takes the matching case.
                TargetAsReferrable = value;
                Dest = ComMethodGrantDesignSubtypesEnum.COM_METHOD_GRANT_DESIGN;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Only the reference itself is visited. No children are walked, and the visitor level
            // stays as it is.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;
        #region Type Descriptor and realized Interfaces

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and shared by all instances. Dest comes from the
                // interface's own helper, and BlueprintValue comes from IRefHelper.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ComMethodGrantDesignObjectRef));
                    _typeDescriptor.XsdName = "ComMethodGrantDesignObjectRef";
                    _typeDescriptor.QualifiedName = "ComMethodGrantDesignObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComMethodGrantDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IComMethodGrantDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion //type descriptor
        #region property value getter/setter

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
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
                // Dest is unboxed with a direct cast, so a value that is not this enum, or null,
                // throws instead of being ignored. BlueprintValue uses 'as', so a non-string
                // stores null.
                Dest = (ComMethodGrantDesignSubtypesEnum) value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion //props

        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, with underscores in the enum name turned into hyphens:
            // COM_METHOD_GRANT_DESIGN becomes COM-METHOD-GRANT-DESIGN. BLUEPRINT-VALUE is written
            // only when it is set.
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

        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            // Called with the reader on one attribute, after the base has handled its own. Hyphens
            // are turned back into underscores before parsing. When TryParseEnum fails, Dest keeps
            // its previous value.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                ComMethodGrantDesignSubtypesEnum tempVar;
                if (XmlFormatUtilities.TryParseEnum<ComMethodGrantDesignSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempVar, this, "Dest"))
                {
                    Dest = tempVar;
                }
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
