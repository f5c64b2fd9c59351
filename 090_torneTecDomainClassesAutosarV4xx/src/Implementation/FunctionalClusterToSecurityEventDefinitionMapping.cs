/*
 * Maps a module instantiation to a security event definition through two object references, with
 * an optional variation point. It builds on an identifiable object that brings a short name, long
 * name, description, admin data, introduction and annotations. The two references are created on
 * their first read with this mapping as parent, so their getters never return null. They can be
 * filled in, for example from XML, but setting them by name throws. The indexer, visitor, deletion
 * and XML methods each walk the members in a fixed order. The XML reader expects the optional
 * elements in the order the writer emits them: variation point, module instantiation ref, security
 * event ref.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #pragma warning disable
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    
    
    
    public partial class FunctionalClusterToSecurityEventDefinitionMapping : AutosarIdentifiableObject, IFunctionalClusterToSecurityEventDefinitionMapping
    {
        /// <summary>
        /// Optional variation point, null when absent. Among the members declared here, it is the
        /// only one DeleteChild can clear.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until the ModuleInstantiationRef getter first runs, which creates it.
        /// </summary>
        private IAdaptiveModuleInstantiationObjectRef _moduleInstantiationRef;
        /// <summary>
        /// Stays null until the SecurityEventRef getter first runs, which creates it.
        /// </summary>
        private ISecurityEventDefinitionObjectRef _securityEventRef;
        public FunctionalClusterToSecurityEventDefinitionMapping() : 
                base()
        {
        }
        public FunctionalClusterToSecurityEventDefinitionMapping(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        public FunctionalClusterToSecurityEventDefinitionMapping(string shortName) : 
                base(shortName)
        {
        }
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Only a non-null value is adopted. Assigning null leaves the former variation
                // point's parent link untouched.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        public IAdaptiveModuleInstantiationObjectRef ModuleInstantiationRef
        {
            get
            {
                // Any read creates the reference on demand with this mapping as parent, so the
                // getter never returns null. Visiting, writing and reading all go through here, so
                // each of them creates it if it is still missing.
                if ((_moduleInstantiationRef == null))
                {
                    _moduleInstantiationRef = new AdaptiveModuleInstantiationObjectRef(this);
                }
                return _moduleInstantiationRef;
            }
        }
        public ISecurityEventDefinitionObjectRef SecurityEventRef
        {
            get
            {
                if ((_securityEventRef == null))
                {
                    _securityEventRef = new SecurityEventDefinitionObjectRef(this);
                }
                return _securityEventRef;
            }
        }
        /// <summary>
        /// Finds a referrable object by short name among the members that can own one. It returns
        /// the first hit in this order: Desc, AdminData, Introduction, Annotations, VariationPoint.
        /// It returns null if none matches. The two object references and the long name are not
        /// searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if ((this.Desc != null))
                {
                    IAutosarReferrableObject tmp = ((IAutosarObject)(this.Desc))[shortName];
                    if ((tmp != null))
                    {
                        return tmp;
                    }
                }
                if ((this.AdminData != null))
                {
                    IAutosarReferrableObject tmp = ((IAutosarObject)(this.AdminData))[shortName];
                    if ((tmp != null))
                    {
                        return tmp;
                    }
                }
                if ((this.Introduction != null))
                {
                    IAutosarReferrableObject tmp = ((IAutosarObject)(this.Introduction))[shortName];
                    if ((tmp != null))
                    {
                        return tmp;
                    }
                }
                {
                    // Annotations is indexed directly, with no null check like the members above,
                    // so this lookup relies on it always being present.
                    IAutosarReferrableObject tmp = this.Annotations[shortName];
                    if ((tmp != null))
                    {
                        return tmp;
                    }
                }
                if ((this.VariationPoint != null))
                {
                    IAutosarReferrableObject tmp = ((IAutosarObject)(this.VariationPoint))[shortName];
                    if ((tmp != null))
                    {
                        return tmp;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Always replaces any existing variation point with a new one from the factory; the
        /// previous one is dropped.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before any member is checked, so members are visited only while
            // the raised level is within MaxLevel. For example, with MaxLevel 1 and CurrentLevel
            // 0, the level becomes 1 and each present member is visited once.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Collections are visited only when they are non-empty, and single members only when
            // they are non-null.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The getter creates the reference if needed, so this null test always passes. The
            // reference is therefore visited, and created if it did not exist, whenever the level
            // allows.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ModuleInstantiationRef != null)))
            {
                this.ModuleInstantiationRef.AcceptVisitor(visitor, "ModuleInstantiationRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.SecurityEventRef != null)))
            {
                this.SecurityEventRef.AcceptVisitor(visitor, "SecurityEventRef");
            }
            // Returns the level to the caller's value, so sibling objects are visited at the right
            // depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Hides the base class's static descriptor and is built once on first read. It records the
        /// interfaces this class realizes, but adds property descriptors only for its own three
        /// properties. The inherited ones are reached through BaseTypeDescriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FunctionalClusterToSecurityEventDefinitionMapping));
                    _typeDescriptor.XsdName = "FUNCTIONAL-CLUSTER-TO-SECURITY-EVENT-DEFINITION-MAPPING";
                    _typeDescriptor.QualifiedName = "FunctionalClusterToSecurityEventDefinitionMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between the SecurityEventDefi" +
                        "nition and the Module Instantiation that reports the security event.";
                    _typeDescriptor.RecommendedPackage = "FunctionalClusterToSecurityEventDefinitionMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterToSecurityEventDefinitionMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterToSecurityEventDefinitionMappingHelper.TypeDescriptor.PropertyDescriptors["ModuleInstantiationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterToSecurityEventDefinitionMappingHelper.TypeDescriptor.PropertyDescriptors["SecurityEventRef"]);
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
            // Inherited properties are resolved by the base class first. Only names it does not
            // know reach the three checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "ModuleInstantiationRef"))
            {
                found = true;
                return this.ModuleInstantiationRef;
            }
            if ((propertyName == "SecurityEventRef"))
            {
                found = true;
                return this.SecurityEventRef;
            }
            // An unknown name reports found as false and returns null.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if ((propertyName == "ModuleInstantiationRef"))
            {
                // The references can be filled in but not replaced, so naming either one throws
                // instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'FunctionalClusterToSecurityEventDefinitionMapping.Modu" +
                        "leInstantiationRef\' is readonly.");
            }
            if ((propertyName == "SecurityEventRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'FunctionalClusterToSecurityEventDefinitionMapping.Secu" +
                        "rityEventRef\' is readonly.");
            }
            return false;
        }
        
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before any member is searched, a non-null target has its own children deleted and is
            // flagged as deleted.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Members are tested in a fixed order. With a specific object, the first match is
            // cleared and the method returns. With null, every test passes and all members are
            // cleared one after another.
            if (((objectToBeDeleted == null) 
                        || (this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)) == true)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted)))
            {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Annotations.Contains((objectToBeDeleted as IAnnotation)) == true)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // With null, this clears the last member and ends the delete-all pass. The two object
            // references are never matched, so passing either of them ends in the exception below.
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, so the variation point and both references always follow
            // the inherited elements in the output.
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when it has a non-empty TargetPath. The getter always
            // creates the reference, so the null test alone would not skip one that was never set.
            if (((this.ModuleInstantiationRef != null) 
                        && (string.IsNullOrEmpty(this.ModuleInstantiationRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("MODULE-INSTANTIATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ModuleInstantiationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((this.SecurityEventRef != null) 
                        && (string.IsNullOrEmpty(this.SecurityEventRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SECURITY-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SecurityEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is checked once, in this fixed order, so the elements must
            // arrive in the order the writer emits them. An element that comes out of order is not
            // read here.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the variation point, so the next check sees the following
                // node.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MODULE-INSTANTIATION-REF")))
            {
                // Reads into the reference the getter created, rather than a new object, so the
                // reference keeps this mapping as its parent.
                this.ModuleInstantiationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SECURITY-EVENT-REF")))
            {
                // Same handling as the module instantiation reference. The Read after it moves on
                // to the node that follows.
                this.SecurityEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
