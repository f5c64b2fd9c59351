/*
 * Holds a reference to a crypto service key, pairing a DEST subtype tag with an optional blueprint
 * value. Both values can be read and set by name, are covered by the visitor walk, and are written
 * to and read from XML attributes. The typed Target works through the inherited TargetAsReferrable
 * and only yields an object while Dest is CRYPTO_SERVICE_KEY; assigning Target sets Dest to that
 * value. On XML output DEST is always written and BLUEPRINT-VALUE only when not null, with enum
 * underscores mapped to hyphens and back on input.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   [Serializable]
   public class CryptoServiceKeyObjectRef : AutosarObjectRef, ICryptoServiceKeyObjectRef
   {
      /// <summary>
      /// Subtype tag of the referenced object; it holds the enum's zero value until it is set or
      /// read from the DEST attribute.
      /// </summary>
      CryptoServiceKeySubtypesEnum _dest;
      string _blueprintValue;

      #region ----- Constructors -----
      public CryptoServiceKeyObjectRef()
      {
      }

      public CryptoServiceKeyObjectRef(IAutosarObjectBase parent)
         : 
         base(parent)
      {
      }
      #endregion

      #region ----- Interface 'ICryptoServiceKeyObjectRef' -----

      public CryptoServiceKeySubtypesEnum Dest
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

      //------------ Interface 'IRef' -----

      /// <summary>
      /// This value must match the DEST attribute value.
      /// </summary>
      public ICryptoServiceKey Target
      {
         get
         {
            // A stored target is hidden unless Dest names the key subtype, so a Dest set to
            // another subtype makes this getter return null even when TargetAsReferrable is set;
            // the 'as' cast also yields null if the target is not an ICryptoServiceKey.
            if (this.Dest == CryptoServiceKeySubtypesEnum.CRYPTO_SERVICE_KEY)
               return TargetAsReferrable as ICryptoServiceKey;
            else
               return null;
         }
         set
         {
            // The cast throws InvalidCastException for a key object that is not an
            // IAutosarReferrableObject; Dest is only updated after the assignment succeeds,
            // keeping the getter consistent with the new target.
            TargetAsReferrable = (IAutosarReferrableObject)value;
            this.Dest = CryptoServiceKeySubtypesEnum.CRYPTO_SERVICE_KEY;
         }
      }


      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped; only this object itself is visited, as it has no child
         // objects to descend into.
         if (IsDeleted)
            return;
         visitor.Visit(this, role);
      }
      #region Type info

      static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and cached in the static field; the property list reuses
            // the interface helpers' descriptors for Dest and BlueprintValue.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (CryptoServiceKeyObjectRef));
               _typeDescriptor.XsdName = "CryptoServiceKeyObjectRef";
               _typeDescriptor.QualifiedName = "CryptoServiceKeyObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceKeyObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceKeyObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region IPropertyAccessor Members

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are tried first, so a name the base class answers never reaches the
         // switch below.
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;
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
         {
            return true;
         }
         switch (propertyName)
         {
            case "Dest":
               // Unboxing cast: a value of another type throws InvalidCastException and null
               // throws NullReferenceException.
               Dest = (CryptoServiceKeySubtypesEnum)value;
               return true;
            case "BlueprintValue":
               // 'as' turns a non-string value into null, which then suppresses the
               // BLUEPRINT-VALUE attribute on output.
               BlueprintValue = value as string;
               return true;
         }
         return false;
      }
      #endregion

      #region IXmlFormat implementation

      #region XML writing

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names are mapped to schema spelling, e.g. CRYPTO_SERVICE_KEY becomes
         // CRYPTO-SERVICE-KEY; DEST is written even when Dest was never set.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      #endregion

      #region XML reading

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         switch (xmlReader.LocalName)
         {
            case "DEST":
               CryptoServiceKeySubtypesEnum cryptoServiceKeySubtypesEnumValue;
               // Reverses the write mapping, e.g. CRYPTO-SERVICE-KEY becomes CRYPTO_SERVICE_KEY
               // before parsing; when TryParseEnum fails, Dest keeps its previous value.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out cryptoServiceKeySubtypesEnumValue, this, "Dest"))
               {
                  Dest = cryptoServiceKeySubtypesEnumValue;
               }
               break;
            case "BLUEPRINT-VALUE":
               BlueprintValue = xmlReader.ReadContentAsString();
               break;
         }
      }

      #endregion
      #endregion
   }
}
