/*
 * Holds a reference to an ECU partition as a destination kind (Dest) plus a target object, with an
 * optional blueprint value. Dest gates access to the target, and both Dest and BlueprintValue are
 * carried as XML attributes and through by-name property access. The Dest enum name maps to its
 * XML text by swapping underscores and hyphens in both directions.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class EcuPartitionObjectRef : AutosarObjectRef, IEcuPartitionObjectRef
   {
      public EcuPartitionObjectRef()
      {
      }

      public EcuPartitionObjectRef(IAutosarObjectBase parent) : base(parent)
      {         
      }

      private EcuPartitionSubtypesEnum _dest;
      public EcuPartitionSubtypesEnum Dest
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

      private string _blueprintValue;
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

      public IEcuPartition Target
      {
         get
         {
            // The target is returned only while Dest names the partition kind; any other Dest
            // value yields null, even if a target object is stored.
            switch (this.Dest)
            {
            case EcuPartitionSubtypesEnum.ECU_PARTITION:
               return this.TargetAsReferrable as IEcuPartition;
            default:
               return null;
            }            
         }
         set
         {
            // Assigning the target also sets Dest, so a reference built in code always passes the
            // getter's check. This holds even for null, which clears the target but leaves Dest
            // set.
            TargetAsReferrable = value;
            this.Dest = EcuPartitionSubtypesEnum.ECU_PARTITION;
         }
      }

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         // A reference has no child objects, so only the reference itself is visited and the
         // visitor level is not changed.
         visitor.Visit(this, role);
      }

      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(EcuPartitionObjectRef));
               _typeDescriptor.XsdName = "EcuPartitionObjectRef";
               _typeDescriptor.QualifiedName = "EcuPartitionObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcuPartitionObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IEcuPartitionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // The unboxing cast throws when value is null or is not this enum type. The same is
            // not true for BlueprintValue, where a non-string quietly becomes null.
            Dest = (EcuPartitionSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            BlueprintValue = value as string;
            return true;
         }

         return false;
      }

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("DEST");
         // DEST is always written, even when it was never set. The enum name is turned into XML
         // text by replacing underscores, so ECU_PARTITION becomes "ECU-PARTITION".
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

         if (_blueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);

         // Acts only on the attribute the reader is currently on; attribute names other than these
         // two are left to the base class.
         switch (xmlReader.LocalName)
         {
         case "DEST":
            EcuPartitionSubtypesEnum valueDest;
            // Reverses the write mapping: "ECU-PARTITION" becomes "ECU_PARTITION" before it is
            // parsed. If the text does not parse, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum<EcuPartitionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out valueDest, this, "Dest"))
            {
               this.Dest = valueDest;
            }
            break;
         case "BLUEPRINT-VALUE":
            BlueprintValue = xmlReader.ReadContentAsString();
            break;
         }
      }
   }
}
