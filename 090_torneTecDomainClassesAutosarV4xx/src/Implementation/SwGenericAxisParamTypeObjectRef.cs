namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// Represents a reference to one instance of SwGenericAxisParamType.
   /// Package: M2::AUTOSARTemplates::CommonStructure::Units
   /// Element: SwGenericAxisParamTypeObjectRef
   /// XSD name: SwGenericAxisParamTypeObjectRef
   /// </summary>
   /// <remarks>
   /// Life cycle status: valid
   /// </remarks>
   public partial class SwGenericAxisParamTypeObjectRef : AutosarObjectRef, ISwGenericAxisParamTypeObjectRef
   {
      #region Constructor

      /// <summary>
      /// Initializes a new instance of the class <see cref="SwGenericAxisParamTypeObjectRef"/>.
      /// </summary>
      public SwGenericAxisParamTypeObjectRef()
      {
      }

      /// <summary>
      /// Intializes a new instance of the class <see cref="SwGenericAxisParamTypeObjectRef"/>.
      /// </summary>
      /// <param name="parent">The parent of the instance.</param>
      public SwGenericAxisParamTypeObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion Constructor

      #region Properties

      /// <summary>
      /// Implements <see cref="ISwGenericAxisParamTypeObjectRef.Dest"/>
      /// </summary>
      public SwGenericAxisParamTypeSubtypesEnum Dest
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
      private SwGenericAxisParamTypeSubtypesEnum _dest;
      
      /// <summary>
      /// Implements <see cref="IRef.BlueprintValue"/>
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
      private string _blueprintValue;
      
      /// <summary>
      /// Implements <see cref="ISwGenericAxisParamTypeObjectRef.Target"/>
      /// </summary>
      public ISwGenericAxisParamType Target
      {
         get
         {
            // Target is only exposed while Dest names this exact subtype; any other Dest value
            // hides the stored referrable and yields null, even though TargetAsReferrable may
            // still hold an object.
            if (Dest == SwGenericAxisParamTypeSubtypesEnum.SW_GENERIC_AXIS_PARAM_TYPE)
            {
               return TargetAsReferrable as ISwGenericAxisParamType;
            }
            else
            {
               return null;
            }
         }

         set
         {
            // The referrable is stored first and Dest is forced afterwards, so assigning any
            // target, including null, always leaves Dest set to SW_GENERIC_AXIS_PARAM_TYPE.
            TargetAsReferrable = value;
            Dest = SwGenericAxisParamTypeSubtypesEnum.SW_GENERIC_AXIS_PARAM_TYPE;
         }
      }
      #endregion Properties

      #region Overridden Methods

      /// <summary>
      /// Accepts the visitor requests and initiates the accept on the children.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">The role of the element used for special visitings.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted reference is skipped entirely, so visitors never see objects that have been
         // removed from the model.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
      }
      #endregion Overridden Methods
      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <value>The type descriptor.</value>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily on first access and then cached for the lifetime of the process; the
            // check-then-assign is not synchronized, so concurrent first calls may each build a
            // descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwGenericAxisParamTypeObjectRef));
   
               _typeDescriptor.XsdName = @"SwGenericAxisParamTypeObjectRef";
               _typeDescriptor.QualifiedName = @"SwGenericAxisParamTypeObjectRef";
               // Linking to the base descriptor lets metadata lookups fall through to properties
               // declared on AutosarObjectRef.
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwGenericAxisParamTypeObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               #region PropertyDescriptors

               // Property descriptors are reused from the interface helpers rather than created
               // here, so this type shares metadata for Dest and BlueprintValue with its
               // interfaces.
               _typeDescriptor.PropertyDescriptors.Add(ISwGenericAxisParamTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
               #endregion PropertyDescriptors
            }

            return _typeDescriptor;
         }
      }
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <returns>The type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return SwGenericAxisParamTypeObjectRef.TypeDescriptor;
      }
      #region Serialization Methods

      /// <summary>
      /// Gets the value of a property.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Indicates that the property is known and has been handled.</param>
      /// <returns>The value of the specified property.</returns>
      public override Object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class gets the first chance to answer, so a base property with the same name
         // always wins over the ones declared here.
         Object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         else if ((propertyName == @"Dest"))
         {
            found = true;
            return Dest;
         }
         else if ((propertyName == @"BlueprintValue"))
         {
            found = true;
            return BlueprintValue;
         }
         // Unknown names reset found to false so the caller can tell a missing property from a
         // property whose value is null.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of a property and initializes it, if necessary.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The property value.</param>
      /// <returns>true if the property had been found and handled.</returns>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         else if ((propertyName == @"Dest"))
         {
            // A direct cast: a value that is not this enum type (or is null) throws instead of
            // being ignored.
            Dest = (SwGenericAxisParamTypeSubtypesEnum)value;
            return true;
         }
         else if ((propertyName == @"BlueprintValue"))
         {
            // The as-cast turns a non-string value into null rather than throwing.
            BlueprintValue = (value as string);
            return true;
         }
         return false;
      }

      /// <summary>
      /// Writes the attributes of the object as XML.
      /// </summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> receiving the serialized attributes.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute(@"DEST");
         // Enum names use underscores while the XML form uses hyphens, so
         // SW_GENERIC_AXIS_PARAM_TYPE is written as SW-GENERIC-AXIS-PARAM-TYPE;
         // ReadAttributesFromXml reverses this mapping.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // BLUEPRINT-VALUE is optional and is omitted when null, whereas DEST is always written.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads the attributes of the object from XML.
      /// </summary>
      /// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> providing the serialized attributes.</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Called once per attribute; the reader is positioned on a single attribute, so only the
         // one matching LocalName is consumed.
         if (xmlReader.LocalName == @"DEST")
         {
            SwGenericAxisParamTypeSubtypesEnum __value;
            // Hyphens are turned back into underscores before parsing; when TryParseEnum fails,
            // Dest keeps its previous value and the failure is reported through the helper with
            // this object and the property name.
            if (XmlFormatUtilities.TryParseEnum<SwGenericAxisParamTypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out __value, this, @"Dest"))
            {
               Dest = __value;
            }
         }
         else
         {
            if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
            {
               BlueprintValue = xmlReader.ReadContentAsString();
            }
         }
      }
      #endregion

   }
}
