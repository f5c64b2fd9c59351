/*
 * Represents a reference to an argument data prototype, holding the kind of target it points to
 * (Dest) and an optional blueprint value, and exposes both through name-based property access, a
 * cached type descriptor and XML attributes. Assigning Target stores the object in the inherited
 * TargetAsReferrable and marks Dest, while reading Target returns that object only when Dest still
 * names the argument data prototype kind. Property lookup, property assignment and XML attribute
 * handling each try the base class first and handle Dest and BlueprintValue only when the base
 * does not claim the name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region ArgumentDataPrototypeObjectRef Class

    public class ArgumentDataPrototypeObjectRef : AutosarObjectRef, IArgumentDataPrototypeObjectRef
    {        
        #region Class Instance Variables
    
        /// <summary>
        /// Holds the enum's default value until set directly, through Target, by name or from XML,
        /// and the Target getter depends on it.
        /// </summary>
        private ArgumentDataPrototypeSubtypesEnum _dest;     
        private string _blueprintValue;

        #endregion Class Instance Variables


        #region Constructors

        public ArgumentDataPrototypeObjectRef() { }
   
        public ArgumentDataPrototypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Interface Properties

        public ArgumentDataPrototypeSubtypesEnum Dest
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
        public IArgumentDataPrototype Target
        {
            get        
            {
                // Returns null if Dest names another kind, or if the stored referrable does not
                // implement IArgumentDataPrototype.
                if (Dest == ArgumentDataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE)             
                    return TargetAsReferrable as IArgumentDataPrototype;                             
                
                return null;
            }
            set        
            {
                TargetAsReferrable = value;
                // Dest is set after the target is stored, so even assigning null marks the
                // reference as pointing to an argument data prototype.
                Dest = ArgumentDataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE;
            }
        }               

        #endregion Interface Properties

        #region Interface IAutosarObject

        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // Deleted references are skipped, so the visitor is never called for them.
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
        }

        #endregion Interface IAutosarObject

        #region Reflection

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and kept in the static field, so later calls return the
                // same descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ArgumentDataPrototypeObjectRef));
                    _typeDescriptor.XsdName = "ArgumentDataPrototypeObjectRef";
                    _typeDescriptor.QualifiedName = "ArgumentDataPrototypeObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IArgumentDataPrototypeObjectRefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectRefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IRefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IArgumentDataPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                    _typeDescriptor.LifeCycleStatus = "valid";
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
            // Inherited properties are resolved first, so a name the base class knows never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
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
            // Unknown names leave found false and return null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Dest")
            {
                // This is an unboxing cast, so a null value or a value of an unrelated type throws
                // instead of returning false.
                Dest = (ArgumentDataPrototypeSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string sets BlueprintValue to null rather than failing.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #region XML-Serializer

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores become hyphens, so ARGUMENT_DATA_PROTOTYPE is written as
            // ARGUMENT-DATA-PROTOTYPE, and DEST is written every time, even when Dest was never
            // set.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is left out when the value is null, which reads back as null.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute with the reader positioned on it, and only attributes the
            // base class does not handle need matching here.
            if (xmlReader.LocalName == "DEST")
            {
                ArgumentDataPrototypeSubtypesEnum result;
                // Hyphens are turned back into underscores before parsing, and Dest stays
                // unchanged when parsing fails.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "Dest"))
                    Dest = result;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }

        #endregion

        #region Class Instance Variables

        /// <summary>
        /// Shared by all instances and filled lazily by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Class Instance Variables
    }

    #endregion ArgumentDataPrototypeObjectRef Class
}
