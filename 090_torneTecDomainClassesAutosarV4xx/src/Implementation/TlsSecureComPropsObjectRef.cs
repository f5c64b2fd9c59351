/*
 * Holds a typed reference to a TLS secure-communication properties element. Dest records the kind
 * of the referenced element, BlueprintValue is an optional text value, and the base
 * AutosarObjectRef stores the target object itself. Both values are written and read as XML
 * attributes, with the enum name converted between its underscore and hyphen forms, and both are
 * also reachable through the generic property accessors and a type descriptor built on first
 * access.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using iF = torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface
    #endregion

    #region Implementation
    public class TlsSecureComPropsObjectRef : AutosarObjectRef, ITlsSecureComPropsObjectRef
    {
        private TlsSecureComPropsSubtypesEnum _dest;
        private string _blueprintValue;

        #region Constructors

        public TlsSecureComPropsObjectRef()
        {
        }

        public TlsSecureComPropsObjectRef(IAutosarObjectBase parent)
            : base (parent)
        {
        }
        #endregion

        #region Properties

        public TlsSecureComPropsSubtypesEnum Dest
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
        
        public ITlsSecureComProps Target
        {
            get
            {
                // Target yields the stored object only when Dest is TLS_SECURE_COM_PROPS, and any
                // other Dest value gives null.
                switch (Dest)
                {
                    case TlsSecureComPropsSubtypesEnum.TLS_SECURE_COM_PROPS: return TargetAsReferrable as ITlsSecureComProps;
                }

                return null;
            }
            set
            {
                // Setting Target also sets Dest, so a later read returns the stored object cast to
                // ITlsSecureComProps; assigning null still sets Dest.
                TargetAsReferrable = value;
                Dest = TlsSecureComPropsSubtypesEnum.TLS_SECURE_COM_PROPS;
            }
        }
        
        #endregion
                    
        #region Methods
            
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;    
            }
            
            // Only this reference itself is visited; no children are walked and the visitor level
            // is not changed.
            visitor.Visit(this, role);
        }
            
        private static ITypeDescriptor _typeDescriptor;   

        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // Built once on first access and shared by all instances. Dest comes from the
                // interface helper and BlueprintValue from the general reference helper.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(TlsSecureComPropsObjectRef));
                    _typeDescriptor.XsdName = "TlsSecureComPropsObjectRef";
                    _typeDescriptor.QualifiedName = "TlsSecureComPropsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsSecureComPropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITlsSecureComPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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

            if (found)
            {
                return value;
            }
            
            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            else if (propertyName == "BlueprintValue")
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
                // The cast unboxes, so value has to be a boxed TlsSecureComPropsSubtypesEnum; any
                // other type throws InvalidCastException.
                Dest = (TlsSecureComPropsSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, and the next XML write then leaves out the
                // BLUEPRINT-VALUE attribute.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        public override void WriteAttributesAsXml (XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written. For example, TLS_SECURE_COM_PROPS becomes
            // TLS-SECURE-COM-PROPS, which matches the XSD name of TlsSecureComProps.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        #region XML reader
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Only the attribute the reader is positioned on is handled, and attribute names this
            // class does not know are left to the base.
            if (xmlReader.LocalName == "DEST")
            {
                TlsSecureComPropsSubtypesEnum destValue;
                // Hyphens are turned back into underscores before parsing; if parsing fails, Dest
                // keeps its previous value.
                if (iF.TryParseEnum<TlsSecureComPropsSubtypesEnum> (xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                {
                    Dest = destValue;
                }
                return;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
        #endregion
    }

    #endregion
}
