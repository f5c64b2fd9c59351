namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;



    /// <summary>
    /// An identifiable element that names one criterion for choosing a variant after the build,
    /// with an optional variation point and a reference to a conversion method.
    /// </summary>
    public class PostBuildVariantCriterion : AutosarIdentifiableObject, IPostBuildVariantCriterion {
        
        /// <summary>
        /// May be null. When set through the property, the new value's ParentElement is pointed
        /// back at this element.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// The reference element (CUSTOM-VARIANT-UNDERLYING-METHOD) allows an XPath expression to be
        /// referencing the underlying &lt;CompuMethod&gt; and its codings. This means, the
        /// CUSTOM-VARIANT-UNDERLYING-METHOD can access the value of the SYS variable using the
        /// &lt;CompuMethod&gt; via a CompuDenominator/V, CompuNumerator/V or via max_pos/min_pos in
        /// CompuPhyToIntInternalValues. An example would be an XPath expression for accessing the
        /// value of the number of sensors like number_of_sensors/CompuDenominator/V under the assumption
        /// that the SYS variable is identified with the SHORT-NAME &quot;number_of_sensors&quot;.
        /// When the CustomVariantUnderlyingMethod refers to a CompuMethod by the reference
        /// attribute DEST, it is a constraint rule to use this CompuMethod also as a part of the
        /// description of the PostBuildVariantCriterion under reference in the
        /// CustomVariantUnderlyingMethod.
        /// tags: xml.sequenceOffset=30
        /// xml.typeName=PostBuildVariantCriterionSubtypesEnum
        /// xml.typeName2=CompuMethodRef
        /// </summary>
        private ICompuMethodObjectRef _compuMethodRef;
        
        /// <summary>
        /// This is a lazily built, shared descriptor. It is not guarded by a lock, so concurrent
        /// first access can build it more than once.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public PostBuildVariantCriterion() {
        }
        
        public PostBuildVariantCriterion(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public PostBuildVariantCriterion(string shortName) : 
                base(shortName) {
        }
        
        /// <summary>
        /// Conditional appearance of an object during the development cycle.
        /// The container class VariationPoint specifies the variation point
        /// from which on the object exists.
        /// tags:xml.sequenceOffset=25
        /// </summary>
        public IVariationPoint VariationPoint {
            get {
                return _variationPoint;
            }
            // The old variation point's ParentElement is left unchanged when it is replaced or
            // cleared.
            set {
                _variationPoint = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// The reference element (CUSTOM-VARIANT-UNDERLYING-METHOD) allows an XPath expression to be
        /// referencing the underlying &lt;CompuMethod&gt; and its codings. This means, the
        /// CUSTOM-VARIANT-UNDERLYING-METHOD can access the value of the SYS variable using the
        /// &lt;CompuMethod&gt; via a CompuDenominator/V, CompuNumerator/V or via max_pos/min_pos in
        /// CompuPhyToIntInternalValues. An example would be an XPath expression for accessing the
        /// value of the number of sensors like number_of_sensors/CompuDenominator/V under the assumption
        /// that the SYS variable is identified with the SHORT-NAME &quot;number_of_sensors&quot;.
        /// When the CustomVariantUnderlyingMethod refers to a CompuMethod by the reference
        /// attribute DEST, it is a constraint rule to use this CompuMethod also as a part of the
        /// description of the PostBuildVariantCriterion under reference in the
        /// CustomVariantUnderlyingMethod.
        /// tags: xml.sequenceOffset=30
        /// xml.typeName=PostBuildVariantCriterionSubtypesEnum
        /// xml.typeName2=CompuMethodRef
        /// </summary>
        public ICompuMethodObjectRef CompuMethodRef {
            // The reference is created on first read and owned by this element, so this getter
            // never returns null. Reading it has the side effect of creating an empty reference.
            get {
                if ((_compuMethodRef == null)) {
                    _compuMethodRef = new CompuMethodObjectRef(this);
                }
                return _compuMethodRef;
            }
        }
        
        /// <summary>
        /// Indexer for accessing an arbitrary subelement or attribute.
        /// </summary>
        /// <param name="shortName">ShortName of an subelement or one of the following attributes:
        /// Category, Uuid</param>
        /// <returns>A subelement or an attribute, referenced by shortName; or null, if it is not available</returns>
        public override IAutosarReferrableObject this[string shortName] {
            // Properties are searched in a fixed order: Desc, AdminData, Introduction,
            // Annotations, VariationPoint. The first non-null hit wins, so a name found in Desc
            // hides the same name further down. This returns null when nothing matches.
            get {
                IAutosarReferrableObject result;
                if ((this.Desc != null)) {
                    result = this.Desc[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                if ((this.AdminData != null)) {
                    result = this.AdminData[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                if ((this.Introduction != null)) {
                    result = this.Introduction[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                // Annotations is used without a null check, unlike the optional parts above. It is
                // assumed to always exist.
                result = this.Annotations[shortName];
                if ((result != null)) {
                    return result;
                }
                if ((this.VariationPoint != null)) {
                    result = this.VariationPoint[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// This replaces any existing variation point with a fresh one from the factory. The setter
        /// makes it a child of this element.
        /// </summary>
        public IVariationPoint CreateVariationPoint() {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Deleted elements are skipped along with their whole subtree. The level is raised before
        /// the children are visited and lowered after, so MaxLevel limits how deep the walk goes.
        /// The children are visited in XML order.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            if (this.IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Visit all the child elements.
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
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Because the getter creates the reference on demand, this condition is always true,
            // and visiting creates an empty reference if none exists yet.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.CompuMethodRef != null))) {
                this.CompuMethodRef.AcceptVisitor(visitor, "CompuMethodRef");
            }
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Returns the TypeDescriptor containing the (static) meta-information
        /// of the type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            // The descriptor lists base interfaces and merges property descriptors taken from the
            // interface helpers. It adds only the two properties declared here.
            get {
                // variable _typeDescriptor: This is a static reference representing the meta-information.
                // It will be only initialized at the first access.
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new TypeDescriptor(typeof(PostBuildVariantCriterion));
                    _typeDescriptor.XsdName = "POST-BUILD-VARIANT-CRITERION";
                    _typeDescriptor.QualifiedName = "PostBuildVariantCriterion";
                    _typeDescriptor.Description = "This class specifies one particular PostBuildVariantSelector.";
                    _typeDescriptor.RecommendedPackage = "PostBuildVariantCriterions";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPostBuildVariantCriterionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPostBuildVariantCriterionHelper.TypeDescriptor.PropertyDescriptors["CompuMethodRef"]);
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
        
        /// <summary>
        /// The base class is asked first, so an inherited property with the same name takes
        /// precedence. The found flag tells a null value apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return result;
            }
            if ((propertyName == "VariationPoint")) {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "CompuMethodRef")) {
                found = true;
                return this.CompuMethodRef;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// VariationPoint accepts any object; a value of the wrong type becomes null.
        /// CompuMethodRef cannot be replaced, only edited in place, so assigning it throws. This
        /// returns false for names that no level handles.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "VariationPoint")) {
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "CompuMethodRef")) {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'PostBuildVariantCriterion.CompuMethodRef\' is readonly.");
            }
            return false;
        }
        
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            if ((objectToBeDeleted != null)) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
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
                        || (this.VariationPoint == objectToBeDeleted))) {
                this.VariationPoint = null;
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Children are written in schema sequence: base elements first, then VARIATION-POINT, then
        /// COMPU-METHOD-REF. Changing this order would produce XML that the reader below does not
        /// accept.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with no target path is left out, so the empty reference that the getter
            // creates on demand never shows up in the output.
            if (((this.CompuMethodRef != null) 
                        && !string.IsNullOrEmpty(this.CompuMethodRef.TargetPath))) {
                xmlWriter.WriteStartElement("COMPU-METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.CompuMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Elements are matched in the same fixed order the writer uses; an element that appears
        /// out of order is not consumed here. After each child is read, Read() moves the reader
        /// past that child's end element.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COMPU-METHOD-REF"))) {
                this.CompuMethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
