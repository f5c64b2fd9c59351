/*
 * Pairs one reference to a security event context data element with an optional variation point.
 * The reference is created on first read and cannot be replaced through SetPropertyValue, while
 * the variation point can be assigned, created through the factory, or removed through
 * DeleteChild. Short-name lookup, visitor traversal, and XML element reading and writing all go
 * through these two children, with the reference handled before the variation point. The type
 * descriptor is built on first use and cached in a static field.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SecurityEventContextDataElementRefConditional : AutosarObject, ISecurityEventContextDataElementRefConditional
    {
        /// <summary>
        /// Stays null until the property getter first runs, which creates the reference with this
        /// object as its parent.
        /// </summary>
        private ISecurityEventContextDataElementObjectRef _securityEventContextDataElementRef = default(ISecurityEventContextDataElementObjectRef);
        private IVariationPoint _variationPoint = default(IVariationPoint);

        private static ITypeDescriptor _typeDescriptor;

        public SecurityEventContextDataElementRefConditional()
        {
        }

        public SecurityEventContextDataElementRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Never returns null, because the getter creates the reference on first access; the null
        /// checks on it in this class therefore always pass, and reading it is enough to create it.
        /// </summary>
        public ISecurityEventContextDataElementObjectRef SecurityEventContextDataElementRef
        {
            get
            {
                if (_securityEventContextDataElementRef == null)
                    _securityEventContextDataElementRef = new SecurityEventContextDataElementObjectRef(this);
                return _securityEventContextDataElementRef;
            }
        }
        
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Sets the new variation point's ParentElement back to this object; assigning null
            // only drops the field and leaves the old object's parent unchanged.
            set { _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Only the variation point is searched, not the reference; without a variation point every
        /// name gives null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (this.VariationPoint != null)
                    return this.VariationPoint[shortName];
                else
                    return null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point without marking the old one deleted.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
               return;


            visitor.Visit(this, role);
            // The depth counter is raised before the children and restored afterward, so sibling
            // traversals see the same level. For example, with CurrentLevel 0 and MaxLevel 0, this
            // node is visited, the level becomes 1, and neither child is visited.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Because the getter creates the reference, visiting this node creates it even if
                // it was never used before.
                if (SecurityEventContextDataElementRef != null)
                    SecurityEventContextDataElementRef.AcceptVisitor(visitor, "SecurityEventContextDataElementRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel -= 1;
        }
        
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SecurityEventContextDataElementRefConditional));
                    _typeDescriptor.XsdName = "SECURITY-EVENT-CONTEXT-DATA-ELEMENT-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "SecurityEventContextDataElement";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

                                        _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextDataElementRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextDataElementRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SecurityEventContextDataElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "SecurityEventContextDataElementRef")
            {
                found = true;
                return SecurityEventContextDataElementRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            
            found = false;
            return null;
        }

        /// <summary>
        /// Only VariationPoint can be assigned by name; the reference must be changed through the
        /// object the getter returns.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "SecurityEventContextDataElementRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SecurityEventContextDataElementRefConditional.SecurityEventContextDataElementRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null, which clears the variation
                // point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The reference is not a deletable child here; passing it throws, and only the variation
        /// point or null is accepted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The object's own children are cleared and the object is marked deleted before
                // the ownership check below, so this also happens for an object that then triggers
                // the exception.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;


            }



            // A null argument also clears the variation point.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }

        }
        
        #region XML Format methods

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // write as element
            if (SecurityEventContextDataElementRef != null && !String.IsNullOrEmpty(SecurityEventContextDataElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                SecurityEventContextDataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // write as element
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Expects the reference before the variation point, matching the write order; each
            // branch reads the child and then advances the reader one node before the next check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-DATA-ELEMENT-REF"))
            {
                SecurityEventContextDataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh variation point from the factory replaces any existing one before it is
                // filled from the XML.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion XML Format methods
    }
}
