/*
 * Holds a reference to a hardware-type element, adding a destination kind and an optional
 * blueprint value to what the base reference class stores. Target yields the referenced element
 * only while Dest is HW_TYPE, and assigning Target sets Dest to that kind. Named property access
 * through GetPropertyValue and SetPropertyValue asks the base class first, and a static type
 * descriptor built on first use describes the type. XML output writes DEST and BLUEPRINT-VALUE as
 * attributes, turning underscores in the enum name into hyphens on write and back on read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   public class HwTypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IHwTypeObjectRef
   {
      /// <summary>
      /// Written as the DEST attribute on every call to WriteAttributesAsXml, whether or not it was
      /// ever assigned.
      /// </summary>
      private HwTypeSubtypesEnum _dest;
      /// <summary>
      /// Null means the BLUEPRINT-VALUE attribute is left out of the XML.
      /// </summary>
      private string _blueprintValue;

      public HwTypeObjectRef()
      {}

      public HwTypeObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {}

      public HwTypeSubtypesEnum Dest
      {
         get { return _dest; }
         set
         {
            _dest = value;
         }
      }

      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set
         {
            _blueprintValue = value;
         }
      }

      /// <summary>
      /// The getter returns null when Dest is any other kind, even if a referrable is stored, and
      /// also when the stored referrable is not an IHwType.
      /// </summary>
      public IHwType Target
      {
         get
         {
            if (Dest == HwTypeSubtypesEnum.HW_TYPE)
            {
               return TargetAsReferrable as IHwType;
            }
            return null;
         }
         set
         {
            // Dest becomes HW_TYPE even when the assigned value is null.
            TargetAsReferrable = value;
            Dest = HwTypeSubtypesEnum.HW_TYPE;
         }
      }

      #region Overrides of AutosarObject

      /// <summary>
      /// A deleted reference is not visited at all, and it has no children to walk.
      /// </summary>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
      }

      #endregion

      #region Type Descriptor

      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and cached in the static field, so later calls return the
            // same descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(HwTypeObjectRef));

               _typeDescriptor.XsdName = "HwTypeObjectRef";
               _typeDescriptor.QualifiedName = "HwTypeObjectRef";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwTypeObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // The two property descriptors come from different helpers: Dest from the
               // hardware-type reference helper, BlueprintValue from the generic reference helper.
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      #endregion

      #region Runtime access to properties

      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// The base class is asked first, so a name it knows never reaches the checks below, and an
      /// unknown name ends with found false and a null result.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result;
         result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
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
            return true;

         if (propertyName == "Dest")
         {
            // This is an unboxing cast, so a null value or an object of another type throws
            // instead of being ignored.
            Dest = (HwTypeSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // A value that is not a string is stored as null through the as cast.
            BlueprintValue = value as System.String;
            return true;
         }

         return false;
      }

      #endregion

      #region Overrides of AutosarObject

      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("DEST");
         // For example, HW_TYPE is written as "HW-TYPE".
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
      /// Each call handles the attribute the reader is currently on, after the base class has had
      /// its turn. An unknown attribute name is left alone.
      /// </summary>
      public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);

         if (xmlReader.LocalName == "DEST")
         {
            HwTypeSubtypesEnum dest;
            // "HW-TYPE" becomes "HW_TYPE" before parsing. If parsing fails, Dest keeps its earlier
            // value.
            if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
            {
               Dest = dest;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }

      #endregion
   }
}
