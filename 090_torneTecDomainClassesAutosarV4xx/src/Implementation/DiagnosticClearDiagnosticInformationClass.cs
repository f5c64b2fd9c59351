/*
 * Models one diagnostic service class element that carries an optional variation point, an
 * access-permission reference created on demand, and an optional validity enum whose presence is
 * tracked by a separate flag. Generic property access, short-name lookup, visitor traversal,
 * deletion and XML read/write all handle these members after first delegating to the base class.
 * The inherited members are therefore always processed before this class's own. XML reading takes
 * VARIATION-POINT, ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY only in that order, and
 * only when the reader currently sits on the matching element. Enum values cross the XML boundary
 * by swapping underscores in the enum name for hyphens in the text, and back again when reading.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// This meta-class contains attributes shared by all instances of the "Clear Diagnostic Information" diagnostic service.
    /// </summary>
    public class DiagnosticClearDiagnosticInformationClass : AutosarIdentifiableObject, IDiagnosticClearDiagnosticInformationClass, GalroDorPackage_Element
    {
        /// <summary>
        /// Owned child; the setter makes this object its parent, and DeleteChild can clear it.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Starts null and is created on the first read of AccessPermissionRef, so callers never
        /// see null from the property.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        /// <summary>
        /// Holds meaningful data only while _hasAccessPermissionValidity is true; otherwise it
        /// keeps its last or default value.
        /// </summary>
        private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
        private bool _hasAccessPermissionValidity;
        /// <summary>
        /// Shared by all instances and built on the first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Constructor
        /// </summary>

        public DiagnosticClearDiagnosticInformationClass()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Provide the parent element for this object to be created.</param>

        public DiagnosticClearDiagnosticInformationClass(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shortName">Provide a short name for this element.</param>

        public DiagnosticClearDiagnosticInformationClass(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// This aggregation is used for variation point support.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // The field is replaced before parenting, so assigning null simply detaches the
                // current variation point without touching the old object.
                _variationPoint = value;

                if (value != null)
                {
                    // Re-parenting lets the child find this element as its owner, for example when
                    // it is later deleted through DeleteChild.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reference to the access permission to which this diagnostic service corresponds.
        /// The combination of reference and validity determines the "access permission" aspect.
        /// Multiplicity 0..1 for diagnostic service prototypes: A <DIAG-SERVICE-PROTOTYPE> with no <ACCESS-PERMISSION-REF> like <ACCESS-PERMISSION-VALIDITY> will never match any access permission requirements.
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // Lazy creation passes this element as the parent, so the reference exists even in
                // freshly constructed or loaded objects.
                if (_accessPermissionRef == null)
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                return _accessPermissionRef;
            }
        }

        /// <summary>
        /// Meta-data that specifies how an tester providing a particular level of access rights can use this diagnostic service.
        /// </summary>
        public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
        {
            get
            {
                // Reading an unset optional value throws instead of returning the enum default;
                // check HasAccessPermissionValidity first, as GetPropertyValue and
                // WriteElementsAsXml do.
                if (!HasAccessPermissionValidity)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticClearDiagnosticInformationClass.AccessPermissionValidity' failed. A value must be assigned first.");
                return _accessPermissionValidity;
            }

            set
            {
                _accessPermissionValidity = value;
                // Any assignment, including the enum's default value, marks the property as
                // present.
                HasAccessPermissionValidity = true;
            }
        }

        /// <summary>
        /// Determines whether an optional value has been assigned.
        /// </summary>
        public bool HasAccessPermissionValidity
        {
            get { return _hasAccessPermissionValidity; }
            set
            {
                // Setting false hides the stored value without clearing it. Setting true exposes
                // whatever the field holds, which is the enum default if nothing was ever
                // assigned.
                _hasAccessPermissionValidity = value;
            }
        }

        #region IDiagnosticClearDiagnosticInformationClass Members

        /// <summary>
        /// Indexer for the provided string.
        /// Indexing is case sensitive.
        /// </summary>
        /// <param name="shortName">Name of the referrable object.</param>
        /// <returns>Referrable object with the provided name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint. The first non-null hit wins, so a duplicate short
                // name deeper in the list is shadowed.
                IAutosarReferrableObject foundObject;
                if (this.Desc != null)
                {
                    foundObject = ((IAutosarObject)this.Desc)[shortName];
                    if (foundObject != null) return foundObject;
                }
                if (this.AdminData != null)
                {
                    foundObject = ((IAutosarObject)this.AdminData)[shortName];
                    if (foundObject != null) return foundObject;
                }
                if (this.Introduction != null)
                {
                    foundObject = ((IAutosarObject)this.Introduction)[shortName];
                    if (foundObject != null) return foundObject;
                }

                // Annotations is indexed without a null check, unlike the single-valued children
                // around it. The access-permission reference is not searched at all.
                foundObject = this.Annotations[shortName];
                if (foundObject != null) return foundObject;
                if (this.VariationPoint != null)
                {
                    foundObject = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (foundObject != null) return foundObject;
                }
                // No child knows the name; null signals "not found" rather than throwing.
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Factory method to create child element VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter, so any existing variation point is replaced and
            // the new one is parented to this element.
            this.VariationPoint = V4xx.V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #region IAutosarObject Members

        #region IAutosarObjectBase Members

        /// <summary>
        /// Accepts a visitor (pattern).
        /// </summary>
        /// <param name="visitor">Inspecting visitor instance.</param>
        /// <param name="role">Role of the object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, and the visitor never
            // sees it.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Depth is raised before children are visited. Each child is entered only while
            // CurrentLevel <= MaxLevel: with MaxLevel 0, this element is visited, the level
            // becomes 1, and no child is entered.
            visitor.CurrentLevel++;
            //Traverse aggregated objects.
            if (visitor.CurrentLevel <= visitor.MaxLevel && (this.ShortNameFragments as ICollection<IShortNameFragment>).Count > 0) ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && (this.Annotations as ICollection<IAnnotation>).Count > 0) ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // Reading AccessPermissionRef here creates the reference if it did not exist yet, so
            // it is always visited when depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessPermissionRef != null) ((IAutosarObjectBase)this.AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
            // Restores the depth so sibling traversal in the caller resumes at the right level.
            visitor.CurrentLevel--;
        }

        #endregion

        #endregion

        #region IAutosarObject Members

        #region IAutosarObjectBase Members

        /// <summary>
        /// TypeDescriptor implementation.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in the static field; later calls return the same
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearDiagnosticInformationClass));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASS";
                    _typeDescriptor.QualifiedName = "DiagnosticClearDiagnosticInformationClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Clear Diagnostic Information\" diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticClearDiagnosticInformations";
                    // Links to the base descriptor so inherited properties are described by
                    // AutosarIdentifiableObject's descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearDiagnosticInformationClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name rather
                    // than created here, so these names must exist in those helpers.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Get the value of the given property.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="found">Indicates whether the property has been found (role is known) or not.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance; only names it does not recognise fall through
            // to this class's three properties.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                return AccessPermissionRef;
            }
            if (propertyName == "AccessPermissionValidity")
            {
                found = true;
                // Unlike the property getter, this returns null for an unset optional value
                // instead of throwing.
                if (HasAccessPermissionValidity) return AccessPermissionValidity;
                else return null; //The optional property is not set, so return null.
            }
            // An unknown name is reported through found = false, so the caller can tell it apart
            // from a known property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a given property.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="value">Value of the property to set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class; true means it already applied
            // the value.
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "VariationPoint")
            {
                // The "as" cast turns a value of the wrong type into null, which detaches the
                // current variation point instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                // The reference object itself cannot be swapped; it is changed through the
                // instance that AccessPermissionRef returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticClearDiagnosticInformationClass.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "AccessPermissionValidity")
            {
                // Null is the way to unset the optional value: the flag is cleared and the stored
                // enum is left as is.
                if (value == null) //Procedure for optional properties
                {
                    HasAccessPermissionValidity = false;
                    return true;
                }
                else
                {
                    // The value is unboxed to the enum, so an incompatible type throws
                    // InvalidCastException; the setter marks the property as present.
                    AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
                }
                return true;
            }
            // False tells the caller that no class in the hierarchy knows this property name.
            return false;
        }

        /// <summary>
        /// Deletes the child element from this element if it is a child.
        /// </summary>
        /// <param name="objectToBeDeleted">Child element to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target first deletes its own children (a null argument means "all of them") and
            // is then flagged deleted, so visitors skip it afterwards.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (this.ShortNameFragments as ICollection<IShortNameFragment>).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific target, the first match ends the search; a null argument falls
                // through so every child kind gets cleared.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.Annotations as ICollection<IAnnotation>).Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                // The last branch returns in both cases, so a null argument never reaches the
                // exception below.
                return;
            }
            // Reached when a non-null object matches no child. That includes AccessPermissionRef,
            // which is not handled as a deletable child here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #endregion

        #region IXmlFormat Members

        #region IAutosarObjectBase

        /// <summary>
        /// Write the XmlElement (not attributes) for this instance.
        /// Used by WriteAsXml once this objects start element has been created.
        /// </summary>
        /// <param name="xmlWriter">Xml writer instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first so the output order matches the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference always exists once read, so what decides the output is whether
            // TargetPath is null or empty; an empty target writes nothing.
            if (this.AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasAccessPermissionValidity)
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
                // Each underscore in the enum name becomes a hyphen in the XML text; reading
                // reverses this.
                xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read the XmlElement (not attributes) for this instance.
        /// Used by ReadFromXml, attribute values may be accessed using xmlReader.GetAttribute("attributename").
        /// </summary>
        /// <param name="xmlReader">Xml reader instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its own elements and leaves the reader on the first element it does
            // not handle, which the checks below then inspect.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; the result is assigned again
                // and then filled from the XML.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the consumed child so the next check looks at the
                // following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                // The lazy getter ensures there is a reference object to fill in.
                AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
            {
                // An empty element carries no text, so the property stays unset and only the
                // reader advances.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the reader now sits on a text node before its content is read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
                    DiagnosticAccessPermissionValidityEnum value;
                    // Hyphens become underscores again to match enum names. If parsing fails, the
                    // property stays unset rather than taking a default value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "AccessPermissionValidity"))
                        AccessPermissionValidity = value;
                }
                // Steps past the end tag, or past the empty element, so the caller continues with
                // the next sibling.
                xmlReader.Read();
            }
        }

        #endregion

        #endregion
    }
}
