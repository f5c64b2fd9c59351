namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The type implements the meta-class UcmDescriptionObjectRef.
    /// This meta-class represents a reference to any referrable object defined in a given software cluster.
    /// </summary>
    public class UcmDescriptionObjectRef : AutosarObjectRef, IUcmDescriptionObjectRef {
        #region fields
        /// <summary>
        /// Variable for the <see cref="Dest"/> property.
        /// </summary>
        private UcmDescriptionSubtypesEnum _dest;

        /// <summary>
        /// Variable for the <see cref="BlueprintValue"/> property.
        /// </summary>
        private string _blueprintValue;
        #endregion

        #region static dataelements
        /// <summary>
        /// Holds the static type descriptor instance of <see cref="IUcmDescriptionObjectRef"/>.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="UcmDescriptionObjectRef"/> class.
        /// </summary>
        public UcmDescriptionObjectRef () {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UcmDescriptionObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent of this <see cref="UcmDescriptionObjectRef"/>.</param>
        public UcmDescriptionObjectRef (IAutosarObjectBase parent) : base(parent) {
        }
        #endregion

        #region IRef-Implementation
        /// <summary>
        /// Gets or sets the type of the implementation.
        /// </summary>
        /// <value>The type of the implementation.</value>
        public UcmDescriptionSubtypesEnum Dest {
            // The default enum value applies until set or read from XML.
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Gets or sets a string of blueprint for user defined blueprints.
        /// </summary>
        public string BlueprintValue {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }
        #endregion

        #region IUcmDescriptionObjectRef-Implementation

        /// <summary>
        /// Gets or sets the referenced target object (denoted by the path reference).
        /// </summary>
        public IUcmDescription Target {
            // Returns null unless Dest is UCM_DESCRIPTION, even if a target is resolved.
            get {
                if (Dest == UcmDescriptionSubtypesEnum.UCM_DESCRIPTION)
                    return TargetAsReferrable as IUcmDescription;
                return null;
            }
            // Setting a target always forces Dest to UCM_DESCRIPTION so the getter will return it.
            set {
                TargetAsReferrable = value;
                Dest = UcmDescriptionSubtypesEnum.UCM_DESCRIPTION;
            }
        }
        #endregion

        #region IAutosarObject-Related
        /// <summary>
        /// Typical function for the visitor-pattern. This function calls the <see cref="IVisitor.Visit(IAutosarObject)"/> function for the
        /// <paramref name="visitor"/> with this object (for visitor-pattern see http://en.wikipedia.org/wiki/Visitor_pattern).
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role this object has for the containing AUTOSAR object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            if (IsDeleted)
                return;

            // A reference has no child objects, so the visitor's level is not changed here.
            visitor.Visit (this, role);
                    }
        #endregion

        #region ITypeDescriptorContainer-Related
        /// <summary>
        /// Gets the static type descriptor for the type <see cref="IUcmDescriptionObjectRef"/>.
        /// </summary>
        /// <value>The <see cref="ITypeDescriptor"/> instance.</value>
        [SuppressMessage ("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public static ITypeDescriptor TypeDescriptor {
            [SuppressMessage ("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
            [SuppressMessage ("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
            get {
                // Cached on first use like the other descriptors, with an unguarded null check.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(UcmDescriptionObjectRef));
                    _typeDescriptor.XsdName = "UcmDescriptionObjectRef";
                    _typeDescriptor.QualifiedName = "UcmDescriptionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    ((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IUcmDescriptionObjectRefHelper.TypeDescriptor);
			((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectRefHelper.TypeDescriptor);
			((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IRefHelper.TypeDescriptor);
			((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);

			((System.Collections.Generic.ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IUcmDescriptionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
			((System.Collections.Generic.ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        	}
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static type descriptor for this instance which includes type specific information.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor"/> instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor () {
            return TypeDescriptor;
        }
        #endregion

        #region IPropertyContainer-related
        /// <summary>
        /// Gets the value of the property specified by its name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">if set to <c>true</c> the specified property was found.</param>
        /// <returns>
        /// The value of the specified property.
        /// </returns>
        /// <exception cref="AutosarObjectPropertyNotFoundException">
        /// If the specified property is unknown.
        /// </exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override object GetPropertyValue (string propertyName, ref Boolean found) {

            object result = base.GetPropertyValue (propertyName, ref found);
            if (found)
                return result;
        
            // Checked only after the base lookup fails, so base properties with the same name win.
            if (propertyName == "Dest") {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue") {
                found = true;
                return BlueprintValue;
            }
            // Unknown names give found = false and null rather than an exception.
            found = false;
            return null;

        }

        /// <summary>
        /// Sets the value of the property specified by its name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// Returns true if the property was found and could be set to the defined value.
        /// </returns>
        /// <exception cref="AutosarObjectPropertyNotFoundException">
        /// If the specified property is unknown.
        /// </exception>
        /// <exception cref="InvalidOperationException">If the value is a not combatible type.</exception>
        /// <exception cref="AutosarNullReferenceException">If the value is null.</exception>
        /// <exception cref="NotSupportedException">
        /// If this property does only support get but not set.
        /// </exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override bool SetPropertyValue (string propertyName, object value) {
            if (base.SetPropertyValue (propertyName, value)) return true;
            switch (propertyName) {
                case "Dest":
                    // A direct cast: a null or non-enum value throws here instead of returning
                    // false.
                    Dest = (UcmDescriptionSubtypesEnum) value;
                    return true;
                case "BlueprintValue":
                    // A value that is not a string clears BlueprintValue.
                    BlueprintValue = value as String;
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Method to write the XML attributes of an object.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter to write the element representation to.</param>
        [SuppressMessage ("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage ("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter) {

            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written; underscores become hyphens, so UCM_DESCRIPTION is written as
            // UCM-DESCRIPTION.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attribute is left out when null, but written when empty.
            if (BlueprintValue != null) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Method to read the XML attributes of an object.
        /// </summary>
        /// <param name="xmlReader">XmlReader to read from.</param>
        [SuppressMessage ("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage ("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader) {

            base.ReadAttributesFromXml(xmlReader);
            // Called for one attribute at a time; attributes it does not know are ignored.
            if (xmlReader.LocalName == "DEST") {
                UcmDescriptionSubtypesEnum helperValue_;
                // Reverses the writer's mapping: hyphens become underscores before parsing; an
                // unparseable value leaves Dest unchanged.
                if (XmlFormatUtilities.TryParseEnum<UcmDescriptionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out helperValue_, this, "Dest"))
                    Dest = helperValue_;

            } else if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
                BlueprintValue = xmlReader.ReadContentAsString();

            }
        }
        #endregion
    }
}
