using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Reference whose Dest names the subtype of the target. Target resolves only when Dest is
   /// APPLIED_STANDARD.
   /// </summary>
   public class AppliedStandardObjectRef: 
      AutosarObjectRef,
      IAppliedStandardObjectRef
   {
      #region Fields

      private AppliedStandardSubtypesEnum _dest;
      private String _blueprintValue;
      private static ITypeDescriptor _typeDescriptor;

      #endregion // Fields

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the AppliedStandardObjectRef class.
      /// </summary>
      public AppliedStandardObjectRef()
         :base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the AppliedStandardObjectRef class and sets the parent of the instance.
      /// </summary>
      /// <param name="parent">the parent, which shall aggregate the object reference</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Nobody uses AUTOSAR referrable objects directly, they always would be contained in a collection.")]
      public AppliedStandardObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion // Constructors

      #region Properties

      /// <summary>
      /// Gets or sets the dest.
      /// </summary>
      /// <value>The subtype of the referenced object.</value>
      public AppliedStandardSubtypesEnum Dest
      {
         get { return _dest; }
         set { _dest = value; }
      }

      /// <summary>
      /// Gets or sets the blueprint value.
      /// </summary>
      /// <value>Value of the already serialized variable at blueprint platform.</value>
      public String BlueprintValue
      {
         get { return _blueprintValue; }
         set { _blueprintValue = value; }
      }

      /// <summary>
      /// Strongly typed reference to the target of the object.
      /// </summary>
      public IAppliedStandard Target
      {
         get
         {
            // A reference read with any other Dest value gives null here, even when a referrable
            // target is set.
            if (Dest == AppliedStandardSubtypesEnum.APPLIED_STANDARD)
            {
               return TargetAsReferrable as IAppliedStandard;
            }
            else
            {
               return null;
            }
         }
         set
         {
            // Setting Target always forces Dest to APPLIED_STANDARD, so a later read returns the
            // object just set.
            TargetAsReferrable = value;
            Dest = AppliedStandardSubtypesEnum.APPLIED_STANDARD;
         }
      }

      #endregion

      #region Methods

      #region Implementation
   
      /// <summary>
      /// Accepts a visitor.
      /// </summary>
      /// <param name="visitor">Visitor which processes this object.</param>
      /// <param name="role">The role of this element towards its parent.</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Nobody uses AUTOSAR referrable objects directly, they always would be contained in a collection.")]
      public override void AcceptVisitor(IVisitor visitor, String role = null)
      {
         // Deleted references are skipped, so visitors never see them.
         if (IsDeleted)
         {
            return;
         }
      visitor.Visit<AppliedStandardObjectRef>(this, role);
      }
      #endregion

      #endregion // Methods

      #region TypeDescriptor

      /// <summary>
      /// Gets the type descriptor with all runtime type information for this class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built lazily on first access and cached. No lock is taken, so
            // concurrent first reads may each build one.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (AppliedStandardObjectRef));
               _typeDescriptor.XsdName = "AppliedStandardObjectRef";
               _typeDescriptor.QualifiedName = "AppliedStandardObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAppliedStandardObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Only the properties this class adds are listed. Inherited ones come through
               // BaseTypeDescriptor.
               _typeDescriptor.PropertyDescriptors.Add(IAppliedStandardObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <returns>The type descriptor for this class.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #region Properties

      /// <summary>
      /// Gets the value of the property with the given name.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Returns whether the property was found.</param>
      /// <returns>The value of the specified property (might be null).</returns>
      public override Object GetPropertyValue(String propertyName, ref Boolean found)
      {
         // Base properties take precedence, so a base property with the same name would shadow
         // Dest or BlueprintValue.
         Object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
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
         // Reset explicitly because the base call may have left found in any state.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the property with the given name.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The new value of the property.</param>
      /// <returns>Returns whether the property with the given name was found and the value has been set.</returns>
      public override Boolean SetPropertyValue(String propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "Dest")
         {
            // The direct cast throws if the value is not an AppliedStandardSubtypesEnum, including
            // null.
            Dest = (AppliedStandardSubtypesEnum) value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // A non-string value is stored as null rather than rejected.
            BlueprintValue = value as String;
            return true;
         }
         return false;
      }

      #endregion

      #region IXmlFormat

      /// <summary>
      /// Writes the attributes (if available) of this element as XML.
      /// </summary>
      /// <param name="xmlWriter">The System.Xml.XmlWriter to write to.</param>
      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
          // DEST is always written. The XML form swaps underscores for hyphens, for example
          // APPLIED_STANDARD becomes APPLIED-STANDARD.
          xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
          xmlWriter.WriteEndAttribute();
         // BLUEPRINT-VALUE is omitted when null, and read back as null when absent.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
             xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads one or several start tags from XML till the start tag of the own element is found.
      /// </summary>
      /// <param name="xmlReader">The XML reader instance.</param>
      public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Called once per attribute, with the reader positioned on the attribute named by
         // LocalName.
         if (xmlReader.LocalName == "DEST")
         {
            AppliedStandardSubtypesEnum valueAsEnumeration;

            // Reverses the write mapping: hyphens become underscores before parsing. If parsing
            // fails, Dest keeps its current value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueAsEnumeration, this, "Dest"))
            {
                Dest = valueAsEnumeration;
            }
         }
         else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
         }
      }
      #endregion

      #endregion // TypeDescriptor
   }
}
