using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Role of a software component within a composition.
    /// </summary>
    public class SwComponentPrototype : AutosarIdentifiableObject, ISwComponentPrototype {
        
        #region Attributes
        
        /// <summary>
        /// This is created lazily by TypeTref, so after the first read it is never null.
        /// </summary>
        ISwComponentTypeObjectRef _typeTref = null;
        
        /// <summary>
        /// This is optional. Null means the prototype is not variant-dependent, and no
        /// VARIATION-POINT element is written.
        /// </summary>
        IVariationPoint _variationPoint = null;
        
        #endregion    // Attributes
        #region Constructors
        
        /// <summary>
        /// Create a SwComponentPrototype instance.
        /// </summary>
        public SwComponentPrototype() : base() {
        }
        
        /// <summary>
        /// Create a SwComponentPrototype instance as part of an AUTOSAR document.
        /// </summary>
        /// <param name="parent">The parent element instance, usually an AUTOSAR document.</param>
        public SwComponentPrototype(IAutosarObjectBase parent) : base(parent) {
        }
        /// <summary>
        /// Create a SwComponentPrototype instance.
        /// </summary>
        /// <param name="shortName">The short name of the instance.</param>
        public SwComponentPrototype(string shortName) : base(shortName) {
        }
        #endregion    // Constructors

        #region Functions

        /// <summary>
        /// The AtpPrototype.type attribute is a reference to the SwComponentType that this 
        /// SwComponentPrototype is typed by.
        /// </summary>
        public ISwComponentTypeObjectRef TypeTref {
            // The first read creates an empty reference owned by this prototype. There is no
            // setter, so callers fill in the returned object instead of replacing it.
            get {
                if( _typeTref == null ) {
                    _typeTref = new SwComponentTypeObjectRef(this);
                }
                return _typeTref;
            }
        }
        
        /// <summary>
        /// Optionally nested VariationPoint object that makes the SwComponentPrototype itself 
        /// variable (including its possible name) and all nested structures as well as the TypeTref 
        /// variable. This association supports the variation point behavior TOTALLY_VARIABLE which 
        /// is equivalent with an empty atpVariation stereotype. The default behavior in case of an 
        /// aggregation defined by '&lt;&lt;atpAggregation&gt;&gt;' is to interpret it as variation point with 
        /// behavior set to ALL_VARIANTS. In order to support a behavior different from the default 
        /// one two different variation point specifications can be defined as VariationPoint and 
        /// VariationPointProxy.
        /// </summary>
        public IVariationPoint VariationPoint {
            get {
                return _variationPoint;
            }
            set {
                // The setter takes ownership by re-parenting the new variation point. A previous
                // variation point keeps its old ParentElement.
                _variationPoint = value;
                if( value != null ) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Looks up a referrable element by its short name among the child elements.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                IAutosarReferrableObject result;
                // The search runs through the children in a fixed order, and the first non-null
                // hit wins. Desc is searched before AdminData, Introduction, Annotations and
                // finally VariationPoint.
                if (Desc != null) {
                    result = Desc[shortName];
                    if (result != null) {
                        return result;
                    }
                }
                if (AdminData != null) {
                    result = AdminData[shortName];
                    if (result != null) {
                        return result;
                    }
                }
                if (Introduction != null) {
                    result = Introduction[shortName];
                    if (result != null) {
                        return result;
                    }
                }
                // Annotations is used without a null check, unlike the optional children above.
                result = Annotations[shortName];
                if (result != null) {
                    return result;
                }
                if (VariationPoint != null) {
                    result = VariationPoint[shortName];
                    if (result != null) {
                        return result;
                    }
                }
                // Null means no child holds an element with that short name. TypeTref is not
                // searched.
                return null;
            }
        }

        /// <summary>
        /// Create a new instance for the aggregation VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint() {
            // The prototype is always replaced with a fresh factory instance and re-parented to
            // this prototype through the property setter.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Method defined by the visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // A deleted prototype hides its whole subtree from the visitor.
            if (IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so each child is
            // checked against MaxLevel one level deeper than this node. For example, with MaxLevel
            // 0 only this node is visited.
            visitor.CurrentLevel++;
            // Empty collections are skipped, so visitors are not called for roles with no content.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // This check is always true, because the getter creates the reference on demand. The
            // type reference is therefore always visited, even when empty, and reading it here
            // allocates one if absent.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TypeTref != null) {
                ((IAutosarObjectBase)TypeTref).AcceptVisitor(visitor, "TypeTref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // This must mirror the increment above, or sibling nodes visited afterwards would be
            // treated as deeper than they are.
            visitor.CurrentLevel--;          
        }
        #endregion    // Functions
        
        #region Meta-class properties
        /// <summary>
        /// The same lazily built, shared metadata cache is used as in the other types of this
        /// model.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The meta-class of this instance.<p />
        /// Will be located in a namespace, depending on the AUTOSAR version.
        /// </summary>
        static public ITypeDescriptor TypeDescriptor {
            get {
                if( _typeDescriptor == null ) {
                    _typeDescriptor = new TypeDescriptor(typeof(SwComponentPrototype));
                    _typeDescriptor.XsdName = "SW-COMPONENT-PROTOTYPE";
                    _typeDescriptor.QualifiedName = "SwComponentPrototype";
                    _typeDescriptor.Description = "Role of a software component within a composition.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only TypeTref and VariationPoint are declared here. Identity and
                    // documentation properties come from the base descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(ISwComponentPrototypeHelper.TypeDescriptor.PropertyDescriptors["TypeTref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Get the meta-class of this instance.
        /// </summary>
        /// <returns>A meta-class instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }
        #endregion    // Meta-class properties

        #region Standard implementation part 1
        /// <summary>
        /// Get a named property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Will be set to true if the property is supported.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // Properties of the identifiable base are resolved first. Only the two local names are
            // handled below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if( found ) {
                return value;
            }
            
            switch( propertyName ) {
                case "TypeTref": {
                    found = true;
                    return TypeTref;
                }
                case "VariationPoint": {
                    found = true;
                    return VariationPoint;
                }
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Set a named property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value of the property.</param>
        /// <returns>True if the property is supported.</returns>
        public override bool SetPropertyValue(string propertyName, object value) {
            if( base.SetPropertyValue(propertyName, value) ) {
                return true;
            }
            switch (propertyName) {
                case "TypeTref": {
                    // TypeTref can only be edited through the object returned by its getter.
                    // Assigning it by name always throws, even with the same instance.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'SwComponentPrototype.TypeTref' is readonly.");
                }
                case "VariationPoint": {
                    // A value that is not an IVariationPoint clears the variation point instead of
                    // raising an error.
                    VariationPoint = value as IVariationPoint;
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Delete the given child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            if (objectToBeDeleted != null) {
                // The child first clears its own children (the null argument), and is then flagged
                // as deleted. Visitors skip it from then on, even if it is still reachable
                // elsewhere.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // The collections and single-valued children are checked in a fixed order. The first
            // match detaches the child and stops.
            if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            // Annotations are delegated to the collection, which removes the entry. Single-valued
            // children are simply set to null.
            if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation))) {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
                VariationPoint = null;
                return;
            }
            // This is reached when the object is not among the children checked above, after it
            // has already been marked deleted. TypeTref is not one of those children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion    // Standard implementation part 1

        #region Standard implementation part 2
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // A type reference without a target path is omitted entirely. Calling TypeTref here
            // also creates the empty reference if none existed yet.
            if( TypeTref != null && !String.IsNullOrEmpty(TypeTref.TargetPath) ) {
                xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TypeTref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Element order matters for the schema: TYPE-TREF is written before VARIATION-POINT,
            // after all base elements.
            if( VariationPoint != null ) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            // This is a sequential read. The base consumes its elements, then the reader must
            // stand on TYPE-TREF and then VARIATION-POINT, in that order. Elements out of order
            // are not picked up here.
            base.ReadElementsFromXml(xmlReader);
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF" ) {
                ((IXmlFormat)TypeTref).ReadFromXml(xmlReader);
                // This steps past the end of the element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" ) {
                // CreateVariationPoint already assigns the property. The extra assignment sets the
                // same instance again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion    // Standard implementation part 2

    }
}
