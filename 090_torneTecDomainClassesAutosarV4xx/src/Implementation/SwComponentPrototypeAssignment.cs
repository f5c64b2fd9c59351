using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// This meta-class is only required to allow for the variant modeling of an instanceRef.
    /// </summary>
    public class SwComponentPrototypeAssignment : AutosarObject, ISwComponentPrototypeAssignment {
        
        #region Attributes
        
        /// <summary>
        /// This stays null until it is set, created, or read from SW-COMPONENT-IREF. No element is
        /// written while it is null.
        /// </summary>
        IComponentInSystemInstanceRef _swComponentIref = null;
        
        IVariationPoint _variationPoint = null;
        
        #endregion    // Attributes
        #region Constructors
        
        /// <summary>
        /// Create a SwComponentPrototypeAssignment instance.
        /// </summary>
        public SwComponentPrototypeAssignment() : base() {
        }
        
        /// <summary>
        /// Create a SwComponentPrototypeAssignment instance as part of an AUTOSAR document.
        /// </summary>
        /// <param name="parent">The parent element instance, usually an AUTOSAR document.</param>
        public SwComponentPrototypeAssignment(IAutosarObjectBase parent) : base(parent) {
        }
        #endregion    // Constructors

        #region Functions

        /// <summary>
        /// This is the software component instance that shall be mapped.
        /// </summary>
        public IComponentInSystemInstanceRef SwComponentIref {
            get {
                return _swComponentIref;
            }
            set {
                // The assigned instance reference is adopted by re-parenting it to this
                // assignment. The previous value is not detached.
                _swComponentIref = value;
                if( value != null ) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Optionally nested VariationPoint object that makes the SwComponentPrototypeAssignment 
        /// itself variable (including its possible identification) and all nested structures 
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
                _variationPoint = value;
                if( value != null ) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Looks up a referrable element by its short name within the variation point.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                // Only the variation point can hold named elements here. Without one, every lookup
                // yields null.
                if (VariationPoint != null) {
                    return VariationPoint[shortName];
                }

                return null;
            }
        }
        /// <summary>
        /// Create a new instance for the aggregation SwComponentIref.
        /// </summary>
        public IComponentInSystemInstanceRef CreateSwComponentIref() {
            // This always replaces the current instance reference with a new, empty one from the
            // V4xx factory.
            SwComponentIref = V4xxMain.Factory.CreateComponentInSystemInstanceRef();
            return SwComponentIref;
        }

        /// <summary>
        /// Create a new instance for the aggregation VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint() {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Method defined by the visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // A deleted assignment and everything below it is invisible to visitors.
            if (IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper. With MaxLevel equal to the current level only
            // this node is reported, and the final decrement restores the level for siblings.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && SwComponentIref != null) {
                ((IAutosarObjectBase)SwComponentIref).AcceptVisitor(visitor, "SwComponentIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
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
                    _typeDescriptor = new TypeDescriptor(typeof(SwComponentPrototypeAssignment));
                    _typeDescriptor.XsdName = "SW-COMPONENT-PROTOTYPE-ASSIGNMENT";
                    _typeDescriptor.QualifiedName = "SwComponentPrototypeAssignment";
                    _typeDescriptor.Description = "This meta-class is only required to allow for the variant modeling of an instanceRef.";
                    // The base is AutosarObject, not an identifiable type, so assignments carry no
                    // short name of their own.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentPrototypeAssignmentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISwComponentPrototypeAssignmentHelper.TypeDescriptor.PropertyDescriptors["SwComponentIref"]);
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
            object value = base.GetPropertyValue(propertyName, ref found);
            if( found ) {
                return value;
            }
            
            switch( propertyName ) {
                case "SwComponentIref": {
                    found = true;
                    return SwComponentIref;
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
                case "SwComponentIref": {
                    // A value of the wrong type clears the instance reference instead of failing.
                    SwComponentIref = value as IComponentInSystemInstanceRef;
                    return true;
                }
                case "VariationPoint": {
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
                // The child's subtree is cleared and the child marked deleted before it is
                // detached. It remains marked even if the exception below is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Only the two child slots can match. A null object clears both slots; otherwise the
            // first matching slot is cleared and the method returns.
            if (objectToBeDeleted == null || SwComponentIref == objectToBeDeleted) {
                SwComponentIref = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
                VariationPoint = null;
                return;
            }

            // This is reached only for a non-null object that is neither the instance reference
            // nor the variation point.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion    // Standard implementation part 1

        #region Standard implementation part 2
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // Both children are optional. Each is written only when present, SW-COMPONENT-IREF
            // first.
            if( SwComponentIref != null ) {
                xmlWriter.WriteStartElement("SW-COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SwComponentIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if( VariationPoint != null ) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            // Children are read in schema order after the base elements. A fresh instance
            // reference replaces any existing one before its content is read.
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-IREF" ) {
                SwComponentIref = CreateSwComponentIref();
                ((IXmlFormat)SwComponentIref).ReadFromXml(xmlReader);
                // This moves past the element's end tag so the VARIATION-POINT check looks at the
                // next sibling.
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" ) {
                // A new variation point is created on every read, so reading into an existing
                // object discards the old one.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion    // Standard implementation part 2

    }
}
