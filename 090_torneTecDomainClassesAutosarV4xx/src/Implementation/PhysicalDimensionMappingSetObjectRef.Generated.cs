#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Linq;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// <para>This element references a specific PhysicalDimensionMappingSet.</para>
   /// </summary>
   public class PhysicalDimensionMappingSetObjectRef : AutosarObjectRef, IPhysicalDimensionMappingSetObjectRef
   {
      #region Backing fields
      
      PhysicalDimensionMappingSetSubtypesEnum _dest;
      string _blueprintValue;
      
      #endregion
      // ==========================================================================
      #region Constructors and Destructors

      /// <summary>
      /// <para>Creates a new instance of the class.</para>
      /// </summary>
      public PhysicalDimensionMappingSetObjectRef()
      {
      }
      
      /// <summary>
      /// <para>Creates a new instance of the class.</para>
      /// </summary>
      public PhysicalDimensionMappingSetObjectRef(IAutosarObjectBase parent) : 
         base(parent)
      {
      }

      #endregion
      // ==========================================================================
      #region Properties


      /// <summary>
      /// <para>Specifies the type of the referencable element.</para>
      /// </summary>
      public PhysicalDimensionMappingSetSubtypesEnum Dest
      {
         get { return _dest; }
         set
         {
            _dest = value;
         }
      }

      /// <summary>
      /// <para>If this attribute is present, it overrides the semantics of the target defined by the /AUTOSAR/TopLevelPackages/BlueprintSet/BlueprintDefinition.</para><para>This is to support model configurations where the blueprint information is not available.</para><para>Do not set this attribute in /AUTOSAR/TopLevelPackages/BlueprintSet.</para>
      /// </summary>
      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set
         {
            _blueprintValue = value;
         }
      }
      
      /// <summary>
      /// <para>Property redirecting to TargetAsReferrable.</para>
      /// </summary>
      public IPhysicalDimensionMappingSet Target
      {
         get
         {
            // Target is typed only while Dest names the one supported subtype. Any other Dest
            // value yields null even when TargetAsReferrable is set.
            switch (Dest)
            {
               case PhysicalDimensionMappingSetSubtypesEnum.PHYSICAL_DIMENSION_MAPPING_SET:
                  return this.TargetAsReferrable as IPhysicalDimensionMappingSet;
               default: return null;
            }
         }
         set
         {
            // The setter always forces Dest to the mapping-set subtype, so a later read of Target
            // goes through the matching case. This also holds when value is null.
            this.TargetAsReferrable = value;
            Dest = PhysicalDimensionMappingSetSubtypesEnum.PHYSICAL_DIMENSION_MAPPING_SET;
         }
      }

      #endregion
      // ==========================================================================
      #region Methods (special methods)
      
      #region IAutosarObject programmatic interface
      
      /// <summary>
      /// <para>Use this method to dispatch a visitor, a class implementing the IVisitor interface. This visitor will be applied to the current object.</para>
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects are skipped silently, so a visitor never sees them.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }
      
      #endregion
      #endregion
      // ==========================================================================
      #region Methods (type descriptors and meta-level)
   
      static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Returns the shared type descriptor of PhysicalDimensionMappingSetObjectRef class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built lazily on first access. The null check has no lock, so
            // concurrent first calls may each build a descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(PhysicalDimensionMappingSetObjectRef));
               _typeDescriptor.XsdName = @"PhysicalDimensionMappingSetObjectRef";
               _typeDescriptor.QualifiedName = @"PhysicalDimensionMappingSetObjectRef";
               _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalDimensionMappingSetObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Only Dest and BlueprintValue are added here. Target is derived from Dest, so it
               // is not a separate descriptor property.
               _typeDescriptor.PropertyDescriptors.Add(IPhysicalDimensionMappingSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// <para>Returns type descriptor of this object.</para>
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      
      #endregion
      // ==========================================================================
      #region Methods (property access)
      
      /// <summary>
      /// <para>Gets the property value.</para>
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so its properties take precedence over any name handled
         // below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch (propertyName)
         {
            case "Dest": found = true; return this.Dest;
            case "BlueprintValue": found = true; return this.BlueprintValue;
         }
         
         found = false;
         return null;
      }

      /// <summary>
      /// <para>Sets the property value.</para>
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "Dest":
               // The cast throws if value is not this enum type, or is null, and Dest is then left
               // unchanged.
               this.Dest = (PhysicalDimensionMappingSetSubtypesEnum)value;
               return true;
            case "BlueprintValue":
               // A value that is not a string clears BlueprintValue to null instead of throwing.
               this.BlueprintValue = value as string;
               return true;
         }
         return false;
      }

      #endregion
      // ==========================================================================
      #region Methods (xml serialization)
      
      /// <summary>
      /// <para>Writes attributes of this object into the Xml writer. Inherited.</para>
      /// </summary>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("DEST");
         // Enum member names use underscores where the XML value uses hyphens, so
         // PHYSICAL_DIMENSION_MAPPING_SET is written as PHYSICAL-DIMENSION-MAPPING-SET.
         // ReadAttributesFromXml reverses this replacement, so the two must stay in step.
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

         // BLUEPRINT-VALUE is optional and is left out when null, but DEST is always written. An
         // empty string is still written as an attribute.
         if (this.BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }

      }

      /// <summary>
      /// <para>Reads attributes from the Xml reader. Inherited.</para>
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);

         // This is called once per attribute, with the reader placed on it. Names this class does
         // not know are ignored here after the base class has had its turn.
         switch (xmlReader.LocalName)
         {
            case "DEST":
            {
               PhysicalDimensionMappingSetSubtypesEnum value;
               // Hyphens are turned back into underscores before parsing, to mirror the write
               // side. If the parse fails, Dest keeps its earlier value rather than being reset.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
               {
                  this.Dest = value; 
               }
               break;
            }
            case "BLUEPRINT-VALUE":
            {
               this.BlueprintValue = xmlReader.ReadContentAsString();
               break;
            }
         }
      }
      
      #endregion
   }
   
}

#pragma warning restore 1591
