/*
 * Refers to a traffic limitation through a destination subtype (Dest) and an optional
 * BlueprintValue, and resolves the target through the inherited TargetAsReferrable. Both values
 * are written as the XML attributes DEST and BLUEPRINT-VALUE. Enum names are written with their
 * underscores turned into hyphens, and reading reverses this. The name-based property access
 * covers the same two values, and the type descriptor is built once and cached.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IdsmTrafficLimitationObjectRef : AutosarObjectRef, IIdsmTrafficLimitationObjectRef
   {
      #region Fields

      /// <summary>
      /// Starts at the enum's zero value. Target returns an object only while this equals
      /// IDSM_TRAFFIC_LIMITATION.
      /// </summary>
      private IdsmTrafficLimitationSubtypesEnum _dest;
      private String _blueprintValue;

      private static ITypeDescriptor _typeDescriptor;

      #endregion Fields

      #region Constructors

      public IdsmTrafficLimitationObjectRef()
      {
      }

      public IdsmTrafficLimitationObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion Constructors

      #region Properties

      public IdsmTrafficLimitationSubtypesEnum Dest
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

      public String BlueprintValue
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

      public IIdsmTrafficLimitation Target
      {
         get
         {
            // Compared as Int32. Any other Dest value yields null even when TargetAsReferrable is
            // set.
            if ((Int32)Dest == (Int32)IdsmTrafficLimitationSubtypesEnum.IDSM_TRAFFIC_LIMITATION)
            {
               return TargetAsReferrable as IIdsmTrafficLimitation;
            }
            else
            {
               return null;
            }
         }
         set
         {
            // Setting Target also forces Dest to IDSM_TRAFFIC_LIMITATION, even for a null value,
            // so a later get is not blocked by the Dest check.
            TargetAsReferrable = value;
            Dest = IdsmTrafficLimitationSubtypesEnum.IDSM_TRAFFIC_LIMITATION;
         }
      }

      #endregion Properties

      #region Visitor

      /// <summary>
      /// The reference has no child objects, so it visits only itself and leaves CurrentLevel
      /// unchanged.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, System.String role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      #endregion Visitor

      #region TypeDescriptor

      /// <summary>
      /// The BlueprintValue descriptor comes from IRefHelper, while the Dest descriptor comes from
      /// this reference's own interface helper.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IdsmTrafficLimitationObjectRef));
               _typeDescriptor.XsdName = @"IdsmTrafficLimitationObjectRef";
               _typeDescriptor.QualifiedName = @"IdsmTrafficLimitationObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmTrafficLimitationObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IIdsmTrafficLimitationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion TypeDescriptor

      #region Property value getter/setter

      public override System.Object GetPropertyValue(System.String propertyName, ref System.Boolean found)
      {
         System.Object baseValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return baseValue;
         }
         if (propertyName == @"Dest")
         {
            found = true;
            // Returned boxed. SetPropertyValue unboxes it again, so the value round-trips through
            // the name-based pair.
            return Dest;
         }
         if (propertyName == @"BlueprintValue")
         {
            found = true;
            return BlueprintValue;
         }
         found = false;
         return null;
      }

      public override System.Boolean SetPropertyValue(System.String propertyName, System.Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == @"Dest")
         {
            // Unboxing to the enum: a null value throws NullReferenceException, and a boxed value
            // of an unrelated type throws InvalidCastException.
            Dest = (IdsmTrafficLimitationSubtypesEnum)value;
            return true;
         }
         if (propertyName == @"BlueprintValue")
         {
            BlueprintValue = value as System.String;
            return true;
         }
         return false;
      }

      #endregion Property value getter/setter

      #region De-/serialization

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute(@"DEST");
         // DEST is always written, including the zero default. For example,
         // IDSM_TRAFFIC_LIMITATION becomes "IDSM-TRAFFIC-LIMITATION".
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // BLUEPRINT-VALUE is written only when set, so null leaves the attribute out.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Handles the attribute the reader is currently on. It maps hyphens back to underscores
      /// before parsing, and if TryParseEnum fails, Dest keeps its previous value. Attribute names
      /// other than DEST and BLUEPRINT-VALUE are left to the base call above.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == @"DEST")
         {
            IdsmTrafficLimitationSubtypesEnum value;
            if (xmlReader.ReadContentAsString().Replace("-", "_").TryParseEnum<IdsmTrafficLimitationSubtypesEnum>(out value, this, @"Dest"))
            {
               Dest = value;
            }
            return;
         }
         else if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }

      #endregion De-/serialization
   }
}
