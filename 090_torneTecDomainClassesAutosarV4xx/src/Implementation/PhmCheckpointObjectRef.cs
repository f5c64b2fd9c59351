using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A reference to a PhmCheckpoint
    /// </summary>
    public class PhmCheckpointObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IPhmCheckpointObjectRef
    {
        /// <summary>
        /// Dest records which kind of target this reference points to; Target only returns an
        /// object while Dest is PHM_CHECKPOINT.
        /// </summary>
        private PhmCheckpointSubtypesEnum _dest;
        
        private string _blueprintValue;
        
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Constructs an instance of <see cref="PhmCheckpointObjectRef" />.
        /// </summary>
        public PhmCheckpointObjectRef()
        {
        }
        
        /// <summary>
        /// Constructs an instance of <see cref="PhmCheckpointObjectRef" />.
        /// </summary>
        /// <param name="parent">
        /// The parent object.
        /// </param>
        public PhmCheckpointObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the Dest attribute.
        /// </summary>
        public PhmCheckpointSubtypesEnum Dest {
            get {
                return this._dest;
            }
            set {
                this._dest = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the BlueprintValue attribute.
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
        /// Gets or sets the Target object of the reference.
        /// </summary>
        public IPhmCheckpoint Target {
            get {
                // A target whose Dest names another subtype reads as null here, even when
                // TargetAsReferrable is set, so setting Dest by hand can hide an existing target.
                if ((this.Dest == PhmCheckpointSubtypesEnum.PHM_CHECKPOINT)) {
                    return (this.TargetAsReferrable as IPhmCheckpoint);
                }
                else {
                    return default(IPhmCheckpoint);
                }
            }
            set {
                // The setter always sets Dest to PHM_CHECKPOINT, even when the value is null, so
                // clearing the target still leaves DEST written on output.
                this.TargetAsReferrable = value;
                this.Dest = PhmCheckpointSubtypesEnum.PHM_CHECKPOINT;
            }
        }
        
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">
        /// The visitor to accept.
        /// </param>
        /// <param name="role">
        /// The role of the property belonging to the parent object.
        /// </param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted reference is not visited at all, so visitors never see objects that were
            // removed from the model.
            if (this.IsDeleted) {
              return;
            }
            visitor.Visit(this, role);
        }
        
        /// <summary>
        /// Gets the (meta-)type descriptor for this type.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // The descriptor is built lazily on first use and cached in a static field; the
                // null check has no lock, so two threads starting at once may each build one and
                // the last write wins.
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PhmCheckpointObjectRef));
                    _typeDescriptor.XsdName = "PhmCheckpointObjectRef";
                    _typeDescriptor.QualifiedName = "PhmCheckpointObjectRef";
                    // The base descriptor is resolved first so that inherited property lookups can
                    // go through the base chain before this type's own properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmCheckpointObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name, so a
                    // renamed property there makes this indexer throw on first access.
                    _typeDescriptor.PropertyDescriptors.Add(IPhmCheckpointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the (meta-)type descriptor for this type.
        /// </summary>
        /// <returns>
        /// The (meta-)type descriptor for this type.
        /// </returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the property with the specified name (used for accessing the properties dynamically).
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to read.
        /// </param>
        /// <param name="found">
        /// Returns true if the property has been found and could be read; false otherwise.
        /// </param>
        /// <returns>
        /// The value of the property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;
            // The base class is asked first, so a base property with the same name always wins
            // over Dest or BlueprintValue.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return result;
            }
            if ((propertyName == "Dest")) {
                found = true;
                return this.Dest;
            }
            if ((propertyName == "BlueprintValue")) {
                found = true;
                return this.BlueprintValue;
            }
            // found is reset to false here because the base call may have left it in any state.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of the property with the specified name (used for accessing the properties dynamically).
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to set.
        /// </param>
        /// <param name="value">
        /// The value of the property to set.
        /// </param>
        /// <returns>
        /// True if the property's value could be set; otherwise, false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            bool result;
            // Only names the base class rejects reach the checks below.
            result = base.SetPropertyValue(propertyName, value);
            if (result) {
                return true;
            }
            if ((propertyName == "Dest")) {
                // A direct cast, so a value that is not a PhmCheckpointSubtypesEnum (including
                // null) throws instead of returning false.
                this.Dest = ((PhmCheckpointSubtypesEnum)(value));
                return true;
            }
            if ((propertyName == "BlueprintValue")) {
                // The as-cast turns any non-string value into null, which clears BlueprintValue
                // instead of failing.
                this.BlueprintValue = (value as string);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes the object's XML attributes (considering the version in which the object is serialized).
        /// </summary>
        /// <param name="xmlWriter">
        /// The System.Xml.XmlWriter I/O stream.
        /// </param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even for the default enum value, because the exchange format
            // needs the destination type on every reference.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where the XML uses hyphens, e.g. PHM_CHECKPOINT is
            // written as PHM-CHECKPOINT; the reader reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null BlueprintValue leaves the attribute out entirely, while an empty string still
            // writes an empty attribute.
            if ((this.BlueprintValue != null)) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// Reads the object's XML atttibutes.
        /// </summary>
        /// <param name="xmlReader">
        /// An XmlReader instance used as input stream. 
        /// </param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // This is called once per attribute, with the reader positioned on it, so each branch
            // handles one attribute and returns.
            if ((xmlReader.LocalName == "DEST")) {
                PhmCheckpointSubtypesEnum phmCheckpointSubtypesEnumValue;
                // Hyphens go back to underscores before parsing. If TryParseEnum fails, Dest keeps
                // its earlier value and the failure is left to the utility, which gets this object
                // and the property name.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out phmCheckpointSubtypesEnumValue, this, "Dest")) {
                    this.Dest = phmCheckpointSubtypesEnumValue;
                }
                return;
            }
            if ((xmlReader.LocalName == "BLUEPRINT-VALUE")) {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
