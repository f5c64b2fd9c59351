/*
 * Refers to a rate limitation object by type and name. Dest records the target's meta-type and
 * BlueprintValue an optional text; both travel as XML attributes. DEST is always written, and
 * BLUEPRINT-VALUE only when set. Target wraps the inherited TargetAsReferrable: setting it also
 * sets Dest, and reading it yields the object only while Dest names the rate limitation type.
 * Properties are also reachable by name, with the base class consulted first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// This meta-class represents the ability to reference an IdsmRateLimitation by its type and name.
    /// </summary>
    public partial class IdsmRateLimitationObjectRef : AutosarObjectRef, IIdsmRateLimitationObjectRef
    {
        #region Attributes

        /// <summary>
        /// Cannot be null; an unassigned value is the enum default and is still written as the DEST
        /// attribute.
        /// </summary>
        private IdsmRateLimitationSubtypesEnum _dest;
        /// <summary>
        /// Null means absent, so no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructor

        public IdsmRateLimitationObjectRef() : base() {}

        public IdsmRateLimitationObjectRef(IAutosarObjectBase parent) : base(parent) {}

        #endregion

        #region Properties

        /// <summary>
        ///atpAttribute = dest
        /// </summary>
        public IdsmRateLimitationSubtypesEnum Dest 
        {
            set { _dest = value; }
            get { return _dest; }
        }

        /// <summary>
        ///atpAttribute = blueprintValue
        /// </summary>
        public string BlueprintValue 
        {
            set { _blueprintValue = value; }
            get { return _blueprintValue; }
        }

        public IIdsmRateLimitation Target
        {
            get
            {
                // If Dest holds any other member, the getter returns null even when a target is
                // stored.
                if (Dest == IdsmRateLimitationSubtypesEnum.IDSM_RATE_LIMITATION)
                {
                    return TargetAsReferrable as IIdsmRateLimitation;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Dest is set to the rate limitation member even when value is null.
                TargetAsReferrable = value;
                Dest = IdsmRateLimitationSubtypesEnum.IDSM_RATE_LIMITATION;
            }
        }
        #endregion

        #region Visitor

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                // This object has been marked as deleted, so it should not be visited.
                return;
            }
        
            // Visits only the reference itself; no target or child is walked, and CurrentLevel is
            // left unchanged.
            visitor.Visit(this, role);
        }
        #endregion

        #region Meta-Model

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IdsmRateLimitationObjectRef));
                    _typeDescriptor.XsdName = "IdsmRateLimitationObjectRef";
                    _typeDescriptor.QualifiedName = "IdsmRateLimitationObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmRateLimitationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IIdsmRateLimitationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // The base class is asked first, so only names it does not know fall through to Dest
            // and BlueprintValue.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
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
                // The value is unboxed, so null throws NullReferenceException instead of clearing
                // Dest.
                Dest = (IdsmRateLimitationSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, which drops the BLUEPRINT-VALUE attribute on
                // the next write.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion

        #region XML Format

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores where the XML text uses hyphens, so
            // IDSM_RATE_LIMITATION is written as IDSM-RATE-LIMITATION; ReadAttributesFromXml
            // reverses this mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (_blueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Handles only the attribute the reader currently sits on, chosen by LocalName; each
            // branch returns after reading it, and any other name is left unread here.
            if (xmlReader.LocalName == "DEST")
            {
                IdsmRateLimitationSubtypesEnum tmp;
                // Hyphens are turned back into underscores before parsing; if TryParseEnum fails,
                // Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmp, this, "Dest"))
                {
                    Dest = tmp;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
