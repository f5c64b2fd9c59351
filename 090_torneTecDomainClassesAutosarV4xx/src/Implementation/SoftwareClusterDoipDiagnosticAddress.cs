// ------------------------------------------------------
// <summary>
// This meta-class represents the ability to define a diagnostic address
// specifically for the DoIP case. [LifeCycleStatus = REMOVED!!!]
// <br />
// UML: class Class; from package AUTOSAR::GenericStructure::LogicalArchitecture::SoftwareComposition::SystemMapping::SoftwareClusterDiagnosticDeploymentProps.
// <br />
// The aggregated properties are:<br />
// <br />
// - addressSemantics: SoftwareClusterDiagnosticAddressSemanticsEnum [0..1] The address semantics.
// - diagnosticAddress: String [1] The address. The diagnosticAddress represents the octets coded as ASCII character in Big Endian format in case of DoIP using normal addressing. In case of 29 bit CAN-Id addressing the physical addresses are always encoded as octets with byte significance (1, 2, 3). The -29 bit CAN-Id is continued with diagAddr4.
// <br />
// </summary>
// ------------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using torneTec.DomainClasses.Autosar.V4xx;
   using torneTec.DomainClasses.Autosar.V4xx.Implementation;

   /// <summary>
   /// This meta-class represents the ability to define a diagnostic address specifically for the DoIP case. [LifeCycleStatus = REMOVED!!!]<br />UML: class Class; from package AUTOSAR::GenericStructure::LogicalArchitecture::SoftwareComposition::SystemMapping::SoftwareClusterDiagnosticDeploymentProps.<br /><br />The aggregated properties are:<br /><br />
   /// - addressSemantics: SoftwareClusterDiagnosticAddressSemanticsEnum [0..1] The address semantics.
   /// - diagnosticAddress: String [1] The address. The diagnosticAddress represents the octets coded as ASCII character in Big Endian format in case of DoIP using normal addressing. In case of 29 bit CAN-Id addressing the physical addresses are always encoded as octets with byte significance (1, 2, 3). The -29 bit CAN-Id is continued with diagAddr4.
   /// <br />
   /// </summary>
   public class SoftwareClusterDoipDiagnosticAddress :
     AutosarObject,
     ISoftwareClusterDoipDiagnosticAddress {
      #region Fields

      /// <summary>
      /// Value backup field.
      /// </summary>
      private SoftwareClusterDiagnosticAddressSemanticsEnum _addressSemantics;

      /// <summary>
      /// Flag for optional attribute value.
      /// </summary>
      private bool _hasAddressSemantics;

      /// <summary>
      /// Value backup field.
      /// </summary>
      private string _diagnosticAddress;

      /// <summary>
      /// Cached type descriptor of this type.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of class <see cref="SoftwareClusterDoipDiagnosticAddress" /> for deserialization purposes.
      /// </summary>
      public SoftwareClusterDoipDiagnosticAddress() {
      }
      
      /// <summary>
      /// Initializes a new instance of class <see cref="SoftwareClusterDoipDiagnosticAddress" />.
      /// </summary>
      /// <param name="parent">Parent of this element in AUTOSAR model.</param>
      public SoftwareClusterDoipDiagnosticAddress(IAutosarObjectBase parent) : base(parent) {
      }
      #endregion

      #region Properties

      /// <summary>
      /// Gets or sets content of optional property 'SoftwareClusterDoipDiagnosticAddress.AddressSemantics'.
      /// </summary>
      public SoftwareClusterDiagnosticAddressSemanticsEnum AddressSemantics {
         get {
            // The optional value has no neutral default, so reading it before assignment throws
            // instead of returning the enum's default.
            if (!this.HasAddressSemantics) {
               throw new AutosarPropertyValueNotSetException("Getter for optional property " +
                  "'SoftwareClusterDoipDiagnosticAddress.AddressSemantics' failed. A value must be assigned first."
                );
            }
            return this._addressSemantics;
         }
         set {
             // Any assignment, including one read from XML, marks the property as present.
             this._addressSemantics = value;
             this.HasAddressSemantics = true;
         }
      }

      /// <summary>
      /// Flag indicating that a value has been assigned to property <see cref="AddressSemantics" />.
      /// </summary>
      public bool HasAddressSemantics {
         get {
             return this._hasAddressSemantics;
         }
         set {
            // Clearing this flag hides the stored value without erasing it; the getter throws and
            // the element is no longer written.
            this._hasAddressSemantics = value;
         }
      }

      /// <summary>
      /// The address. The diagnosticAddress represents the octets coded as ASCII character in Big Endian format in case of DoIP using normal addressing. In case of 29 bit CAN-Id addressing the physical addresses are always encoded as octets with byte significance (1, 2, 3). The -29 bit CAN-Id is continued with diagAddr4.
      /// </summary>
      public string DiagnosticAddress {
         get {
            return this._diagnosticAddress;
         }
         set {
            // A failed check only submits a validator message; the value is stored below in any
            // case, so invalid input is kept and written back out.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) {
               FoundationMain.Validator.SubmitMessage(
                  this,
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                     this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                     "DiagnosticAddress",
                     value,
                     null
                  )
               );
            }
            this._diagnosticAddress = value;
         }
      }
      #endregion

      #region IAutosarObjectBase

      /// <summary>
      /// Accepts a visitor.
      /// </summary>
      /// <param name="visitor">Visitor that visits this element.</param>
      /// <param name="role">Property name this object plays.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null) {
         if (this.IsDeleted) {
            return;
         }
         visitor.Visit(this, role);
      }
      #endregion

      #region IAutosarObject

      /// <summary>
      /// Type descriptor of this type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
               _typeDescriptor = new TypeDescriptor(typeof(SoftwareClusterDoipDiagnosticAddress));
               _typeDescriptor.XsdName = "SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS";
               _typeDescriptor.QualifiedName = "SoftwareClusterDoipDiagnosticAddress";
               _typeDescriptor.Description = "This meta-class represents the ability to define a diagnostic address specifically for the DoIP case. [LifeCycleStatus = REMOVED!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               // The type is kept readable and writable although its status is marked removed, so
               // older models still load and save.
               _typeDescriptor.LifeCycleStatus = "removed";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDoipDiagnosticAddressHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor.PropertyDescriptors["AddressSemantics"]);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDoipDiagnosticAddressHelper.TypeDescriptor.PropertyDescriptors["DiagnosticAddress"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor of this type.
      /// </summary>
      /// <returns>Type descriptor of this type.</returns>
      public override ITypeDescriptor GetTypeDescriptor() {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value.
      /// </summary>
      /// <param name="propertyName">Name of property for which value shall be retrieved.</param>
      /// <param name="found">'<c>true</c>' indicating that the role name could be found, '<c>false</c>' otherwise.</param>
      /// <returns>Value of given property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found) {
         object variableResult = base.GetPropertyValue(propertyName, ref found);
         if (found) {
            return variableResult;
         }
         if (propertyName == "AddressSemantics") {
            found = true;
            // An unset optional is reported as found with a null value rather than by calling the
            // throwing getter.
            if (this.HasAddressSemantics) {
               return this.AddressSemantics;
            }
            return null;
         }
         else if (propertyName == "DiagnosticAddress") {
            found = true;
            return this.DiagnosticAddress;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the property value.
      /// </summary>
      /// <param name="propertyName">Name of property for which value shall be set.</param>
      /// <param name="value">Value that shall be set.</param>
      /// <returns><c>true</c> if the value has been set, <c>false</c> if the value has not been set because the property is unknown.</returns>
      public override bool SetPropertyValue(string propertyName, object value) {
         if (base.SetPropertyValue(propertyName, value)) {
            return true;
         }
         else if (propertyName == "AddressSemantics") {
            // A null value is the way to clear the optional property through this generic setter.
            if (value == null) {
               this.HasAddressSemantics = false;
            }
            else {
               // Non-null values must already be of the enum type; the direct cast throws
               // otherwise.
               this.AddressSemantics = ((SoftwareClusterDiagnosticAddressSemanticsEnum) value);
            }
            return true;
         }
         else if (propertyName == "DiagnosticAddress") {
            // A non-string value becomes null, which suppresses the DIAGNOSTIC-ADDRESS element on
            // write.
            this.DiagnosticAddress = value as string;
            return true;
         }
         return false;
      }
      #endregion

      #region IXmlFormat

      /// <summary>
      /// This method writes all mandatory and optional subelements of this instance to an XML file.
      /// </summary>
      /// <param name="xmlWriter">Property XmlWriter, which allows to write well formatted XML in a stream.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter) {
         // Base elements are written first; the reader expects child elements in this same order.
         base.WriteElementsAsXml(xmlWriter);
         // The optional element is written only when set, which also avoids the throwing getter.
         if (this.HasAddressSemantics) {
            xmlWriter.WriteStartElement("ADDRESS-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
             // Enum names map underscores to hyphens, matching the reverse mapping in
             // ReadElementsFromXml.
             xmlWriter.WriteString(this.AddressSemantics.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         // The field is tested directly, so a null address emits no element even though the
         // property is mandatory.
         if (this._diagnosticAddress != null) {
            xmlWriter.WriteStartElement("DIAGNOSTIC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.DiagnosticAddress);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// This method reads all mandatory and optional subelements from an XML element.
      /// </summary>
      /// <param name="xmlReader">XML reader, which allows to read well formatted XML from a stream.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader) {
         base.ReadElementsFromXml(xmlReader);
         // Each element is matched only at the reader's current position, so children must appear
         // in the order written above; one out of order is not consumed here.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS-SEMANTICS") {
            // An empty element carries no text, so the value is left unset and only the closing
            // Read below runs.
            if (!xmlReader.IsEmptyElement) {
               // Moves from the start tag onto the text content, which CheckTextNode then
               // verifies.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS-SEMANTICS");
               SoftwareClusterDiagnosticAddressSemanticsEnum addressSemanticsValue;
               // ReadContentAsString leaves the reader on the end tag; a value that does not parse
               // leaves AddressSemantics unset.
               if (XmlFormatUtilities.TryParseEnum<SoftwareClusterDiagnosticAddressSemanticsEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out addressSemanticsValue, this, "AddressSemantics")) {
                  this.AddressSemantics = addressSemanticsValue;
               }
            }
            // This Read steps past the end tag, or past the empty element, so the next check sees
            // the following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ADDRESS") {
            if (!xmlReader.IsEmptyElement) {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAGNOSTIC-ADDRESS");
               // Goes through the property setter, so a loaded address that fails the pattern
               // check is reported but still kept.
               this.DiagnosticAddress = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
      #endregion
   }
}
