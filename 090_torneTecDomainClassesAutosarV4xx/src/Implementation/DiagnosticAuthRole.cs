/*
 * Models a diagnostic authentication role in the AUTOSAR object tree. It holds an optional
 * variation point and two string-valued attributes, bit position and default flag, on top of the
 * inherited identifiable data. The string setters run facet checks and report failures to the
 * shared validator, but they store the value either way. Child lookup by short name, visitor
 * traversal, deletion and XML reading and writing each handle the inherited children first and the
 * variation point last. The type descriptor is built once on first use. Name-based property access
 * asks the base class first and only then checks the three names declared here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    [Serializable()]
    public class DiagnosticAuthRole : AutosarIdentifiableObject, IDiagnosticAuthRole
    {
        #region Constructors

        public DiagnosticAuthRole() : 
                base()
        {
        }

        public DiagnosticAuthRole(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DiagnosticAuthRole(string shortName) : base(shortName)
        {
        }

        #endregion
                
        #region IDiagnosticAuthRole specific methods
        
        // VariationPoint
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Assigning a non-null point also sets its ParentElement to this role. Assigning null only
        /// clears the field and leaves the previous point's parent unchanged.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        // BitPosition
        private string _bitPosition;
        /// <summary>
        /// Holds the raw string from the model or XML. A value that fails the positive-integer
        /// facet check, such as "-3", submits a pattern-constraint message carrying this element's
        /// path and the offending value. That value is still stored, so bad input is reported but
        /// not rejected.
        /// </summary>
        public string BitPosition
        {
            get { return _bitPosition; }
            set 
            { 
                if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "BitPosition", value, null));
                }
                _bitPosition = value; 
            }
        }
        
        // IsDefault
        private string _isDefault;
        /// <summary>
        /// Follows the same report-then-store rule as BitPosition, using the boolean facet check
        /// instead.
        /// </summary>
        public string IsDefault
        {
            get { return _isDefault; }
            set 
            { 
                if(!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IsDefault", value, null));
                }
                _isDefault = value; 
            }
        }
                                                
        #endregion

        #region Indexer

        /// <summary>
        /// Searches the child containers in a fixed order: Desc, AdminData, Introduction,
        /// Annotations, then VariationPoint. It returns the first non-null hit, so if two
        /// containers resolve the same short name, the earlier one wins. If none match, it returns
        /// null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
            {
                IAutosarReferrableObject reference;

                if (this.Desc != null)
                {
                    reference = this.Desc[shortName];
                    if (reference != null)
                    {
                        return reference;
                    }
                }

                if (this.AdminData != null)
                {
                    reference = this.AdminData[shortName];
                    if (reference != null)
                    {
                        return reference;
                    }
                }

                if (this.Introduction != null)
                {
                    reference = this.Introduction[shortName];
                    if (reference != null)
                    {
                        return reference;
                    }
                }

                reference = this.Annotations[shortName];
                if (reference != null)
                {
                    return reference;
                }

                if (this.VariationPoint != null)
                {
                    reference = this.VariationPoint[shortName];
                    if (reference != null)
                    {
                        return reference;
                    }
                }

                return null;
            }
        }

        #endregion
        
        #region Create methods

        /// <summary>
        /// Replaces any existing point with a new one from the factory. Through the VariationPoint
        /// setter, the new point's parent becomes this role. The previous point is neither deleted
        /// nor marked deleted here.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region IDiagnosticAuthRole AcceptVisitor
        
        /// <summary>
        /// A deleted role is skipped together with its whole subtree. Otherwise the role itself is
        /// always visited, and each child is visited one level deeper only while CurrentLevel stays
        /// at or below MaxLevel. For example, entering with CurrentLevel 0 and MaxLevel 0, the
        /// increment makes the level 1, every child check fails, and only the role is visited.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // This increment and the decrement at the end must stay paired, so the visitor's level
            // is back where it started for whatever it visits after this role.
            visitor.CurrentLevel++;

            // Empty collections and null children are skipped, so the visitor never receives an
            // empty collection or a null child.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((AutosarObjectCollection<IShortNameFragment>)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((AutosarObject)this.LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((AutosarObject)this.Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((AutosarObject)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((AutosarObject)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((AutosarObjectCollection<IAnnotation>)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((AutosarObject)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            
            visitor.CurrentLevel--;
        }

        #endregion
        
        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built lazily on first access and cached in the static field, so later calls return the
        /// same instance. The property descriptors are looked up by name in the interface helpers'
        /// descriptors, so each name here must be a key those descriptors contain.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor 
        {
            get 
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticAuthRole));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-AUTH-ROLE";
                    _typeDescriptor.QualifiedName = "DiagnosticAuthRole";
                    _typeDescriptor.Description = "This meta-class represents the ability to specify an authentication role that can be used to deliver fine-grained access rights.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticAuthRoles";
                    // Chains to the identifiable base descriptor; only the three properties
                    // declared on this class are added directly below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthRoleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthRoleHelper.TypeDescriptor.PropertyDescriptors["BitPosition"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthRoleHelper.TypeDescriptor.PropertyDescriptors["IsDefault"]);
                    
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticAuthRole.TypeDescriptor;
        }

        #endregion TypeDescriptor

        #region PropertyAccess

        /// <summary>
        /// The base class is asked first and wins for any name it recognises. Otherwise the three
        /// local names are matched exactly and case-sensitively. Any other name sets found to false
        /// and returns null, so callers must check found to tell an unknown name from a known
        /// property whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Check if the property is found in a base class.
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }

            // Check if the property is implemented in the current class.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "BitPosition")
            {
                found = true;
                return this.BitPosition;
            }
            if (propertyName == "IsDefault")
            {
                found = true;
                return this.IsDefault;
            }
            
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name is handled by the base or here, and false otherwise. Values
        /// are converted with as, so a value of the wrong type stores null instead of throwing. For
        /// example, passing the integer 5 for BitPosition stores null.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Check if the property is implemented in a base class.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Check if the property is implemented in the current class.
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BitPosition")
            {
                this.BitPosition = value as string;
                return true;
            }
            if (propertyName == "IsDefault")
            {
                this.IsDefault = value as string;
                return true;
            }

            return false;
        }

        #endregion

        #region Delete
        
        /// <summary>
        /// Passing null clears every child, since each branch matches it and runs in turn.
        /// Otherwise the target's own children are deleted first
        /// and it is marked deleted. After that the target is removed from whichever slot holds it.
        /// An object that is not a child throws after it has already been marked deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((AutosarObjectCollection<IShortNameFragment>)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((AutosarObjectCollection<IAnnotation>)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Reaching this test with a non-null target means no earlier slot held it. So anything
            // other than the current variation point ends in the exception below.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                System.ArgumentOutOfRangeException argumentOutOfRange = new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                throw argumentOutOfRange;
            }
        }

        #endregion
        
        #region IXmlFormat
        
        /// <summary>
        /// Writes the inherited elements first, then VARIATION-POINT, BIT-POSITION and IS-DEFAULT
        /// in that order, each only when set. ReadElementsFromXml checks for the same names in the
        /// same sequence, so reordering them here would leave elements unread there.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (this._bitPosition != null)
            {
                xmlWriter.WriteStartElement("BIT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.BitPosition);
                xmlWriter.WriteEndElement();
            }
            if (this._isDefault != null)
            {
                xmlWriter.WriteStartElement("IS-DEFAULT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.IsDefault);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Relies on the base to leave the reader on the next unread node. Each local element is
        /// then checked once, in write order. An absent element is simply passed over, and an
        /// element that appears out of this order is not read by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
        
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The new point is attached as this role's child before it reads its own content
                // from the current element.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BIT-POSITION")
            {
                // A self-closing BIT-POSITION has no text node, so BitPosition keeps its previous
                // value and only the final Read runs.
                if (!xmlReader.IsEmptyElement)
                {
                    // Read steps onto the text node. CheckTextNode inspects it, then
                    // ReadContentAsString consumes the text and leaves the reader on the end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BIT-POSITION");
                    this.BitPosition = xmlReader.ReadContentAsString();
                }
                
                // Moves past the end tag, or past the self-closing element, so the next check sees
                // the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-DEFAULT")
            {
                // Uses the same steps as BIT-POSITION. The text goes through the IsDefault setter,
                // so text failing the boolean check is reported but still kept.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-DEFAULT");
                    this.IsDefault = xmlReader.ReadContentAsString();
                }
                
                xmlReader.Read();
            }
        }

        #endregion IXmlFormat
    }
}
