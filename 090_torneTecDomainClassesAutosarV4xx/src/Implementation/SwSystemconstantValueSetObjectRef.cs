/*
 * Holds a typed reference to a system-constant value set: Dest records the destination kind,
 * BlueprintValue an optional string, and the AutosarObjectRef base keeps the target itself. Named
 * property access checks the base class before Dest and BlueprintValue. A static descriptor, built
 * on first use, describes the type and its redefined properties for generic code. The attributes
 * are serialized as DEST and BLUEPRINT-VALUE, with enum underscores written as hyphens and turned
 * back on reading.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SwSystemconstantValueSetObjectRef : AutosarObjectRef, ISwSystemconstantValueSetObjectRef
   {
      #region Attributes

      private SwSystemconstantValueSetSubtypesEnum _dest;
      private string _blueprintValue;
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Constructors

      public SwSystemconstantValueSetObjectRef()
      {
      }

      public SwSystemconstantValueSetObjectRef(IAutosarObjectBase parent):
         base(parent)
      {
      }

      #endregion

      #region Properties

      public SwSystemconstantValueSetSubtypesEnum Dest 
      {
         get { return _dest; }
         set { _dest = value; }
      }

      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set { _blueprintValue = value; }
      }

      #endregion

      #region Reference handling

      public ISwSystemconstantValueSet Target
      {
         get
         {
            // A stored target is returned only while Dest is SW_SYSTEMCONSTANT_VALUE_SET; with any
            // other Dest, or when the stored object is not an ISwSystemconstantValueSet, the
            // result is null.
            switch (Dest)
            {
               case SwSystemconstantValueSetSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET:
                  return TargetAsReferrable as ISwSystemconstantValueSet;
               default:
                  return null;
            }
         }
         set
         {
            // Assigning a target also sets Dest, keeping the getter's switch consistent with what
            // was stored, including when null is assigned.
            TargetAsReferrable = value;
            Dest = SwSystemconstantValueSetSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET;
         }
      }

      #endregion

      #region Visitor pattern

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // never visit a deleted object
         if (IsDeleted)
            return;

         // Visit is bound from the compile-time type of this, so the visitor receives this class's
         // overload.
         visitor.Visit(this, role);
      }
      #endregion

      #region Descriptor handling

      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Lazily created and shared by all instances through the static field.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwSystemconstantValueSetObjectRef));

               _typeDescriptor.XsdName = "SwSystemconstantValueSetObjectRef";
               _typeDescriptor.QualifiedName = "SwSystemconstantValueSetObjectRef";
               // Reading the base descriptor here builds it first if it is not cached yet.
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstantValueSetObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // redefined properties
               _typeDescriptor.PropertyDescriptors.Add(ISwSystemconstantValueSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returning the hidden static descriptor through a virtual method lets callers holding a
      /// base reference get this type's descriptor.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region Property access

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         // Names the base class resolves are returned as-is and never reach the local switch.
         if (found) return result;

         switch (propertyName)
         {
            case "Dest":
               found = true;
               return Dest;

            case "BlueprintValue":
               found = true;
               return BlueprintValue;

            default:
               found = false;
               return null;
         }
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         switch (propertyName)
         {
            case "Dest":
               // Unboxing throws for null or a boxed value of an unrelated type; no conversion is
               // tried.
               Dest = (SwSystemconstantValueSetSubtypesEnum)value;
               return true;

            case "BlueprintValue":
               // A non-string value becomes null here, yet the method still returns true.
               BlueprintValue = value as string;
               return true;

            default:
               return false;
         }
      }

      #endregion

      #region Xml serialization

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

            // Always emitted; underscores become hyphens, so SW_SYSTEMCONSTANT_VALUE_SET is
            // written as SW-SYSTEMCONSTANT-VALUE-SET.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         // The attribute is skipped only for null; an empty string is written.
         if(BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
	  
         // Looks at the attribute the reader is currently on, after the base reader has handled
         // it; any other name is ignored.
         switch(xmlReader.LocalName)
         {
            case "DEST":
               SwSystemconstantValueSetSubtypesEnum destValue;
               // Hyphens go back to underscores to match the enum member names; a failed parse
               // leaves Dest unchanged.
               if (XmlFormatUtilities.TryParseEnum<SwSystemconstantValueSetSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                  Dest = destValue;
               break;
            case "BLUEPRINT-VALUE":
               BlueprintValue = xmlReader.ReadContentAsString();
               break;
         }
      }
      #endregion
   }
}
