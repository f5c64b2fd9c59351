/*
 * Models a reference to a security event context data definition. It adds a destination kind
 * (Dest) and an optional blueprint value to the base reference. The typed Target is exposed only
 * when Dest names that definition kind. Dest and BlueprintValue can also be read and written by
 * property name, and they are written to and read from XML as the DEST and BLUEPRINT-VALUE
 * attributes. All instances share one type descriptor, which is built the first time it is
 * requested and then reused.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Serialization;

#pragma warning disable 169, 1591, 1573

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines a reference to a SecurityEventContextDataDefinition.
   /// </summary>
   public class SecurityEventContextDataDefinitionObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IRef, torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataDefinitionObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
   {
      /// <summary>
      /// Starts at the enum's default value, so Target returns null until Dest is set to the one
      /// subtype its getter tests for.
      /// </summary>
      private SecurityEventContextDataDefinitionSubtypesEnum _dest = default(SecurityEventContextDataDefinitionSubtypesEnum);
      /// <summary>
      /// Null means the BLUEPRINT-VALUE attribute is left out on write; an empty string is still
      /// written.
      /// </summary>
      private string _blueprintValue;
   
      /// <summary>
      /// Static, so every instance shares one descriptor; it stays null until TypeDescriptor is
      /// first read.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
   
      /// <summary>
      /// Creates a new instance of type 'SecurityEventContextDataDefinitionObjectRef'.
      /// </summary>
      public SecurityEventContextDataDefinitionObjectRef() : 
              base()
      {
      }
   
      /// <summary>
      /// Creates a new instance of type 'SecurityEventContextDataDefinitionObjectRef'.
      /// </summary>
      /// <param name="parent">Parent object.</param>
      public SecurityEventContextDataDefinitionObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
              base(parent)
      {
      }
   
      /// <summary>
      /// Enumeration property 'Dest'.
      /// </summary>
      public SecurityEventContextDataDefinitionSubtypesEnum Dest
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
      /// <summary>
      /// Property 'BlueprintValue'.
      /// </summary>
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
      /// Target property of reference object reference 'SecurityEventContextDataDefinitionRef'.
      /// </summary>
      public torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataDefinition Target
      {
         get
         {
            // The typed view yields a value only when Dest matches. It also yields null when the
            // stored target does not implement the interface, because of the "as" cast.
            if (Dest == SecurityEventContextDataDefinitionSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_DEFINITION)
            {
               return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataDefinition;
            }
            return null;
         }
         set
         {
            // The target is stored first and Dest is then forced, so a later get passes the Dest
            // check. Assigning null still sets Dest.
            TargetAsReferrable = value;
            Dest = SecurityEventContextDataDefinitionSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_DEFINITION;
         }
      }
      /// <summary>
      /// Calls the 'Visit' method with the respective instance type.
      /// </summary>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         // A deleted reference is skipped entirely, and the visitor is never called for it.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit<SecurityEventContextDataDefinitionObjectRef>(this, role);
      }
      /// <summary>
      /// Gets the type descriptor for this type.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on the first read only; later reads return the cached object unchanged.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SecurityEventContextDataDefinitionObjectRef));
               _typeDescriptor.XsdName = "SecurityEventContextDataDefinitionObjectRef";
               _typeDescriptor.QualifiedName = "SecurityEventContextDataDefinitionObjectRef";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextDataDefinitionObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               
               // The property descriptors are taken from the interface helpers: Dest from the
               // reference interface helper and BlueprintValue from the IRef helper.
               _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextDataDefinitionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Gets the 'TypeDescriptor' for this type.
      /// </summary>
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
   
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
            // The base class is asked first, so a name it recognises never reaches the local cases
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
               return value;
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
               // Resets found, since the base call may have left it unset; callers must check
               // found rather than the null return.
               found = false;
               return null;
         } // switch
      }
   
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // As in GetPropertyValue, the base gets first claim on the name.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "Dest":
                // Unboxing cast: the value must be a boxed
                // SecurityEventContextDataDefinitionSubtypesEnum. A value of another type throws
                // InvalidCastException, and null throws NullReferenceException.
                Dest = (SecurityEventContextDataDefinitionSubtypesEnum)value; return true;
            case "BlueprintValue":
                // A non-string value becomes null and clears the property, yet the method still
                // reports success.
                BlueprintValue = value as string; return true;
            default:
                return false;
         } // switch
      }
   
      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // DEST is always written, using the enum name with underscores turned to hyphens, e.g.
         // SECURITY_EVENT_CONTEXT_DATA_DEFINITION becomes SECURITY-EVENT-CONTEXT-DATA-DEFINITION.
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
         base.ReadAttributesFromXml(xmlReader);
         // Acts on whichever attribute the reader is positioned on, so each call handles at most
         // one attribute, after the base has seen it.
         switch (xmlReader.LocalName)
         {
            case "DEST":
               SecurityEventContextDataDefinitionSubtypesEnum dest;
               // This reverses the write mapping by turning hyphens back into underscores before
               // parsing. Dest keeps its previous value when the parse reports failure.
               if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<SecurityEventContextDataDefinitionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
               {
                  Dest = dest;
               }
               break;
            case "BLUEPRINT-VALUE":
               BlueprintValue = xmlReader.ReadContentAsString();
               break;
            // Attributes with other names are ignored here.
            default:
               break;
         } // switch
      }
   
   } // class SecurityEventContextDataDefinitionObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
