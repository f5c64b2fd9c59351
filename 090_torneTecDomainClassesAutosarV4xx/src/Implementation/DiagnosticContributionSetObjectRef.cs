namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// Typed reference whose Dest attribute names the class of the target, written to XML as the
   /// DEST attribute.
   /// </summary>
   public class DiagnosticContributionSetObjectRef : AutosarObjectRef, IDiagnosticContributionSetObjectRef
   {
      #region ----- Constructors -----  

      /// <summary>
      /// Initializes a new instance of the <see cref="T:DiagnosticContributionSetObjectRef"/> class.
      /// </summary>  
      public DiagnosticContributionSetObjectRef()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="T:DiagnosticContributionSetObjectRef"/> class.
      /// </summary>  
      /// <param name="parent">The parent of the new element instance.</param>  
      public DiagnosticContributionSetObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region ----- IDiagnosticDestAttribute Members -----  

      /// <summary>
      /// Gets/sets the value of the attribute Dest.
      /// </summary>  
      /// <remarks>
      /// In the M1 model (corresponding to XML schema) is:
      /// <code>
      /// &lt;attributeGroup name="ATTLIST.DIAGNOSTIC-DEST.ATTRIB"&gt;
      ///   &lt;attribute name="DEST":NMTOKEN use="required"&gt;
      ///     &lt;annotation&gt;
      ///       &lt;documentation&gt;
      ///         Describes the type of the referenced object by stating the XML element
      ///         name of its class.
      ///       &lt;/documentation&gt;
      ///     &lt;/annotation&gt;
      ///   &lt;/attribute&gt;
      /// &lt;/attributeGroup&gt;
      /// </code>
      /// </remarks>  
      public DiagnosticContributionSetSubtypesEnum Dest
      {
         get => _dest;
         set => _dest = value;
      }
      private DiagnosticContributionSetSubtypesEnum _dest;
      #endregion

      #region ----- IRef Members -----  

      /// <summary>
      /// Gets/sets the value of the attribute BlueprintValue.
      /// </summary>  
      /// <remarks>
      /// In the M1 model (corresponding to XML schema) is:
      /// <code>
      /// &lt;attributeGroup name="ATTLIST.REF.BLUEPRINT"&gt;
      ///   &lt;attribute name="BLUEPRINT-VALUE" type="string"  /&gt;
      /// &lt;/attributeGroup&gt;
      /// </code>
      /// </remarks>  
      public string BlueprintValue
      {
         get => _blueprintValue;
         set => _blueprintValue = value;
      }
      private string _blueprintValue;
      #endregion

      #region ----- IDiagnosticContributionSetObjectRef Members -----  

      /// <summary>
      /// Gets/sets the real target instance.
      /// </summary>  
      public IDiagnosticContributionSet Target
      {
         // The target is exposed only while Dest names a contribution set; for any other Dest
         // value the getter returns null even if a referrable target is stored.
         get => Dest == DiagnosticContributionSetSubtypesEnum.DIAGNOSTIC_CONTRIBUTION_SET
                  ? TargetAsReferrable as IDiagnosticContributionSet
                  : null;
         set
         {
            // Setting the target also forces Dest, so a reference assigned through this property
            // always reads back its own target.
            TargetAsReferrable = value;
            Dest = DiagnosticContributionSetSubtypesEnum.DIAGNOSTIC_CONTRIBUTION_SET;
         }
      }
      #endregion

      #region ----- Visitor Methods -----  

      /// <summary>
      /// Performs accept operation for the specified visitor.
      /// </summary>
      /// <param name="visitor">The visitor.</param>  
      /// <param name="role">The role (for verbose visitors).</param>  
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }
      #endregion

      /// <summary>
      /// The descriptor describing an instance of this class.
      /// </summary>  
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Built once on first access and cached for all instances; the descriptor lists
               // realized interfaces and the two extra properties this class adds to its base.
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticContributionSetObjectRef))
                  {
                     XsdName = "DiagnosticContributionSetObjectRef",
                     QualifiedName = "DiagnosticContributionSetObjectRef",
                     BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
                     LifeCycleStatus = "valid"
                  };

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticContributionSetObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticContributionSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the metamodel descriptor of the instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Returns the value of an attribute or element specified by its name.
      /// </summary>  
      /// <param name="propertyName">The name of the property.</param>  
      /// <param name="found">True, if the property was found.</param>  
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a base property with the same name takes precedence
         // over Dest and BlueprintValue.
         var result = base.GetPropertyValue(propertyName, ref found);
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
         // Unknown names report found as false rather than throwing.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of an attribute or element specified by its name.
      /// </summary>  
      /// <param name="propertyName">The name of the property.</param>  
      /// <param name="value">The new value of the property.</param>  
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "Dest")
         {
            // The direct cast throws if value is null or not this enum type; the base handles
            // names it knows before this line is reached.
            Dest = (DiagnosticContributionSetSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // A non-string value is stored as null, which then suppresses the BLUEPRINT-VALUE
            // attribute on output.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }

      /// <summary>
      /// Writes the element's attributes to the given XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("DEST");
         // Enum member names use underscores where the XML tokens use hyphens, so
         // "DIAGNOSTIC_CONTRIBUTION_SET" is written as "DIAGNOSTIC-CONTRIBUTION-SET".
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

         // BLUEPRINT-VALUE is optional and is omitted when null, while DEST is always written.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads the element's attributes from a given XmlReader.
      /// </summary>
      /// <param name="xmlReader">The XmlReader.</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);

         if (xmlReader.LocalName == "DEST")
         {
            // Reverses the hyphen-to-underscore mapping used when writing; if parsing fails, Dest
            // keeps its previous value and the helper receives this object and the property name
            // for reporting.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticContributionSetSubtypesEnum value, this, "Dest"))
            {
               Dest = value;
            }
            // Called once per attribute; returning after a match leaves other attributes to later
            // calls.
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
   }
}
