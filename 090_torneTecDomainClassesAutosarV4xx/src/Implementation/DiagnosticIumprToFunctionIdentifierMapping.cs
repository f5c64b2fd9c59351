/*
 * Models an element that ties a function identifier reference to an Iumpr reference, with optional
 * provider and requester software cluster references and an optional variation point, on top of
 * the inherited identifiable data. The four reference objects are created on first read of their
 * properties, so callers never get null from them. Several methods walk the members in one fixed
 * order: the visitor walk, reflective property access, XML writing and XML reading. The writer
 * emits child elements in exactly the order the reader checks for them. A static, lazily built
 * TypeDescriptor describes the type and its properties for generic access through GetPropertyValue
 * and SetPropertyValue.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticIumprToFunctionIdentifierMapping : AutosarIdentifiableObject, IDiagnosticIumprToFunctionIdentifierMapping, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional. It is assigned only through the VariationPoint setter, so any non-null value
        /// has its ParentElement pointing back here.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Backing fields for the four references; each stays null until its property getter first
        /// runs and creates it with this object as its constructor argument.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;

        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;

        private IDiagnosticFunctionIdentifierObjectRef _functionIdentifierRef;

        private IDiagnosticIumprObjectRef _iumprRef;

        /// <summary>
        /// Static cache shared by every instance. It is filled on the first read of TypeDescriptor
        /// and reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticIumprToFunctionIdentifierMapping()
        {

        }

        /// <summary>
        /// Passes the owning object to the base constructor. The other two constructors likewise
        /// only forward to the base.
        /// </summary>
        public DiagnosticIumprToFunctionIdentifierMapping(IAutosarObjectBase parent) : base(parent)
        {

        }

        public DiagnosticIumprToFunctionIdentifierMapping(string shortName) : base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // A null value clears the field without touching the previously held object. A
            // non-null value is re-parented to this element.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reading this property (and each of the three below) creates an empty reference on first
        /// access. So merely inspecting it, as AcceptVisitor and WriteElementsAsXml do, leaves a
        /// non-null reference behind.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                if (null == _providerSoftwareClusterRef)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _providerSoftwareClusterRef;
            }
        }

        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                if (null == _requesterSoftwareClusterRef)
                {
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _requesterSoftwareClusterRef;
            }
        }

        public IDiagnosticFunctionIdentifierObjectRef FunctionIdentifierRef
        {
            get
            {
                if (null == _functionIdentifierRef)
                {
                    _functionIdentifierRef = new DiagnosticFunctionIdentifierObjectRef(this);
                }
                return _functionIdentifierRef;
            }
        }

        public IDiagnosticIumprObjectRef IumprRef
        {
            get
            {
                if (null == _iumprRef)
                {
                    _iumprRef = new DiagnosticIumprObjectRef(this);
                }
                return _iumprRef;
            }
        }

        /// <summary>
        /// Resolves a short name by asking child containers in order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. The first non-null hit wins.
        /// ShortNameFragments, LongName and the four references are not searched, so a name found
        /// only there yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject retVal;
                if (this.Desc != null)
                {
                    retVal = this.Desc[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                if (this.AdminData != null)
                {
                    retVal = this.AdminData[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                if (this.Introduction != null)
                {
                    retVal = this.Introduction[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                retVal = this.Annotations[shortName];
                if (retVal != null)
                {
                    return retVal;
                }
                if (this.VariationPoint != null)
                {
                    retVal = this.VariationPoint[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh factory instance. Going through the
        /// setter makes the new object's ParentElement this element.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped; the visitor does not even see
            // the element itself.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are one level deeper. Each child is visited only while CurrentLevel <=
            // MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the increment makes it 1,
            // so no children are visited and only this element is seen.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Because the getters create references on demand, these four checks pass every time.
            // Each reference is visited even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProviderSoftwareClusterRef != null)
            {
                this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterSoftwareClusterRef != null)
            {
                this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.FunctionIdentifierRef != null)
            {
                this.FunctionIdentifierRef.AcceptVisitor(visitor, "FunctionIdentifierRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.IumprRef != null)
            {
                this.IumprRef.AcceptVisitor(visitor, "IumprRef");
            }
            // Restores the level so that siblings visited after this element are counted at the
            // same depth as this one.
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then reused. The base type descriptor links this descriptor into
                // the inherited chain of descriptors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIumprToFunctionIdentifierMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-IUMPR-TO-FUNCTION-IDENTIFIER-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticIumprToFunctionIdentifierMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to associate a DiagnosticFunctionIdentifier with a DiagnosticIumpr.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprToFunctionIdentifierMappingHelper.TypeDescriptor);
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
                    // Property descriptors are not created here but taken by name from the helper
                    // descriptors of the interfaces that declare them. They are listed in the same
                    // order as the members handled by GetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIumprToFunctionIdentifierMappingHelper.TypeDescriptor.PropertyDescriptors["FunctionIdentifierRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIumprToFunctionIdentifierMappingHelper.TypeDescriptor.PropertyDescriptors["IumprRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticIumprToFunctionIdentifierMapping.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; only names the base does not know reach the
            // checks below. For example, "IumprRef" falls through the base and returns the lazily
            // created reference, with found set to true.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return value;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                return this.ProviderSoftwareClusterRef;
            }
            else if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return this.RequesterSoftwareClusterRef;
            }
            else if (propertyName == "FunctionIdentifierRef")
            {
                found = true;
                return this.FunctionIdentifierRef;
            }
            else if (propertyName == "IumprRef")
            {
                found = true;
                return this.IumprRef;
            }
            // An unknown name reports found as false and returns null, so callers must read the
            // flag to tell "missing" from "null value".
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties take priority, as in GetPropertyValue. Only names the base
            // rejects are handled here.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null. That clears the variation
                // point and still returns true.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "ProviderSoftwareClusterRef")
            {
                // References cannot be replaced through this method. Their content is changed on
                // the existing reference object, as ReadElementsFromXml does with ReadFromXml.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticIumprToFunctionIdentifierMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            else if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticIumprToFunctionIdentifierMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            else if (propertyName == "FunctionIdentifierRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticIumprToFunctionIdentifierMapping.FunctionIdentifierRef' is readonly.");
            }
            else if (propertyName == "IumprRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticIumprToFunctionIdentifierMapping.IumprRef' is readonly.");
            }
            // False tells the caller that no property of this name exists here or in the base.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before unlinking, the child's own children are deleted by passing null, and the
            // child is flagged as deleted. This happens even when the child turns out not to
            // belong here, in which case the method then throws.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            // As with ShortNameFragments, the collection handles removal itself. A null argument
            // empties it.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The four references are not listed among the deletable children, so passing one of
            // them ends in the exception below.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements are written first, and this element's children follow in the same
            // order that ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when it has a non-empty TargetPath. The empty references
            // created by the getters therefore produce no element.
            if (this.ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.FunctionIdentifierRef != null && !string.IsNullOrEmpty(this.FunctionIdentifierRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FUNCTION-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.FunctionIdentifierRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.IumprRef != null && !string.IsNullOrEmpty(this.IumprRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IUMPR-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.IumprRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // After the base consumes the inherited elements, the reader should sit on the first
            // element specific to this type. Each optional element is taken only if it appears in
            // this exact order; an element out of that order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object and sets its parent. The
                // returned instance then reads its own content.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node on after the child has read itself, so the next check
                // looks at the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // References are filled in place on the lazily created object rather than
                // replaced, which matches SetPropertyValue refusing to assign them.
                this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-IDENTIFIER-REF")
            {
                this.FunctionIdentifierRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IUMPR-REF")
            {
                this.IumprRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
