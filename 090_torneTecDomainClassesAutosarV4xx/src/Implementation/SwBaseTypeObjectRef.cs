/*
 * Models a typed reference whose target must be a software base type. It pairs a DEST
 * discriminator and an optional blueprint value with the target object held by the base reference
 * class. The Target setter stores the object through the base class and forces Dest to
 * SW_BASE_TYPE. The getter hands the target back only while Dest still has that value. Both
 * attributes can also be read and written by name, with the base class consulted first, and a
 * lazily built static type descriptor describes them. The XML code writes Dest with underscores
 * turned into hyphens and reverses that mapping on read.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   //====================================================================================================
   /// <summary>
   /// Class implementing a typed AUTOSAR object reference to a software base type.
   /// </summary>
   [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
   public class SwBaseTypeObjectRef : AutosarObjectRef, ISwBaseTypeObjectRef
   {
      #region Implementation of ISwBaseTypeObjectRef
      //================================================================================================
      /// <summary>
      /// Gets or sets the attribute Dest.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public SwBaseTypeSubtypesEnum Dest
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

      //================================================================================================
      /// <summary>
      /// Gets or sets the attribute BlueprintValue.
      /// </summary>
      //------------------------------------------------------------------------------------------------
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

      //================================================================================================
      /// <summary>
      /// Gets or sets the target for the reference, type-safe implementation.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public ISwBaseType Target
      {
         get
         {
            // Dest acts as a guard on the stored target, so changing Dest by itself can hide a
            // target that is still stored.
            switch (Dest)
            {
               case SwBaseTypeSubtypesEnum.SW_BASE_TYPE:
                  // The as-cast yields null when the stored referrable is not an ISwBaseType, so
                  // callers get null rather than an exception.
                  return TargetAsReferrable as ISwBaseType;
               default:
                  // Any Dest value other than SW_BASE_TYPE returns null, even if a target object
                  // is stored.
                  return null;
            }
         }
         set
         {
            // Dest is set to SW_BASE_TYPE even when value is null, so clearing the target leaves
            // the discriminator on the base-type subtype.
            TargetAsReferrable = value;
            Dest = SwBaseTypeSubtypesEnum.SW_BASE_TYPE;
         }
      }

      #endregion

      //================================================================================================
      /// <summary>
      /// See <see cref="IElement.AcceptVisitor"/>.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted instances are never handed to the visitor, so traversals skip them without any
         // check of their own.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      #region Implementation of IAutosarObject

      #region Implementation of ITypeDescriptorProvider

      //================================================================================================
      /// <summary>
      /// Gets the type descriptor instance for this object.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first access and then cached in a static field, so every instance returns
            // the same descriptor object.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwBaseTypeObjectRef));
               _typeDescriptor.XsdName = "SwBaseTypeObjectRef";
               _typeDescriptor.QualifiedName = "SwBaseTypeObjectRef";
               // Links to the base reference descriptor, so inherited properties are described
               // there and not repeated in this descriptor.
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwBaseTypeObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Only Dest and BlueprintValue are added here, each taken from the interface helper
               // that declares it, which matches the two names handled by GetPropertyValue and
               // SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(ISwBaseTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      //================================================================================================
      /// <summary>
      /// Returns the type descriptor for this instance.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      //================================================================================================
      /// <summary>
      /// Returns the value of the property specified with propertyName.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public override object GetPropertyValue(
         string propertyName,
         ref bool found)
      {
         // The base class gets the first chance, so if it reports a name as found, that result
         // wins over the cases below.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         switch (propertyName)
         {
            case "Dest":
               found = true;
               return Dest;
            case "BlueprintValue":
               found = true;
               return BlueprintValue;
         }
         // Unknown names reset found to false and return null, so a caller must check found to
         // tell a missing property from a null value.
         found = false;
         return null;
      }

      //================================================================================================
      /// <summary>
      /// Sets the value of a property specified with propertyName.
      /// </summary>
      /// <returns>True, if the property could be found and has been set.</returns>
      //------------------------------------------------------------------------------------------------
      public override bool SetPropertyValue(
         string propertyName,
         object value)
      {
         // As with the getter, a name the base class accepts never reaches the switch below.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "Dest":
               // The direct cast unboxes value, so a null or differently typed value throws
               // instead of returning false.
               Dest = (SwBaseTypeSubtypesEnum)value;
               return true;
            case "BlueprintValue":
               // A value that is not a string becomes null through the as-cast, which clears
               // BlueprintValue, and the method still returns true.
               BlueprintValue = value as string;
               return true;
         }
         return false;
      }
      #endregion

      #region Implementation of IXmlFormat

      //================================================================================================
      /// <summary>
      /// Serializes the attributes of this object as XML attributes.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // DEST is always written, even when no target has been set, because Dest is a value type
         // with no null state.
         xmlWriter.WriteStartAttribute("DEST");
         // Example: SW_BASE_TYPE is written as "SW-BASE-TYPE".
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // A null blueprint value omits the attribute completely instead of writing an empty one.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      //================================================================================================
      /// <summary>
      /// Reads attributes of this object from an XML document.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         // The base class reads its own attributes first. The switch then acts on the current
         // attribute's local name and ignores any other name.
         base.ReadAttributesFromXml(xmlReader);
         switch (xmlReader.LocalName)
         {
            case "DEST":
               SwBaseTypeSubtypesEnum destValue;
               // Hyphens are turned back into underscores before parsing, so "SW-BASE-TYPE" maps
               // to SW_BASE_TYPE. If parsing fails, Dest keeps its previous value.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
                     out destValue, this, "Dest"))
               {
                  Dest = destValue;
               }
               break;
            case "BLUEPRINT-VALUE":
               // The text is stored as read, with no validation or conversion.
               BlueprintValue = xmlReader.ReadContentAsString();
               break;
         }
      }
      #endregion
      #region Private fields
      private SwBaseTypeSubtypesEnum _dest;
      private string _blueprintValue;
      /// <summary>
      /// This cache is static, so it is shared across all instances and created at most once per
      /// run, apart from concurrent first accesses.
      /// </summary>
      static private ITypeDescriptor _typeDescriptor;
      #endregion
      #region Constructors

      //================================================================================================
      /// <summary>
      /// Initializes a new instance of ISwBaseTypeObjectRef.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public SwBaseTypeObjectRef()
      {
      }

      //================================================================================================
      /// <summary>
      /// Initializes a new instance of ISwBaseTypeObjectRef and links it to an existing parent.
      /// </summary>
      /// <param name="parent">An instance of IAutosarObject that will be the parent of the newly instanciated ISwBaseTypeObjectRef.</param>
      //------------------------------------------------------------------------------------------------
      public SwBaseTypeObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion
   }
}
