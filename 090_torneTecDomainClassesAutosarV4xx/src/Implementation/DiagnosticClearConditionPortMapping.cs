/*
 * Represents a model element that joins identifiable base data to six children: four plain
 * reference objects (provider and requester software cluster, clear condition, process), an
 * optional variation point and an optional port instance reference. The four references are
 * created on first read and are never replaced. The variation point and the instance reference
 * start out null and are given this element as parent whenever a non-null value is set.
 * AcceptVisitor, the type descriptor, WriteElementsAsXml and ReadElementsFromXml handle the six
 * children in one fixed order, and the reader only finds elements that arrive in that order.
 * Access by name goes through GetPropertyValue and SetPropertyValue, which ask the base class
 * first, and DeleteChild detaches one child or, given null, clears every slot that can be deleted.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticClearConditionPortMapping : AutosarIdentifiableObject, IDiagnosticClearConditionPortMapping
    {

        #region Constructors

        public DiagnosticClearConditionPortMapping() { }

        public DiagnosticClearConditionPortMapping(IAutosarObjectBase parent) : base(parent) { }

        public DiagnosticClearConditionPortMapping(String shortName) : base(shortName) { }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Setting a non-null value makes this element its parent. Setting null only clears the
        /// field and leaves the old object's ParentElement as it was.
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
                if (null != value) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The object is created on first read with this element as parent, so the getter does not
        /// return null. Whether the reference is visited is never in doubt, while whether it is
        /// written depends on its TargetPath.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                if (_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _providerSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Created lazily in the same way as ProviderSoftwareClusterRef. There is no setter, so
        /// this is the same instance for the life of the element.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                if (_requesterSoftwareClusterRef == null)
                {
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _requesterSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Created lazily with this element as parent. Readers fill it in place, and
        /// SetPropertyValue refuses to replace it.
        /// </summary>
        public IDiagnosticClearConditionObjectRef ClearConditionRef
        {
            get
            {
                if (_clearConditionRef == null)
                {
                    _clearConditionRef = new DiagnosticClearConditionObjectRef(this);
                }
                return _clearConditionRef;
            }
        }

        /// <summary>
        /// Created lazily with this element as parent and never reassigned. A process reference
        /// therefore exists as soon as anything reads it.
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                if (_processRef == null)
                {
                    _processRef = new ProcessDesignObjectRef(this);
                }
                return _processRef;
            }
        }

        /// <summary>
        /// Unlike the four references, this stays null until it is assigned or created by
        /// CreateRPortPrototypeInExecutableIref. Assigning a non-null value makes this element its
        /// parent.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get
            {
                return _rPortPrototypeInExecutableIref;
            }
            set
            {
                _rPortPrototypeInExecutableIref = value;
                if (null != value) {
                    value.ParentElement = this;
                }
            }
        }

        #endregion // Public properties

        #region Overridden/Overloaded properties

        /// <summary>
        /// Searches the child containers for a short name in a fixed order (Desc, AdminData,
        /// Introduction, Annotations, VariationPoint) and returns the first match, or null. The
        /// four reference objects and the instance reference are not searched, and Annotations is
        /// indexed without a null check.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;
                if (null!=Desc) { obj = Desc[shortName]; if (null != obj) { return obj; } }
                if (null != AdminData) { obj = AdminData[shortName]; if (null != obj) { return obj; } }
                if (null != Introduction) { obj = Introduction[shortName]; if (null != obj) { return obj; } }
                obj = Annotations[shortName]; if (null != obj) { return obj; }
                if (null != VariationPoint) { obj = VariationPoint[shortName]; if (null != obj) { return obj; } }
                return null;
            }
        }

        #endregion // Overridden/Overloaded properties

        #region Public methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory. The setter then
        /// makes this element its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Replaces any existing instance reference with a new factory object, which the setter
        /// parents to this element.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return RPortPrototypeInExecutableIref;
        }

        /// <summary>
        /// Visits this element, then its children one level deeper in a fixed order, skipping empty
        /// ones. With MaxLevel 0 and CurrentLevel 0, only this element is visited: the level rises
        /// to 1, every child check fails, and the level drops back to 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // A deleted element is not visited, its children are not reached, and CurrentLevel is
            // left unchanged.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so each child sees
            // its own depth and the caller gets its level back.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    (ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            // The limit is checked again before each child. This relies on each child's
            // AcceptVisitor leaving CurrentLevel as it found it, as this method does at its end.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    (LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    (Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    (AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    (Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    (Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    (VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // The reference getters create their objects, so this check and the next three always
            // pass, and each reference is visited even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ProviderSoftwareClusterRef != null)
                {
                    (ProviderSoftwareClusterRef as IAutosarObjectBase).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RequesterSoftwareClusterRef != null)
                {
                    (RequesterSoftwareClusterRef as IAutosarObjectBase).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ClearConditionRef != null)
                {
                    (ClearConditionRef as IAutosarObjectBase).AcceptVisitor(visitor, "ClearConditionRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ProcessRef != null)
                {
                    (ProcessRef as IAutosarObjectBase).AcceptVisitor(visitor, "ProcessRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RPortPrototypeInExecutableIref != null)
                {
                    (RPortPrototypeInExecutableIref as IAutosarObjectBase).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
                }
            }
            visitor.CurrentLevel--;
        }

        #endregion // Public methods

        #region Type descriptor

        /// <summary>
        /// Shared by all instances and built on first access to TypeDescriptor.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearConditionPortMapping))
                    {
                        XsdName = "DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPING",
                        QualifiedName = "DiagnosticClearConditionPortMapping",
                        Description = "Defines to which SWC service ports the DiagnosticClearCondition is mapped.",
                        RecommendedPackage = "DiagnosticMappings",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid",
                    };
                    // Adds the descriptors of the realized interfaces, from the most specific to
                    // the most general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionPortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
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
                    // Each property descriptor is fetched by name from the helper of the interface
                    // that declares it. They are added in the same order that AcceptVisitor and
                    // the XML methods use for these six properties.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticClearConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["ClearConditionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticClearConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticClearConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Every instance returns the one static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // Type descriptor

        #region Opaque member access

        /// <summary>
        /// Properties the base class knows are answered there first. Otherwise the name is matched
        /// exactly, case included, against this class's six properties. The found flag separates a
        /// property whose value is null from a name that does not exist.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                // Reading a reference by name creates it if needed, just as the property getter
                // does.
                return ProviderSoftwareClusterRef;
            }

            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }

            if (propertyName == "ClearConditionRef")
            {
                found = true;
                return ClearConditionRef;
            }

            if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }

            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                found = true;
                return RPortPrototypeInExecutableIref;
            }

            // An unknown name sets found to false and returns null.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the base class or this class handled the name, and false for an
        /// unknown name. The four reference properties throw instead, because they have no setter
        /// and cannot be assigned by name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The value is converted with 'as', so a value of another type becomes null. That
                // clears the variation point and still returns true, and the instance reference
                // below behaves the same way.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "ProviderSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticClearConditionPortMapping.ProviderSoftwareClusterRef' is readonly.");
            }

            if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticClearConditionPortMapping.RequesterSoftwareClusterRef' is readonly.");
            }

            if (propertyName == "ClearConditionRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticClearConditionPortMapping.ClearConditionRef' is readonly.");
            }

            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticClearConditionPortMapping.ProcessRef' is readonly.");
            }

            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Given a child, this first clears the child's own subtree by passing it null and marks
        /// the child deleted. It then clears the matching slot and returns. A non-null object that
        /// matches no slot throws ArgumentOutOfRangeException after it has already been marked
        /// deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (null != objectToBeDeleted)
            {
                // The child's descendants are removed before the child itself is flagged.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (null == objectToBeDeleted || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                (ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || Annotations.Contains( objectToBeDeleted as IAnnotation))
            {
                (Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (null != objectToBeDeleted) return;
            }
            // The four reference objects have no branch here, so asking to delete one of them
            // throws. A null argument leaves them in place and ends by clearing the instance
            // reference.
            if (null == objectToBeDeleted || RPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                RPortPrototypeInExecutableIref = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion // Opaque member access

        #region Read / Write methods

        /// <summary>
        /// Writes the base elements first, then each present child wrapped in its own element in
        /// the AUTOSAR namespace, in the order ReadElementsFromXml checks for them.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (null != VariationPoint)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference is written only when its TargetPath is non-empty, since its getter
            // always supplies an object. A new mapping with no targets set therefore writes none
            // of the four reference elements.
            if (null != ProviderSoftwareClusterRef && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (null != RequesterSoftwareClusterRef && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (null != ClearConditionRef && !string.IsNullOrEmpty(ClearConditionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLEAR-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ClearConditionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (null != ProcessRef && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (null != RPortPrototypeInExecutableIref)
            {
                xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                RPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }
        
        /// <summary>
        /// After the base elements, each optional child is checked once at the reader's current
        /// node, in the writer's order. An element that comes out of this order is not picked up
        /// here. After each child reads itself, Read() moves the reader on one node before the next
        /// check.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same new object a second time.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // The existing lazily created reference is filled in place rather than replaced.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-CONDITION-REF")
            {
                ClearConditionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // A new instance reference replaces any earlier one before it reads its content.
                RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
                RPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion // Read / Write methods

        #region Private fields

        /// <summary>
        /// The four reference fields below are assigned only by their lazy getters. The other two
        /// change through their setters and DeleteChild.
        /// </summary>
        private IVariationPoint _variationPoint;
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        private IDiagnosticClearConditionObjectRef _clearConditionRef;
        private IProcessDesignObjectRef _processRef;
        private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;

        #endregion // Private fields
    }
}
