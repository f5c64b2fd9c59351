using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Implementation of the IClientIdDefinitionSetObjectRef interface.
   /// </summary>
   public class ClientIdDefinitionSetObjectRef : AutosarObjectRef, IClientIdDefinitionSetObjectRef
   {
      #region Fields

      private ClientIdDefinitionSetSubtypesEnum _dest;
      private string _blueprintValue;

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="ClientIdDefinitionSetObjectRef"/> class.
      /// </summary>
      public ClientIdDefinitionSetObjectRef() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ClientIdDefinitionSetObjectRef"/> class with a parent object.
      /// </summary>
      /// <param name="parent">The parent object</param>
      public ClientIdDefinitionSetObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region IClientIdDefinitionSetObjectRef Members


      /// <summary>
      /// Describes the potential type of the referece target.
      /// </summary>
      public ClientIdDefinitionSetSubtypesEnum Dest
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

      #region IRef Members

      /// <summary>
      /// Textual representation of the referenced target whose format may differ from the usual Path attribute. This attribute is used in declarative descriptions where dedicated Path values can be avoided as the user is not interested in a specific element but provides an overall complete description. This way Blueprints are also Artifacts without explicit Variation Points. A Blueprint shall never be the target of a References meta-class (except the blueprint is marked by a variation point). A Blueprint shall never be the source of a RoleBasedRefenceDependency meta-class.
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

      #endregion
      
      #region More Members

      /// <summary>
      /// Returns the target reference of type IClientIdDefinitionSet or insatnces of a subtype.
      /// </summary>
      public IClientIdDefinitionSet Target
      {
         get
         {
            // A target is returned only when Dest names the ClientIdDefinitionSet kind; any other
            // Dest yields null, even if a target object is set.
            switch (Dest)
            {
               case ClientIdDefinitionSetSubtypesEnum.CLIENT_ID_DEFINITION_SET:
                  return TargetAsReferrable as IClientIdDefinitionSet;
               default:
                  return null;
            }
         }
         set
         {
          // Assigning a target also fixes Dest, so the getter then returns it; this holds even
          // when the assigned value is null.
          TargetAsReferrable = value;
          Dest = ClientIdDefinitionSetSubtypesEnum.CLIENT_ID_DEFINITION_SET;
         }
      }

      #endregion
      
      #region IVisitable members

      /// <summary>
      /// Accept an object implementing the IVisitor interface.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
           if (IsDeleted) return;
           visitor.Visit(this, role);
        }

        #endregion

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Get TypeDescriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ClientIdDefinitionSetObjectRef));
                    _typeDescriptor.XsdName = "ClientIdDefinitionSetObjectRef";
                    _typeDescriptor.QualifiedName = "ClientIdDefinitionSetObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientIdDefinitionSetObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IClientIdDefinitionSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the TypeDescriptor of this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IPropertyContainer Members

        /// <summary>
        /// Gets the value of the named property for this instance.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
           object result = base.GetPropertyValue(propertyName, ref found);
           if (found) return result;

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
        /// Sets the property identified by 'propertyName' to the value specified by 'value' for this instance.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
           if (base.SetPropertyValue(propertyName, value))
              return true;
                
           if (propertyName == "Dest")
           {
              // A direct cast, so a value of the wrong type or null throws instead of being
              // ignored.
              this.Dest = (ClientIdDefinitionSetSubtypesEnum) value;
              return true;
           }
           if (propertyName == "BlueprintValue")
           {
              this.BlueprintValue = value as string;
              return true;
           }
            return false;
        }
      #endregion

      #region IXmlFormat Members

      /// <summary>
      /// Writes the XML attribute values.
      /// </summary>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         // call base method to write attributes as XML
            base.WriteAttributesAsXml(xmlWriter);
         
            // write attribute DEST
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names map to XML by swapping underscores for hyphens. For example,
            // CLIENT_ID_DEFINITION_SET is written as CLIENT-ID-DEFINITION-SET.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         // write optional attribute BLUEPRINT-VALUE
         if (this.BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads the XML attribute values.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         // call base method to read attributes from XML
            base.ReadAttributesFromXml(xmlReader);
         
         // Called once per attribute; the reader is positioned on the attribute named by
         // LocalName.
         if (xmlReader.LocalName == "DEST")
         {
            ClientIdDefinitionSetSubtypesEnum value;
            // Reverses the hyphen mapping used when writing. If parsing fails, Dest keeps its
            // previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
            {
               Dest = value;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
      #endregion
   }
}
