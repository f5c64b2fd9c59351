/*
 * Holds one diagnostic monitor port mapping in a model: a variation point, four object references
 * created on first read, and a settable instance reference. The same members are reached in four
 * ways that must stay in step: the typed properties, the string-keyed GetPropertyValue and
 * SetPropertyValue, the AcceptVisitor walk, and the XML writer and reader. The XML writer and
 * reader share one fixed element order. Children that can be replaced get this object as
 * ParentElement when assigned, and DeleteChild detaches them again. The static TypeDescriptor
 * gathers metadata from interface helpers once and then serves it from a cache.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Inherited members (ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations)
    /// are handled before the members declared here in the indexer, the visitor and DeleteChild, so
    /// lookups and walks reach them first.
    /// </summary>
    public class DiagnosticMonitorPortMapping : AutosarIdentifiableObject, IDiagnosticMonitorPortMapping
    {
        #region Fields
        
        /// <summary>
        /// Written only through the VariationPoint setter or CreateVariationPoint, so any non-null
        /// value stored here has had its ParentElement set to this object.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// These four reference fields stay null until their property getter first runs, which
        /// creates the reference with this object as parent; no setter replaces them afterwards.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        private IDiagnosticEventObjectRef _diagnosticEventRef;
        private IProcessDesignObjectRef _processRef;
        /// <summary>
        /// Like _variationPoint, written only through its setter or the matching Create method, so
        /// a non-null value is parented to this mapping.
        /// </summary>
        private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;

        #endregion // fields


        #region Constructors

            public DiagnosticMonitorPortMapping()
            {
            }

            public DiagnosticMonitorPortMapping(IAutosarObjectBase parent)
                : base(parent)
            {
            }

            public DiagnosticMonitorPortMapping(string shortName)
                : base(shortName)
            {
            }
        #endregion //Constructors

        #region Methods

        #region IVariationPointHandling

        #region IHasVariationPoint Member

        public IVariationPoint VariationPoint
        {
            get
            { 
                return _variationPoint; 
            }
            set
            {
                _variationPoint = value;
                // Only a non-null value is re-parented; assigning null clears the field without
                // touching the previous child's ParentElement.
                if (value != null)
                    value.ParentElement = this;
            }
        } 
     #endregion

        #endregion // VariationPointHandling


        #region ProviderSoftwareClusterRefHandling

        #region IDiagnosticMapping Member

        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            { 
                // Creating on first read means this getter never returns null, so callers can use
                // the reference without a null check.
                if (_providerSoftwareClusterRef == null)
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                return _providerSoftwareClusterRef;
            }
        } 
        #endregion
        #endregion // ProviderSoftwareClusterRefHandling


        #region RequesterSoftwareClusterRefHandling

        #region IDiagnosticMapping Member

        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            { 
                if (_requesterSoftwareClusterRef == null)
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                return _requesterSoftwareClusterRef;
            }
        } 
        #endregion
        #endregion // RequesterSoftwareClusterRefHandling


        #region DiagnosticEventRefHandling

        #region IDiagnosticMonitorPortMapping Member

        public IDiagnosticEventObjectRef DiagnosticEventRef
        {
            get
            { 
                // Same create-on-first-read pattern as the cluster references; the new object is
                // given this mapping as its parent.
                if (_diagnosticEventRef == null)
                    _diagnosticEventRef = new DiagnosticEventObjectRef(this);
                return _diagnosticEventRef;
            }
        } 
        #endregion
        #endregion // DiagnosticEventRefHandling


        #region ProcessRefHandling

        #region IDiagnosticMonitorPortMapping Member

        public IProcessDesignObjectRef ProcessRef
        {
            get
            { 
                if (_processRef == null)
                    _processRef = new ProcessDesignObjectRef(this);
                return _processRef;
            }
        } 
        #endregion
        #endregion // ProcessRefHandling


        #region RPortPrototypeInExecutableIrefHandling

        #region IDiagnosticMonitorPortMapping Member

        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get
            { 
                return _rPortPrototypeInExecutableIref; 
            }
            set
            {
                _rPortPrototypeInExecutableIref = value;
                // As with VariationPoint, null is stored without resetting the old child's parent.
                if (value != null)
                    value.ParentElement = this;
            }
        } 
        #endregion
        #endregion // RPortPrototypeInExecutableIrefHandling


        #region IAutosarObject Members

        /// <summary>
        /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and then
        /// VariationPoint in turn; the first non-null hit wins, so a name found in both Desc and
        /// Annotations resolves to the Desc match. The references, LongName and ShortNameFragments
        /// are not searched, and null means nothing matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;

                if (Desc != null)
                {
                    foundObject = ((IAutosarObject) Desc)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                if (AdminData != null)
                {
                    foundObject = ((IAutosarObject) AdminData)[shortName];
                    if (foundObject != null) 
                        return foundObject;
                }

                if (Introduction != null)
                {
                    foundObject = ((IAutosarObject)Introduction)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                // Annotations is indexed without a null check, just as AcceptVisitor and
                // DeleteChild use it directly, unlike the single children above.
                foundObject = Annotations[shortName];
                if (foundObject != null)
                    return foundObject;

                if (VariationPoint != null)
                {
                    foundObject = ((IAutosarObject)VariationPoint)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                return null;
            }
        }



        #endregion

        #region IFactory Members

        /// <summary>
        /// Replaces any current variation point with a new one from the shared factory; the
        /// assignment goes through the setter, so the new object gets this mapping as
        /// ParentElement. ReadElementsFromXml relies on this to get a parented target before
        /// parsing.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// Same as CreateVariationPoint: any existing instance reference is replaced by a new,
        /// parented one.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return RPortPrototypeInExecutableIref;
        }


        #endregion // IFactory Members


        #region IVisitor Members

        /// <summary>
        /// Visits this node, then its children one level deeper, in the same member order as the
        /// XML output; each child is visited only while CurrentLevel stays within MaxLevel.
        /// Example: with CurrentLevel 0 on entry and MaxLevel 0, the increment makes it 1, so no
        /// child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node and its whole subtree are skipped, and the level counter is left
            // unchanged.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // The four reference getters create their objects on first read, so these null checks
            // pass and the references are visited even when no target was set; reading them here
            // also allocates them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
                ((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
                ((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticEventRef != null)
                ((IAutosarObjectBase)DiagnosticEventRef).AcceptVisitor(visitor, "DiagnosticEventRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
                ((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RPortPrototypeInExecutableIref != null)
                ((IAutosarObjectBase)RPortPrototypeInExecutableIref).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");

            // Restores the level so the caller's next sibling is checked against the same depth as
            // this node was.
            visitor.CurrentLevel--;
        }


        #endregion // IVisitor Members


        #region ITypeDescription Members

        /// <summary>
        /// Built on first access by TypeDescriptor and then shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Filled once. The realized interfaces are listed explicitly, and each property
                // descriptor is taken by name from the helper of the interface that declares it,
                // so these string keys must match the names used in those helpers.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticMonitorPortMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-MONITOR-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticMonitorPortMapping";
                    _typeDescriptor.Description = "Defines to which SWC service port the Diagnostic Monitor is mapped.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortMappings";

                    // Only the six properties declared in this class are added below; inherited
                    // ones are left to the linked base descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    /* Add realized interfaces. */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMonitorPortMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    /* Add properties. */
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMonitorPortMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMonitorPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMonitorPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the TypeDescriptor of this instance.
        /// </summary>
        /// <returns>The TypeDescriptor object of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }

        #endregion // ITypeDescription Members


        #region IPropertyAccess

        #region GetPropertyValue Methods
            /// <summary>
            /// The base class is asked first, so an inherited property name is answered there and
            /// never reaches the checks below; found is set on every path. Reading a reference
            /// property through here creates it, just as the typed getter does.
            /// </summary>
            public override object GetPropertyValue(string propertyName, ref bool found)
            {
                object obj = null;

                obj = base.GetPropertyValue(propertyName, ref found);
                if (found)
                    return obj;

                if (propertyName == "VariationPoint")
                {
                    found = true;
                    return VariationPoint;
                }
                else if (propertyName == "ProviderSoftwareClusterRef")
                {
                    found = true;
                    return ProviderSoftwareClusterRef;
                }
                else if (propertyName == "RequesterSoftwareClusterRef")
                {
                    found = true;
                    return RequesterSoftwareClusterRef;
                }
                else if (propertyName == "DiagnosticEventRef")
                {
                    found = true;
                    return DiagnosticEventRef;
                }
                else if (propertyName == "ProcessRef")
                {
                    found = true;
                    return ProcessRef;
                }
                else if (propertyName == "RPortPrototypeInExecutableIref")
                {
                    found = true;
                    return RPortPrototypeInExecutableIref;
                }
               
                // For an unknown name, found is false and the result is null, which lets a caller
                // tell a missing property from a known one whose value is null, as VariationPoint
                // can be.
                found = false;
                return null;
            }
        #endregion //GetPropertyValue Methods

        #region SetPropertyValue Methods
            /// <summary>
            /// Returns true when the name was handled and false when neither the base nor this
            /// class knows it. Only VariationPoint and RPortPrototypeInExecutableIref are writable;
            /// the four references throw because they are created by their getters and have no
            /// setter.
            /// </summary>
            public override bool SetPropertyValue(string propertyName, object value)
            {
                if (base.SetPropertyValue(propertyName, value))
                    return true;

                if (propertyName == "VariationPoint")
                {
                    // The as cast turns a value of another type into null, so passing, for
                    // example, a string clears the variation point instead of throwing.
                    VariationPoint = value as IVariationPoint;
                    return true;
                }
                else if (propertyName == "ProviderSoftwareClusterRef")
                {
                     throw new AutosarArgumentOutOfRangeException(
                            "Object reference property 'DiagnosticMonitorPortMapping.ProviderSoftwareClusterRef' is readonly.");
                }
                else if (propertyName == "RequesterSoftwareClusterRef")
                {
                     throw new AutosarArgumentOutOfRangeException(
                            "Object reference property 'DiagnosticMonitorPortMapping.RequesterSoftwareClusterRef' is readonly.");
                }
                else if (propertyName == "DiagnosticEventRef")
                {
                     throw new AutosarArgumentOutOfRangeException(
                            "Object reference property 'DiagnosticMonitorPortMapping.DiagnosticEventRef' is readonly.");
                }
                else if (propertyName == "ProcessRef")
                {
                     throw new AutosarArgumentOutOfRangeException(
                            "Object reference property 'DiagnosticMonitorPortMapping.ProcessRef' is readonly.");
                }
                else if (propertyName == "RPortPrototypeInExecutableIref")
                {
                    // Same as VariationPoint: the setter parents a non-null value, and a value of
                    // the wrong type becomes null.
                    RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                    return true;
                }
                return false;
            }
        #endregion

        #endregion // IPropertyAccess Members


        #region IDeletable Members

        /// <summary>
        /// Marks the given child deleted after calling its own DeleteChild with null so it clears
        /// its children, then removes it from the matching member of this mapping.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument makes every branch true, so every branch runs and each child
            // receives the null.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                { ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // For a non-null argument, each branch returns once it has cleared its match, so only
            // one member is touched.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
                { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
                { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
                { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
                { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                { ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                { VariationPoint = null; if (objectToBeDeleted != null) return; }
            // This last test carries the else. With null, it clears the instance reference and
            // ends without throwing. With a non-null object, the else is reached only when no
            // earlier branch returned and this one does not match either.
            if (objectToBeDeleted == null || RPortPrototypeInExecutableIref == objectToBeDeleted)
                RPortPrototypeInExecutableIref = null;

        
            else
            {
                // Reached for a non-null object that matches none of the members checked above,
                // for example one of the four created-on-read references.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }


        #endregion // IDeletable Members


        #region IXmlFormat Members

        /// <summary>
        /// Writes child elements after the base class's elements, in the fixed order that
        /// ReadElementsFromXml expects to read back.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when its TargetPath is non-empty. The getter has created
            // the object by this point, so an unset reference yields no element rather than an
            // empty one.
            if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DiagnosticEventRef != null && !string.IsNullOrEmpty(DiagnosticEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) DiagnosticEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) ProcessRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The instance reference is written whenever it is assigned, without any content
            // check.
            if (RPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) RPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }


        /// <summary>
        /// Reads the optional child elements that follow the base ones in one forward pass. Each
        /// check runs once, so every element is taken at most once and only in the written order.
        /// An element found after one that follows it in this order is not read by these checks.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh, parented variation point replaces any existing one before its content
                // is parsed.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves past the current node so the next check looks at the following node.
                xmlReader.Read();
            }
            // The reference objects exist through their getters, so they are filled in place
            // rather than created here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat) ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat) RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
            {
                ((IXmlFormat) DiagnosticEventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ((IXmlFormat) ProcessRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // A new, parented instance reference replaces any existing one before its content
                // is parsed.
                RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
                ((IXmlFormat)RPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }


        #endregion // IXmlFormat Members

        #endregion // Methods
   }
}
