/*
 * A typed reference to a diagnostic service table, built on the generic AutosarObjectRef, which
 * stores the actual target in TargetAsReferrable. Dest holds the subtype tag of the target: the
 * Target getter returns an object only while the tag is DIAGNOSTIC_SERVICE_TABLE, and the setter
 * stores the target and sets that tag together. Dest and BlueprintValue can also be read and set
 * by name through GetPropertyValue and SetPropertyValue, and are written and read as the XML
 * attributes DEST and BLUEPRINT-VALUE. Each of these methods lets the base class handle the call
 * first. A lazily built static TypeDescriptor lists the type's metadata.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// This class is an implementation of the GenericStructure OES AUTOSAR element named "DiagnosticServiceTableObjectRef".
   /// </summary>
   /// <remarks>
   /// This element was generated from the package AUTOSAR.
   /// </remarks>
   public class DiagnosticServiceTableObjectRef :
      AutosarObjectRef,
      IDiagnosticServiceTableObjectRef
   {
      /// <summary>
      /// Subtype tag of the referenced element; it is written as the DEST attribute and gates what
      /// Target returns.
      /// </summary>
      private DiagnosticServiceTableSubtypesEnum _dest;
      /// <summary>
      /// Optional; while null, the BLUEPRINT-VALUE attribute is left out when writing.
      /// </summary>
      private string _blueprintValue;

      /// <summary>
      /// Gets or sets the value of the attribute with the name "DEST".
      /// </summary>
      public DiagnosticServiceTableSubtypesEnum Dest { get => _dest; set => _dest = value; }

      /// <summary>
      /// Gets or sets the value of the attribute with the name "BLUEPRINT-VALUE".
      /// </summary>
      public string BlueprintValue { get => _blueprintValue; set => _blueprintValue = value; }

      /// <summary>
      /// Gets or sets the value of the property named "Target".
      /// </summary>
      public IDiagnosticServiceTable Target 
      { 
         get
         {
            // Any other Dest value yields null, even when TargetAsReferrable holds an object.
            if (
               ((Dest == DiagnosticServiceTableSubtypesEnum.DIAGNOSTIC_SERVICE_TABLE)))
            {
               // The as cast yields null when the stored object does not implement
               // IDiagnosticServiceTable.
               return TargetAsReferrable as IDiagnosticServiceTable;
            }

            return null;
         }
         set
         {
            // Assigning null clears the stored target, and Dest is still set on the next line.
            this.TargetAsReferrable = value as IAutosarReferrableObject;
            // Setting the tag here is what makes a table assigned through Target readable again
            // through Target.
            this.Dest = DiagnosticServiceTableSubtypesEnum.DIAGNOSTIC_SERVICE_TABLE;
         } 
      }

      #region "ctors"

      /// <summary>
      /// Initializes a new instance of the "DiagnosticServiceTableObjectRef" class.
      /// </summary>
      public DiagnosticServiceTableObjectRef()
      {
      }

      /// <summary>
      /// Initializes a new instance of the "DiagnosticServiceTableObjectRef" class.
      /// </summary>
      /// <param name="parent">The parent of this element.</param>
      public DiagnosticServiceTableObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      /// <inheritdoc />
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are not visited; a reference has no child elements, so only this
         // node is visited.
         if (this.IsDeleted) return;
         visitor.Visit(this, role);
      }

      #region "ITypeBehaviorProvider"

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the metadata descriptor ("TypeDescriptor") for the element type of this instance.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and kept in the static field; later calls return the same
            // instance.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (DiagnosticServiceTableObjectRef));
               _typeDescriptor.XsdName = "DiagnosticServiceTableObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticServiceTableObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceTableObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Only Dest and BlueprintValue are added, looked up by name in the helper
               // descriptors; these are the two names handled by GetPropertyValue and
               // SetPropertyValue below.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceTableObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <inheritdoc />
      public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

      /// <inheritdoc />
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Names known to the base class are resolved there, and the checks below are skipped.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;
         if (propertyName == "Dest")
         {
            found = true;
            return this.Dest;
         }
         if (propertyName == "BlueprintValue")
         {
            found = true;
            return this.BlueprintValue;
         }
         // Unknown names give found = false and null, so callers must test found rather than the
         // return value, since BlueprintValue itself may be null.
         found = false;
         return null;
      }

      /// <inheritdoc />
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "Dest")
         {
            // The unboxing cast throws when value is null or is not a
            // DiagnosticServiceTableSubtypesEnum.
            this.Dest = (DiagnosticServiceTableSubtypesEnum) value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // A value that is not a string becomes null through as, which removes the attribute
            // instead of throwing.
            this.BlueprintValue = value as string;
            return true;
         }
         return false;
      }

      #endregion

      #region "ISerializationProvider"

      /// <inheritdoc />
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores while the XML uses hyphens, so DIAGNOSTIC_SERVICE_TABLE is
         // written as DIAGNOSTIC-SERVICE-TABLE; DEST is always written, unlike BLUEPRINT-VALUE.
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

         if (this.BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <inheritdoc />
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         // The checks below match the reader's current node by LocalName, so each call handles the
         // single attribute the reader is on.
         base.ReadAttributesFromXml(xmlReader);

         if (xmlReader.LocalName == "DEST")
         {
            // Reverses the write mapping by turning hyphens back into underscores; when parsing
            // fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticServiceTableSubtypesEnum enumVal, this, "Dest"))
            {
               this.Dest = enumVal;
            }
            return;
         }

         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
      #endregion
   }
}
