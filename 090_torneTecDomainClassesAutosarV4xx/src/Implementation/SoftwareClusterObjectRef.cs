// ------------------------------------------------------
// <summary>
// This represents a reference to an software cluster element via its dest
// element and its path.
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
   /// This represents a reference to an software cluster element via its dest element and its path.<br />UML: class Class; from package AUTOSAR::GenericStructure::LogicalArchitecture::SoftwareComposition::SystemMapping::SoftwareClusterDiagnosticDeploymentProps.
   /// </summary>
   public class SoftwareClusterObjectRef :
     AutosarObjectRef,
     ISoftwareClusterObjectRef {
      #region Fields

      /// <summary>
      /// Path to AUTOSAR model object.
      /// </summary>
      private SoftwareClusterSubtypesEnum _dest;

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
      /// Initializes a new instance of class <see cref="SoftwareClusterObjectRef" /> for deserialization purposes.
      /// </summary>
      public SoftwareClusterObjectRef() {
      }
      
      /// <summary>
      /// Initializes a new instance of class <see cref="SoftwareClusterObjectRef" />.
      /// </summary>
      /// <param name="parent">Parent of this element in AUTOSAR model.</param>
      public SoftwareClusterObjectRef(IAutosarObjectBase parent) : base(parent) {
      }
      #endregion

      #region Properties

      /// <summary>
      /// Element name of the referenced target, used when reading the model.
      /// </summary>
      public SoftwareClusterSubtypesEnum Dest {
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
      public ISoftwareCluster Target {
         get {
            // Target resolves only when Dest is SOFTWARE_CLUSTER; any other Dest value yields
            // null.
            if (this.Dest == SoftwareClusterSubtypesEnum.SOFTWARE_CLUSTER) {
               // Yields null when the stored referrable is not an ISoftwareCluster.
               return this.TargetAsReferrable as ISoftwareCluster;
            }
            return null;
         }
         set {
            // Setting a target also sets Dest, so references built in code always resolve through
            // the getter.
            this.TargetAsReferrable = value;
            this.Dest = SoftwareClusterSubtypesEnum.SOFTWARE_CLUSTER;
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
            // Lazily built once and cached; concurrent first calls are not synchronized and may
            // each build one.
            if (_typeDescriptor == null) {
               _typeDescriptor = new TypeDescriptor(typeof(SoftwareClusterObjectRef));
               _typeDescriptor.XsdName = "SoftwareClusterObjectRef";
               _typeDescriptor.QualifiedName = "SoftwareClusterObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
         // The base class gets the first chance, so its properties shadow any same-named ones
         // below.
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
            // A direct cast: null or a value of another type throws.
            this.Dest = ((SoftwareClusterSubtypesEnum) value);
            return true;
         }
         else if (propertyName == "BlueprintValue") {
            // A non-string value becomes null, which omits BLUEPRINT-VALUE on write.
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
            // DEST is written unconditionally; an unset Dest writes the enum's default member.
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores become hyphens, e.g. SOFTWARE_CLUSTER is written as SOFTWARE-CLUSTER.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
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
         // Invoked per attribute with the reader on that attribute; names not matched here are
         // ignored.
         if (xmlReader.LocalName == "DEST") {
            SoftwareClusterSubtypesEnum destValue;
            // Reverses the hyphen mapping; if parsing fails Dest keeps its previous value and the
            // failure is reported by TryParseEnum.
            if (XmlFormatUtilities.TryParseEnum<SoftwareClusterSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest")) {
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
