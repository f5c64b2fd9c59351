/*
 * Models one mapping element that ties a PPortPrototype in an executable to a service instance
 * modeled as DiagnosticSovdBulkData, with software cluster and process references. It moves that
 * element between memory, a name-based property interface, a visitor walk and XML. Two children,
 * the variation point and the port instance reference, are settable, and each gets this object as
 * parent. The four object references have no setter and are created the first time their getters
 * are read. GetPropertyValue, AcceptVisitor and WriteElementsAsXml all read through those getters,
 * so any of them creates the reference objects as a side effect. XML writing and reading handle
 * the children in one fixed element order, after the inherited content.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;
using System.Xml;
using V4xx = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="IDiagnosticSovdBulkDataPortMapping"/> interface.
    /// </summary>
    public class DiagnosticSovdBulkDataPortMapping : AutosarIdentifiableObject, IDiagnosticSovdBulkDataPortMapping
    {
        /// <summary>
        /// Optional owned child. The setter re-parents any non-null value to this object, and
        /// DeleteChild clears it.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing field for a lazily built reference. It stays null until
        /// ProviderSoftwareClusterRef is first read and is not replaced afterwards, because the
        /// property has no setter.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        /// <summary>
        /// Lazily built like the provider reference, but a separate object, so the two cluster
        /// references never share state.
        /// </summary>
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        /// <summary>
        /// Optional owned child, set through the property setter or
        /// CreatePPortPrototypeInExecutableIref. Unlike the four reference fields it can stay null,
        /// and it is then neither visited nor written to XML.
        /// </summary>
        private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        /// <summary>
        /// Lazily built on the first read of ProcessRef and never reassigned.
        /// </summary>
        private IProcessDesignObjectRef _processRef;
        /// <summary>
        /// Lazily built on the first read of ServiceInstanceRef and never reassigned.
        /// </summary>
        private IDiagnosticSovdBulkDataObjectRef _serviceInstanceRef;

        /// <summary>
        /// Standard constructor. 
        /// </summary>
        public DiagnosticSovdBulkDataPortMapping() : base()
        {
        }

        /// <summary>
        /// Constructor getting parent.
        /// </summary>
        /// <param name="parent">Parent of the DiagnosticSovdBulkDataPortMapping.</param>
        public DiagnosticSovdBulkDataPortMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor getting short name.
        /// </summary>
        /// <param name="shortName">Short name of the DiagnosticSovdBulkDataPortMapping.</param>
        public DiagnosticSovdBulkDataPortMapping(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Gets and sets the aggregated <see cref="IVariationPoint"/>. [minOccurs = 0, maxOccurs = 1]
        /// </summary>
        /// <value>The <see cref="IVariationPoint"/>.</value>
        public IVariationPoint VariationPoint
        {
            get => _variationPoint;
            set
            {
                // The field is stored first. A null value only clears it, and the previously held
                // variation point is not touched by this setter.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reference of the referrable object. [minOccurs = 1, maxOccurs = 1]
        /// </summary>
        /// <value>The ICpSoftwareClusterObjectRef object.</value>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // Created on first access with this object as parent, so the getter never returns
                // null. Callers fill the reference in place, as ReadElementsFromXml does.
                if (_providerSoftwareClusterRef == null)
                   _providerSoftwareClusterRef = new V4xx.Implementation.CpSoftwareClusterObjectRef(this);
                return _providerSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Reference of the referrable object. [minOccurs = 1, maxOccurs = 1]
        /// </summary>
        /// <value>The ICpSoftwareClusterObjectRef object.</value>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                // Same lazy creation as ProviderSoftwareClusterRef, with its own instance.
                if (_requesterSoftwareClusterRef == null)
                   _requesterSoftwareClusterRef = new V4xx.Implementation.CpSoftwareClusterObjectRef(this);
                return _requesterSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Reference to the PortPrototype, which is connected with the ServiceInstance. [minOccurs = 1, maxOccurs = 1]
        /// </summary>
        /// <value>The IPPortPrototypeInExecutableInstanceRef object.</value>
        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            get => _pPortPrototypeInExecutableIref;
            set
            {
                // Same pattern as the VariationPoint setter: store, then re-parent only a non-null
                // value.
                _pPortPrototypeInExecutableIref = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reference of the referrable object. [minOccurs = 1, maxOccurs = 1]
        /// </summary>
        /// <value>The IProcessDesignObjectRef object.</value>
        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                // Lazy creation with this object as parent, so reading the property alone is
                // enough to make the reference exist.
                if (_processRef == null)
                   _processRef = new V4xx.Implementation.ProcessDesignObjectRef(this);
                return _processRef;
            }
        }

        /// <summary>
        /// Reference of the referrable object. [minOccurs = 1, maxOccurs = 1]
        /// </summary>
        /// <value>The IDiagnosticSovdBulkDataObjectRef object.</value>
        public IDiagnosticSovdBulkDataObjectRef ServiceInstanceRef
        {
            get
            {
                // Lazy creation as for the other references. XML reading depends on this, because
                // it calls ReadFromXml on the getter result.
                if (_serviceInstanceRef == null)
                   _serviceInstanceRef = new V4xx.Implementation.DiagnosticSovdBulkDataObjectRef(this);
                return _serviceInstanceRef;
            }
        }

        /// <summary>
        /// Overrides <see cref="AutosarObject.this"/>
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the owned sub-objects in a fixed order: Desc, AdminData, Introduction,
                // Annotations, then VariationPoint. The first non-null hit wins, so a name known
                // to both Desc and VariationPoint resolves to the Desc match. The references and
                // the port instance reference are not searched.
                IAutosarReferrableObject roObject;

                if (Desc != null)
                {
                    roObject = Desc[shortName];
                    if (roObject != null)
                    {
                        return roObject;
                    }
                }

                if (AdminData != null)
                {
                    roObject = AdminData[shortName];
                    if (roObject != null)
                    {
                        return roObject;
                    }
                }

                if (Introduction != null)
                {
                    roObject = Introduction[shortName];
                    if (roObject != null)
                    {
                        return roObject;
                    }
                }

                // Annotations is the only source queried here without a null check.
                roObject = Annotations[shortName];
                if (roObject != null)
                {
                    return roObject;
                }

                if (VariationPoint != null)
                {
                    roObject = VariationPoint[shortName];
                    if (roObject != null)
                    {
                        return roObject;
                    }
                }

                // null means none of the searched sub-objects knows the short name.
                return null;
            }
        }

        /// <summary>
        /// Factory method for creating the new aggregated object. Sets the parent element of the new object to this object.
        /// </summary>
        /// <returns>The new variation point object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property runs the setter, which sets the parent. Any previous
            // variation point is replaced, not merged.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Factory method for creating an empty <see cref="PPortPrototypeInExecutableIref"/>-Object.
        /// </summary>
        /// <returns>An empty <see cref="PPortPrototypeInExecutableIref"/>-Object.</returns>
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
            // Goes through the setter like CreateVariationPoint, so the new instance is parented
            // to this object and replaces any earlier one.
            PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return PPortPrototypeInExecutableIref;
        }

        #region Accept

        /// <summary>
        /// Accepts a visitor
        /// </summary>
        /// <param name="visitor">A visitor</param>
        /// <param name="role">The role this object plays in the parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor's level
            // is left unchanged.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end, so every child is
            // visited one level deeper than this object. Example: CurrentLevel 2 and MaxLevel 2
            // become 3 > 2 after the increment, so only this object itself is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // The reference getters create their objects on demand, so these null checks always
            // pass. A full-depth visit therefore creates all four references even if nothing had
            // set them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
            {
                ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
            {
                RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && PPortPrototypeInExecutableIref != null)
            {
                PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
            {
                ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInstanceRef != null)
            {
                ServiceInstanceRef.AcceptVisitor(visitor, "ServiceInstanceRef");
            }
            // Restores the caller's level, so sibling objects visited after this one stay at the
            // right depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type Descriptor
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Getting the TypeDescriptor of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field, so all instances
                // share one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdBulkDataPortMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-BULK-DATA-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdBulkDataPortMapping"; 
                    _typeDescriptor.Description = "This mapping associates a PPortPrototype typed by a DiagnosticSovdBulkDataInterface to the corresponding SOVD service instance that is modeled as DiagnosticSovdBulkData. [LifeCycleStatus = CANDIDATE!!!]"; 
                    _typeDescriptor.RecommendedPackage = "DiagnosticMappings"; 
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdBulkDataPortMappingHelper.TypeDescriptor);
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
                    // Property descriptors are taken by name from the interface helpers rather
                    // than built here. These names have to match the keys in the helpers'
                    // descriptor sets and the cases in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdBulkDataPortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdBulkDataPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdBulkDataPortMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Getting the TypeDescriptor of this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same one.
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the property values of this object for the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property for which the value shall be returned. </param>
        /// <param name="found">True, if the property has been found.</param>
        /// <returns>The value of the property for the given name.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a base property with the same name would
            // shadow the cases below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
               return value;

            switch (propertyName)
            {
            case "VariationPoint":
               found = true;
               return VariationPoint;
            // Reading a reference property by name goes through its getter. Asking for ProcessRef,
            // for example, creates an empty reference object if none existed.
            case "ProviderSoftwareClusterRef":
               found = true;
               return ProviderSoftwareClusterRef;
            case "RequesterSoftwareClusterRef":
               found = true;
               return RequesterSoftwareClusterRef;
            case "PPortPrototypeInExecutableIref":
               found = true;
               return PPortPrototypeInExecutableIref;
            case "ProcessRef":
               found = true;
               return ProcessRef;
            case "ServiceInstanceRef":
               found = true;
               return ServiceInstanceRef;
            }
            // An unknown name sets found to false and returns null. Callers must check found, not
            // the null result, to tell a missing property from an unset one such as
            // VariationPoint.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns the property values of this object for the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property for which the value shall be set. </param>
        /// <param name="value">The new value of the given property.</param>
        /// <returns>True, if the property has been found and the property value has been set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence; only names the base rejects reach the switch.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
            case "VariationPoint":
               // The as cast turns a value of the wrong type into null. Passing a string, for
               // example, clears VariationPoint and still returns true.
               VariationPoint = value as IVariationPoint;
               return true;
            case "ProviderSoftwareClusterRef":
               // The four references can only be filled in place through their getters. Setting
               // one by name therefore throws instead of returning false.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdBulkDataPortMapping.ProviderSoftwareClusterRef' is readonly.");
            case "RequesterSoftwareClusterRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdBulkDataPortMapping.RequesterSoftwareClusterRef' is readonly.");
            case "PPortPrototypeInExecutableIref":
               PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
               return true;
            case "ProcessRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdBulkDataPortMapping.ProcessRef' is readonly.");
            case "ServiceInstanceRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdBulkDataPortMapping.ServiceInstanceRef' is readonly.");
            }
            // Returned only for names that neither the base nor this class knows.
            return false;
        }
        #endregion

        /// <summary>
        /// DeleteChild removes an object from this object. The method also sets the parent of the <paramref name="objectToBeDeleted"/> to <c>null</c>.
        /// <remarks>If <paramref name="objectToBeDeleted"/> is <c>null</c> then it deletes all sub objects.</remarks>
        /// </summary>
        /// <remarks>This member overrides <see cref="AutosarObject.DeleteChild"/>.</remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The removed object first clears its own children recursively and is flagged as
            // deleted. This happens before membership is checked, so an object that matches no
            // branch is still flagged when the exception below is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single-valued children are matched by reference identity and detached by assigning
            // null.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Clearing goes through the setter, which for null only resets the field.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // This last branch returns unconditionally, so a null argument ends here after every
            // child has been cleared.
            if (objectToBeDeleted == null || PPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                PPortPrototypeInExecutableIref = null;
                return;
            }

            // Reached only for a non-null object that matched no branch. The four lazily created
            // references have no branch, so passing one of them also ends here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// A method that writes child elements into xml stream.
        /// </summary>
        /// <param name="xmlWriter">The xml writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base content is written first, then the children in the order ReadElementsFromXml
            // checks them. Moving a block here requires the same move there.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);   
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference is written only when its TargetPath is non-empty. Because the getter
            // always creates the object, an untouched reference produces no element rather than an
            // empty one.
            if (ProviderSoftwareClusterRef is IXmlFormat xProviderSoftwareClusterRef && ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);   
                xProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (RequesterSoftwareClusterRef is IXmlFormat xRequesterSoftwareClusterRef && RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);   
                xRequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The port instance reference has no target path test; it is written whenever it is
            // set.
            if (PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);   
                ((IXmlFormat)PPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Same TargetPath rule as the cluster references, so reading ProcessRef here creates
            // it but writes nothing while it is empty.
            if (ProcessRef is IXmlFormat xProcessRef && ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);   
                xProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Last element written, matching the last check in ReadElementsFromXml.
            if (ServiceInstanceRef is IXmlFormat xServiceInstanceRef && ServiceInstanceRef != null && !string.IsNullOrEmpty(ServiceInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);   
                xServiceInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// A method that reads one child element from xml stream.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads first, and each check below then tests the node the reader stands on
            // afterwards.
            base.ReadElementsFromXml(xmlReader);
            // The checks follow the write order, and each successful read ends with
            // xmlReader.Read(). One call can therefore consume several consecutive children that
            // appear in this order. Example: PROCESS-REF followed by SERVICE-INSTANCE-REF are both
            // read in one call, but in the reverse order this call reads only
            // SERVICE-INSTANCE-REF.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point, parented to this object, replaces any existing one before
                // its content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader on from where ReadFromXml left it, so the next check tests the
                // following node.
                xmlReader.Read();
            }

            // References are filled in place through their getters, which create them if needed,
            // because there is no setter for assigning a new one.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // As with the variation point, a fresh parented instance replaces the old one
                // before its content is read.
                PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
                ((IXmlFormat)PPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
            {
                ((IXmlFormat)ServiceInstanceRef).ReadFromXml(xmlReader);
                // After this final advance the reader stands on whatever follows. It is left for
                // the caller or for a later call.
                xmlReader.Read();
            }

        }
    }
}
