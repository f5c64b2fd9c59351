// ------------------------------------------------------
// <summary>
// This represents a reference to an Executable entity via its dest element
// and its path.
// <br />
// UML: class Class; from package AUTOSAR::GenericStructure::LogicalArchitecture::SoftwareComposition::SystemMapping::SoftwareClusterDiagnosticDeploymentProps.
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
   /// This represents a reference to an Executable entity via its dest element and its path.<br />UML: class Class; from package AUTOSAR::GenericStructure::LogicalArchitecture::SoftwareComposition::SystemMapping::SoftwareClusterDiagnosticDeploymentProps.
   /// </summary>
   public class SoftwareClusterDiagnosticDeploymentPropsObjectRef :
     AutosarObjectRef,
     ISoftwareClusterDiagnosticDeploymentPropsObjectRef {
      #region Fields

      /// <summary>
      /// Path to AUTOSAR model object.
      /// </summary>
      private SoftwareClusterDiagnosticDeploymentPropsSubtypesEnum _dest;

      /// <summary>
      /// Value backup field.
      /// </summary>
      private string _blueprintValue;

      /// <summary>
      /// Cached type descriptor of this type.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of class <see cref="SoftwareClusterDiagnosticDeploymentPropsObjectRef" /> for deserialization purposes.
      /// </summary>
      public SoftwareClusterDiagnosticDeploymentPropsObjectRef() {
      }
      
      /// <summary>
      /// Initializes a new instance of class <see cref="SoftwareClusterDiagnosticDeploymentPropsObjectRef" />.
      /// </summary>
      /// <param name="parent">Parent of this element in AUTOSAR model.</param>
      public SoftwareClusterDiagnosticDeploymentPropsObjectRef(IAutosarObjectBase parent) : base(parent) {
      }
      #endregion

      #region Properties

      /// <summary>
      /// Element name of the referenced target, used when reading the model.
      /// </summary>
      public SoftwareClusterDiagnosticDeploymentPropsSubtypesEnum Dest {
         get {
            return this._dest;
         }
         set {
            this._dest = value;
         }
      }

      /// <summary>
      /// Blueprint-time value. Can be modified in a ARXML blueprint within the &lt;BLUEPRINT-VALUE&gt; tag as attribute of an aggregation.
      /// </summary>
      public string BlueprintValue {
         get {
            return this._blueprintValue;
         }
         set {
            this._blueprintValue = value;
         }
      }

      /// <summary>
      /// Gets or sets the target of this reference.
      /// </summary>
      public ISoftwareClusterDiagnosticDeploymentProps Target {
         get {
            // Target is returned only when Dest names this element kind; for any other Dest value
            // the getter yields null even if a target object is stored.
            if (this.Dest == SoftwareClusterDiagnosticDeploymentPropsSubtypesEnum.SOFTWARE_CLUSTER_DIAGNOSTIC_DEPLOYMENT_PROPS) {
               // The cast yields null when the stored referrable is of some other type.
               return this.TargetAsReferrable as ISoftwareClusterDiagnosticDeploymentProps;
            }
            return null;
         }
         set {
            // Assigning a target also forces Dest, so a reference built in code always resolves
            // through the getter above.
            this.TargetAsReferrable = value;
            this.Dest = SoftwareClusterDiagnosticDeploymentPropsSubtypesEnum.SOFTWARE_CLUSTER_DIAGNOSTIC_DEPLOYMENT_PROPS;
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
            // Built lazily on first use and then cached for the life of the process; there is no
            // locking, so two threads racing here may each build a descriptor.
            if (_typeDescriptor == null) {
               _typeDescriptor = new TypeDescriptor(typeof(SoftwareClusterDiagnosticDeploymentPropsObjectRef));
               _typeDescriptor.XsdName = "SoftwareClusterDiagnosticDeploymentPropsObjectRef";
               _typeDescriptor.QualifiedName = "SoftwareClusterDiagnosticDeploymentPropsObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Only Dest and BlueprintValue are listed here; properties of the base reference
               // come through the base type descriptor.
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
         // The base class is asked first, so a base property with the same name wins over the ones
         // handled below.
         object variableResult = base.GetPropertyValue(propertyName, ref found);
         if (found) {
            return variableResult;
         }
         if (propertyName == "Dest") {
            found = true;
            return this.Dest;
         }
         else if (propertyName == "BlueprintValue") {
            found = true;
            return this.BlueprintValue;
         }
         // Unknown names report found as false and return null, letting callers tell "not a
         // property" from "property holding null".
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
         else if (propertyName == "Dest") {
            // A direct cast: a null or a value of another type throws instead of being ignored.
            this.Dest = ((SoftwareClusterDiagnosticDeploymentPropsSubtypesEnum) value);
            return true;
         }
         else if (propertyName == "BlueprintValue") {
            // Using 'as' means a non-string value is stored as null, which then drops the
            // attribute on write.
            this.BlueprintValue = value as string;
            return true;
         }
         return false;
      }
      #endregion

      #region IXmlFormat

      /// <summary>
      /// This method writes all mandatory and optional attributes of this instance to an XML file.
      /// </summary>
      /// <param name="xmlWriter">Property XmlWriter, which allows to write well formatted XML in a stream.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
         base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even if Dest was never set; it then carries the enum's
            // default member.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML uses hyphens, e.g.
            // SOFTWARE_CLUSTER_DIAGNOSTIC_DEPLOYMENT_PROPS becomes
            // SOFTWARE-CLUSTER-DIAGNOSTIC-DEPLOYMENT-PROPS.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         // BLUEPRINT-VALUE is optional and omitted only when null; an empty string is still
         // written.
         if (this.BlueprintValue != null) {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// This method reads all mandatory and optional attributes from an XML element.
      /// </summary>
      /// <param name="xmlReader">XML reader, which allows to read well formatted XML from a stream.</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader) {
         base.ReadAttributesFromXml(xmlReader);
         // Called once per attribute; the reader is positioned on the attribute whose name is
         // checked here.
         if (xmlReader.LocalName == "DEST") {
            SoftwareClusterDiagnosticDeploymentPropsSubtypesEnum destValue;
            // Hyphens are turned back into underscores to undo the mapping used on write; an
            // unparsable value leaves Dest unchanged and is reported through TryParseEnum.
            if (XmlFormatUtilities.TryParseEnum<SoftwareClusterDiagnosticDeploymentPropsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest")) {
               this.Dest = destValue;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
      #endregion
   }
}
