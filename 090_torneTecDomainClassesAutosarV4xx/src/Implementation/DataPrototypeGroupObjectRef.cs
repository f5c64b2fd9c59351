namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using System.Xml.XPath;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   /// <summary>
   /// Class implementation for class DataPrototypeGroupObjectRef.
   /// </summary>
   public partial class DataPrototypeGroupObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IDataPrototypeGroupObjectRef
   {
      #region Fields

      /// <summary>
      /// Internal storage for property Dest.
      /// </summary>
      private DataPrototypeGroupSubtypesEnum _dest = default(DataPrototypeGroupSubtypesEnum);

      /// <summary>
      /// Internal storage for property BlueprintValue.
      /// </summary>
      private string _blueprintValue = default(string);

      /// <summary>
      /// Static reference to the type descriptor for this class.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;

      #endregion

      #region Constructors

      /// <summary>
      /// Standard constructor.
      /// </summary>
      public DataPrototypeGroupObjectRef()
         : base()
      {
      }
      /// <summary>
      /// Standard constructor.
      /// </summary>
      /// <param name="parent">Parent of this object. All objects should know their parents to enable root traversion through the hierarchy levels.</param>
      public DataPrototypeGroupObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// Gets or sets the subtypes of the referenced DataPrototypeGroup.
      /// </summary>
      public DataPrototypeGroupSubtypesEnum Dest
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
      /// Gets or sets the string in which any non-standard application data can be stored.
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
      /// Gets or sets the target to that this reference is pointing.
      /// </summary>
      public IDataPrototypeGroup Target
      {
         get
         {
            // The target is only exposed while Dest names DATA_PROTOTYPE_GROUP; with any other
            // subtype the getter returns null even if a referrable is stored.
            if (Dest == DataPrototypeGroupSubtypesEnum.DATA_PROTOTYPE_GROUP)
            {
               
            return TargetAsReferrable as IDataPrototypeGroup;
               
            }
            else
            {
            return null;
            }
         }
         set
         {
            TargetAsReferrable = value;
// Setting a target always forces Dest to DATA_PROTOTYPE_GROUP, so a previously read or assigned
// subtype is overwritten.
Dest = DataPrototypeGroupSubtypesEnum.DATA_PROTOTYPE_GROUP;
         }
      }
      #endregion

      #region Operations

      #region Interface torneTec.DomainClasses.Autosar.Foundation.IAutosarObject

      /// <summary>
      /// Applies the visitor design-pattern to this instance.
      /// </summary>
      /// <param name="visitor">Visitor that will traverse this instance.</param>
      /// <param name="role">Role in which this instance is visited.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects are skipped entirely, so visitors never see them.
         if (IsDeleted)
            return;

         visitor.Visit(this, role);
         
      }

      #endregion

      #region Interface torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
      /// <summary>
      /// Gets the type descriptor for this class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built lazily on first access and cached; the check is not
            // synchronized, so concurrent first calls may each build one.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DataPrototypeGroupObjectRef));
               _typeDescriptor.XsdName = "DataPrototypeGroupObjectRef";
               _typeDescriptor.QualifiedName = "DataPrototypeGroupObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeGroupObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are shared with the interface helpers rather than created
               // here, so names must match "Dest" and "BlueprintValue" exactly.
               _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      // Implements interface IAutosarObject.
      // Implements interface IAutosarObjectBase.
      /// <summary>
      /// Gets the type descriptor for this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Supports a type-safe access to the properties of this class.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">Returns with true if the property is supported.</param>
      /// <returns>Value of the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         var value = base.GetPropertyValue(propertyName, ref found);

         // Base class properties take precedence; a name the base recognizes is never looked up
         // here.
         if (found)
            return value;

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
      /// Supports a type-safe setting of the properties of this class.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">Value of the property.</param>
      /// <returns>True, if properties value was set to <paramref name="value"/>, false if setting the property is not supported.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         if (propertyName == "Dest")
         {
            // The cast throws if value is null or not this enum type.
            Dest = (DataPrototypeGroupSubtypesEnum) value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // A value that is not a string is stored as null rather than rejected.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }
      /// <summary>
      /// Writes all attributes to the given <see cref="XmlWriter"/>.   /// </summary>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum member names use underscores while the XML form uses hyphens, so
         // DATA_PROTOTYPE_GROUP is written as DATA-PROTOTYPE-GROUP; the reader reverses this
         // mapping.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // BLUEPRINT-VALUE is optional and omitted when null, whereas DEST is always written, even
         // at the enum default.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      /// <summary>
      /// Reads all attributes from the given <see cref="XmlReader"/>.   /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "DEST")
         {
            DataPrototypeGroupSubtypesEnum enumValue;
            // When the text does not parse as a known subtype, Dest keeps its previous value
            // instead of being reset.
            if (XmlFormatUtilities.TryParseEnum<DataPrototypeGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
               Dest = enumValue;
            // Each call handles the single attribute the reader is positioned on, so it returns
            // after a match.
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }


      #endregion

      #endregion
   }
}
