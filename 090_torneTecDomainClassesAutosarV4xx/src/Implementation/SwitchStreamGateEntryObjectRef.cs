/*
 * Holds a reference whose Dest value records the referenced object's subtype, and exposes the
 * referenced object as a typed Target only when Dest says it is a switch stream gate entry. A type
 * descriptor, built once, lists Dest and BlueprintValue. Name-based get and set handlers and the
 * XML attribute reader and writer offer the base class each request first and deal with these two
 * properties only when the base does not. Dest goes to XML with underscores turned into hyphens,
 * and is read back with the reverse mapping.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Xml;

   public class SwitchStreamGateEntryObjectRef : AutosarObjectRef , 
                  torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
                  torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase,
                  System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat,
                  IRef,
                  ISwitchStreamGateEntryObjectRef,
                  torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
   {
      public SwitchStreamGateEntryObjectRef()
      {
      }
      
      public SwitchStreamGateEntryObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      
      private SwitchStreamGateEntrySubtypesEnum _dest;
      
      public SwitchStreamGateEntrySubtypesEnum Dest
      {
         get
         {
            return _dest;
         }
         set
         {
            _dest  = value;
         }
      }
      
      private string _blueprintValue;
      
      public string BlueprintValue
      {
         get
         {
            return _blueprintValue;
         }
         set
         {
            _blueprintValue  = value;
         }
      }
      
      public ISwitchStreamGateEntry Target
      {
         get
         {
            // Whatever TargetAsReferrable holds, any other Dest value makes Target read as null. A
            // referrable that is not an ISwitchStreamGateEntry also reads as null, because the
            // as-cast fails.
            if (Dest == SwitchStreamGateEntrySubtypesEnum.SWITCH_STREAM_GATE_ENTRY)
            {
               return TargetAsReferrable as ISwitchStreamGateEntry;
            }
            return null;
         }
         set
         {
            TargetAsReferrable = value;
            // Dest is set after the target, so Target can read back what was assigned. Assigning
            // null still sets Dest.
            Dest = SwitchStreamGateEntrySubtypesEnum.SWITCH_STREAM_GATE_ENTRY;
         }
      }
      
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped, so visitors never see them.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }
      
      // Type and Property Descriptors
      
      private static ITypeDescriptor _typeDescriptor;
      
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and the same instance is returned
            // afterwards. The Dest descriptor comes from the interface helper and the
            // BlueprintValue descriptor from the IRef helper.
            if (_typeDescriptor is null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwitchStreamGateEntryObjectRef));
               _typeDescriptor.XsdName = @"SwitchStreamGateEntryObjectRef";
               _typeDescriptor.QualifiedName = @"SwitchStreamGateEntryObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchStreamGateEntryObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ISwitchStreamGateEntryObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
      
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      
      // Property Value Get/Set handlers
      
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties come first, so a name the base recognises never reaches the switch
         // below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch (propertyName)
         {
            case @"Dest":
               found = true;
               return Dest;
            case @"BlueprintValue":
               found = true;
               return BlueprintValue;
            default:
               break;
         }
         // For a name neither level knows, found is false and the result is null.
         found = false;
         return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
         bool result = false;
         if (base.SetPropertyValue(propertyName, value))
         {            
            return true;
         }
         switch (propertyName)
         {
            case @"Dest":
            {
               // Unboxing to the enum throws when value is not that enum type, and a null value
               // also throws.
               Dest = (SwitchStreamGateEntrySubtypesEnum) value;
               result = true;
               break;
            }
            case @"BlueprintValue":
            {
               // The as-cast turns a non-string value into null instead of throwing.
               BlueprintValue = value as string;
               result = true;
               break;
            }
         } // end of switch
         // Stays false for a name that neither the base nor this switch handles.
         return result;
      }
      
      // Xml (de)serialization
      
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // Dest
         xmlWriter.WriteStartAttribute(@"DEST");
         // Dest is always written, even at its default. For example, SWITCH_STREAM_GATE_ENTRY is
         // written as SWITCH-STREAM-GATE-ENTRY.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // BlueprintValue
         if (!(BlueprintValue is null))
         {
            xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Only the attribute the reader is on is handled; unknown names fall through to the
         // default case.
         switch (xmlReader.LocalName)
         {
            case @"DEST":
            {
               SwitchStreamGateEntrySubtypesEnum destParseValue;
               // Hyphens go back to underscores to undo the write mapping. If parsing fails, Dest
               // keeps its earlier value.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destParseValue, this, "Dest"))
               {
                  Dest = destParseValue;
               }
               break;
            }
            case @"BLUEPRINT-VALUE":
            {
               BlueprintValue = xmlReader.ReadContentAsString();
               break;
            }
            default:
            {
               // do nothing
               break;
            }
         }
      }
   }
}
