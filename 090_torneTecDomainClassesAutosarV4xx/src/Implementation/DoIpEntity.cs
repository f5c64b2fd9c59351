/*
 * Records the role of a DoIP entity as an optional enum value guarded by a has-value flag, and
 * maps that pair onto the shared object-tree operations. Reading the role while the flag is false
 * throws. The name-based accessors and XML I/O instead treat an unset role as null or as an absent
 * element. Roles are written as enum names with underscores turned into hyphens, and reading
 * reverses this before parsing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;

   // This type is used in event arguments and must therefore be binary serializable.
   [System.Xml.Serialization.XmlInclude(typeof(DoIpEntity))]
   [Serializable]
   public class DoIpEntity : Foundation.Implementation.AutosarObject, IDoIpEntity
   {
      #region Attributes

      private DoIpEntityRoleEnum _doIpEntityRole;
      /// <summary>
      /// Tells a role that was really assigned apart from the enum's default value held in
      /// _doIpEntityRole.
      /// </summary>
      private bool _hasDoIpEntityRole;

      #endregion

      #region Constructors

      public DoIpEntity()
         : base()
      {
      }

      public DoIpEntity(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region Public properties

      public DoIpEntityRoleEnum DoIpEntityRole
      {
         get 
         { 
            // Throwing here forces callers to test HasDoIpEntityRole before reading an optional
            // role.
            if (!HasDoIpEntityRole)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpEntity.DoIpEntityRole' failed. A value must be assigned first.");
            }
            return _doIpEntityRole;
         }

         set 
         {
            _doIpEntityRole = value;
            // Any assignment marks the role as present, including one that sets the enum's default
            // value.
            HasDoIpEntityRole = true;
         }
      }

      public bool HasDoIpEntityRole
      {
         get 
         { return _hasDoIpEntityRole; }

         // Setting the flag to false does not reset the stored role, so setting it back to true
         // exposes the earlier value again.
         set 
         { _hasDoIpEntityRole = value; }
      }

      #endregion

      #region Methods

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted)
         {
            return;
         }

         // The entity has no child objects, so the visitor's level is not changed.
         visitor.Visit(this, role);
      }

      #region Type Descriptor

      static ITypeDescriptor _typeDescriptor;

   	public static new ITypeDescriptor TypeDescriptor
      {
         get 
         {
            var td = _typeDescriptor;
            if (td == null)
            {
               td = _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DoIpEntity));
               td.XsdName = "DO-IP-ENTITY";
               td.QualifiedName = "DoIpEntity";
               td.Description = "ECU providing this infrastructure service is a DoIP-Entity.";
               td.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
               td.LifeCycleStatus = "valid";

               td.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IDoIpEntityHelper.TypeDescriptor);
               td.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               td.PropertyDescriptors.Add(V4xx.Implementation.IDoIpEntityHelper.TypeDescriptor.PropertyDescriptors["DoIpEntityRole"]);

            }
            return td;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region Property Access

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result;

         result = base.GetPropertyValue (propertyName, ref found);
         if (found)
         {
            return result;
         }

         switch (propertyName)
         {
            case "DoIpEntityRole":
               found = true;
               // Found stays true with a null result, which lets callers tell an unset role apart
               // from an unknown property name.
               if (HasDoIpEntityRole)
               { 
                  return this.DoIpEntityRole;
               }
               return null;
         }
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         bool found;

         found = base.SetPropertyValue(propertyName, value);
         if (found)
         {
            return true;
         }

         switch (propertyName)
         {
            case "DoIpEntityRole":
               // Null clears the role through its flag. Any other value is unboxed to the enum.
               if (value == null )
               {
                  HasDoIpEntityRole = false;
                  return true;
               }
               this.DoIpEntityRole = (DoIpEntityRoleEnum)value;
               return true;
         }
         return false;
      }

      #endregion
 
      #region XML Format

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter); // call always base class

         if (this.HasDoIpEntityRole)
         {
            xmlWriter.WriteStartElement("DO-IP-ENTITY-ROLE", XmlFormatHelpers.ArNamespaceUrl);
            // Enum names cannot contain hyphens, so a name such as X_Y is written as X-Y.
            xmlWriter.WriteString(this.DoIpEntityRole.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }

	  public override void ReadElementsFromXml(XmlReader xmlReader)
	  {

		 base.ReadElementsFromXml (xmlReader);
		 if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DO-IP-ENTITY-ROLE"))
         {

            // An empty element leaves the role unset. The final Read steps past the element in
            // both cases.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DO-IP-ENTITY-ROLE");

               // Hyphens become underscores again before parsing. If parsing fails, the role is
               // left as it was.
               if (XmlFormatUtilities.TryParseEnum<DoIpEntityRoleEnum>((xmlReader.ReadContentAsString().Replace("-", "_")), out var value, this, "DoIpEntityRole"))
               {
                 this.DoIpEntityRole = (DoIpEntityRoleEnum)value;
               }


            }
            xmlReader.Read();
         }
      }

      #endregion XML Format

      #endregion
   }
}
