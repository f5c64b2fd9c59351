using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class contains a mapping of a DiagnosticEvent to the corresponding EnableConditionGroup.
    /// </summary>
    public  class DiagnosticEventToEnableConditionGroupMapping:AutosarIdentifiableObject , torneTec.DomainClasses.Autosar.V4xx.IDiagnosticMapping , torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint , torneTec.DomainClasses.Autosar.V4xx.IDiagnosticEventToEnableConditionGroupMapping
    {
        #region Attributes

        /// <summary>
        /// The variation point in which a model element is configurable during the system generation time or updatable during the ECU run time.
        /// </summary>
        private IVariationPoint _variationPoint;

        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;

        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        /// <summary>
        /// The reference to the DiagnosticEvent in this mapping.
        /// </summary>
        private IDiagnosticEventObjectRef _diagnosticEventRef;

        /// <summary>
        /// The reference to the EnableConditionGroup in this mapping.
        /// </summary>
        private IDiagnosticEnableConditionGroupObjectRef _enableConditionGroupRef;

        /// <summary>
        /// The type descriptor of this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        #region DiagnosticEventToEnableConditionGroupMapping

        /// <summary>
        /// default constructor
        /// </summary>
        public DiagnosticEventToEnableConditionGroupMapping()
        {
        }
        #endregion

        #region DiagnosticEventToEnableConditionGroupMapping
        /// <summary>
        /// Initializes a new instance of the class <see cref="DiagnosticEventToEnableConditionGroupMapping"/>.
        /// </summary>
        /// <param name="parent">
        /// The <paramref name="parent"/> parameter specifies the <see cref="IAutosarObjectBase">AUTOSAR object</see>
        /// to be set as the <see cref="IAutosarObjectBase.ParentElement">parent</see> of this DiagnosticEventToEnableConditionGroupMapping.
        /// </param>
        public DiagnosticEventToEnableConditionGroupMapping(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region DiagnosticEventToEnableConditionGroupMapping

        /// <summary>
        /// Initializes a new instance of the class <see cref="DiagnosticEventToEnableConditionGroupMapping"/>.
        /// </summary>
        /// <param name="shortName">
        /// The <see cref="IIdentifiable.ShortName"/> attribute value.
        /// </param>
        public DiagnosticEventToEnableConditionGroupMapping(string shortName) : base(shortName)
        {
        }
        #endregion

        #endregion

        #region IDiagnosticEventToEnableConditionGroupMapping Members

        #region VariationPoint

        /// <summary>
        /// The variation point in which a model element is configurable during the
        /// system generation time or updatable during the ECU run time.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Setting the value also makes this object its parent; the previous variation
                // point is simply replaced and its parent is left as it was.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion VariationPoint

        #region ProviderSoftwareClusterRef
        /// <summary>
        /// Reference to the provider SoftwareCluster of this mapping.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef

        {
            get
            {
                // The reference object is created on first read, so this getter never returns
                // null; a caller cannot tell from it whether a target was ever set, only from its
                // TargetPath.
                if (_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterObjectRef(this);
                }

                return _providerSoftwareClusterRef;
            }
        }
        #endregion

        #region RequesterSoftwareClusterRef
        /// <summary>
        /// Reference to the requester SoftwareCluster of this mapping.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef

        {
            get
            {
                if (_requesterSoftwareClusterRef == null)
                {
                    _requesterSoftwareClusterRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterObjectRef(this);
                }

                return _requesterSoftwareClusterRef;
            }
        }
        #endregion

        #region DiagnosticEventRef

        /// <summary>
        /// The reference to the DiagnosticEvent in this mapping.
        /// </summary>
        public IDiagnosticEventObjectRef DiagnosticEventRef

        {
            get
            {
                if (_diagnosticEventRef == null)
                {
                    _diagnosticEventRef = new DiagnosticEventObjectRef(this);
                }

                return _diagnosticEventRef;
            }
        }
        #endregion

        #region EnableConditionGroupRef

        /// <summary>
        /// The reference to the EnableConditionGroup in this mapping.
        /// </summary>
        public IDiagnosticEnableConditionGroupObjectRef EnableConditionGroupRef

        {
            get
            {
                if (_enableConditionGroupRef == null)
                {
                    _enableConditionGroupRef = new DiagnosticEnableConditionGroupObjectRef(this);
                }

                return _enableConditionGroupRef;
            }
        }
        #endregion

        #endregion

        #region IReferrable Members

        /// <summary>
        /// Specifies the object with a given short name in a given namespace.
        /// </summary>
        /// <remarks>
        /// This indexer allows specifying a namespace (for example a <see cref="DomainClasses.Autosar.V4xx.ArPackage">package</see>)
        /// to which the short name reference belongs and to start the search from there.
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;
                // The search checks Desc, AdminData, Introduction, Annotations and VariationPoint
                // in this order and returns the first match, so a short name present in more than
                // one of them resolves to the earliest.
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                // Annotations is read without a null check, so it is expected to always be
                // present.
                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                return null;
            }
        }
        #endregion

        #region IDiagnosticEventToEnableConditionGroupMapping Members

        #region CreateVariationPoint

        /// <summary>
        /// Create a variation point.
        /// </summary>
        /// <returns> A variation point.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion CreateVariationPoint

        #endregion

        #region IVisitable Members

        /// <summary>
        /// Enables the accessing of every object in a whole object tree.
        /// </summary>
        /// <param name="visitor">
        /// An object implementing the <see cref="IVisitor">visitor</see>
        /// interface. 
        /// </param>
        /// <param name="role">
        /// Contains the name of the property that provided access to this object.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and all of its children are skipped, so deleted parts of a tree are
            // never reported to the visitor.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered at the end, so each
            // child is visited only while the depth stays at or below MaxLevel. For example, with
            // MaxLevel 0 only this object is visited.
            visitor.CurrentLevel++;
            // all collection properties
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            // all properties
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // The reference getters create their objects on demand, so these null checks always
            // pass, and visiting reaches each reference even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
            {
                ((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
            {
                ((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticEventRef != null)
            {
                ((IAutosarObjectBase)DiagnosticEventRef).AcceptVisitor(visitor, "DiagnosticEventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EnableConditionGroupRef != null)
            {
                ((IAutosarObjectBase)EnableConditionGroupRef).AcceptVisitor(visitor, "EnableConditionGroupRef");
            }
            // This must stay balanced with the increment above, or every following sibling in the
            // tree would be visited one level too deep.
            visitor.CurrentLevel--;
        }
        #endregion

        #region TypeDescriptor

        /// <summary>
        /// Returns the type descriptor of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and then shared by all instances;
                // this lazy setup has no locking.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEventToEnableConditionGroupMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticEventToEnableConditionGroupMapping";
                    _typeDescriptor.Description = "Defines which EnableConditionGroup is applicable for a DiagnosticEvent.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // add the supported interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventToEnableConditionGroupMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helpers rather than
                    // built here, so this class uses the same names as those interfaces; the names
                    // must match the strings used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventToEnableConditionGroupMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventToEnableConditionGroupMappingHelper.TypeDescriptor.PropertyDescriptors["EnableConditionGroupRef"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion

        #region GetTypeDescriptor

        /// <summary>
        /// Returns the type descriptor of an AUTOSAR object.
        /// </summary>
        /// <returns>
        /// The type descriptor of this DiagnosticEventToEnableConditionGroupMapping.
        /// </returns>
        /// <remarks>
        /// This implementation returns the static <see cref="TypeDescriptor"/>
        /// property of this object. Overwrite this method to return different
        /// type descriptors when working with multiple AUTOSAR versions.
        /// </remarks>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region GetPropertyValue

        /// <summary>
        /// Returns the value of a certain property. Use the type descriptor or the SetPropertyValue methods to determine
        /// the property name and datatype.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to get.
        /// </param>
        /// <param name="found">
        /// Contains the value <c>true</c> if the property was found.
        /// Contains the value <c>false</c> if the property was not found.
        /// </param>
        /// <returns>
        /// The value of the property if the property was found,
        /// <c>null</c> if the property was not found.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is never handled by the branches
            // below.
            var obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }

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
            else if (propertyName == "EnableConditionGroupRef")
            {
                found = true;
                return EnableConditionGroupRef;
            }
            // Unknown names leave found false and return null, so a property whose value is null
            // can be told apart from a missing one only through found.
            found = false;
            return null;
        }
        #endregion

        #region SetPropertyValue

        /// <summary>
        /// Specifies the value of a certain property. Use the type descriptor to determine
        /// the property name and datatype.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to set.
        /// </param>
        /// <param name="value">
        /// The value to set.
        /// </param>
        /// <returns>
        /// <c>True</c> if the property was found.
        /// <c>False</c> if the property is unknown.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A name known to the base class is handled there and never reaches the checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the as cast, which
                // clears the variation point instead of raising an error.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            else
            {
                // The four reference properties can only be changed through the reference objects
                // their getters return, so trying to replace them by name throws rather than
                // returning false.
                if (propertyName == "ProviderSoftwareClusterRef")
                {
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToEnableConditionGroupMapping.ProviderSoftwareClusterRef' is readonly.");
                }
                else if (propertyName == "RequesterSoftwareClusterRef")
                {
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToEnableConditionGroupMapping.RequesterSoftwareClusterRef' is readonly.");
                }
                else if (propertyName == "DiagnosticEventRef")
                {
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToEnableConditionGroupMapping.DiagnosticEventRef' is readonly.");
                }
                else if (propertyName == "EnableConditionGroupRef")
                {
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToEnableConditionGroupMapping.EnableConditionGroupRef' is readonly.");
                }
            }
            // False is returned only for names that neither this class nor its base class knows.
            return false;
        }
        #endregion

        #region DeleteChild

        /// <summary>
        /// Deletes the child from all collection else sets the object null.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The four reference properties have no branch here, so passing one of them ends in
            // the exception below.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // The exception is reached only for a non-null object that is not a child handled
            // above; by then that object has already been marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region WriteElementsAsXml

        /// <summary>
        /// Writes the top level XML elements of this
        /// <see cref="DiagnosticEventToEnableConditionGroupMapping">DiagnosticEventToEnableConditionGroupMapping</see> object.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter class is used to write the XML data.</param>
        /// <remarks>
        /// This method is recursively called if this
        /// <see cref="DiagnosticEventToEnableConditionGroupMapping">DiagnosticEventToEnableConditionGroupMapping</see> object
        /// is part of an AUTOSAR model.
        /// This implementation writes
        /// the elements in the correct order as defined in the AUTOSAR specification.
        /// </remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // property
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // property
            if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // property
            if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // property
            if (DiagnosticEventRef != null && !string.IsNullOrEmpty(DiagnosticEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DiagnosticEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // property
            if (EnableConditionGroupRef != null && !string.IsNullOrEmpty(EnableConditionGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ENABLE-CONDITION-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)EnableConditionGroupRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        #endregion WriteElementsAsXml

        #region ReadElementsFromXml

        /// <summary>
        /// Reads the top level XML elements of this
        /// <see cref="DiagnosticEventToEnableConditionGroupMapping">DiagnosticEventToEnableConditionGroupMapping</see> object.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader">XmlReader</see> class is used to read the XML data.</param>
        /// <remarks>
        /// This method is recursively called if this
        /// <see cref="DiagnosticEventToEnableConditionGroupMapping">DiagnosticEventToEnableConditionGroupMapping</see>
        /// object is part of an AUTOSAR model.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each element is read only if the reader is currently positioned on it, so the
            // elements must appear in the order written by WriteElementsAsXml; an element out of
            // order is not read here and is left for the caller.
            base.ReadElementsFromXml(xmlReader);

            // property
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object to VariationPoint, so this
                // assignment stores the same instance a second time.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Read advances past the end of the element just consumed, so the next check sees
                // the following sibling element.
                xmlReader.Read();
            }
            // property
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                    ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
                    xmlReader.Read();
            }
            // property
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                    ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
                    xmlReader.Read();
            }
            // property
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
            {
                    ((IXmlFormat)DiagnosticEventRef).ReadFromXml(xmlReader);
                    xmlReader.Read();
            }
            // property
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-CONDITION-GROUP-REF")
            {
                    ((IXmlFormat)EnableConditionGroupRef).ReadFromXml(xmlReader);
                    xmlReader.Read();
            }
        }
        #endregion ReadElementsFromXml
    }
}
