/*
 * Holds a typed reference to a diagnostic com control class element, recording which subtype the
 * reference points at and an optional blueprint value. The typed Target is derived from the base
 * class's untyped target and the Dest kind. A lazily built type descriptor, together with the
 * name-based GetPropertyValue and SetPropertyValue, exposes Dest and BlueprintValue for generic
 * access. XML round-tripping writes and reads the DEST and BLUEPRINT-VALUE attributes, mapping
 * enum underscores to hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System;
   using System.Xml;
   
   
   public class DiagnosticComControlClassObjectRef : AutosarObjectRef, IDiagnosticComControlClassObjectRef
   {
      /// <summary>
      /// Subtype kind of the referenced element. It gates Target and is always written as the DEST
      /// attribute.
      /// </summary>
      private DiagnosticComControlClassSubtypesEnum _dest;
      
      /// <summary>
      /// Optional text written as BLUEPRINT-VALUE only when it is not null.
      /// </summary>
      private string _blueprintValue;
      
      private static ITypeDescriptor _typeDescriptor;
      
      public DiagnosticComControlClassObjectRef() : 
            base()
      {
      }
      
      public DiagnosticComControlClassObjectRef(IAutosarObjectBase parent) : 
            base(parent)
      {
      }
      
      public DiagnosticComControlClassSubtypesEnum Dest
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
      
      public IDiagnosticComControlClass Target
      {
         // Yields null when Dest names another subtype or the stored target does not implement
         // IDiagnosticComControlClass.
         get
         {
            if ((Dest == DiagnosticComControlClassSubtypesEnum.DIAGNOSTIC_COM_CONTROL_CLASS))
            {
               return (this.TargetAsReferrable as IDiagnosticComControlClass);
            }
            return null;
         }
         set
         {
            // Dest is set to the class kind even when value is null, so the getter can return the
            // stored object.
            this.TargetAsReferrable = value;
            Dest = DiagnosticComControlClassSubtypesEnum.DIAGNOSTIC_COM_CONTROL_CLASS;
         }
      }
      
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted reference is skipped and the visitor is never called.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }
      
      /// <summary>
      /// Hides the base static descriptor. It is built on first read and then reused, with its base
      /// set to AutosarObjectRef's descriptor.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticComControlClassObjectRef));
               _typeDescriptor.XsdName = "DiagnosticComControlClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticComControlClassObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticComControlClassObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // The property descriptors are taken from the interface helpers rather than created
               // here.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
         // The base gets first chance at the name, so these two names are resolved only if the
         // base does not claim them.
         object tempValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return tempValue;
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
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if ((propertyName == "Dest"))
         {
            // An unboxing cast, so a null or non-enum value throws instead of returning false.
            Dest = ((DiagnosticComControlClassSubtypesEnum)(value));
            return true;
         }
         if ((propertyName == "BlueprintValue"))
         {
            // A non-string value becomes null and is accepted.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }
      
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // For example, DIAGNOSTIC_COM_CONTROL_CLASS is written as DIAGNOSTIC-COM-CONTROL-CLASS.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if ((BlueprintValue != null))
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Handles the single attribute the reader is currently on; other names are left to the
         // base only.
         if ((xmlReader.LocalName == "DEST"))
         {
            DiagnosticComControlClassSubtypesEnum enumValue;
            // Reverses the write mapping by turning hyphens back into underscores. If parsing
            // fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
            {
               Dest = enumValue;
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
