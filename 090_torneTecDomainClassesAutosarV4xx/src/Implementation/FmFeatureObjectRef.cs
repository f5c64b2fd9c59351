namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// The class representing a reference to an FMFeature.
   /// </summary>
   /// <remarks>
   /// Base class: AutosarObjectRef
   /// Package: AUTOSAR.FeatureModeling.FM-Feature-Model
   /// </remarks>
   public class FmFeatureObjectRef : AutosarObjectRef, IFmFeatureObjectRef
   {
      private FmFeatureSubtypesEnum _dest;
      private string _blueprintValue;
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Initializes a new instance of the FmFeatureObjectRef class without specifying a parent element.
      /// </summary>
      public FmFeatureObjectRef() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the FmFeatureObjectRef class, sets the parent property to the specified parent object.
      /// </summary>
      public FmFeatureObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Gets or sets the Dest property.
      /// </summary>
      public FmFeatureSubtypesEnum Dest 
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
      /// Gets or sets the BlueprintValue property.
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
      /// Gets or sets the Target property.
      /// </summary>
      public IFmFeature Target 
      {
         get
         {
            // Target is only exposed when Dest marks an FM_FEATURE; any other Dest value makes the
            // getter return null even if a referrable target is stored.
            if (Dest == FmFeatureSubtypesEnum.FM_FEATURE)
            {
               return TargetAsReferrable as IFmFeature;
            }
            return null;
         }
         set 
         {
            // The target is stored before Dest is set, so assigning null still leaves Dest at
            // FM_FEATURE.
            TargetAsReferrable = value;
            Dest = FmFeatureSubtypesEnum.FM_FEATURE;
         }
      }

      /// <summary>
      /// Accepts a visitor.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped entirely, so visitors never see them.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      /// <summary>
      /// The type descriptor.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor 
      {
         get
         {
            // The descriptor is built lazily on first access and cached in a static field; the
            // check and assignment are not synchronized, so two first callers may each build one.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(FmFeatureObjectRef));
               _typeDescriptor.XsdName = "FmFeatureObjectRef";
               _typeDescriptor.QualifiedName = "FmFeatureObjectRef";
               // Linking the base descriptor lets property lookups fall through to the inherited
               // reference properties.
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Add all realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Add all properties.
               _typeDescriptor.PropertyDescriptors.Add(IFmFeatureObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the ITypeDescriptor for an instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets a property by name using reflection.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so inherited names always win over the names handled
         // here.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;
         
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

         // found is reset because the base call may have left it in any state for an unknown name.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets a property value using reflection.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         
         if (propertyName == "Dest")
         {
            // The unboxing cast throws if value is not a boxed FmFeatureSubtypesEnum, including
            // null.
            Dest = (FmFeatureSubtypesEnum)value;
            return true;
         }
         
         if (propertyName == "BlueprintValue")
         {
            // A non-string value silently becomes null instead of throwing.
            BlueprintValue = value as string;
            return true;
         }

         return false;
      }

      /// <summary>
      /// Writes all XML attributes of the instance.
      /// </summary>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
        
         xmlWriter.WriteStartAttribute("DEST");
         // Enum member names use underscores where the XML uses hyphens, so FM_FEATURE is written
         // as "FM-FEATURE"; reading reverses the mapping.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         
         // BLUEPRINT-VALUE is optional and only written when set, while DEST is always written,
         // even at its default.
         if (BlueprintValue != null) 
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads the XML attributes of the element represented by the XmlReader.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
        
         // This is called once per attribute, so each branch handles the attribute the reader is
         // positioned on and returns.
         if (xmlReader.LocalName == "DEST")
         {
            // An unparsable DEST leaves Dest unchanged; the helper receives this object and the
            // property name.
            if (XmlFormatUtilities.TryParseEnum<FmFeatureSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var value, this, "Dest"))
            {
               Dest = value;
            }
            return;
         }
      
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }       
   }
}
