using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// A reference to a MacMulticastGroup, stored as a target path together with a DEST type tag.
   /// </summary>
   public class MacMulticastGroupObjectRef : AutosarObjectRef, IMacMulticastGroupObjectRef
   {
      /// <summary>
      /// Defaults to the enum's zero member until it is set or read from DEST.
      /// </summary>
      private MacMulticastGroupSubtypesEnum _dest;

      private string _blueprintValue;

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Initializes a new instance of the MacMulticastGroupObjectRef class for a standalone instance.
      /// </summary>
      public MacMulticastGroupObjectRef() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the MacMulticastGroupObjectRef class for the given parent.
      /// </summary>
      /// <param name="parent">The parent of the class MacMulticastGroupObjectRef</param>
      public MacMulticastGroupObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Gets or sets value for property Dest.
      /// </summary>
      public MacMulticastGroupSubtypesEnum Dest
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
      /// Gets or sets value for property BlueprintValue.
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
      /// Gets or sets value for property Target.
      /// </summary>
      public IMacMulticastGroup Target
      {
         get
         {
            // The target is only returned when Dest names MacMulticastGroup. With any other Dest
            // the getter yields null, even if a target is stored.
            if (Dest == MacMulticastGroupSubtypesEnum.MAC_MULTICAST_GROUP)
            {
               return TargetAsReferrable as IMacMulticastGroup;
            }
            else
            {
               return null;
            }
         }

         set
         {
            // Setting the target also sets Dest, so a reference made in code always yields its
            // target.
            TargetAsReferrable = (IAutosarReferrableObject)value;
            Dest = MacMulticastGroupSubtypesEnum.MAC_MULTICAST_GROUP;
         }
      }

      /// <summary>
      /// This method implements the visitor design pattern. Each element calls the overload of Visit of the given visitor specific to its type.
      /// </summary>
      /// <param name="visitor">The visitor instance.</param>
      /// <param name="role">An optional role which the element represents for its parent object. (Note: Some object help on multiplicity by using containers. In this case in the role argument is passed the role of the container).</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         // A reference is a leaf, so the visitor level is not changed.
         visitor.Visit(this, role);
      }

      /// <summary>
      /// Returns the type descriptor for the type MacMulticastGroupObjectRef.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor != null)
            {
               return _typeDescriptor;
            }

            _typeDescriptor = new TypeDescriptor(typeof(MacMulticastGroupObjectRef))
            {
               XsdName = "MacMulticastGroupObjectRef",
               QualifiedName = "MacMulticastGroupObjectRef",
               BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
               LifeCycleStatus = "valid"
            };

            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacMulticastGroupObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            _typeDescriptor.PropertyDescriptors.Add(IMacMulticastGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
            // BlueprintValue comes from the generic IRef helper, not from this type's helper.
            _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor for this autosar object instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value for a property. It could be for example a primitive value, a reference, or a collection.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">If the property was found, then this out parameter has the value true, otherwise false.</param>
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
         else if (propertyName == "BlueprintValue")
         {
            found = true;
            return BlueprintValue;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Returns true if the property could be set, otherwise false.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The value to be set for the property.</param>
      /// <returns>If the property could be found, then true is returned, otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "Dest")
         {
            // Unboxing casts throw if the value is not this enum type. Unlike BlueprintValue, a
            // wrong type is not turned into null.
            Dest = (MacMulticastGroupSubtypesEnum)value;
            return true;
         }
         else if (propertyName == "BlueprintValue")
         {
            BlueprintValue = value as string;
            return true;
         }

         return false;
      }

      /// <summary>
      /// Writes the complete element content as element attributes.
      /// </summary>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores and the XML uses hyphens. For example, MAC_MULTICAST_GROUP
         // is written as "MAC-MULTICAST-GROUP".
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // BLUEPRINT-VALUE is omitted when null, while DEST is always written.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads the complete element content from the element attributes.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Called once for each attribute, with the reader positioned on it. Unknown attribute
         // names are ignored here.
         if (xmlReader.LocalName == "DEST")
         {
            MacMulticastGroupSubtypesEnum newEnum;
            // Reverses the hyphen mapping used when writing. If parsing fails, Dest keeps its old
            // value and TryParseEnum receives this object and "Dest".
            if (XmlFormatUtilities.TryParseEnum<MacMulticastGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out newEnum, this, "Dest"))
            {
               Dest = newEnum;
            }
         }
         else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
         }
      }
   }
}
