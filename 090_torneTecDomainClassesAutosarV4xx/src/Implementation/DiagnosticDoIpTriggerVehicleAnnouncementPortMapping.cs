/*
 * Represents one mapping element that ties a triggering port to a DoIP vehicle announcement, per
 * its type description. It holds P- and R-port instance references, a process reference, provider
 * and requester software cluster references and an optional variation point, on top of an
 * identifiable base. The three object references are created lazily on first read and cannot be
 * replaced. The variation point and both instance references are assigned through setters or
 * Create methods that make this object their parent. A cached static type descriptor lets generic
 * code reach the members by name through GetPropertyValue and SetPropertyValue. AcceptVisitor,
 * DeleteChild and the XML methods walk base members first and then these children in one fixed
 * order, and the reader expects elements in the order the writer emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// LongName, Desc, AdminData, Introduction, Annotations and ShortNameFragments are used here
    /// but declared in AutosarIdentifiableObject; each generic method below handles them before the
    /// six members declared in this class.
    /// </summary>
    public class DiagnosticDoIpTriggerVehicleAnnouncementPortMapping : AutosarIdentifiableObject, IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping, GalroDorPackage_Element, IXmlFormat
    {
        /// <summary>
        /// Optional owned child that stays null until it is assigned through the property,
        /// CreateVariationPoint or XML reading.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on the first read of ProviderSoftwareClusterRef and never replaced afterwards,
        /// because the property has no setter and SetPropertyValue throws for it.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        /// <summary>
        /// Follows the same lazy, read-only lifecycle as the provider reference above.
        /// </summary>
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        /// <summary>
        /// Optional owned child that is null until set; DeleteChild and SetPropertyValue can put it
        /// back to null.
        /// </summary>
        private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        /// <summary>
        /// Lazily created, read-only reference with the same lifecycle as the two software cluster
        /// references.
        /// </summary>
        private IProcessDesignObjectRef _processRef;
        /// <summary>
        /// Optional owned child with the same lifecycle as the P-port instance reference.
        /// </summary>
        private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;

        #region Constructors

        /// <summary>
        /// Leaves parent and short name at whatever the base class sets by default.
        /// </summary>
        public DiagnosticDoIpTriggerVehicleAnnouncementPortMapping()
        {
        }

        public DiagnosticDoIpTriggerVehicleAnnouncementPortMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base constructor, with no parent.
        /// </summary>
        public DiagnosticDoIpTriggerVehicleAnnouncementPortMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Implementation of IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // A non-null value gets this object as its ParentElement. Assigning null only clears
            // the field and leaves the previous child's ParentElement as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // Lazy creation means this getter never returns null, and the first read attaches
                // a new reference owned by this object. Writers therefore test TargetPath instead
                // of null to decide whether the reference carries content.
                if (_providerSoftwareClusterRef == null)
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                return _providerSoftwareClusterRef;
            }
        }

        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                if (_requesterSoftwareClusterRef == null)
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                return _requesterSoftwareClusterRef;
            }
        }

        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            get { return _pPortPrototypeInExecutableIref; }
            // Wires the parent the same way as VariationPoint, so an instance reference assigned
            // here reports this mapping as its ParentElement.
            set
            {
                _pPortPrototypeInExecutableIref = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                // This is the third lazily created reference, so reading it from any generic code
                // path adds it to the object on first access.
                if (_processRef == null)
                    _processRef = new ProcessDesignObjectRef(this);
                return _processRef;
            }
        }

        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get { return _rPortPrototypeInExecutableIref; }
            // Wires the parent the same way as the P-port setter.
            set
            {
                _rPortPrototypeInExecutableIref = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

        #region Implementation of IReferrable

        /// <summary>
        /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and
        /// VariationPoint in that order, and returns the first non-null hit. Only these five
        /// members are searched, so a name that exists solely under one of the reference members
        /// yields null. For example, if Desc and Annotations both resolve the name, the Desc result
        /// wins.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null) return result;
                }
                if (AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName];
                    if (result != null) return result;
                }
                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null) return result;
                }
                // Annotations is indexed without a null check, so this lookup relies on the base
                // collection always being present.
                result = Annotations[shortName];
                if (result != null) return result;
                if (VariationPoint != null)
                {
                    result = ((IAutosarObject)VariationPoint)[shortName];
                    if (result != null) return result;
                }
                return null;
            }
        }

        #endregion

        #region Factory methods for contained elements

        /// <summary>
        /// Gets a new object from the shared V4xx factory and assigns it through the property so
        /// its parent is set; any existing variation point is replaced. The stored instance is
        /// returned, which lets callers fill it in directly.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Replaces any existing P-port instance reference with a fresh factory object parented to
        /// this mapping.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
            PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return PPortPrototypeInExecutableIref;
        }

        /// <summary>
        /// Replaces any existing R-port instance reference with a fresh factory object parented to
        /// this mapping.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return RPortPrototypeInExecutableIref;
        }

        #endregion

        #region Generic accept visitor

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped along with its whole subtree, and the visitor is never
            // called for it.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // Children are visited one level deeper, and each child is entered only while that
            // level is at most MaxLevel. For example, with MaxLevel 0 the element itself is
            // visited, CurrentLevel becomes 1 and no child is entered.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading this property through its getter creates the reference if absent, so the
                // check always passes and a visit reaches even an empty reference; the same holds
                // for the requester and process references below.
                if (ProviderSoftwareClusterRef != null) ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RequesterSoftwareClusterRef != null) RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (PPortPrototypeInExecutableIref != null) PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ProcessRef != null) ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RPortPrototypeInExecutableIref != null) RPortPrototypeInExecutableIref.AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
            }

            // Restores the depth so that siblings visited after this element see the level they
            // started at.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Meta model type descriptor

        /// <summary>
        /// Built once on first access and then shared by every instance of this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The XSD name set next is the same tag text that appears in serialized files,
                    // so it has to stay in step with the XML element names the readers expect.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDoIpTriggerVehicleAnnouncementPortMapping));
                    _typeDescriptor.XsdName = @"DIAGNOSTIC-DO-IP-TRIGGER-VEHICLE-ANNOUNCEMENT-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticDoIpTriggerVehicleAnnouncementPortMapping";
                    _typeDescriptor.Description = "This mapping class identifies the PortPrototype in the application software that triggers the DoIP vehicle announcement.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDoIpTriggerVehicleAnnouncementPortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Properties defined in IHasVariationPoint
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

                    // Properties defined in IDiagnosticMapping
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);

                    // Properties defined in IAbstractDoIpPortMapping
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so metadata is the same for every instance and is built
        /// lazily by the first call.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticDoIpTriggerVehicleAnnouncementPortMapping.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first; only names the base does not know reach the
            // switch.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint; // RoleKind.AggregatedElement 
                case "ProviderSoftwareClusterRef":
                    found = true;
                    // Returns the lazily created reference, so querying it by name also brings it
                    // into existence.
                    return ProviderSoftwareClusterRef; // RoleKind.AggregateAsObjRef 
                case "RequesterSoftwareClusterRef":
                    found = true;
                    return RequesterSoftwareClusterRef; // RoleKind.AggregateAsObjRef 
                case "PPortPrototypeInExecutableIref":
                    found = true;
                    return PPortPrototypeInExecutableIref; // RoleKind.AggregatedElement 
                case "ProcessRef":
                    found = true;
                    return ProcessRef; // RoleKind.AggregateAsObjRef 
                case "RPortPrototypeInExecutableIref":
                    found = true;
                    return RPortPrototypeInExecutableIref; // RoleKind.AggregatedElement 
            }
            // Unknown names report found as false with a null result, so callers must check found
            // to tell a missing property from a null value.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets the first chance; this class only handles names the base did not
            // accept.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "VariationPoint":
                    // The cast with as turns a value of the wrong type into null. For example,
                    // passing a string for "VariationPoint" clears the member and still returns
                    // true.
                    this.VariationPoint = value as IVariationPoint;
                    return true; // RoleKind.AggregatedElement
                case "ProviderSoftwareClusterRef":
                    // The three object references can only be edited in place through their
                    // getters, so setting them by name is refused with an exception instead of a
                    // false result.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDoIpTriggerVehicleAnnouncementPortMapping.ProviderSoftwareClusterRef' is readonly.");
                case "RequesterSoftwareClusterRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDoIpTriggerVehicleAnnouncementPortMapping.RequesterSoftwareClusterRef' is readonly.");
                case "PPortPrototypeInExecutableIref":
                    PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
                    return true; // RoleKind.AggregatedElement
                case "ProcessRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDoIpTriggerVehicleAnnouncementPortMapping.ProcessRef' is readonly.");
                case "RPortPrototypeInExecutableIref":
                    RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                    return true; // RoleKind.AggregatedElement
            }
            // False tells the caller that no property with this name exists on this type or its
            // base.
            return false;
        }

        #endregion

        #region Generic methods

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target first empties its own children and is flagged as deleted. This
                // happens before its own slot is located here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The three lazily created references have no branch in this method, so a null
            // argument leaves them in place.
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (PPortPrototypeInExecutableIref == objectToBeDeleted))
            {
                PPortPrototypeInExecutableIref = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (RPortPrototypeInExecutableIref == objectToBeDeleted))
            {
                RPortPrototypeInExecutableIref = null;
                return;
            }

            // Reached only when a non-null object matched none of the members checked above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Xml format

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, so their tags precede this class's tags in the
            // output.
            base.WriteElementsAsXml(xmlWriter);
            // The variation point and the two instance references are written whenever they are
            // non-null, with no further content check.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference whose TargetPath is null or empty is omitted entirely. This keeps
            // references created only by a getter read out of the file.
            if ((ProviderSoftwareClusterRef != null) && (!string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((RequesterSoftwareClusterRef != null) && (!string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((ProcessRef != null) && (!string.IsNullOrEmpty(ProcessRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                RPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes its own leading elements first, leaving the reader on the first
            // element this class may own.
            base.ReadElementsFromXml(xmlReader);
            // Each element is checked once, in the same order the writer uses. An element that
            // appears out of this order is not consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh factory object parented to this mapping replaces any existing variation
                // point before its content is read.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves one node further so the next name check looks at what follows this
                // element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // No creation step is needed because the getter supplies the reference lazily; its
                // content is read into that existing object.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // As with the variation point, a new instance reference replaces any earlier one
                // before its content is read.
                PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
                PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                // The process reference is filled in place, like the two software cluster
                // references.
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
                RPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

    }
}
