/*
 * Wraps one reference to a diagnostic data identifier set with an optional variation point that
 * makes it conditional. The reference is created on demand, owned by this object and cannot be
 * replaced by name, while the variation point can be set, is parented to this object and serves
 * short-name lookups. Visiting, name-based property access and XML read and write all cover these
 * two members, reference first, then variation point. XML reading expects the two child elements
 * in that same order.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticDataIdentifierSetRefConditional : AutosarObject, IDiagnosticDataIdentifierSetRefConditional, IHasVariationPoint
    {
        /// <summary>
        /// Created on the first read of DiagnosticDataIdentifierSetRef with this object as parent;
        /// the shown code never replaces it after that.
        /// </summary>
        private IDiagnosticDataIdentifierSetObjectRef _diagnosticDataIdentifierSetRef;
        private IVariationPoint _variationPoint;
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors

        public DiagnosticDataIdentifierSetRefConditional()
            : base()
        {
        }

        public DiagnosticDataIdentifierSetRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Constructors

        /// <summary>
        /// Never returns null: reading it creates an empty reference as a side effect, even during
        /// visiting or writing.
        /// </summary>
        public IDiagnosticDataIdentifierSetObjectRef DiagnosticDataIdentifierSetRef
        {
            get
            {
                if (this._diagnosticDataIdentifierSetRef == null)
                {
                    this._diagnosticDataIdentifierSetRef = new DiagnosticDataIdentifierSetObjectRef(this);
                }
                return this._diagnosticDataIdentifierSetRef;
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                // A new variation point gets this object as parent; clearing with null leaves the
                // old one's parent untouched.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Only the variation point is searched; without one the lookup yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (this.VariationPoint != null)
                {
                    return this.VariationPoint[shortName];
                }

                return null; 
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh factory-made one, which the setter
        /// parents to this object.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // This object is visited before the level is raised, so its children are seen one
            // level deeper. Example: with CurrentLevel 2 and MaxLevel 2, the increment gives 3,
            // which exceeds 2, so both children are skipped.
            visitor.Visit(this, role);

            visitor.CurrentLevel++; 

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DiagnosticDataIdentifierSetRef != null)
            {
                this.DiagnosticDataIdentifierSetRef.AcceptVisitor(visitor, "DiagnosticDataIdentifierSetRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level so sibling objects are visited at the same depth as this one.
            visitor.CurrentLevel--; 
        }
  
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataIdentifierSetRefConditional));
                    // XsdName is the XML element name of this type.
                    _typeDescriptor.XsdName = @"DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "DiagnosticDataIdentifierSet";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";   
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((ITypeDescriptor)IDiagnosticDataIdentifierSetRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((ITypeDescriptor)IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((ITypeDescriptor)IHasVariationPointHelper.TypeDescriptor);
                    
                    #region init _typeDescriptor.PropertyDescriptors
                    _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDiagnosticDataIdentifierSetRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticDataIdentifierSetRef"]);
                    _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    #endregion
                }

                return _typeDescriptor;
            }
        }
        
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

            // Reached only when the base class did not know the name.
            if (propertyName == "DiagnosticDataIdentifierSetRef")
            {
                found = true;
                return this.DiagnosticDataIdentifierSetRef;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "DiagnosticDataIdentifierSetRef")
            {
                // The reference cannot be assigned by name; callers change its contents through
                // the returned reference. Throwing rather than returning false tells callers that
                // the name exists but is read-only.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDataIdentifierSetRefConditional.DiagnosticDataIdentifierSetRef' is readonly.");
            }
            else if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        /// <summary>
        /// A non-null object first has its own children deleted and is marked deleted; null or the
        /// current variation point then clears VariationPoint, and any other object causes
        /// ArgumentOutOfRangeException after it has been marked.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)  
        {
            if (objectToBeDeleted != null)
	        {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true; 
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");                      
        }
 
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The reference element is written only when it carries a non-empty TargetPath, so an
            // unset reference produces no empty element.
            if (this.DiagnosticDataIdentifierSetRef != null && !string.IsNullOrEmpty(this.DiagnosticDataIdentifierSetRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-IDENTIFIER-SET-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DiagnosticDataIdentifierSetRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// The checks run in a fixed order, so a reference element that follows the variation point
        /// is not read; after each child, Read moves past it so the next check sees the following
        /// node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF") 
            {                
                this.DiagnosticDataIdentifierSetRef.ReadFromXml(xmlReader);
                xmlReader.Read();               
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns VariationPoint, so this assignment only
                // repeats it.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
