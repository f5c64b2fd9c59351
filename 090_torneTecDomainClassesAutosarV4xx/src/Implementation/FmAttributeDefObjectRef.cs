using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// 
   /// Reference to a fmAttributeDef.
   /// 
   /// </summary>
   public class FmAttributeDefObjectRef :
      AutosarObjectRef,
      IFmConditionByFeaturesAndAttributes_MixedContentItem,
      IFmAttributeDefObjectRef
   {
      /// <summary>
      /// Defaults to the first member of the enum, so an unread reference still has a Dest value
      /// and always writes a DEST attribute.
      /// </summary>
      private FmAttributeDefSubtypesEnum _dest;
      private string _blueprintValue;

      /// <summary>
      /// Initializes a new instance.
      /// </summary>
      public FmAttributeDefObjectRef()
      {
      }

      /// <summary>
      /// Initializes a new instance with the given parent.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public FmAttributeDefObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Gets or sets the Dest attribute.
      /// </summary>
      public FmAttributeDefSubtypesEnum Dest
      {
         get { return _dest; }
         set { _dest = value; }
      }

      /// <summary>
      /// Gets or sets the BlueprintValue attribute.
      /// </summary>
      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set { _blueprintValue = value; }
      }

      /// <summary>
      /// 
      /// Defines the value to use for that attribute in case an occurrence of this FModelElement is created in a partial model.
      /// 
      /// </summary>
      public IFmAttributeDef Target
      {
         get
         {
            // Returns a target only when Dest names this subtype, so a reference read with another
            // DEST value yields null even if it resolves.
            if (Dest == FmAttributeDefSubtypesEnum.FM_ATTRIBUTE_DEF)
            {
               return TargetAsReferrable as IFmAttributeDef;
            }
            return null;
         }
         set
         {
            // The setter always forces Dest, even when the value is null.
            TargetAsReferrable = value;
            Dest = FmAttributeDefSubtypesEnum.FM_ATTRIBUTE_DEF;
         }
      }

      /// <summary>
      /// Visitor implementation
      /// </summary>
      /// <param name="visitor">The visitor</param>
      /// <param name="role">Role of the Visitor</param>
      public override void AcceptVisitor(IVisitor visitor, string role=null)
      {
         if (IsDeleted) { return; }
         visitor.Visit(this, role);
      }

      #region AUTOSAR type and property descriptors

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the AUTOSAR type descriptor for the class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(FmAttributeDefObjectRef));
               _typeDescriptor.XsdName = "FmAttributeDefObjectRef";
               _typeDescriptor.QualifiedName = "FmAttributeDefObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmAttributeDefObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Register all properties of this class
               _typeDescriptor.PropertyDescriptors.Add(IFmAttributeDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor for this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">A value indicating whether the property exists.</param>
      /// <returns>The value of the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object objFound = base.GetPropertyValue(propertyName, ref found);
         // If the base class didn't find the property, look in derived class:
         if (found) { return objFound; }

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
      /// Sets the specified property to a new value.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The new value to set the property to.</param>
      /// <returns>
      /// <c>true</c> if the value was set; otherwise <c>false</c>.
      /// </returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "Dest")
         {
            // The direct cast throws for null or for a value that is not this enum, unlike the
            // 'as' conversions used for the other properties.
            Dest = (FmAttributeDefSubtypesEnum) value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            BlueprintValue = value as string;
            return true;
         }

         return false;
      }

      #endregion

      #region IXmlFormat Members

      /// <summary>
      /// Writes the XML-Attributes associated with this element.
      /// </summary>
      /// <param name="xmlWriter">The XML writer.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores where the XML uses hyphens; ReadAttributesFromXml reverses
         // the mapping. For example FM_ATTRIBUTE_DEF is written as FM-ATTRIBUTE-DEF.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

         if(BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads all attributes of this instance from XML.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Called once per attribute, with the reader positioned on that attribute. Unknown
         // attributes are ignored.
         if(xmlReader.LocalName == "DEST")
         {
            FmAttributeDefSubtypesEnum val;
            // When parsing fails Dest keeps its previous value; TryParseEnum receives this element
            // and the property name for reporting.
            if(XmlFormatUtilities.TryParseEnum<FmAttributeDefSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),
                                                                            out val, this, "Dest"))
            {
               this.Dest = val;
            }
            return;
         }
         if(xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
      #endregion
   }
}
