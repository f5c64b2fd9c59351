namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    /// <summary>
    /// This meta-class represents the ability to define an identifier for a given UCM.
    /// </summary>
    public class UcmDescription : AutosarIdentifiableObject, IUcmDescription {
        #region fields
        /// <summary>
        /// Variable for <see cref="Identifier"/> property.
        /// </summary>
        private string _identifier;

        /// <summary>
        /// Variable for <see cref="UcmModuleInstantiationRef"/> property.
        /// </summary>
        private IUcmModuleInstantiationObjectRef _ucmModuleInstantiationRef;

        /// <summary>
        /// Holds the static type descriptor instance of <see cref="IUcmDescription"/>.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="UcmDescription"/> class.
        /// </summary>
        public UcmDescription() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UcmDescription"/> class.
        /// </summary>
        /// <param name="parent">The parent of this <see cref="UcmDescription"/>.</param>
        public UcmDescription(IAutosarObjectBase parent) : base(parent) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UcmDescription"/> class.
        /// </summary>
        /// <param name="shortName">Name of the new object.</param>
        public UcmDescription(string shortName) : base(shortName) {
        }
        #endregion

        #region IDescribableUCM-Implementation
        /// <summary>
        /// Gets or sets a unique numerical value, which identifies the UCM. The uniqueness is only guaranteed within the containing 
        //  module (if any). If there is no containing module, then the identifier shall be unique within the 
        //  AUTOSAR software cluster.
        /// </summary>
        public string Identifier {
            // Stored as text, not parsed or checked here, so any string, null or empty, is
            // accepted.
            get { return _identifier; }
            set { _identifier = value; }
        }

        /// <summary>
        /// Identifies the module configuration that will be used for this particular UCM.
        /// </summary>
        public IUcmModuleInstantiationObjectRef UcmModuleInstantiationRef {
            // Created lazily with this object as parent, so the getter never returns null and
            // later null checks on it always pass.
            get {
                if (_ucmModuleInstantiationRef == null)
                    _ucmModuleInstantiationRef = new UcmModuleInstantiationObjectRef(this);
                return _ucmModuleInstantiationRef;
            }
        }
        #endregion

        #region IAutosarObject-Related
        /// <summary>
        /// Gets an object with a specific meta-model element defined in the <see cref="AutosarDataModel"/> by its name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            // Lookup order is Desc, AdminData, Introduction, then Annotations; the first non-null
            // hit wins, so a name found in an earlier part hides the same name in a later one.
            get {

                IAutosarReferrableObject e;

                if (Desc != null) {
                    e = Desc[shortName];
                    if (e != null)
                        return e;
                }

                if (AdminData != null) {
                    e = AdminData[shortName];
                    if (e != null)
                        return e;
                }

                if (Introduction != null) {
                    e = Introduction[shortName];
                    if (e != null)
                        return e;
                }


                // Annotations is used without a null check, unlike the members before it, so it
                // must always be set.
                e = Annotations[shortName];
                if (e != null)
                    return e;

                // Names not found in any of the four parts give null rather than an exception.
                return null;

            }
        }


        /// <summary>
        /// Typical function for the visitor-pattern. This function calls the <see cref="IVisitor.Visit(IAutosarObject)"/> function for the
        /// <paramref name="visitor"/> with this object (for visitor-pattern see http://en.wikipedia.org/wiki/Visitor_pattern).
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role this object has for the containing AUTOSAR object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // A deleted object and its whole subtree are skipped, so visitors never see removed
            // children.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // The level is raised once for all children and lowered at the end; each child is
            // visited only while the level is within MaxLevel. With MaxLevel 0 only this object is
            // visited.
            visitor.CurrentLevel++;

            // The level is re-checked before each child, in case a child's traversal leaves
            // CurrentLevel changed.
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (LongName != null)
                    LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (Desc != null)
                    Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (AdminData != null)
                    AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (Introduction != null)
                    Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                // Reading UcmModuleInstantiationRef here creates the reference if it did not yet
                // exist, so it is always visited.
                if (UcmModuleInstantiationRef != null)
                    UcmModuleInstantiationRef.AcceptVisitor(visitor, "UcmModuleInstantiationRef");
            }
            // Must stay paired with the increment above, or sibling traversal runs at the wrong
            // depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeDescriptorContainer-Related
        /// <summary>
        /// Gets the static type descriptor for the type <see cref="IUcmDescription"/>.
        /// </summary>
        /// <value>The <see cref="ITypeDescriptor"/> instance.</value>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public static ITypeDescriptor TypeDescriptor {
            [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
            [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
            get {
                // Built on first use and cached for all instances; the check is unguarded, so two
                // threads may both build it.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(UcmDescription));
                    _typeDescriptor.XsdName = "UCM-DESCRIPTION";
                    _typeDescriptor.QualifiedName = "UcmDescription";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define an identifier for a given UCM.";
                    // Linking to the base descriptor lets inherited properties be found through
                    // it; only the two own properties are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    ((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IUcmDescriptionHelper.TypeDescriptor);
			((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
			((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
			((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
			((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
			((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);

			((System.Collections.Generic.ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IUcmDescriptionHelper.TypeDescriptor.PropertyDescriptors["Identifier"]);
			((System.Collections.Generic.ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IUcmDescriptionHelper.TypeDescriptor.PropertyDescriptors["UcmModuleInstantiationRef"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static type descriptor for this instance which includes type specific information.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor"/> instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor() {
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
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override object GetPropertyValue(string propertyName, ref Boolean found) {

            // Base properties are resolved first, so a base property with the same name takes
            // precedence over the ones here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "Identifier") {
			found = true;
			return Identifier;
		}
		if (propertyName == "UcmModuleInstantiationRef") {
			found = true;
			return UcmModuleInstantiationRef;
		}
            // Unknown names give found = false and null rather than the exception named in the
            // summary.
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
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override bool SetPropertyValue(string propertyName, object value) {
            // Base properties are tried first; only if the base does not handle the name are the
            // own ones checked.
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName) {
                case "Identifier":
                    // A value that is not a string sets Identifier to null rather than failing.
                    Identifier = (value as string);
                    return true;
                case "UcmModuleInstantiationRef":
                    // The reference object itself is fixed; change its target through the
                    // reference instead of replacing it.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'UcmDescription.UcmModuleInstantiationRef' is readonly.");
                default:
                    // Unknown names return false, not an exception.
                    return false;
            }
        }
        #endregion

        #region IAutosarDataPrototype-related
        /// <summary>
        /// Deletes the specified object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted or null if the parent should be deleted.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            // The child first deletes its own children (null means all) and is marked deleted, so
            // later visits skip it.
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a non-null object is not one of the listed children;
            // UcmModuleInstantiationRef is not handled here, so passing it throws.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Method to write the XML elements of an object.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter to write the element representation to.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {

            base.WriteElementsAsXml(xmlWriter);
            // The field is tested, not the property, so an empty string is still written as an
            // empty element while null omits it.
            if (_identifier != null) {
			xmlWriter.WriteStartElement("IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(Identifier);
			xmlWriter.WriteEndElement();
		}
		// A reference with no target path is omitted, so an unset reference never appears in the
		// output.
		if ((UcmModuleInstantiationRef != null) && !string.IsNullOrEmpty(UcmModuleInstantiationRef.TargetPath)) {
			xmlWriter.WriteStartElement("UCM-MODULE-INSTANTIATION-REF", XmlFormatHelpers.ArNamespaceUrl);
			UcmModuleInstantiationRef.WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
        }

        /// <summary>
        /// Method to read the XML elements of an object.
        /// </summary>
        /// <param name="xmlReader">XmlReader to read from.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {

            base.ReadElementsFromXml(xmlReader);
            // Elements must appear in this order, IDENTIFIER before the reference, right after the
            // base elements; any other order is not read here.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IDENTIFIER")) {
				// An empty element leaves Identifier unchanged rather than setting it to an empty
				// string.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IDENTIFIER");
					Identifier = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag, or past the empty element, to the next sibling.
				xmlReader.Read(); 
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "UCM-MODULE-INSTANTIATION-REF")) {
				UcmModuleInstantiationRef.ReadFromXml(xmlReader);
				// Moves past the reference's end element after it has read its own content.
				xmlReader.Read();
			}
        }
        #endregion
    }
}
