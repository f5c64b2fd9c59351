/*
 * A typed reference to a PostBuildVariantCriterion, built on AutosarObjectRef. It adds a Dest
 * subtype tag and an optional BlueprintValue. Target resolves through the base's
 * TargetAsReferrable, but only while Dest names the criterion type. Dest and BlueprintValue are
 * reachable by property name after the base class has had its turn. They are written to and read
 * from the XML attributes DEST and BLUEPRINT-VALUE, after the base attributes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;



    public class PostBuildVariantCriterionObjectRef : AutosarObjectRef, IPostBuildVariantCriterionObjectRef {
        
        /// <summary>
        /// Holds the DEST subtype tag. It gates Target and is always serialized, even when it still
        /// has its default value.
        /// </summary>
        private PostBuildVariantCriterionSubtypesEnum _dest;
        
        /// <summary>
        /// Optional attribute text. It stays null unless it is set directly, set by name, or read
        /// from XML.
        /// </summary>
        private string _blueprintValue;
        
        private static ITypeDescriptor _typeDescriptor;
        
        public PostBuildVariantCriterionObjectRef() {
        }
        
        public PostBuildVariantCriterionObjectRef(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// The value of this attribute follows the enumeration scheme which is introduced in the
        /// &lt;INDEX&gt;***979***.
        /// </summary>
        public PostBuildVariantCriterionSubtypesEnum Dest {
            get {
                return _dest;
            }
            set {
                _dest = value;
            }
        }
        
        /// <summary>
        /// The blueprint value is given in the same form as the corresponding element itself would
        /// appear in the XPath expression. I.e. the blueprint value starts with the SHORT-NAME of
        /// the corresponding element and continues (separated with slashes) with the SHORT-NAMES
        /// of the containing elements.
        /// </summary>
        public string BlueprintValue {
            get {
                return _blueprintValue;
            }
            set {
                _blueprintValue = value;
            }
        }
        
        /// <summary>
        /// The referenced identifiable meta-object.
        /// The class name of this meta-object is defined by the container class
        /// ReferenceBaseAttributeDef or its derivant.
        /// </summary>
        public IPostBuildVariantCriterion Target {
            get {
                // The resolved object is returned only when Dest matches. If Dest holds any other
                // value, the getter yields null even though TargetAsReferrable is set.
                if ((this.Dest == PostBuildVariantCriterionSubtypesEnum.POST_BUILD_VARIANT_CRITERION)) {
                    // The 'as' cast means a referrable of another type also yields null rather
                    // than throwing.
                    return (this.TargetAsReferrable as IPostBuildVariantCriterion);
                }
                else {
                    return null;
                }
            }
            set {
                // The target is stored first and Dest is forced to the criterion subtype
                // afterwards. Because of this, Target reads back what was assigned, and assigning
                // null still sets Dest.
                this.TargetAsReferrable = value;
                this.Dest = PostBuildVariantCriterionSubtypesEnum.POST_BUILD_VARIANT_CRITERION;
            }
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            if (this.IsDeleted) {
                return;
            }
            // A reference has no child elements, so the visitor's CurrentLevel is left unchanged.
            visitor.Visit(this, role);
        }
        
        /// <summary>
        /// Returns the TypeDescriptor containing the (static) meta-information
        /// of the type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // variable _typeDescriptor: This is a static reference representing the meta-information.
                // It will be only initialized at the first access.
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new TypeDescriptor(typeof(PostBuildVariantCriterionObjectRef));
                    _typeDescriptor.XsdName = "PostBuildVariantCriterionObjectRef";
                    _typeDescriptor.QualifiedName = "PostBuildVariantCriterionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPostBuildVariantCriterionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Dest and BlueprintValue reuse the property descriptors already defined on
                    // the helper descriptors, instead of creating new ones.
                    _typeDescriptor.PropertyDescriptors.Add(IPostBuildVariantCriterionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the TypeDescriptor containing the (static) meta-information
        /// of the type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // Base properties take precedence. Dest and BlueprintValue are checked only when the
            // base sets found to false.
            object result = base.GetPropertyValue(propertyName, ref found);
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
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "Dest")) {
                // Unboxing requires a boxed PostBuildVariantCriterionSubtypesEnum. A null value or
                // a value of another type throws here instead of returning false.
                this.Dest = ((PostBuildVariantCriterionSubtypesEnum)(value));
                return true;
            }
            if ((propertyName == "BlueprintValue")) {
                // A non-string value silently becomes null instead of raising an error.
                this.BlueprintValue = (value as string);
                return true;
            }
            return false;
        }
        
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // The XML form is the enum name with underscores turned into hyphens. For example,
            // POST_BUILD_VARIANT_CRITERION becomes POST-BUILD-VARIANT-CRITERION.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attribute is omitted only for null. An empty string is still written as an empty
            // attribute.
            if ((this.BlueprintValue != null)) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            base.ReadAttributesFromXml(xmlReader);
            // Each call handles the one attribute the reader is positioned on. Names other than
            // DEST and BLUEPRINT-VALUE are ignored here.
            if ((xmlReader.LocalName == "DEST")) {
                PostBuildVariantCriterionSubtypesEnum valuePostBuildVariantCriterionSubtypesEnum;
                // Hyphens are turned back into underscores to reverse the write mapping. If
                // TryParseEnum fails, Dest keeps its previous value, and this object and "Dest"
                // are handed to the parser along with the text.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valuePostBuildVariantCriterionSubtypesEnum, this, "Dest")) {
                    this.Dest = valuePostBuildVariantCriterionSubtypesEnum;
                }
                return;
            }
            if ((xmlReader.LocalName == "BLUEPRINT-VALUE")) {
                // The text is stored unchanged, so an empty attribute gives an empty string, not
                // null.
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
