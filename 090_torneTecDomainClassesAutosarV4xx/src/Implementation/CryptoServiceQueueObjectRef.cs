namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Linq;
   using torneTec.DomainClasses;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// Holds an XML reference to a AUTOSAR Referrable object. 
   /// </summary>
   public class CryptoServiceQueueObjectRef : AutosarObjectRef, ICryptoServiceQueueObjectRef
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="CryptoServiceQueueObjectRef"/> class.
      /// </summary>
      public CryptoServiceQueueObjectRef()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="CryptoServiceQueueObjectRef"/> class.
      /// </summary>
      /// <param name="parent">The (semantical) parent object.</param>
      public CryptoServiceQueueObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
          : base(parent)
      {
      }

      #region ICryptoServiceQueueObjectRef Members

      /// <summary>
      /// The default enum value applies until Dest is set. It is always written out as the DEST
      /// attribute.
      /// </summary>
      private CryptoServiceQueueSubtypesEnum _dest;
      /// <summary>
      /// Gets or sets the destination type of the reference.
      /// </summary>
      public CryptoServiceQueueSubtypesEnum Dest
      {
         get
         {
            return this._dest;
         }

         set
         {
            this._dest = value;
         }
      }

      private string _blueprintValue;
      /// <summary>
      /// Gets or sets the BlueprintValue.
      /// </summary>
      /// <remarks>The BlueprintValue is an informative string that, together 
      /// with the DEST, can be used to instantiate a blueprint. The blueprint-
      /// Value shall be the value part of the instantiation pair.</remarks>
      public string BlueprintValue
      {
         get
         {
            return this._blueprintValue;
         }

         set
         {
            this._blueprintValue = value;
         }
      }

      #endregion ICryptoServiceQueueObjectRef Members

      #region ICryptoServiceQueueObjectRef Members

      /// <summary>
      /// Gets or sets the target object of the reference.
      /// </summary>
      public ICryptoServiceQueue Target
      {
         get
         {
            // The target is returned only when Dest names this queue type. Otherwise null is
            // returned, even if a referrable target is stored.
            if (this.Dest == CryptoServiceQueueSubtypesEnum.CRYPTO_SERVICE_QUEUE)
            {
               return this.TargetAsReferrable as ICryptoServiceQueue;
            }

            return null;
         }

         // Setting a target, including null, always forces Dest to the queue type, so a later read
         // of Target uses the same rule.
         set
         {
            this.TargetAsReferrable = value;
            this.Dest = CryptoServiceQueueSubtypesEnum.CRYPTO_SERVICE_QUEUE;
         }
      }

      #endregion ICryptoServiceQueueObjectRef Members

      /// <summary>
      /// Accept operation of visitor pattern.
      /// </summary>
      /// <param name="visitor">The visitor instance.</param>
      /// <param name="role">The role of traversed property.</param>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         if (this.IsDeleted)
         {
            return;
         }

         // This reference has no child objects, so the visitor level is not changed.
         visitor.Visit(this, role);
      }

      #region TypeDescriptor

      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor, which holds the descriptions of each sub-element.
      /// </summary>
      public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily on first access and cached for all instances, without synchronization.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CryptoServiceQueueObjectRef));
               _typeDescriptor.XsdName = "CryptoServiceQueueObjectRef";
               _typeDescriptor.QualifiedName = "CryptoServiceQueueObjectRef";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceQueueObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);




               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceQueueObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor for this instance, which holds the description of the properties of this instance.
      /// </summary>
      /// <returns>The type descriptor.</returns>
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #region GetPropertyValue

      /// <summary>
      /// Gets the value of the property with the given name.
      /// </summary>
      /// <param name="propertyName">The name of the requested property.</param>
      /// <param name="found">Indicates whether this instance contains a the requested property or not.</param>
      /// <returns>The value of the requested property or null if it wasn't found.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         if (propertyName == "Dest")
         {
            found = true;
            // The enum is returned boxed. A caller must cast it back to
            // CryptoServiceQueueSubtypesEnum.
            return this.Dest;
         }
         else if (propertyName == "BlueprintValue")
         {
            found = true;
            return this.BlueprintValue;
         }
         found = false;
         return null;
      }

      #endregion GetPropertyValue

      #region SetPropertyValue

      /// <summary>
      /// Sets the value of the property with the given name.
      /// </summary>
      /// <param name="propertyName">The name of the property to set.</param>
      /// <param name="value">The value to assign to the property.</param>
      /// <returns>True if the property could be found and the setting was successful,
      /// otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "Dest")
         {
            // Uses a direct cast rather than as, so a null or wrong-typed value throws instead of
            // returning false.
            this.Dest = (CryptoServiceQueueSubtypesEnum)value;
            return true;
         }
         else if (propertyName == "BlueprintValue")
         {
            this.BlueprintValue = value as string;
            return true;
         }
         return false;
      }

      #endregion SetPropertyValue

      #endregion TypeDescriptor

      #region ReadWrite

      #region WriteAttributesAsXml

      /// <summary>
      /// Writes the attributes of this instance as XML into the XML writer.
      /// </summary>
      /// <param name="xmlWriter">The XML writer.</param>
      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum member names use underscores where the XML attribute uses hyphens. For example,
         // CRYPTO_SERVICE_QUEUE is written as CRYPTO-SERVICE-QUEUE, and the reader reverses the
         // mapping.
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (this.BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      #endregion WriteAttributesAsXml

      #region ReadAttributesFromXml

      /// <summary>
      /// Reads the attributes of this instance from XML.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "DEST")
         {
            // An unparsable DEST value leaves Dest unchanged. TryParseEnum receives this object
            // and the property name so it can report the failure.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out CryptoServiceQueueSubtypesEnum dest, this, "Dest"))
            {
               this.Dest = dest;
            }
            // Called once per attribute. Each branch handles only the attribute the reader is
            // positioned on, and any other attribute is ignored.
            return;
         }
         else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }

      #endregion ReadAttributesFromXml
      #endregion ReadWrite
   }
}
