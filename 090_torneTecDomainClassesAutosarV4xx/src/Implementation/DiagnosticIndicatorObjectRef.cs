/*
 * Models a typed reference to a diagnostic indicator. The base reference holds the target, Dest
 * records which subtype it points at, and BlueprintValue is optional text. Target returns the
 * referenced object only when Dest names the indicator subtype, and setting Target also sets Dest.
 * In XML both values are attributes: DEST is always written, BLUEPRINT-VALUE only when set, and
 * reading handles one attribute per call.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticIndicatorObjectRef : AutosarObjectRef, IDiagnosticIndicatorObjectRef
    {
        #region Fields
        /// <summary>
        /// Being an enum, it starts at the enum's default value and is never null.
        /// </summary>
        private DiagnosticIndicatorSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        public DiagnosticIndicatorObjectRef()
        {
        }

        public DiagnosticIndicatorObjectRef(IAutosarObjectBase parent)
            : 
            base(parent)
        {
        }
        #endregion

        #region Properties
        public DiagnosticIndicatorSubtypesEnum Dest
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

        public IDiagnosticIndicator Target
        {
            get
            {
                // Casts the base target only when Dest is DIAGNOSTIC_INDICATOR. Any other Dest
                // gives null even if a target is set, and the as cast gives null when the target
                // is not an indicator.
                if(Dest == DiagnosticIndicatorSubtypesEnum.DIAGNOSTIC_INDICATOR)
                {
                    return TargetAsReferrable as IDiagnosticIndicator;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                 // The target is assigned first, and Dest is set afterwards even when value is
                 // null.
                 TargetAsReferrable = value;
                Dest = DiagnosticIndicatorSubtypesEnum.DIAGNOSTIC_INDICATOR;
            }
        }

        #endregion

        #region IAutosarElement Members

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            // The reference has no child nodes, so only this node is visited and the visitor level
            // is left unchanged.
            visitor.Visit(this, role);
        }

        #endregion

        #region ITypeDescriptorProvider Members

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached statically. Dest metadata comes from the indicator
                // reference interface, and BlueprintValue metadata from the generic ref interface.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIndicatorObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticIndicatorObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticIndicatorObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIndicatorObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIndicatorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IAutosarObjectBase Members
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base resolves inherited names first. Dest, being an enum, is returned boxed.
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }
            else
            {
                if(propertyName == "Dest")
                {
                    found = true;
                    return Dest;
                }
                else if(propertyName == "BlueprintValue")
                {
                    found = true;
                    return BlueprintValue;
                }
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
            else
            {
                if (propertyName == "Dest")
                {
                    // The value must be a boxed DiagnosticIndicatorSubtypesEnum, because the
                    // unboxing cast throws for null or any other type.
                    this.Dest = (DiagnosticIndicatorSubtypesEnum)value;
                    return true;
                }
                else if (propertyName == "BlueprintValue")
                {
                    // A value that is not a string becomes null through the as cast.
                    BlueprintValue = value as string;
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region IXmlFormat Members
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written unconditionally, so an unset Dest appears under its default enum
            // name, with underscores turned into hyphens.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // Checks the field: null omits the attribute, while an empty string writes an empty
            // one.
            if(_blueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Acts on the attribute the reader is positioned on, after the base has had its turn.
            // Names other than DEST and BLUEPRINT-VALUE are ignored here.
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticIndicatorSubtypesEnum enumValue;
                // Hyphens become underscores before parsing, and text that does not parse leaves
                // Dest unchanged.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest") == true)
                {
                    Dest = enumValue;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }

        #endregion
    }
}
