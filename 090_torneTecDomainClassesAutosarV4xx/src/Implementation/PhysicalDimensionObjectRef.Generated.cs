#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Linq;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// <para>This element references a set of PhysicalDimension.</para>
   /// </summary>
   public class PhysicalDimensionObjectRef : AutosarObjectRef, IPhysicalDimensionObjectRef
   {
      #region Backing fields
      
      PhysicalDimensionSubtypesEnum _dest;
      string _blueprintValue;
      
      #endregion
      // ==========================================================================
      #region Constructors and Destructors

      /// <summary>
      /// <para>Creates a new instance of the class.</para>
      /// </summary>
      public PhysicalDimensionObjectRef()
      {
      }
      
      /// <summary>
      /// <para>Creates a new instance of the class.</para>
      /// </summary>
      public PhysicalDimensionObjectRef(IAutosarObjectBase parent) : 
         base(parent)
      {
      }

      #endregion
      // ==========================================================================
      #region Properties


      /// <summary>
      /// <para>Specifies the type of the referencable element.</para>
      /// </summary>
      public PhysicalDimensionSubtypesEnum Dest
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
      public IPhysicalDimension Target
      {
         get
         {
            // Target is exposed only when Dest is PHYSICAL_DIMENSION. For every other Dest value
            // it returns null whatever TargetAsReferrable holds.
            switch (Dest)
            {
               case PhysicalDimensionSubtypesEnum.PHYSICAL_DIMENSION:
                  return this.TargetAsReferrable as IPhysicalDimension;
               default: return null;
            }
         }
         set
         {
            // The setter sets Dest as well, so a getter call afterwards takes the matching case. A
            // null value still sets Dest.
            this.TargetAsReferrable = value;
            Dest = PhysicalDimensionSubtypesEnum.PHYSICAL_DIMENSION;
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
         // A deleted reference does not forward the visitor and returns quietly.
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
      /// Returns the shared type descriptor of PhysicalDimensionObjectRef class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The shared descriptor is created lazily. The check is not synchronized, so parallel
            // first reads can create it more than once.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(PhysicalDimensionObjectRef));
               _typeDescriptor.XsdName = @"PhysicalDimensionObjectRef";
               _typeDescriptor.QualifiedName = @"PhysicalDimensionObjectRef";
               _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalDimensionObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               _typeDescriptor.PropertyDescriptors.Add(IPhysicalDimensionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
         // Base properties are resolved first, and only names it does not report as found reach
         // the switch below.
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
               // A null or mistyped value makes the cast throw, and Dest is left as it was.
               this.Dest = (PhysicalDimensionSubtypesEnum)value;
               return true;
            case "BlueprintValue":
               // The "as" cast maps any non-string value to null without raising an error.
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
         // The enum name is written with underscores turned into hyphens, so PHYSICAL_DIMENSION
         // becomes PHYSICAL-DIMENSION. ReadAttributesFromXml depends on this exact mapping to
         // parse it back.
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

         // DEST is always emitted. BLUEPRINT-VALUE is emitted only when it is not null, and an
         // empty string still produces the attribute.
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

         // This handles the attribute the reader is on, after the base class has been given it.
         // Unknown names fall through with no effect.
         switch (xmlReader.LocalName)
         {
            case "DEST":
            {
               PhysicalDimensionSubtypesEnum value;
               // Parsing is done only after hyphens are swapped back to underscores. On a failed
               // parse Dest is not assigned and keeps its prior value.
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
