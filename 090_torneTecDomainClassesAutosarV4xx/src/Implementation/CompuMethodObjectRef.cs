/*
 * Models a reference to a computation method that stores, next to the referenced object, which
 * subtype the reference points at (Dest) and an optional blueprint value. Target reads through the
 * inherited TargetAsReferrable only while Dest is COMPU_METHOD, and writing Target sets Dest to
 * that value. The lazily built type descriptor, the string-keyed GetPropertyValue/SetPropertyValue
 * pair and the XML attribute reader and writer each defer to the base class first and then handle
 * Dest and BlueprintValue, so base-class properties and attributes take precedence. Dest travels
 * in XML as the DEST attribute, with underscores turned into hyphens on write and back on read.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    #region class CompuMethodObjectRef
    public class CompuMethodObjectRef : AutosarObjectRef, ICompuMethodObjectRef, IAutosarObjectRef {
		#region ctors
        public CompuMethodObjectRef() {
        }
        public CompuMethodObjectRef(IAutosarObjectBase parent)
            : base(parent) {
        }
        #endregion
        #region implementation for IElementRef<ICompuMethod>
        /// <summary>
        /// Subtype tag of the reference; it decides what Target returns and is written as the DEST
        /// attribute on every write.
        /// </summary>
        public CompuMethodSubtypesEnum Dest { get { return this._dest;} set { this._dest = value;} }
        CompuMethodSubtypesEnum _dest;
        /// <summary>
        /// Optional; null means the BLUEPRINT-VALUE attribute is left out when writing.
        /// </summary>
        public string BlueprintValue { get { return this._blueprintValue; } set { this._blueprintValue = value; } }
        string _blueprintValue;
        public ICompuMethod Target {
            get {
                // Any other Dest yields null even when a target object is stored, and the as-cast
                // also yields null if the stored referrable is not an ICompuMethod.
                if (this.Dest == CompuMethodSubtypesEnum.COMPU_METHOD) {
                    return this.TargetAsReferrable as ICompuMethod;
                }
                return null;
            }
            set {
                // Dest is set after the target and also when value is null, so clearing Target
                // still leaves Dest at COMPU_METHOD.
                this.TargetAsReferrable = value;
                this.Dest = CompuMethodSubtypesEnum.COMPU_METHOD;
            }
        }
        #endregion
        #region IAutosarObjectBase Members
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
			// Deleted references are not reported to the visitor; a reference has no children
			// here, so no level bookkeeping is needed.
			if (this.IsDeleted)
                return;

            visitor.Visit(this, role);
        }
		#region TypeDescriptor
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor {
            get {
                // Built on the first access and cached in the static field; later calls return the
                // same instance.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CompuMethodObjectRef)) {
                        XsdName = "CompuMethodObjectRef",
                        QualifiedName = "CompuMethodObjectRef",
                        BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    // realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuMethodObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // properties, resolving base class shadowing
                    _typeDescriptor.PropertyDescriptors.Add(ICompuMethodObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // Property descriptors come from the interface helpers: Dest from the
                    // ICompuMethodObjectRefHelper descriptor and BlueprintValue from the
                    // IRefHelper descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor() {
            return CompuMethodObjectRef.TypeDescriptor;
        }
		#endregion
        #region Generic properties access
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // The base lookup runs first, so a base property with the same name wins; found
            // reports whether any level recognised the name.
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propValue;

            switch (propertyName) {
                case "Dest":
                    found = true;
                    return this.Dest;
                case "BlueprintValue":
                    found = true;
                    return this.BlueprintValue;
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName) {
                case "Dest":
                    // Unboxing cast: value must be a boxed CompuMethodSubtypesEnum, otherwise it
                    // throws (InvalidCastException, or NullReferenceException for null).
                    this.Dest = (CompuMethodSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // A non-string value becomes null through the as-cast, which drops the
                    // attribute on the next write.
                    this.BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }
        #endregion
		#region IXmlFormat Members
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Example: COMPU_METHOD is written as COMPU-METHOD; ReadAttributesFromXml reverses
            // this mapping.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (this.BlueprintValue != null) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            base.ReadAttributesFromXml(xmlReader);

            // Handles the attribute the reader is positioned on; any name other than DEST and
            // BLUEPRINT-VALUE is ignored at this level.
            switch (xmlReader.LocalName) {
                case "DEST":
                    CompuMethodSubtypesEnum destEnumVal;
                    // Hyphens are turned back into underscores before parsing, e.g. COMPU-METHOD
                    // becomes COMPU_METHOD; when parsing fails Dest keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destEnumVal, this, "Dest"))
                        this.Dest = destEnumVal;
                    break;
                case "BLUEPRINT-VALUE":
                    this.BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }
        #endregion
		#endregion
    }
    #endregion
}
