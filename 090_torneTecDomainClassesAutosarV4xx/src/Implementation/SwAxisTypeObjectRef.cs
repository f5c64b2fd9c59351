/*
 * Represents a reference whose destination kind is held in Dest and whose target object is
 * resolved through the base's TargetAsReferrable. Dest and BlueprintValue travel as XML
 * attributes, and they are also the two names this class adds to property access by name and to
 * its type descriptor. The reference has no child elements, so visiting it visits only itself.
 */
using System;
using System.ComponentModel;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwAxisTypeObjectRef : AutosarObjectRef, ISwAxisTypeObjectRef
    {
    #region Constructors
    
        public SwAxisTypeObjectRef()
        {
        }
        
        public SwAxisTypeObjectRef(IAutosarObjectBase parent)
        : base(parent)
        {
        }
    #endregion
    
    #region Properties
        /// <summary>
        /// Holds the kind of element the reference points at; Target yields an object only while
        /// this is SW_AXIS_TYPE.
        /// </summary>
        public SwAxisTypeSubtypesEnum Dest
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
        
        /// <summary>
        /// Reading returns null unless Dest is SW_AXIS_TYPE, and also when the stored referrable is
        /// not an ISwAxisType. Setting always stamps Dest to SW_AXIS_TYPE, even for a null value.
        /// </summary>
        public ISwAxisType Target
        {
            get
            {
                if (Dest == SwAxisTypeSubtypesEnum.SW_AXIS_TYPE)
                {
                    return TargetAsReferrable as ISwAxisType;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                Dest = SwAxisTypeSubtypesEnum.SW_AXIS_TYPE;
            }
        }
    #endregion
        #region Visitor
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
          // this check is necessary to avoid visiting of deleted objects via Remove()
          if (IsDeleted)
          {
            return;
          }
          
          // let the visitor do his work on this element:
          visitor.Visit(this, role);
        }
        #endregion
    #region Type description
        public static ITypeDescriptor TypeDescriptor
        {
          get 
          {
            if (_typeDescriptor == null)
            {
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwAxisTypeObjectRef));
                _typeDescriptor.XsdName = "SwAxisTypeObjectRef";
                _typeDescriptor.QualifiedName = "SwAxisTypeObjectRef";
                _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwAxisTypeObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                
                _typeDescriptor.PropertyDescriptors.Add(ISwAxisTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
          }
        }
    
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #region Attribute access methods
        /// <summary>
        /// Base first; setting found to true separates a known name whose value is null from an
        /// unknown name. Dest comes back boxed as the enum.
        /// </summary>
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
            // An unboxing cast: value must be a boxed SwAxisTypeSubtypesEnum, otherwise the cast
            // throws InvalidCastException.
            Dest = (SwAxisTypeSubtypesEnum) value;
            return true;
          }
          if (propertyName == "BlueprintValue")
          {
            BlueprintValue = value as string;
            return true;
          }
          
          return false;
        }
        #endregion

        #region XML Serialization methods
        /// <summary>
        /// DEST is written on every call, even when Dest was never set and still holds the enum's
        /// default; BLUEPRINT-VALUE is written only when it is not null.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores where the XML uses hyphens, so SW_AXIS_TYPE is
            // written as SW-AXIS-TYPE; reading reverses this.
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
        /// Handles the one attribute the reader is positioned on, matched by local name; other
        /// names are left to the base call above.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST" )
            {
                SwAxisTypeSubtypesEnum parsedValue;
                // Hyphens are turned back into underscores before parsing; if TryParseEnum fails,
                // Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "Dest"))
                {
                    Dest = parsedValue;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE" )
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
        #endregion
    #endregion
        #region Fields
        /// <summary>
        /// Plain backing fields with no parent linking, because neither value is an object in the
        /// model tree.
        /// </summary>
        private SwAxisTypeSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
        #endregion
    }
}
