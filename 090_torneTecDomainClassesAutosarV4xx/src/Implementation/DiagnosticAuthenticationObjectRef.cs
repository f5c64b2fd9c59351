using System;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Object reference class. Valid target types are:     DiagnosticAuthTransmitCertificate     DiagnosticAuthenticationConfiguration     DiagnosticDeAuthentication     DiagnosticProofOfOwnership     DiagnosticVerifyCertificateBidirectional     DiagnosticVerifyCertificateUnidirectional
   /// </summary>
   public class DiagnosticAuthenticationObjectRef : AutosarObjectRef, IDiagnosticAuthenticationObjectRef
   {
      #region Constructors

      /// <summary>
      /// Default constructor.
      /// </summary>
      public DiagnosticAuthenticationObjectRef()
      {
      }
      /// <summary>
      /// Constructor with the parent object.
      /// </summary>
      /// <param name="parent">A parent object instance.</param>
      public DiagnosticAuthenticationObjectRef(IAutosarObjectBase parent) :
         base(parent)
      {
      }
      #endregion

      #region Properties

      private DiagnosticAuthenticationSubtypesEnum _dest;
      /// <summary>
      /// Attribute name Dest.
      /// </summary>
      /// <value>Type: torneTec.DomainClasses.Autosar.V4xx.DiagnosticAuthenticationSubtypesEnum</value>
      public DiagnosticAuthenticationSubtypesEnum Dest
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
      private string _blueprintValue;
      /// <summary>
      /// Attribute name BlueprintValue.
      /// </summary>
      /// <value>Type: System.String</value>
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

      #region Non-indexed navigation

      /// <summary>
      /// Reference getter/setter. This is the same as performing
      /// GetTarget() and SetTarget(). It is implemented for the ease
      /// of use.
      /// </summary>
      public IDiagnosticAuthentication Target
      {
         get
         {
            // Every known Dest value yields the same cast of the base target. Dest only gates the
            // result: an unlisted enum value gives null even if a target is set.
            if (Dest == DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE)
            {
               return base.TargetAsReferrable as IDiagnosticAuthentication;
            }
            if (Dest == DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CONFIGURATION)
            {
               return base.TargetAsReferrable as IDiagnosticAuthentication;
            }
            if (Dest == DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_DE_AUTHENTICATION)
            {
               return base.TargetAsReferrable as IDiagnosticAuthentication;
            }
            if (Dest == DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_PROOF_OF_OWNERSHIP)
            {
               return base.TargetAsReferrable as IDiagnosticAuthentication;
            }
            if (Dest == DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_BIDIRECTIONAL)
            {
               return base.TargetAsReferrable as IDiagnosticAuthentication;
            }
            if (Dest == DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_UNIDIRECTIONAL)
            {
               return base.TargetAsReferrable as IDiagnosticAuthentication;
            }
            if (Dest == DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_AUTHENTICATION)
            {
               return base.TargetAsReferrable as IDiagnosticAuthentication;
            }
            return null;
         }
         set
         {
            // The target is stored before Dest is chosen. A null value clears the target but
            // leaves Dest as it was, so the XML still writes the old DEST.
            TargetAsReferrable = value;
            // The order of these type tests decides Dest when an object realizes more than one
            // subtype interface. The first match wins.
            if (value is IDiagnosticAuthTransmitCertificate)
            {
               Dest = DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE;
            }
            else if (value is IDiagnosticAuthenticationConfiguration)
            {
               Dest = DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CONFIGURATION;
            }
            else if (value is IDiagnosticDeAuthentication)
            {
               Dest = DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_DE_AUTHENTICATION;
            }
            else if (value is IDiagnosticProofOfOwnership)
            {
               Dest = DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_PROOF_OF_OWNERSHIP;
            }
            else if (value is IDiagnosticVerifyCertificateBidirectional)
            {
               Dest = DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_BIDIRECTIONAL;
            }
            else if (value is IDiagnosticVerifyCertificateUnidirectional)
            {
               Dest = DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_UNIDIRECTIONAL;
            }
            else if (value != null)
            {
               Dest = DiagnosticAuthenticationSubtypesEnum.DIAGNOSTIC_AUTHENTICATION;
            }
         }
      }

      /// <summary>
      /// Type-casting reference getter/setter. Valid types are DiagnosticAuthTransmitCertificate. 
      /// If the target does not fit to the requested type <code>null</code> is returned. 
      /// </summary>
      public IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate
      {
         get
         {
            // This goes through Target, so a mismatch between Dest and the stored target gives
            // null here as well.
            return Target as IDiagnosticAuthTransmitCertificate;
         }
         set
         {
            // Setting through a typed property also updates Dest through the Target setter.
            Target = value;
         }
      }
      /// <summary>
      /// Type-casting reference getter/setter. Valid types are DiagnosticAuthenticationConfiguration. 
      /// If the target does not fit to the requested type <code>null</code> is returned. 
      /// </summary>
      public IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration
      {
         get
         {
            return Target as IDiagnosticAuthenticationConfiguration;
         }
         set
         {
            Target = value;
         }
      }
      /// <summary>
      /// Type-casting reference getter/setter. Valid types are DiagnosticDeAuthentication. 
      /// If the target does not fit to the requested type <code>null</code> is returned. 
      /// </summary>
      public IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication
      {
         get
         {
            return Target as IDiagnosticDeAuthentication;
         }
         set
         {
            Target = value;
         }
      }
      /// <summary>
      /// Type-casting reference getter/setter. Valid types are DiagnosticProofOfOwnership. 
      /// If the target does not fit to the requested type <code>null</code> is returned. 
      /// </summary>
      public IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership
      {
         get
         {
            return Target as IDiagnosticProofOfOwnership;
         }
         set
         {
            Target = value;
         }
      }
      /// <summary>
      /// Type-casting reference getter/setter. Valid types are DiagnosticVerifyCertificateBidirectional. 
      /// If the target does not fit to the requested type <code>null</code> is returned. 
      /// </summary>
      public IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional
      {
         get
         {
            return Target as IDiagnosticVerifyCertificateBidirectional;
         }
         set
         {
            Target = value;
         }
      }
      /// <summary>
      /// Type-casting reference getter/setter. Valid types are DiagnosticVerifyCertificateUnidirectional. 
      /// If the target does not fit to the requested type <code>null</code> is returned. 
      /// </summary>
      public IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional
      {
         get
         {
            return Target as IDiagnosticVerifyCertificateUnidirectional;
         }
         set
         {
            Target = value;
         }
      }
      #endregion

      #region Internal and protected methods

      /// <summary>
      /// Called by the visitor.
      /// </summary>
      /// <param name="visitor">The visitor instance.</param>
      /// <param name="role">An optional role.</param>
      /// <remarks>For internal use only.</remarks>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped, so visitors never see them.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }
      
      /// <summary>
      /// Returns the type descriptor of the element.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built lazily on first access. Nothing here locks, so concurrent
            // first calls may each build one, and the last assignment wins.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticAuthenticationObjectRef));
               _typeDescriptor.XsdName = "DiagnosticAuthenticationObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticAuthenticationObjectRef";
               _typeDescriptor.Description = "Object reference class. Valid target types are: " +
                  "    DiagnosticAuthTransmitCertificate " +
                  "    DiagnosticAuthenticationConfiguration " +
                  "    DiagnosticDeAuthentication " +
                  "    DiagnosticProofOfOwnership " +
                  "    DiagnosticVerifyCertificateBidirectional " +
                  "    DiagnosticVerifyCertificateUnidirectional";
               // Linking the base descriptor lets lookups fall back to the inherited properties of
               // AutosarObjectRef.
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Dest and BlueprintValue take their property descriptors from the interface helper
               // descriptors. Both keys must exist there, or the indexer lookup fails on first
               // access.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor of the element.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return DiagnosticAuthenticationObjectRef.TypeDescriptor;
      }

      /// <summary>
      /// Getter for attribute values.
      /// </summary>
      /// <param name="propertyName">The property name.</param>
      /// <param name="found">The result found flag.</param>
      /// <returns>The attribute's value.</returns>
      /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.GetPropertyValue(String,Boolean@)"/>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties take precedence. A base property with the name "Dest" or
         // "BlueprintValue" would hide the property below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch(propertyName)
         {
         case "Dest":
            found = true;
            return Dest;
         case "BlueprintValue":
            found = true;
            return BlueprintValue;
         default:
            // found is reset because the base call may have set it differently.
            found = false;
            return null;
         }
      }

      /// <summary>
      /// Setter for attribute values.
      /// </summary>
      /// <param name="propertyName">The property name.</param>
      /// <param name="value">The property value.</param>
      /// <returns>True, if the property has been set.</returns>
      /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.SetPropertyValue(String, Object)"/>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base setter gets the first chance, the same as in GetPropertyValue.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch(propertyName)
         {
         case "Dest":
            // The direct cast throws for null or for a value that is not this enum type. Callers
            // must pass the enum itself, not its name or an integer.
            Dest = (DiagnosticAuthenticationSubtypesEnum)value;
            return true;
         case "BlueprintValue":
            // Any non-string value becomes null here instead of failing.
            BlueprintValue = value as string;
            return true;
         default:
            return false;
         }
      }

      /// <summary>
      /// Writes the attributes as XML to the writer. Invoked by WriteXml, used internally.
      /// </summary>
      /// <param name="xmlWriter">The XML writer instance.</param>
      /// <remarks>For internal use only.</remarks>
      /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.WriteAttributesAsXml(XmlWriter)"/>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      { 
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // DEST is always written, even when no target has been set. Enum names map to XML tokens
         // by turning underscores into hyphens, so DIAGNOSTIC_PROOF_OF_OWNERSHIP becomes
         // DIAGNOSTIC-PROOF-OF-OWNERSHIP.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute(); 
         // A null BlueprintValue omits the attribute, and ReadAttributesFromXml then leaves the
         // property null. An empty string is still written.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute(); 
         }
      }

      /// <summary>
      /// Reads the attributes as XML from the reader. Invoked by ReadXml, used internally.
      /// </summary>
      /// <param name="xmlReader">The XML reader instance.</param>
      /// <remarks>For internal use only.</remarks>
      /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.ReadAttributesFromXml(XmlReader)"/>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // This is called once per attribute with the reader positioned on it, so each branch
         // handles one attribute name only.
         if (xmlReader.LocalName == "DEST")
         {
            DiagnosticAuthenticationSubtypesEnum v;
            // This reverses the mapping used when writing by turning hyphens back into
            // underscores. If parsing fails, Dest keeps its current value. This object and "Dest"
            // are passed along so the parse helper can attribute the failure.
            if (xmlReader.ReadContentAsString().Replace("-", "_").TryParseEnum<DiagnosticAuthenticationSubtypesEnum>(out v, this, "Dest"))
            {
               Dest = v;
            }
         }
         else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
         }
      }

      private static ITypeDescriptor _typeDescriptor;

      #endregion

   }
}
