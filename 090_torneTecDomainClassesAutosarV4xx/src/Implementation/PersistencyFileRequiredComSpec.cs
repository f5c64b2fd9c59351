/*
 * Models a required-side port communication spec for file persistency that carries a single
 * optional enum, AccessMode, guarded by a Has flag. The typed getter throws while the flag is
 * clear, but the generic GetPropertyValue returns null instead, and SetPropertyValue with null
 * clears the flag. Both XML methods let the base class handle its elements first and then write or
 * read ACCESS-MODE, with underscores in the enum name mapped to hyphens in the text. Visiting
 * reports only the object itself, because it has no child objects.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Xml;

   public class PersistencyFileRequiredComSpec : AutosarObject,
                                                 IPersistencyFileRequiredComSpec
   {
      #region Constructors

      public PersistencyFileRequiredComSpec()
      { }

      public PersistencyFileRequiredComSpec(IAutosarObjectBase parent)
         : base(parent)
      { }

      #endregion

      #region Extended IPersistencyFileRequiredComSpec features

      #region Properties

      // Property PersistencyAccessEnum PersistencyFileRequiredComSpec.AccessMode

      public PersistencyAccessEnum AccessMode
      {
         // Throws AutosarPropertyValueNotSetException until a value has been assigned. The setter
         // always raises HasAccessMode, including for the enum's default value.
         get
         {
            if (HasAccessMode == false)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyFileRequiredComSpec.AccessMode' failed. A value must be assigned first.");
            }
            return _accessMode;
         }
         set
         {
            _accessMode = value;
            HasAccessMode = true;
         }
      }
      private PersistencyAccessEnum _accessMode;
      /// <summary>
      /// Setting this flag to false makes AccessMode read as unset again, while the old value
      /// remains in _accessMode.
      /// </summary>
      public bool HasAccessMode
      {
         get
         {
            return _hasAccessMode;
         }
         set
         {
            _hasAccessMode = value;
         }
      }
      private bool _hasAccessMode = false;
      #endregion

      #endregion Extended IPersistencyFileRequiredComSpec features

      #region Overrides

      /// <summary>
      /// There are no child objects, so the object is visited at the caller's level and
      /// CurrentLevel is not changed. A deleted object is skipped.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }
      #endregion Overrides

      #region Type information

      private static ITypeDescriptor _typeDescriptor;

      // TypeDescriptor of this type
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // This is created lazily on first access and then shared by all instances.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(PersistencyFileRequiredComSpec));
               _typeDescriptor.XsdName = "PERSISTENCY-FILE-REQUIRED-COM-SPEC";
               _typeDescriptor.QualifiedName = "PersistencyFileRequiredComSpec";
               _typeDescriptor.Description = "This meta-class represents the ability to define port-specific attributes for supporting use cases of file persistency on the required side.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // RealizedInterfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyFileRequiredComSpecHelper.TypeDescriptor);
               // Besides its own interface, the type realizes the abstract require-side
               // persistency spec, the required-port com spec and the object root.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPersistencyRequireComSpecHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Properties
               _typeDescriptor.PropertyDescriptors.Add(IAbstractPersistencyRequireComSpecHelper.TypeDescriptor.PropertyDescriptors["AccessMode"]);
            }
            return _typeDescriptor;
         }
      }

      // |Return the ITypeDescriptor instance belonging to this instance.
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      // |Generic attribute value getter.
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
          // The base class gets the first chance to resolve the name. AccessMode is reported as
          // null while unset, so callers can probe it without an exception, and an unknown name
          // gives null with found set to false.
          object propertyValue = base.GetPropertyValue(propertyName, ref found);
          if (found)
          {
              return propertyValue;
          }
          if (propertyName == "AccessMode")
         {
            found = true;
            if (HasAccessMode == false)
            {
               return null;
            }
            return AccessMode;
         }
         found = false;
         return null;
      }

      // |Generic property setter.
      public override bool SetPropertyValue(string propertyName,
                                            object value)
      {
         // Null clears HasAccessMode. Any other value is unboxed into PersistencyAccessEnum, which
         // throws InvalidCastException for a value of another type. Returns false only when
         // neither level knows the name.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "AccessMode")
         {
            if (value == null)
            {
               HasAccessMode = false;
               return true;
            }
            AccessMode = (PersistencyAccessEnum)value;
            return true;
         }
         return false;
      }
      #endregion


      #region IXmlFormat implementation

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Call the method of the base class first (serialization of base class elements).
          base.WriteElementsAsXml(xmlWriter);

         // Serialize all child elements of this class
         if (HasAccessMode == true)
         {
            // The enum name is written with underscores replaced by hyphens, so a member named X_Y
            // becomes "X-Y". An unset value writes no element at all.
            xmlWriter.WriteStartElement("ACCESS-MODE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.AccessMode.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Expects the base class to leave the reader on the first element after its own. ACCESS-MODE
      /// is consumed only if it is the very next element.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Call the method of the base class first (deserialization of base class elements).
          base.ReadElementsFromXml(xmlReader);

         // Deserialize all child elements of this class
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-MODE")
         {
            // An empty element leaves AccessMode unset. Otherwise the reader moves onto the text
            // and ReadContentAsString consumes it up to the end tag, and the Read after this block
            // steps past the element in both cases.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-MODE");

               PersistencyAccessEnum accessMode;
               // Hyphens are mapped back to underscores before parsing. If parsing fails,
               // AccessMode is not assigned and HasAccessMode keeps its previous value.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
                                                 out accessMode,
                                                 this,
                                                 "AccessMode"))
               {
                  AccessMode = accessMode;
               }
            }
            xmlReader.Read();
         }
      }
      #endregion
   }
}
