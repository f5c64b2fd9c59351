/*
 * A typed reference to a diagnostic operation cycle: Dest names the kind of target, BlueprintValue
 * is an optional string, and Target reads and writes the referenced object stored by the base
 * class. Name-based property access and the attribute reader and writer let the base class handle
 * its own parts first, then deal with DEST and BLUEPRINT-VALUE. DEST is always written, while
 * BLUEPRINT-VALUE only appears when it is not null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   public class DiagnosticOperationCycleObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IDiagnosticOperationCycleObjectRef, IAutosarObjectRef
   {
      /// <summary>
      /// Holds the enum's default until it is assigned, set through Target or read from the DEST
      /// attribute.
      /// </summary>
      DiagnosticOperationCycleSubtypesEnum _dest;
      string _blueprintValue;
      private static ITypeDescriptor _typeDescriptor;


      public DiagnosticOperationCycleObjectRef()
      {
      }
      
      public DiagnosticOperationCycleObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public DiagnosticOperationCycleSubtypesEnum Dest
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
      /// The getter returns the referenced object only while Dest is DIAGNOSTIC_OPERATION_CYCLE,
      /// and the as cast gives null for a referrable of another type. The setter stores the object
      /// and then forces Dest, even when the value is null.
      /// </summary>
      public IDiagnosticOperationCycle Target
      {
         get
         {
            if (Dest == DiagnosticOperationCycleSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE)
            {
               return this.TargetAsReferrable as IDiagnosticOperationCycle;
            }
            return null;
         }
         set
         {
            this.TargetAsReferrable = value;
            this.Dest = DiagnosticOperationCycleSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE;
         }
      }

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted) return;
         // A reference has no child nodes, so visiting stops at this node and CurrentLevel is not
         // changed.
         visitor.Visit(this, role);
      }
      
      /// <summary>
      /// Built once and shared by all instances. Only Dest and BlueprintValue are added here;
      /// everything else comes through the base descriptor AutosarObjectRef.TypeDescriptor.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (DiagnosticOperationCycleObjectRef._typeDescriptor == null)
            {
               DiagnosticOperationCycleObjectRef._typeDescriptor = new TypeDescriptor(typeof(DiagnosticOperationCycleObjectRef));
               DiagnosticOperationCycleObjectRef._typeDescriptor.XsdName = "DiagnosticOperationCycleObjectRef";
               DiagnosticOperationCycleObjectRef._typeDescriptor.QualifiedName = "DiagnosticOperationCycleObjectRef";
               DiagnosticOperationCycleObjectRef._typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               DiagnosticOperationCycleObjectRef._typeDescriptor.LifeCycleStatus = "valid";
               DiagnosticOperationCycleObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticOperationCycleObjectRefHelper.TypeDescriptor);
               DiagnosticOperationCycleObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               DiagnosticOperationCycleObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               DiagnosticOperationCycleObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               DiagnosticOperationCycleObjectRef._typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCycleObjectRefHelper
                  .TypeDescriptor.PropertyDescriptors["Dest"]);
               DiagnosticOperationCycleObjectRef._typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return DiagnosticOperationCycleObjectRef._typeDescriptor;
         }
      }
      
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return DiagnosticOperationCycleObjectRef.TypeDescriptor;
      }
      
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class resolves the inherited reference properties first.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;
         
         if (propertyName == "Dest")
         {
            found = true;
            return this.Dest;
         }
         if (propertyName == "BlueprintValue")
         {
            found = true;
            return this.BlueprintValue;
         }
         found = false;
         return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         
         if (propertyName == "Dest")
         {
            // Unboxes directly, so null or a boxed value of another type throws instead of
            // returning false.
            this.Dest = (DiagnosticOperationCycleSubtypesEnum) value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // The as cast turns a value that is not a string into null, which clears the attribute
            // on the next write.
            this.BlueprintValue = (value as string);
            return true;
         }
         return false;
      }
      
      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // DEST is written unconditionally, so a reference whose Dest was never set still carries
         // the default enum name, with underscores changed to hyphens.
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (_blueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      
      /// <summary>
      /// Deals with the attribute the reader is currently on, and names it doesn't recognise are
      /// ignored. The base class gets the attribute first.
      /// </summary>
      public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "DEST")
         {
            DiagnosticOperationCycleSubtypesEnum enumValue;
            // Hyphens become underscores before parsing. A failed parse is reported and leaves
            // Dest unchanged.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
            {
               this.Dest = enumValue;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            // Stored as it is, without any check.
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
   }
}
