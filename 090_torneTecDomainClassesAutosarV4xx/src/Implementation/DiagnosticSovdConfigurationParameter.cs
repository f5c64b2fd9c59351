/*
 * Represents a SOVD configuration parameter as an identifiable model element with an optional
 * variation point and a method reference. The method reference object is created lazily by its
 * getter and cannot be replaced by name, while the variation point is assigned and is given this
 * element as its parent. Child lookup by short name, visitor traversal, deletion of children and
 * XML element reading and writing all run over the inherited members followed by these two.
 * Reading expects the XML elements in the same order in which they are written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticSovdConfigurationParameter : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject
        // Implementations
        , torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationParameter
    {
        /// <summary>
        /// Optional child; when set through the property, the child's parent element is pointed at
        /// this object.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Filled on first read of MethodRef and never reset by code in this class.
        /// </summary>
        private IDiagnosticSovdMethodObjectRef _methodRef;
        
        #region Constructors

        public DiagnosticSovdConfigurationParameter() : base()
        {
        }

        public DiagnosticSovdConfigurationParameter(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DiagnosticSovdConfigurationParameter(string shortName) : base(shortName)
        {
        }
        #endregion
        #region properties
        /// <summary>
        /// The setter also links a non-null child back to this element through its ParentElement.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null) {value.ParentElement = this;}
            }
        }            
        /// <summary>
        /// There is no setter: the getter creates an empty reference owned by this element on first
        /// use, so callers always get an object and fill in its target.
        /// </summary>
        public IDiagnosticSovdMethodObjectRef MethodRef
        {
            get
            {
                if (this._methodRef == null) { this._methodRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticSovdMethodObjectRef(this); }
                return this._methodRef;
            }
        }            
        #endregion // Properties
        #region Methods
        /// <summary>
        /// Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
        /// VariationPoint) and returns the first non-null match, or null if none has the short
        /// name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarReferrableObject;
                if (Desc != null)
                {
                    autosarReferrableObject = ((IAutosarObject)Desc)[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }
                if (AdminData != null)
                {
                    autosarReferrableObject = ((IAutosarObject)AdminData)[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }
                if (Introduction != null)
                {
                    autosarReferrableObject = ((IAutosarObject)Introduction)[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }
                autosarReferrableObject = Annotations[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;
                if (VariationPoint != null)
                {
                    autosarReferrableObject = ((IAutosarObject)VariationPoint)[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }
                return null;
            }
        }
        /// <summary>
        /// Creates the variation point through the factory and assigns it through the property, so
        /// its parent is set before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Visits this element, then its children one level deeper, and restores the level
        /// afterwards so siblings visited later see the same depth.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Children are visited only while the raised level is still within MaxLevel; for
            // example, if the visit starts at level 0 with MaxLevel 0, the level becomes 1 and no
            // child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0){ ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");}
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null){ LongName.AcceptVisitor(visitor, "LongName");}
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null){ Desc.AcceptVisitor(visitor, "Desc");}
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null){ AdminData.AcceptVisitor(visitor, "AdminData");}
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null){ Introduction.AcceptVisitor(visitor, "Introduction");}
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0){ Annotations.AcceptVisitor(visitor, "Annotations");}
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null){ VariationPoint.AcceptVisitor(visitor, "VariationPoint");}
            // Reading MethodRef here creates the reference if it did not exist yet, so this check
            // always passes and the reference is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && MethodRef != null){ MethodRef.AcceptVisitor(visitor, "MethodRef");}
            visitor.CurrentLevel--;
        }
        #endregion
        #region Type related
        /// <summary>
        /// Hides the base class's static descriptor, so code that reaches this class's descriptor
        /// must go through this type or through GetTypeDescriptor.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticSovdConfigurationParameter));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-CONFIGURATION-PARAMETER";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationParameter";
                    _typeDescriptor.Description = @"This meta-class represents a ""Configuration Parameter"" SOVD service instance. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "DiagnosticSovdServiceInstances";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationParameterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
                }
                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion
        #region  Attribute/Element Properties

        #region PropertyAccessors
        /// <summary>
        /// Base properties are resolved first; VariationPoint and MethodRef are tried only after
        /// the base reports the name as unknown.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object obj = base.GetPropertyValue(propertyName, ref found);
            if  (found)
            {
                return obj;
            }
            // Attributes
            // Elements
            if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
            if (propertyName == "MethodRef") { found = true; return MethodRef; }

            found = false;
            return null;
        }

        /// <summary>
        /// VariationPoint accepts null or an object of another type as null, which clears it;
        /// MethodRef cannot be set by name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // Attributes
            // Elements
            if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
            // Setting MethodRef by name throws; callers change the existing reference's target
            // instead.
            if (propertyName == "MethodRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdConfigurationParameter.MethodRef' is readonly."); }            return false;
        }
        #endregion // PropertyAccessors
        #endregion // Attribute/Element Properties
        #region Container/Child related
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own children are cleared and it is marked deleted before it is detached
            // from this element.
            if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true;}
            // A null argument passes every membership test below, so each member is cleared in
            // turn; a non-null argument returns at the first member that holds it.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;}
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return;}
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return;}
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return;}
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return;}
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;}
            // VariationPoint is the last member checked, so the null case ends here; the method
            // reference is not among the members cleared.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return;}
            // Reached only for a non-null object that none of the members above holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region Xml reading/writing
        /// <summary>
        /// Base elements come first, then VARIATION-POINT, then METHOD-REF; the reading code
        /// depends on this order.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // VARIATION-POINT
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // METHOD-REF
            if ( MethodRef != null && ! string.IsNullOrEmpty(MethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                MethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each block checks the current node, so an element is consumed only when it appears at
        /// the expected point after the base elements.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // VARIATION-POINT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object, so this assignment stores
                // the same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader on once after the child has read its content, so the METHOD-REF
                // check below sees the following node.
                xmlReader.Read();
            }
            // METHOD-REF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-REF")
            {
                // Reads into the lazily created reference instead of a new object, so any target
                // set before reading is overwritten.
                MethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion //Xml reading/writing
        #region CAES

        #endregion // CAES
    }
}
