using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// A typed reference to a SOME/IP SD server config. Dest records the target's type, and the enum
   /// names map to XML DEST values by swapping '_' and '-'.
   /// </summary>
   public class SomeipSdServerServiceInstanceConfigObjectRef : AutosarObjectRef, ISomeipSdServerServiceInstanceConfigObjectRef
   {
      private SomeipSdServerServiceInstanceConfigSubtypesEnum _dest;
      private String _blueprintValue;
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Constructor of class type "SomeipSdServerServiceInstanceConfigObjectRef"
      /// </summary>
      public SomeipSdServerServiceInstanceConfigObjectRef() : base()
      {
      }

      /// <summary>
      /// Constructor of class type "SomeipSdServerServiceInstanceConfigObjectRef" for dedicated parent element.
      /// </summary>
      /// <param name="parent">Is the parent element (AUTOSAR)</param>
      public SomeipSdServerServiceInstanceConfigObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      #region Dest
      /// <summary>
      /// Dest
      /// </summary>
      public SomeipSdServerServiceInstanceConfigSubtypesEnum Dest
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

      #endregion
      #region BlueprintValue
      /// <summary>
      /// BlueprintValue
      /// </summary>
      public String BlueprintValue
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

      #endregion
      #region Target
      public ISomeipSdServerServiceInstanceConfig Target
      {
         get
         {
            // Returns null unless Dest names this exact subtype. A reference read with any other
            // DEST value yields no Target, even when TargetAsReferrable is set.
            if (Dest == SomeipSdServerServiceInstanceConfigSubtypesEnum.SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG)
            {
               // The "as" cast gives null, not an exception, when the resolved object is of
               // another type.
               return TargetAsReferrable as ISomeipSdServerServiceInstanceConfig;
            }
            return null;
         }
         set
         {
            // Assigning null still sets Dest, so Dest is not cleared along with the target.
            TargetAsReferrable = value;
            Dest = SomeipSdServerServiceInstanceConfigSubtypesEnum.SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG;
         }
      }

      #endregion
      /// <summary>Allows the visitor to navigate the object hierarchy. In case of a concrete visitor his
      /// Visit-method is applied to navigate concrete objects.</summary>
      /// <remarks> </remarks><seealso cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.AcceptVisitor"/>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Reference objects have no children, so only this node is visited and the depth is not
         // changed.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit<SomeipSdServerServiceInstanceConfigObjectRef>(this, role);
      }

      /// <summary>
      /// The type descriptor describes the type SomeipSdServerServiceInstanceConfigObjectRef on a meta level.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SomeipSdServerServiceInstanceConfigObjectRef));
               _typeDescriptor.XsdName = "SomeipSdServerServiceInstanceConfigObjectRef";
               _typeDescriptor.QualifiedName = "SomeipSdServerServiceInstanceConfigObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdServerServiceInstanceConfigObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipSdServerServiceInstanceConfigObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor of this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value. In case of a failure, the out parameter reports false.
      /// </summary>
      /// <remarks>This method is useful, if the target and the property are unknown and even the property type
      /// is unknown on compile time. This method will be superfluous with the c# 4.0 'dynamic' feature.
      /// </remarks>
      public override Object GetPropertyValue(string propertyName, ref bool found)
      {
         Object baseVariable = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return baseVariable;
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

      /// <summary>
      /// Sets the property value. In case of a failure, the method reports false.
      /// </summary>
      /// <remarks>This method is useful, if the target and the property are unknown and even the property type
      /// is unknown on compile time. This method will be superfluous with the c# 4.0 'dynamic' feature.
      /// </remarks>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "Dest")
         {
            // A direct cast: null or a value of another type throws instead of returning false.
            Dest = (SomeipSdServerServiceInstanceConfigSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            BlueprintValue = value as String;
            return true;
         }
         return false;
      }

#region XmlFormat
      /// <summary>
      /// Serializes attributes of torneTec.DomainClasses.Autosar.V4xx.Implementation.SomeipSdServerServiceInstanceConfigObjectRef.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter the output is written to.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use '_' where the XML form uses '-', for example
         // SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG becomes
         // SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG. DEST is always written, even when left at the
         // enum's default.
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
      /// Deserializes attributes of torneTec.DomainClasses.Autosar.V4xx.Implementation.SomeipSdServerServiceInstanceConfigObjectRef.
      /// </summary>
      /// <param name="xmlReader">The XmlReader the output is read from.</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Called once per attribute, with the reader on that attribute. A return after a match
         // stops later checks on the same attribute.
         if (xmlReader.LocalName == "DEST")
         {
            SomeipSdServerServiceInstanceConfigSubtypesEnum destXmlFormatterVariable;
            // Reverses the '-' to '_' mapping used by the writer. An unparsable value leaves Dest
            // unchanged, and any error handling happens inside TryParseEnum.
            if (XmlFormatUtilities.TryParseEnum<SomeipSdServerServiceInstanceConfigSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destXmlFormatterVariable, this, "Dest"))
            {
               Dest = destXmlFormatterVariable;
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
