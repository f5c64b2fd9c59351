using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Typed reference to a signal group: Dest records which subtype the target is, and it is
   /// written to and read from the DEST XML attribute.
   /// </summary>
   public class ISignalGroupObjectRef : AutosarObjectRef, IISignalGroupObjectRef
   {
      private ISignalGroupSubtypesEnum _dest;
      private string _blueprintValue;

      /// <summary>
      /// Creates an object of type <see cref="ISignalGroupObjectRef"/> with no parent specified.
      /// </summary>
      public ISignalGroupObjectRef()
      {
      }

      /// <summary>
      /// Creates an object of type <see cref="ISignalGroupObjectRef"/> with the specified parent.
      /// </summary>
      public ISignalGroupObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Gets or sets the subtype of the referenced object.
      /// </summary>
      public ISignalGroupSubtypesEnum Dest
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

      /// <summary>
      /// Gets or sets the blueprint value of this reference.
      /// </summary>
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

      /// <summary>
      /// Gets or sets the object this reference is pointing to.
      /// </summary>
      public IISignalGroup Target
      {
         get
         {
            // A target is returned only while Dest says I_SIGNAL_GROUP; any other Dest value hides
            // the stored target and gives null.
            if (this.Dest == ISignalGroupSubtypesEnum.I_SIGNAL_GROUP)
               return this.TargetAsReferrable as IISignalGroup;

            return null;
         }
         set
         {
            // Setting the target also forces Dest, so the getter returns what was just set; this
            // holds even when the value set is null.
            base.TargetAsReferrable = value;
            this.Dest = ISignalGroupSubtypesEnum.I_SIGNAL_GROUP;
         }
      }

      /// <summary>
      /// Accepts a visitor following the visitor pattern.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">A role with which to call this object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped entirely, so a visitor never sees them.
         if (this.IsDeleted == true)
            return;
         visitor.Visit<ISignalGroupObjectRef>(this, role);
      }

      
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor for the type represented by this implementation class.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily on first access and cached for all instances; the check is not locked,
            // so two threads may each build one on first use.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ISignalGroupObjectRef));
               _typeDescriptor.XsdName = "ISignalGroupObjectRef";
               _typeDescriptor.QualifiedName = "ISignalGroupObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalGroupObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Only Dest and BlueprintValue are listed here; the same two names are handled by
               // the property get and set methods below.
               _typeDescriptor.PropertyDescriptors.Add(IISignalGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor instance that belongs to this object.
      /// </summary>
      /// <returns>
      /// The type descriptor of this object.
      /// </returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the element that corresponds to the specified <see cref="IPropertyDescriptor" />. 
      /// </summary>
      /// <param name="propertyName">The sought property.</param>
      /// <param name="found">Indicates whether the property was found.</param>
      /// <returns>The value of the specified property. The returned type can be determined by the <see cref="IPropertyDescriptor.ValueType"/> of the specified <see cref="IPropertyDescriptor" />. </returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a base property with the same name takes precedence
         // over the cases below.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
            return value;

         switch (propertyName)
         {
            case "Dest":
               found = true;
               return this.Dest;
            case "BlueprintValue":
               found = true;
               return this.BlueprintValue;
            default:
               // Found is reset to false for unknown names, so a caller can tell a missing
               // property from one whose value is null.
               found = false;
               break;
         }
         return null;
      }

      /// <summary>
      /// Sets the specified value for the element corresponding to the specified <see cref="IPropertyDescriptor" />.
      /// </summary>
      /// <param name="propertyName">The property.</param>
      /// <param name="value">The value to be set.</param>
      /// <returns>A value indicating whether the specified value could be set for the sought property.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value) == true)
            return true;

         switch (propertyName)
         {
            case "Dest":
               // A value that is not this enum type makes the cast throw; null also throws because
               // the enum is a value type.
               this.Dest = (ISignalGroupSubtypesEnum)value;
               return true;
            case "BlueprintValue":
               // A non-string value becomes null here and still returns true, which removes the
               // attribute on the next write.
               this.BlueprintValue = value as string;
               return true;
            default:
               return false;
         }
      }

      /// <summary>
      /// Writes this object's XML attributes to the output stream of the <see cref="XmlWriter" />.
      /// </summary>
      /// <param name="xmlWriter">An <see cref="XmlWriter" />.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores where the XML uses hyphens, so I_SIGNAL_GROUP is written as
         // I-SIGNAL-GROUP; reading reverses this.
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // BLUEPRINT-VALUE is optional and left out when null, while DEST is always written.
         if (this.BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads the XML attributes from the input stream of the <see cref="XmlReader" />.
      /// </summary>
      /// <param name="xmlReader">An <see cref="XmlReader" />.</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Called once per attribute; the reader is expected to be positioned on the attribute
         // whose local name is checked.
         if (xmlReader.LocalName == "DEST")
         {
            ISignalGroupSubtypesEnum dest;
            // When parsing fails, Dest keeps its earlier value; the parse helper receives this
            // object and the property name, presumably for reporting.
            if (XmlFormatUtilities.TryParseEnum<ISignalGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
            {
               this.Dest = dest;
            }
         }
         else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            this.BlueprintValue = xmlReader.ReadContentAsString();
         }
      }
   }
}
