/*
 * Models a mapping element that pairs a reference to an actual event group with a reference to an
 * alias event group. It also carries provider and requester software cluster references and an
 * optional variation point. The four references are created lazily on first read and are parented
 * to this object, so their getters never return null, and SetPropertyValue refuses to replace
 * them. Name-based property access, visitor traversal, child deletion and XML reading and writing
 * each call the base class first for inherited members, then handle this class's own members. XML
 * reading expects the own child elements in one fixed order: variation point, provider, requester,
 * actual, alias.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticFimAliasEventGroupMapping : AutosarIdentifiableObject, 
    IDiagnosticFimAliasEventGroupMapping, 
    IDiagnosticMapping, IDiagnosticCommonElement, GalroDorElement, 
    IPackageableElement, ICollectableElement, IIdentifiable, 
    IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, 
    IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {

        /// <summary>
        /// Optional; stays null until assigned through VariationPoint, CreateVariationPoint or XML
        /// reading.
        /// </summary>
        private IVariationPoint _variationPoint = null;
        /// <summary>
        /// Backing fields for the four references; each stays null only until its property getter
        /// is first read.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef = null;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef = null;
        private IDiagnosticFimEventGroupObjectRef _actualEventRef = null;
        private IDiagnosticFimAliasEventGroupObjectRef _aliasEventRef = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public DiagnosticFimAliasEventGroupMapping()
        {
        }
        /// <summary>
        /// Constructor for a non-identifiable object with a parent.
        /// </summary>
        /// <param name="parent">Parent of the object</param>
        public DiagnosticFimAliasEventGroupMapping(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Constructor for an identifiable object with a given name.
        /// </summary>
        /// <param name="shortName">The name of the object.</param>
        public DiagnosticFimAliasEventGroupMapping(string shortName) : 
                base(shortName)
        {
        }

        /// <summary>
        /// Returns the variation point of the element being modeled. For elements not manifold, this method will always return null.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Only a non-null point gets this mapping as its ParentElement; assigning null
                // just clears the field.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Provides read-only access to a specified CP-SOFTWARE-CLUSTER template object.
        /// For SystemDesignTime meta-classes, the meta-association is weak and owned by this meta-class. Hence a reference can be added.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // The first read builds an empty reference owned by this mapping, and later reads
                // return that same instance. Even a read made only to test the property creates
                // it.
                if (_providerSoftwareClusterRef == null)
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                return _providerSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Provides read-only access to a specified CP-SOFTWARE-CLUSTER template object.
        /// For SystemDesignTime meta-classes, the meta-association is weak and owned by this meta-class. Hence a reference can be added.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                // Same lazy creation as the provider reference, with a separate instance.
                if (_requesterSoftwareClusterRef == null)
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                return _requesterSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Typed reference to the actual event group on one side of the mapping, created lazily
        /// like the cluster references.
        /// </summary>
        public IDiagnosticFimEventGroupObjectRef ActualEventRef
        {
            get
            {
                if (_actualEventRef == null)
                    _actualEventRef = new DiagnosticFimEventGroupObjectRef(this);
                return _actualEventRef;
            }
        }

        /// <summary>
        /// Typed reference to the alias event group on the other side of the mapping.
        /// </summary>
        public IDiagnosticFimAliasEventGroupObjectRef AliasEventRef
        {
            get
            {
                if (_aliasEventRef == null)
                    _aliasEventRef = new DiagnosticFimAliasEventGroupObjectRef(this);
                return _aliasEventRef;
            }
        }

        /// <summary>
        /// Provides access to traversing AUTOSAR referrable objects within the given parent element by their name.
        /// </summary>
        /// <param name="shortName">Used to identify an element within a data structure.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, AdminData, Introduction, Annotations and then VariationPoint, and
            // returns the first non-null hit. The four references are never searched by name.
            get
            {
                IAutosarReferrableObject result;
                if(this.Desc != null)
                {
                        result = this.Desc[shortName];
                        if (result != null)
                        return result;
                }
                if(this.AdminData != null)
                {
                        result = this.AdminData[shortName];
                        if (result != null)
                        return result;
                }
                if(this.Introduction != null)
                {
                        result = this.Introduction[shortName];
                        if (result != null)
                        return result;
                }
                // Annotations is read without a null check, unlike the optional members around it.
                result = this.Annotations[shortName];
                if (result != null)
                        return result;
                if(this.VariationPoint != null)
                {
                        result = this.VariationPoint[shortName];
                        if (result != null)
                        return result;
                }
                // Null means no child in any of the searched members matched the name.
                return null;
            }
        }


        /// <summary>
        /// Create the variation point
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property sets this mapping as the new point's parent and
            // replaces any existing point.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }



        /// <summary>
        /// Visits this object, then its children in a fixed order: inherited members first, then
        /// the variation point and the four references, each tagged with its property name as role.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping and its whole subtree are skipped.
            if(IsDeleted == true)
                return;
            visitor.Visit(this, role);
            // The depth is raised before the children are visited. Example: entering at
            // CurrentLevel 0 with MaxLevel 0 raises it to 1, and 1 <= 0 fails, so only this object
            // is visited. With MaxLevel 1, each child is visited at level 1.
            visitor.CurrentLevel++; 
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            if(ShortNameFragments.Count > 0)
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            if(LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            if(Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            if(this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            if(Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            if(Annotations.Count > 0)
            Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            if(this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            // Reading the property creates the reference when absent, so the visitor is also
            // handed references that are still empty.
            if(ProviderSoftwareClusterRef != null)
                ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            if(RequesterSoftwareClusterRef != null)
                RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            if(ActualEventRef != null)
                ActualEventRef.AcceptVisitor(visitor, "ActualEventRef");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
            if(AliasEventRef != null)
                AliasEventRef.AcceptVisitor(visitor, "AliasEventRef");
            }
            // Restores the depth so the caller's next sibling starts at the level it had before
            // this call.
            visitor.CurrentLevel--;
        }



        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Describes this type for generic tooling: XML name, base descriptor, realized interfaces
        /// and the property descriptors for its own members.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The XSD name is the element name; the qualified name is the class name.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFimAliasEventGroupMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEventGroupMapping";
                    _typeDescriptor.Description = @"This meta-class represents the ability to map a DiagnosticFimEventGroup to a DiagnosticFimAliasEventGroup. By this means the ""preliminary"" modeling by way of a DiagnosticFimAliasEventGroup is further substantiated.";
                    _typeDescriptor.RecommendedPackage = @"DiagnosticFimAliasEventGroupMappings";
                    // Links to the base descriptor, which supplies the inherited properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventGroupMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Add the overwriting associations for DiagnosticFimAliasEventGroupMapping from the realized interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // The own property descriptors are taken from the interface helpers that
                    // declare them and are appended after the variation point.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimAliasEventGroupMappingHelper.TypeDescriptor.PropertyDescriptors["ActualEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimAliasEventGroupMappingHelper.TypeDescriptor.PropertyDescriptors["AliasEventRef"]);
                }
                return _typeDescriptor;
            }
        }

        // Impelement the type-specific descriptor interface. Hence specialized classes
        // can access the type descriptor of the objects, they are based on.
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so an instance reports its concrete type and not its
            // base.
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property of the same name would
            // shadow any of the names checked below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if(propertyName == "VariationPoint")
            {
                found = true;
                // found stays true here even when the variation point is null, which lets callers
                // tell a stored null apart from an unknown name.
                return this.VariationPoint;
            }
            else if(propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                return this.ProviderSoftwareClusterRef;
            }
            else if(propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return this.RequesterSoftwareClusterRef;
            }
            else if(propertyName == "ActualEventRef")
            {
                found = true;
                return this.ActualEventRef;
            }
            else if(propertyName == "AliasEventRef")
            {
                found = true;
                return this.AliasEventRef;
            }

            // An unknown name is reported through found = false along with a null result.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited properties first; only names it rejects reach the
            // checks below.
            if (base.SetPropertyValue(propertyName, value) == true)
                return true;
            if(propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, so the point is cleared
                // rather than an exception being thrown.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else if(propertyName == "ProviderSoftwareClusterRef")
            {
                // The name is recognised, but the references cannot be replaced through this path,
                // so each of the four reference names throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimAliasEventGroupMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            else if(propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimAliasEventGroupMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            else if(propertyName == "ActualEventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimAliasEventGroupMapping.ActualEventRef' is readonly.");
            }
            else if(propertyName == "AliasEventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimAliasEventGroupMapping.AliasEventRef' is readonly.");
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the child is detached, it is asked to delete all of its own children (by
            // passing null) and is then flagged as deleted.
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument runs every branch below and deletes every child; only a non-null
            // match returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            // Single-valued children are detached by assigning null to the matching property.
            if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            // This is the last branch. A null argument returns here after everything is cleared,
            // while a non-null object that matched nothing, such as one of the reference objects,
            // reaches the exception.
            if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            else
            {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements are written first, the same order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference with a null or empty TargetPath is skipped, so references that were only
            // created by reading the getter produce no element.
            if (this.ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Same rule as the provider reference: only a reference with a target path is written.
            if (this.RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Written after both cluster references and before the alias reference to keep the
            // order the reader checks.
            if (this.ActualEventRef != null && !string.IsNullOrEmpty(this.ActualEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACTUAL-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ActualEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Written last, as the final own element this type checks for when reading.
            if (this.AliasEventRef != null && !string.IsNullOrEmpty(this.AliasEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ALIAS-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.AliasEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base reads the inherited elements and leaves the reader on the next unconsumed
            // node.
            base.ReadElementsFromXml(xmlReader);

            // Each own element is checked exactly once, in a fixed order. Example: if
            // ALIAS-EVENT-REF comes before ACTUAL-EVENT-REF, the actual check fails and the alias
            // one matches, but the ACTUAL-EVENT-REF that follows is left unconsumed.
            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new point, so this assignment stores
                // the same instance again.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Advances one node past what the child's ReadFromXml consumed, so the next check
                // looks at the following node.
                xmlReader.Read();
            }
            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)this.ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
                // The getter creates the reference if needed, so the parsed content fills an
                // instance already owned by this mapping.
                xmlReader.Read();
            }
            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)this.RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
                // Advances the reader the same way as for the provider reference before the next
                // element check.
                xmlReader.Read();
            }
            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ACTUAL-EVENT-REF")
            {
                ((IXmlFormat)this.ActualEventRef).ReadFromXml(xmlReader);
                // Advances the reader so the alias check sees the node after the actual event
                // reference.
                xmlReader.Read();
            }
            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ALIAS-EVENT-REF")
            {
                ((IXmlFormat)this.AliasEventRef).ReadFromXml(xmlReader);
                // After the last own element, the reader is left on whatever node follows, for the
                // caller to handle.
                xmlReader.Read();
            }
        } // ReadElementsFromXml

    } // DiagnosticFimAliasEventGroupMapping
}
