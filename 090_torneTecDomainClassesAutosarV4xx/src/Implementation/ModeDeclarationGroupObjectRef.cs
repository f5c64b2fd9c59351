using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;

   using V4xxImpl = torneTec.DomainClasses.Autosar.V4xx.Implementation;
   using V4xxIntf = torneTec.DomainClasses.Autosar.V4xx;
   using CFImpl = torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// Implements class ModeDeclarationGroupObjectRef
   /// </summary>
   public class ModeDeclarationGroupObjectRef : 
      CFImpl.AutosarObjectRef, // base type
      IModeDeclarationGroupObjectRef, // interface
      IRef // interface
   {
      #region "Constructors"

      /// <summary>
      /// Initializes a new instance of the ModeDeclarationGroupObjectRef class.
      /// </summary>
      public ModeDeclarationGroupObjectRef() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the ModeDeclarationGroupObjectRef class that is initialized with the given parent element.
      /// </summary>
      /// <param name="parent">The parent element of this object.</param>
      public ModeDeclarationGroupObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region "Properties"

      #region "Dest"

      private ModeDeclarationGroupSubtypesEnum _dest;

      /// <summary>
      /// ModeDeclarationGroupObjectRef.Dest
      /// </summary>
      /// <remarks>Mandatory property 'dest' of association end 'ModeDeclarationGroupObjectRef.Dest'. (multiplicity = 1..1)</remarks>
      public ModeDeclarationGroupSubtypesEnum Dest 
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

      #region "BlueprintValue"

      private string _blueprintValue;

      /// <summary>
      /// ModeDeclarationGroupObjectRef.BlueprintValue
      /// </summary>
      /// <remarks>Optional property 'blueprintValue' of association end 'ModeDeclarationGroupObjectRef.BlueprintValue'. (multiplicity = 0..1)</remarks>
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

      #endregion

      #region "Methods"

      /// <summary>
      /// ModeDeclarationGroupObjectRef.Target
      /// </summary>
      public V4xxIntf.IModeDeclarationGroup Target
      {
         get
         {
            // Target reads back only when Dest names the group type; a reference whose Dest holds
            // another subtype reports null here even if TargetAsReferrable is set.
            if (Dest == ModeDeclarationGroupSubtypesEnum.MODE_DECLARATION_GROUP)
            {
               return TargetAsReferrable as V4xxIntf.IModeDeclarationGroup;
            }
            return null;
         }
         set
         {
            // Assigning Target also forces Dest to the group subtype, so the getter's Dest check
            // passes again after a set.
            TargetAsReferrable = value;
            Dest = ModeDeclarationGroupSubtypesEnum.MODE_DECLARATION_GROUP;
         }
      }

      #endregion

      #region "Visitor Support"

      /// <summary>
      /// Host the given visitor. This is a callback method called by the visitor itself.
      /// </summary>
      /// <param name="visitor">The visitor to host.</param>
      /// <param name="role">A string representing the role of this element in the current context.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted elements are skipped, so a visitor never sees an object after DeleteChild has
         // marked it.
         if (this.IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         return;
      }
      #endregion

      #region "Metadata"

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the TypeDescriptor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built lazily on first access and cached in a static field; the
            // check-then-assign is not locked, so two threads starting at once may each build one.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ModeDeclarationGroupObjectRef));
               _typeDescriptor.XsdName = "ModeDeclarationGroupObjectRef";
               _typeDescriptor.QualifiedName = "ModeDeclarationGroupObjectRef";
               // Linking the base descriptor lets metadata lookups fall through to inherited
               // AutosarObjectRef properties.
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xxImpl.IModeDeclarationGroupObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(CFImpl.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(CFImpl.IAutosarObjectHelper.TypeDescriptor);
               // register the proeprties
               _typeDescriptor.PropertyDescriptors.Add(V4xxImpl.IModeDeclarationGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Method to access the ITypeDescriptor instance
      /// </summary>
      /// <returns>The ITypeDescriptor of this instance.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value for the given property.
      /// </summary>
      /// <param name="propertyName">Name of the property for which the value is to be returned.</param>
      /// <param name="found">This flag is set to true, if an appropritae getter has been found. Otherwise it is set to false.</param>
      /// <returns></returns>
      public override Object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are tried first, so a base member with the same name would hide the
         // ones below.
         Object value = base.GetPropertyValue(propertyName, ref found);
          
         if (found)
         {
            return value;
         }

          // property: Dest
         if (propertyName == "Dest")
         {
            found = true;
            return Dest;
         }
          // property: BlueprintValue
         if (propertyName == "BlueprintValue")
         {
            found = true;
            return BlueprintValue;
         }

         // Found is reset to false so a caller reusing the flag does not keep a stale true.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the given property value for the given property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The value to assign to the given property.</param>
      /// <returns>A boolean value indicating if the assignement was successful (true) or not (false).</returns>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

          // property: Dest
         if (propertyName == "Dest")
         {
            // A direct cast: a null or wrongly typed value throws here instead of returning false.
            Dest = (ModeDeclarationGroupSubtypesEnum)value;
            return true;
         }
          // property: BlueprintValue
         if (propertyName == "BlueprintValue")
         {
            // An 'as' cast: a non-string value silently clears BlueprintValue rather than failing.
            BlueprintValue = value as string;
            return true;
         }

         return false;
      }
      #endregion

      #region "XML Serialization"

      /// <summary>
      /// Write all XML-attributes of this class
      /// </summary>
      /// <param name="xmlWriter">Reference to XmlWriter to be used.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores while the XML uses hyphens, so the name is converted on
         // write; the read path reverses this.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // The optional attribute is left out entirely when null, not written empty.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads an XML-attribute.
      /// </summary>
      /// <param name="xmlReader">XmlReader to be used for reading.</param>
      /// <remarks>The current node of xmlReader must be of type XmlNodeType.Attribute.</remarks>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);

         // Each call sees one attribute; the name decides which property it fills.
         if (xmlReader.LocalName == "DEST")
         {
            ModeDeclarationGroupSubtypesEnum _dest;
            // Hyphens go back to underscores before parsing; on a failed parse Dest keeps its
            // previous value and TryParseEnum gets this object and the property name for
            // reporting.
            if (XmlFormatUtilities.TryParseEnum<ModeDeclarationGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _dest, this, "Dest"))
            {
               Dest = _dest;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
      #endregion
   } // ModeDeclarationGroupObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
