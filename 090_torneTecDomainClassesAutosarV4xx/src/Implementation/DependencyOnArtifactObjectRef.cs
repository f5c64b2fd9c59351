/*
 * Represents a reference to a dependency-on-artifact element, pairing the base class's referenced
 * target with a DEST kind and an optional blueprint value. Target returns the referenced object
 * only while Dest names the dependency-on-artifact subtype, and assigning Target sets Dest to
 * match. Both values are exposed by name through the type descriptor and Get/SetPropertyValue. In
 * XML they travel as the DEST and BLUEPRINT-VALUE attributes, with enum underscores written as
 * hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class DependencyOnArtifactObjectRef : AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, IDependencyOnArtifactObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef {
        /// <summary>
        /// Holds the enum's zero value until it is set or read from XML.
        /// </summary>
        private DependencyOnArtifactSubtypesEnum _dest;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        public DependencyOnArtifactObjectRef() {
        }

        public DependencyOnArtifactObjectRef(IAutosarObjectBase parent) : 
                base(parent) {
        }

        public DependencyOnArtifactSubtypesEnum Dest {
            get {
                return this._dest;
            }
            set {
                this._dest = value;
            }
        }

        public string BlueprintValue {
            get {
                return this._blueprintValue;
            }
            set {
                this._blueprintValue = value;
            }
        }

        /// <summary>
        /// Returns null, not the stored target, when Dest names another subtype; the setter writes
        /// both the target and Dest.
        /// </summary>
        public IDependencyOnArtifact Target {
            get {
                if ((this.Dest == DependencyOnArtifactSubtypesEnum.DEPENDENCY_ON_ARTIFACT)) {
                    return (this.TargetAsReferrable as IDependencyOnArtifact);
                }
                return null;
            }
            set {
                this.TargetAsReferrable = value;
                this.Dest = DependencyOnArtifactSubtypesEnum.DEPENDENCY_ON_ARTIFACT;
            }
        }

        /// <summary>
        /// The reference has no child objects, so the visitor sees only this reference and
        /// CurrentLevel is left unchanged; a deleted reference is not visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            if (this.IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Created once on first access. It registers Dest and BlueprintValue, taking their
        /// property descriptors from the interface helpers by name.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if ((DependencyOnArtifactObjectRef._typeDescriptor == null)) {
                    DependencyOnArtifactObjectRef._typeDescriptor = new TypeDescriptor(typeof(DependencyOnArtifactObjectRef));
                    DependencyOnArtifactObjectRef._typeDescriptor.XsdName = "DependencyOnArtifactObjectRef";
                    DependencyOnArtifactObjectRef._typeDescriptor.QualifiedName = "DependencyOnArtifactObjectRef";
                    DependencyOnArtifactObjectRef._typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    DependencyOnArtifactObjectRef._typeDescriptor.LifeCycleStatus = "valid";
                    DependencyOnArtifactObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IDependencyOnArtifactObjectRefHelper.TypeDescriptor);
                    DependencyOnArtifactObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    DependencyOnArtifactObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    DependencyOnArtifactObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    DependencyOnArtifactObjectRef._typeDescriptor.PropertyDescriptors.Add(IDependencyOnArtifactObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    DependencyOnArtifactObjectRef._typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return DependencyOnArtifactObjectRef._typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor() {
            return DependencyOnArtifactObjectRef.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found) {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return returnValue;
            }
            if ((propertyName == "Dest")) {
                found = true;
                return this.Dest;
            }
            if ((propertyName == "BlueprintValue")) {
                found = true;
                return this.BlueprintValue;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "Dest")) {
                // Unboxing cast: the value must be a boxed DependencyOnArtifactSubtypesEnum,
                // otherwise the cast throws instead of the method returning false.
                this.Dest = ((DependencyOnArtifactSubtypesEnum)(value));
                return true;
            }
            if ((propertyName == "BlueprintValue")) {
                // A non-string value becomes null and clears the blueprint value.
                this.BlueprintValue = (value as string);
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written even when Dest was never set. The enum name has its underscores
            // turned into hyphens, so DEPENDENCY_ON_ARTIFACT becomes DEPENDENCY-ON-ARTIFACT.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is optional and left out entirely when null; an empty string is
            // still written.
            if ((this.BlueprintValue != null)) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Handles the attribute the reader is positioned on, after the base class has seen it. It
        /// returns once one of its own names matches and ignores any other name.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            base.ReadAttributesFromXml(xmlReader);
            if ((xmlReader.LocalName == "DEST")) {
                DependencyOnArtifactSubtypesEnum enumValue;
                // Reverses the write mapping by turning hyphens back into underscores; text that
                // does not parse leaves Dest unchanged.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest")) {
                    this.Dest = enumValue;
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
