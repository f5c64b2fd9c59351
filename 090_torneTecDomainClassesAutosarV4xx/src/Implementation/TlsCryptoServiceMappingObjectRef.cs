using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// A typed reference to a TLS crypto service mapping. Dest records the kind of target and is
   /// written and read as the DEST attribute.
   /// </summary>
   [Serializable()]
   public class TlsCryptoServiceMappingObjectRef : AutosarObjectRef, ITlsCryptoServiceMappingObjectRef
   {
      private TlsCryptoServiceMappingSubtypesEnum _dest;
      
      private string _blueprintValue;
      
      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Creates a new instance.
      /// </summary>
      public TlsCryptoServiceMappingObjectRef()
      {
      }

      /// <summary>
      /// Creates a new instance that is owned by the given parent element.
      /// </summary>
      public TlsCryptoServiceMappingObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }
      
      public TlsCryptoServiceMappingSubtypesEnum Dest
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
      /// Returns null whenever Dest is not the mapping subtype, even if a target object has been
      /// set.
      /// </summary>
      public ITlsCryptoServiceMapping Target
      {
         get
         {
            if(Dest == torneTec.DomainClasses.Autosar.V4xx.TlsCryptoServiceMappingSubtypesEnum.TLS_CRYPTO_SERVICE_MAPPING)
            {
               return TargetAsReferrable as ITlsCryptoServiceMapping;
            }
            return null;
         }
         set
         {
            // A null value clears the target but still sets Dest. Setting the target always
            // overwrites Dest.
            TargetAsReferrable = (IAutosarReferrableObject)value;
            Dest = torneTec.DomainClasses.Autosar.V4xx.TlsCryptoServiceMappingSubtypesEnum.TLS_CRYPTO_SERVICE_MAPPING;
         }
      }

      /// <summary>
      /// Sent by an element. The element determines which of its member elements or set elements the visitor visits. For each member element or set element visited the element itself is sent. This enables the visitor to apply further operations on the element.
      /// </summary>
      /// <param name="visitor">
      /// Receives the current element.
      /// </param>
      /// <param name="role">
      /// The role name of the element in its parent element.
      /// </param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted) { return; }
         visitor.Visit(this, role);
      }

      /// <summary>
      /// Gets the type descriptor for the current type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor {
         get{
            // Lazily cached in the same way as the mapping descriptor, with the same
            // unsynchronized check.
            if(_typeDescriptor == null)
            {
               _typeDescriptor =  new TypeDescriptor(typeof(TlsCryptoServiceMappingObjectRef));
               _typeDescriptor.XsdName = "TlsCryptoServiceMappingObjectRef";
               _typeDescriptor.QualifiedName = "TlsCryptoServiceMappingObjectRef";
               _typeDescriptor.BaseTypeDescriptor = DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoServiceMappingObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoServiceMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor of the current instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value that is specified by name.
      /// </summary>
      /// <returns>Returns the property value if found; otherwise null.</returns>
      /// <param name="propertyName">Name of the property whose value needs to be given.</param>
      /// <param name="found">Returns true if the property was found; otherwise false.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
                  // Base properties are resolved first, so they hide a property of the same name
                  // here.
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

      /// <summary>
      /// Sets the property with the specified name.
      /// </summary>
      /// <param name="propertyName">Name of the property which will be set.</param>
      /// <param name="value">
      /// The value that will be assigned to the property. The object passed as a parameter will be checked for
      /// its validity concerning the property type. An ArgumentException will be thrown if
      /// the object has not the expected type.
      /// </param>
      /// <returns>True if the property could be set; otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if(propertyName == "Dest")
         {
            // An unboxing cast: null or a value of another type throws instead of returning false.
            this.Dest = (TlsCryptoServiceMappingSubtypesEnum)value;
            return true;
         }
         if(propertyName == "BlueprintValue")
         {
            this.BlueprintValue = value as String;
            return true;
         }

         return false;
      }

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum member names use underscores and XML uses hyphens. For example,
         // TLS_CRYPTO_SERVICE_MAPPING is written as TLS-CRYPTO-SERVICE-MAPPING. DEST is always
         // written, even when no target has been set.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Called once per attribute with the reader on that attribute. Names that are not
         // recognized are left to the base class and otherwise ignored.
         if (xmlReader.LocalName == "DEST")
         {
            TlsCryptoServiceMappingSubtypesEnum d;
            // The hyphens are turned back into underscores before parsing. If parsing fails, the
            // helper is given the element and property name, and Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum<TlsCryptoServiceMappingSubtypesEnum> (xmlReader.ReadContentAsString().Replace("-", "_"), out d, this, "Dest"))
            {
               Dest = d;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
   }
}
