/*
 * Wraps one security event definition reference together with an optional variation point. The
 * reference is created on first read with this object as its parent and has no setter, so only its
 * contents can change. The variation point can be assigned, created through the factory, cleared
 * or deleted, and short-name lookups are passed to it. The visitor, reflective property access and
 * XML reading and writing all handle the two children in the same order: reference first, then
 * variation point. XML reading depends on that element order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;

    /// <summary>Represents a conditional reference to one Security Event Definition</summary>
    public partial class SecurityEventDefinitionRefConditional : AutosarObject, ISecurityEventDefinitionRefConditional, IHasVariationPoint
    {
        /// <summary>
        /// Stays null until SecurityEventDefinitionRef is first read and stays set afterwards,
        /// since nothing assigns it again.
        /// </summary>
        private ISecurityEventDefinitionObjectRef _securityEventDefinitionRef;
        /// <summary>
        /// Optional; null means no VARIATION-POINT element is written and no short name resolves.
        /// </summary>
        private IVariationPoint _variationPoint;
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Initializes a new instance of the <see cref='SecurityEventDefinitionRefConditional'/> class.</summary>
        public SecurityEventDefinitionRefConditional()
        {
        }
        /// <summary>Initializes a new instance of the <see cref='SecurityEventDefinitionRefConditional'/> class.</summary>
        public SecurityEventDefinitionRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>SECURITY-EVENT-DEFINITION-REF</summary>
        public ISecurityEventDefinitionObjectRef SecurityEventDefinitionRef
        {
            get {
                // Because the getter creates the reference on demand, callers never see null here,
                // so the null checks on it further down always pass.
                if (_securityEventDefinitionRef == null)
                {
                    _securityEventDefinitionRef = new SecurityEventDefinitionObjectRef(this);
                }
                return _securityEventDefinitionRef;
            }
        }
        /// <summary>VARIATION-POINT</summary>
        public IVariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            set 
            { 
                this._variationPoint = value;
                // The parent link is set only for a non-null value, and a replaced variation point
                // keeps its old ParentElement.
                if (value != null)
                    value.ParentElement = this;
            }
        }
        /// <summary>Gets the child with the specified <paramref name='shortName'/>.</summary>
        /// <param name='shortName'>The short name of the child to be retrieved.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get {
                // Only the variation point can resolve short names here; without one, every lookup
                // yields null.
                if (VariationPoint != null)
                    return VariationPoint[shortName];
                return null;
            }
        }
        /// <summary>Creates a new object of type <see cref='IVariationPoint'/> and assigns it to the <see cref='VariationPoint'/> property.</summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh factory object, which the setter
            // parents to this, and returns it.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>Accepts a visitor by calling its Visit method and passing it on to the children.</summary>
        /// <param name='visitor'>The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // Children are visited only while the increased level stays within MaxLevel. For
            // example, with MaxLevel 0 and CurrentLevel 0, this object is visited, the level
            // becomes 1 > 0, and both children are skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (this.SecurityEventDefinitionRef != null)
                    ((IAutosarObjectBase)this.SecurityEventDefinitionRef).AcceptVisitor(visitor, "SecurityEventDefinitionRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (this.VariationPoint != null)
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // Restores the level, so the caller's next sibling is visited at the same depth as
            // this one.
            visitor.CurrentLevel--;
        }
        /// <summary>Specifies the metatype of this instance.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (SecurityEventDefinitionRefConditional));
                    _typeDescriptor.XsdName = "SECURITY-EVENT-DEFINITION-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "SecurityEventDefinition";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventDefinitionRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors come from the interface helpers' descriptors, as in the
                    // other realized types.
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventDefinitionRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SecurityEventDefinitionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>Returns the metatype of this instance.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>Gets the value of the specified property.</summary>
        /// <param name='propertyName'>The name of the property.</param>
        /// <param name='found'>true if property is found; false otherwise.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties win; only names the base does not find reach the switch.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return returnValue;
            switch (propertyName)
            {
                case "SecurityEventDefinitionRef":
                    found = true;
                    // Reading this property reflectively also creates the reference if it did not
                    // exist yet.
                    return SecurityEventDefinitionRef;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
            }
            found = false;
            return null;
        }
        /// <summary>Sets the value of the specified property.</summary>
        /// <param name='propertyName'>The name of the property.</param>
        /// <param name='value'>The new value of the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "SecurityEventDefinitionRef":
                    // The reference object itself cannot be replaced, so this throws rather than
                    // returning false; callers change its Dest or Target instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'SecurityEventDefinitionRefConditional.SecurityEventDefinitionRef' is readonly.");
                case "VariationPoint":
                    // Any value that is not an IVariationPoint becomes null and clears the
                    // variation point.
                    VariationPoint = value as IVariationPoint;
                    return true;
            }
            return false;
        }
        /// <summary>Deletes a given child.</summary>
        /// <param name='objectToBeDeleted'>The item to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first has its own children cleared through DeleteChild(null), then
            // is flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Null or the current variation point clears VariationPoint. Any other object, the
            // reference included, throws ArgumentOutOfRangeException, after it has already been
            // flagged as deleted above.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>Writes the elements of this instance as XML.</summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The reference element is written only when its TargetPath is non-empty, so a
            // reference that was created but never pointed anywhere leaves no trace in the XML.
            if (SecurityEventDefinitionRef != null && !string.IsNullOrEmpty((SecurityEventDefinitionRef).TargetPath))
            {
                // Child elements are written in the AUTOSAR namespace given by
                // XmlFormatHelpers.ArNamespaceUrl.
                xmlWriter.WriteStartElement("SECURITY-EVENT-DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                SecurityEventDefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>Reads the elements of this instance as XML.</summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Expects the reader on a child element, with the reference before the variation
            // point; an element in any other order is not picked up by these checks.
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SECURITY-EVENT-DEFINITION-REF")
            {
                ((IXmlFormat)this.SecurityEventDefinitionRef).ReadFromXml(xmlReader);
                // Moves past the end of the child element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object, so this replaces any
                // existing variation point before its contents are read in.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Advances past the VARIATION-POINT element, leaving the reader on whatever
                // follows it.
                xmlReader.Read();
            }
        }
    }
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
