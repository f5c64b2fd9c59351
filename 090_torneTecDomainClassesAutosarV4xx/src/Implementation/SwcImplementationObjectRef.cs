namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
  
    /// <summary>Represents a concrete implementation of <see cref="ISwcImplementationObjectRef"/>.</summary>
    public class SwcImplementationObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, ISwcImplementationObjectRef, IAutosarObjectRef {
        
        /// <summary>Backing field for the <see cref="Dest"/> property.</summary>
        private SwcImplementationSubtypesEnum _dest = default(SwcImplementationSubtypesEnum);

        /// <summary>Backing field for the <see cref="BlueprintValue"/> property.</summary>
        private string _blueprintValue = default(string);

        /// <summary>Backing field for the <see cref="TypeDescriptor"/> property.</summary>
        private static ITypeDescriptor _typeDescriptor = null;
        
        /// <summary>Parameterless constructor for SwcImplementationObjectRef.</summary>
        public SwcImplementationObjectRef() {
        }

        /// <summary>
        /// Constructor for SwcImplementationObjectRef.<para/>
        /// Creates SwcImplementationObjectRef objects as aggregated component object
        /// i.e. as part of its owning parent object.
        /// </summary>
        /// <param name="parent">Parent of this aggregated object </param>
        public SwcImplementationObjectRef(IAutosarObjectBase parent) : base(parent) {
        }

        /// <summary>This property introduces a modeled stereotype.</summary>
        public SwcImplementationSubtypesEnum Dest {
            get {
                return _dest;
            }
            set {
                _dest = value;
            }
        }

        /// <summary>
        /// This element is solely for textual descriptive purposes and not evaluated by tools.<para/>
        /// It should indicate the actual referenced object - since a reference may be ambiguous.<para/>
        /// In cases of references between classic and adaptive namespace,<para/>
        /// the blueprint value should indicate (degraded) to which class the reference actually
        /// is pointing at. This means that when there is a reference to an element in the
        /// AdaptiveNamespace from FibexElementRef, StartItemRef, which is actually pointing to
        /// a ClassicPlatform CyrevikMcdAxisPoints<para/>
        /// then the BlueprintValue should indicate
        /// CP::CyrevikMcdAxisPoints instead of only CyrevikMcdAxisPoints.<para/>
        /// BlueprintValue for Choice References should indicate for instance the role name.
        /// </summary>
        public string BlueprintValue {
            get {
                return _blueprintValue;
            }
            set {
                _blueprintValue = value;
            }
        }

        /// <summary>This property represents a modeled reference to an other AUTOSAR object.</summary>
        public ISwcImplementation Target {
            get {
                // A target is returned only while Dest names the implementation subtype. Changing
                // Dest to another value hides the stored referrable, so this returns null without
                // clearing it.
                if (Dest == SwcImplementationSubtypesEnum.SWC_IMPLEMENTATION) {
                    return this.TargetAsReferrable as ISwcImplementation;
                }
                return null;
            }
            set {
                // Assigning sets Dest as well, so a later read returns the same object. Assigning
                // null still sets Dest, and reads then return null.
                this.TargetAsReferrable = value;
                Dest = SwcImplementationSubtypesEnum.SWC_IMPLEMENTATION;
            }
        }

        /// <summary>Accepts the visitor.</summary>
        /// <param name="visitor">The visitor that shall be accepted.</param>
        /// <param name="role">Name of the association role this object plays in its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // Deleted objects are skipped, so visitors never see them.
            if (IsDeleted) {
                return;
            }
				visitor.Visit(this, role);

        }

        /// <summary>Returns the <see cref="ITypeDescriptor"/> that describes the type.</summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // The descriptor is built lazily on first access without a lock. Two threads could
                // each build one, and the last assignment wins.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(SwcImplementationObjectRef));
                    _typeDescriptor.XsdName = "SwcImplementationObjectRef";
                    _typeDescriptor.QualifiedName = "SwcImplementationObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcImplementationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are shared from the interface descriptors rather than
                    // created here, so the names used must match their keys exactly.
                    _typeDescriptor.PropertyDescriptors.Add(ISwcImplementationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> that describes the type 
        /// of either a concrete class or an interface.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor"/> that describes the type.</returns>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value for a modeled property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Output parameter indicating whether the property was found.</param>
        /// <returns>The value for the modeled property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found) {

            // The base class gets the first chance, so a base property with the same name takes
            // precedence over these two.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return result;
            }

            if (propertyName == "Dest") {
                found = true;
                return Dest;
            } else if (propertyName == "BlueprintValue") {
                found = true;
                return BlueprintValue;
            } else {
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Sets the value for a modeled property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The property value to set.</param>
        /// <returns>True if the property value was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value) {
            // The base class is tried first, for the same reason as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }

            if (propertyName == "Dest") {
                // This is a direct cast, so a value that is not this enum type, or is null, throws
                // InvalidCastException or NullReferenceException rather than returning false.
                Dest = (SwcImplementationSubtypesEnum)value;
                return true;
            } else if (propertyName == "BlueprintValue") {
                // A value that is not a string is stored as null, and the method still reports
                // success.
                BlueprintValue = value as string;
                return true;
            } else {
                return false;
            }

        }

        /// <summary>Writes the attributes of this instance as XML.</summary>
        /// <param name="xmlWriter">The xml writer that shall be used.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {

            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, even when Dest was never set, in which case the enum's
            // default member is written.
            xmlWriter.WriteStartAttribute("DEST");
            // The enum's underscores become hyphens, so a member like SWC_IMPLEMENTATION is
            // written as SWC-IMPLEMENTATION; ReadAttributesFromXml reverses this, and the two must
            // stay in step.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null BlueprintValue leaves out the attribute entirely, so a round trip keeps null
            // distinct from an empty string, which is written.
            if (BlueprintValue != null) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>Reads the attributes of this instance from XML.</summary>
        /// <param name="xmlReader">The xml reader that shall be used.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            base.ReadAttributesFromXml(xmlReader);

            // This method is called for one attribute at a time, and the reader must be positioned
            // on that attribute. Names not matched here or by the base class are ignored.
            if (xmlReader.LocalName == "DEST") {
                SwcImplementationSubtypesEnum value;
                // Hyphens are turned back into underscores before parsing. If parsing fails, Dest
                // keeps its previous value; any report of the bad value is left to
                // XmlFormatUtilities, which receives this object and the property name.
                if (XmlFormatUtilities.TryParseEnum<SwcImplementationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest")) {
                    Dest = value;
                }

            } else if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
                BlueprintValue = xmlReader.ReadContentAsString();

            }
        }
    }
}
