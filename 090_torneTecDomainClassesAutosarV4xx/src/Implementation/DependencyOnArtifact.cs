/*
 * Models an AUTOSAR dependency on another artifact as an identifiable element. It owns an optional
 * engineering-object descriptor, a list of usage enum values and an optional variation point. The
 * child setters and the Create methods attach each new child by setting its ParentElement to this
 * object. Generic tooling reaches the three extra properties through the lazily built type
 * descriptor and the string-keyed Get/SetPropertyValue, which try the base class first. XML
 * writing and reading extend the base element sequence with ARTIFACT-DESCRIPTOR, USAGES and
 * VARIATION-POINT in that fixed order. DeleteChild and AcceptVisitor handle the inherited members
 * before these.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class DependencyOnArtifact : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDependencyOnArtifact, IHasVariationPoint {
        /// <summary>
        /// Owned descriptor child; whenever a non-null value is assigned through the property, its
        /// ParentElement is pointed back at this object.
        /// </summary>
        private IAutosarEngineeringObject _artifactDescriptor;

        /// <summary>
        /// Stays null until the Usages getter is first read, which creates the list.
        /// </summary>
        private IList<DependencyUsageEnum> _usages;

        private IVariationPoint _variationPoint;

        /// <summary>
        /// Shared by all instances and filled in once by the static TypeDescriptor getter on first
        /// access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DependencyOnArtifact() {
        }

        public DependencyOnArtifact(IAutosarObjectBase parent) : 
                base(parent) {
        }

        public DependencyOnArtifact(string shortName) : 
                base(shortName) {
        }

        public IAutosarEngineeringObject ArtifactDescriptor {
            get {
                return this._artifactDescriptor;
            }
            // Assigning null only clears the field; a descriptor that was held before keeps
            // whatever ParentElement it had.
            set {
                this._artifactDescriptor = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Read-only property: callers change the list's contents but never replace the list, and
        /// the getter never returns null.
        /// </summary>
        public IList<DependencyUsageEnum> Usages {
            get {
                if ((this._usages == null)) {
                    this._usages = new List<DependencyUsageEnum>();
                }
                return this._usages;
            }
        }

        public IVariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            set {
                this._variationPoint = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Looks a short name up in the owned children in a fixed order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. It returns the first non-null hit, or
        /// null when none answers. For example, if both Desc and Annotations resolve a name, the
        /// Desc result wins.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                IAutosarReferrableObject element;
                if ((this.Desc != null)) {
                    element = this.Desc[shortName];
                    if ((element != null)) {
                        return element;
                    }
                }
                if ((this.AdminData != null)) {
                    element = this.AdminData[shortName];
                    if ((element != null)) {
                        return element;
                    }
                }
                if ((this.Introduction != null)) {
                    element = this.Introduction[shortName];
                    if ((element != null)) {
                        return element;
                    }
                }
                element = this.Annotations[shortName];
                if ((element != null)) {
                    return element;
                }
                if ((this.VariationPoint != null)) {
                    element = this.VariationPoint[shortName];
                    if ((element != null)) {
                        return element;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing descriptor with a fresh factory-made one; the setter links it to
        /// this object before it is returned.
        /// </summary>
        public IAutosarEngineeringObject CreateArtifactDescriptor() {
            this.ArtifactDescriptor = V4xxMain.Factory.CreateAutosarEngineeringObject();
            return this.ArtifactDescriptor;
        }

        /// <summary>
        /// Like CreateArtifactDescriptor, this discards any current variation point in favour of a
        /// new, already parented one.
        /// </summary>
        public IVariationPoint CreateVariationPoint() {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Deleted objects are skipped together with their whole subtree. The visitor sees this
        /// object first. CurrentLevel is then raised by one, so every child call is gated by
        /// CurrentLevel &lt;= MaxLevel. For example, entering with CurrentLevel 0 and MaxLevel 0
        /// raises it to 1, and no child is visited. Inherited members are visited before
        /// ArtifactDescriptor and VariationPoint.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            if (this.IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel += 1;
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0))) {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null))) {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null))) {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ArtifactDescriptor != null))) {
                this.ArtifactDescriptor.AcceptVisitor(visitor, "ArtifactDescriptor");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level raised above, so the caller's traversal of siblings continues at
            // its own depth.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Built lazily on first access and cached in the static field. It chains to
        /// AutosarIdentifiableObject's descriptor as its base and lists the realized interface
        /// descriptors. It registers only the three properties declared here, reusing the property
        /// descriptor objects owned by the interface helpers and looked up by property name.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if ((DependencyOnArtifact._typeDescriptor == null)) {
                    DependencyOnArtifact._typeDescriptor = new TypeDescriptor(typeof(DependencyOnArtifact));
                    DependencyOnArtifact._typeDescriptor.XsdName = "DEPENDENCY-ON-ARTIFACT";
                    DependencyOnArtifact._typeDescriptor.QualifiedName = "DependencyOnArtifact";
                    DependencyOnArtifact._typeDescriptor.Description = "Dependency on the existence of another artifact, e.g. a library.";
                    DependencyOnArtifact._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    DependencyOnArtifact._typeDescriptor.LifeCycleStatus = "valid";
                    DependencyOnArtifact._typeDescriptor.RealizedInterfaceDescriptors.Add(IDependencyOnArtifactHelper.TypeDescriptor);
                    DependencyOnArtifact._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    DependencyOnArtifact._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    DependencyOnArtifact._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    DependencyOnArtifact._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    DependencyOnArtifact._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    DependencyOnArtifact._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    DependencyOnArtifact._typeDescriptor.PropertyDescriptors.Add(IDependencyOnArtifactHelper.TypeDescriptor.PropertyDescriptors["ArtifactDescriptor"]);
                    DependencyOnArtifact._typeDescriptor.PropertyDescriptors.Add(IDependencyOnArtifactHelper.TypeDescriptor.PropertyDescriptors["Usages"]);
                    DependencyOnArtifact._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return DependencyOnArtifact._typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor() {
            return DependencyOnArtifact.TypeDescriptor;
        }

        /// <summary>
        /// Base properties take precedence; ArtifactDescriptor, Usages and VariationPoint are
        /// checked only when the base reports found=false. The found flag lets a caller tell a
        /// property whose value is null from an unknown name, which yields found=false and null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return returnValue;
            }
            if ((propertyName == "ArtifactDescriptor")) {
                found = true;
                return this.ArtifactDescriptor;
            }
            if ((propertyName == "Usages")) {
                found = true;
                return this.Usages;
            }
            if ((propertyName == "VariationPoint")) {
                found = true;
                return this.VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true as soon as either level handles the name; false means neither the base nor
        /// this class knows the property.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "ArtifactDescriptor")) {
                // The as-cast turns a value of any other type into null, which clears the
                // descriptor.
                this.ArtifactDescriptor = value as IAutosarEngineeringObject;
                return true;
            }
            if ((propertyName == "Usages")) {
                // Contents are replaced in place, so the list instance returned by Usages, and
                // held by any caller, stays the same.
                this.Usages.Clear();
                foreach (DependencyUsageEnum element in (value as IEnumerable<DependencyUsageEnum>)) {
                    this.Usages.Add(element);
                }
                return true;
            }
            if ((propertyName == "VariationPoint")) {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            // The removed object first clears its own children and is then flagged as deleted, the
            // same flag that makes AcceptVisitor skip an object.
            if ((objectToBeDeleted != null)) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each member check is a match-or-null test. With a specific object, the first member
            // that holds it is cleared and the method returns. With null, every branch runs, so
            // all members are emptied.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))) {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted))) {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted))) {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted))) {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted))) {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation)))) {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.ArtifactDescriptor == objectToBeDeleted))) {
                this.ArtifactDescriptor = null;
                if ((objectToBeDeleted != null)) return;
            }
            // This last branch returns in both cases, so the exception below is reached only for a
            // non-null object that no member holds.
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted))) {
                this.VariationPoint = null;
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base elements are written first, then the three local elements in the order
        /// ReadElementsFromXml expects, because the reader only checks the current node and cannot
        /// go back. A missing descriptor or variation point, or an empty usage list, produces no
        /// element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.ArtifactDescriptor != null)) {
                xmlWriter.WriteStartElement("ARTIFACT-DESCRIPTOR", XmlFormatHelpers.ArNamespaceUrl);
                this.ArtifactDescriptor.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Usages.Count > 0)) {
                xmlWriter.WriteStartElement("USAGES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DependencyUsageEnum element in this.Usages) {
                    xmlWriter.WriteStartElement("USAGE", XmlFormatHelpers.ArNamespaceUrl);
                    // Each enum value is written as its plain ToString name, which
                    // ReadElementsFromXml parses back with TryParseEnum.
                    xmlWriter.WriteString(element.ToString());
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the first element left after the base class has consumed its own.
        /// Each optional element is taken only if it is the current node, so the order
        /// ARTIFACT-DESCRIPTOR, USAGES, VARIATION-POINT must hold for all three to be read.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ARTIFACT-DESCRIPTOR"))) {
                this.ArtifactDescriptor = this.CreateArtifactDescriptor();
                this.ArtifactDescriptor.ReadFromXml(xmlReader);
                // Moves past the descriptor element so the next check sees the following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "USAGES"))) {
                // A self-closing USAGES has no children; the Read at the end of this block alone
                // steps over it.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    for (; ; ) {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "USAGE"))) {
                            if (!xmlReader.IsEmptyElement) {
                                // Steps onto the text node; ReadContentAsString then consumes it
                                // and leaves the reader on the USAGE end tag.
                                xmlReader.Read();
                                DependencyUsageEnum item;
                                // Text that does not parse as a DependencyUsageEnum is not added;
                                // TryParseEnum also receives this object and the property name.
                                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out item, this, "Usages")) {
                                    this.Usages.Add(item);
                                }
                            }
                            // Steps past the USAGE end tag, or past a self-closing USAGE, to the
                            // next node.
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "USAGES"))) {
                            break;
                        }
                        // Any other node inside USAGES is handed to HandleUnexpectedXmlNode before
                        // the loop checks the current node again.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "USAGES");
                    }
                }
                // Moves past the USAGES end tag, or past the self-closing element.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
