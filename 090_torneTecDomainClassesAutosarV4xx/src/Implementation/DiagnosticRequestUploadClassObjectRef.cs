/*
 * Holds a reference to a DiagnosticRequestUploadClass element. The inherited AutosarObjectRef
 * keeps the target, Dest records the declared kind of that target, and BlueprintValue holds an
 * optional text. Target resolves only when Dest names the request-upload class, and assigning
 * Target sets both at once. Dest and BlueprintValue are also reachable by name and are written and
 * read as the DEST and BLUEPRINT-VALUE XML attributes, with enum names converted between
 * underscores and hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   public class DiagnosticRequestUploadClassObjectRef : AutosarObjectRef, IDiagnosticRequestUploadClassObjectRef
   {
         
      public DiagnosticRequestUploadClassObjectRef()
      {
      }
      
      public DiagnosticRequestUploadClassObjectRef(IAutosarObjectBase parent) : 
         base(parent)
      {
      }
      
      /// <summary>
      /// Holds the enum's zero value until it is assigned or read from XML.
      /// </summary>
      DiagnosticRequestUploadClassSubtypesEnum _dest;
      public DiagnosticRequestUploadClassSubtypesEnum Dest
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
      
      /// <summary>
      /// Null means the BLUEPRINT-VALUE attribute is left out when writing; an empty string is
      /// still written.
      /// </summary>
      string _blueprintValue;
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
      
      public IDiagnosticRequestUploadClass Target
      {
         get
         {
            // The target is returned only for the request-upload kind. For any other kind, or when
            // the stored referrable is not an IDiagnosticRequestUploadClass, the result is null.
            if (this.Dest == DiagnosticRequestUploadClassSubtypesEnum.DIAGNOSTIC_REQUEST_UPLOAD_CLASS)
            {
               return this.TargetAsReferrable as IDiagnosticRequestUploadClass;
            }
            return null;
         }
         set
         {
            // Assigning null still sets Dest, so the kind is recorded even without a target.
            this.TargetAsReferrable = ((IAutosarReferrableObject)(value));
            this.Dest = DiagnosticRequestUploadClassSubtypesEnum.DIAGNOSTIC_REQUEST_UPLOAD_CLASS;
         }
      }
      
      /// <summary>
      /// A reference is a leaf for visitors: it reports itself and leaves CurrentLevel unchanged.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted)
         {
             return;
         }

         visitor.Visit(this, role);
      }
      
      /// <summary>
      /// Built once on first access and shared by all instances. The Dest and BlueprintValue
      /// descriptors are taken by name from the helper descriptors.
      /// </summary>
      static ITypeDescriptor _typeDescriptor;
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if(_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestUploadClassObjectRef));
               _typeDescriptor.XsdName = "DiagnosticRequestUploadClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticRequestUploadClassObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestUploadClassObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestUploadClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
         // Base properties are checked first; only Dest and BlueprintValue are added here.
         object returnValue = base.GetPropertyValue(propertyName, ref found);
         if(found)
         {
            return returnValue;
         }
         if ((propertyName == "Dest"))
         {
            found = true;
            return this.Dest;
         }
         if ((propertyName == "BlueprintValue"))
         {
            found = true;
            return this.BlueprintValue;
         }
         found = false;
         return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if(base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if ((propertyName == "Dest"))
         {
            // The value must be a boxed enum. Unboxing a null value throws NullReferenceException,
            // and another type throws InvalidCastException.
            this.Dest = ((DiagnosticRequestUploadClassSubtypesEnum)(value));
            return true;
         }
         if ((propertyName == "BlueprintValue"))
         {
            this.BlueprintValue = (value as string);
            return true;
         }
         return false;
      }
      
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // DEST is always written, even when never assigned. For example,
         // DIAGNOSTIC_REQUEST_UPLOAD_CLASS is written as DIAGNOSTIC-REQUEST-UPLOAD-CLASS.
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if ((this.BlueprintValue != null))
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         // Handles the one attribute the reader is positioned on. Names other than DEST and
         // BLUEPRINT-VALUE are left to the base class and otherwise ignored.
         base.ReadAttributesFromXml(xmlReader);
         if ((xmlReader.LocalName == "DEST"))
         {
             DiagnosticRequestUploadClassSubtypesEnum parsedEnum = default(DiagnosticRequestUploadClassSubtypesEnum);

             // Text such as DIAGNOSTIC-REQUEST-UPLOAD-CLASS is turned back into
             // DIAGNOSTIC_REQUEST_UPLOAD_CLASS before parsing. A failed parse leaves Dest
             // unchanged.
             if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "Dest"))
             {
                 this.Dest = parsedEnum;
            }

            return;
         }
         if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
         {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
   }
}
