/*
 * Represents one diagnostic mapping element with an optional variation point, three references
 * (provider cluster, requester cluster, data element) and a free-text data provider, and converts
 * it to and from its XML element form. The three reference objects are created on first read and
 * owned by this object, so reading them never yields null. Reflective access through
 * GetPropertyValue and SetPropertyValue, child lookup by short name, visitor traversal and
 * deletion all build on the base identifiable members and then handle this class's own members.
 * XML writing and reading follow one fixed element order: base elements first, then
 * VARIATION-POINT, PROVIDER-SOFTWARE-CLUSTER-REF, REQUESTER-SOFTWARE-CLUSTER-REF, DATA-ELEMENT-REF
 * and DATA-PROVIDER.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents the ability to define the nature of a data access for a DiagnosticDataElement in the Dem.
    /// </summary>
    public class DiagnosticDemProvidedDataMapping : AutosarIdentifiableObject, IDiagnosticDemProvidedDataMapping
    {
        #region Fields

        /// <summary>
        /// Backing field for VariationPoint; assign through the property so that the new child gets
        /// this object as its parent.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Both cluster references start as null and are filled in by their getters on first
        /// access, so code outside the getters must not assume they exist.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;

        /// <summary>
        /// Filled in on first access to DataElementRef, like the cluster references.
        /// </summary>
        private IDiagnosticDataElementObjectRef _dataElementRef;

        /// <summary>
        /// Null means the DATA-PROVIDER element is absent; an empty string is still written as an
        /// empty element.
        /// </summary>
        private string _dataProvider;

        /// <summary>
        /// Built once on first access to TypeDescriptor and then shared by every instance of this
        /// class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor of the DiagnosticDemProvidedDataMapping class.
        /// </summary>
        public DiagnosticDemProvidedDataMapping()
        {
        }

        /// <summary>
        /// Constructor of the DiagnosticDemProvidedDataMapping class.
        /// </summary>
        /// <param name="parent">The parent Autosar object.</param>
        public DiagnosticDemProvidedDataMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor of the DiagnosticDemProvidedDataMapping class.
        /// </summary>
        /// <param name="shortName">The short name of the object.</param>
        public DiagnosticDemProvidedDataMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        /// <summary>
        /// See <see cref="IHasVariationPoint"/>.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning null only clears the field; a non-null value is re-parented to this
            // object.
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// See <see cref="IDiagnosticMapping"/>.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            // Lazily creates an empty reference owned by this object, so this getter never returns
            // null; reading it for visiting or reflection therefore instantiates it.
            get
            {
                if (_providerSoftwareClusterRef == null)
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                
                return _providerSoftwareClusterRef;
            }
        }

        /// <summary>
        /// See <see cref="IDiagnosticMapping"/>.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            // Same lazy creation as ProviderSoftwareClusterRef, with its own separate reference
            // object.
            get
            {
                if (_requesterSoftwareClusterRef == null)
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);

                return _requesterSoftwareClusterRef;
            }
        }

        /// <summary>
        /// See <see cref="IDiagnosticDemProvidedDataMapping"/>.
        /// </summary>
        public IDiagnosticDataElementObjectRef DataElementRef
        {
            // Creates an empty data element reference on first read; its TargetPath stays empty
            // until something sets or reads it.
            get
            {
                if (_dataElementRef == null)
                    _dataElementRef = new DiagnosticDataElementObjectRef(this);
 
                return _dataElementRef; 
            }
        }

        /// <summary>
        /// See <see cref="IDiagnosticDemProvidedDataMapping"/>.
        /// </summary>
        public string DataProvider
        {
            get { return _dataProvider; }
            set { _dataProvider = value; }
        }

        /// <summary>
        /// Searches the base description members, then Annotations, then the variation point, and
        /// returns the first non-null hit; for example, if both Desc and VariationPoint hold an
        /// object with the requested short name, the one from Desc is returned. The three
        /// references and DataProvider are not searched, and null comes back when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                // look in Desc
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null) return result;
                }

                // look in AdminData
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null) return result;
                }

                // look in Introduction
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null) return result;
                }

                // look in Annotations
                result = Annotations[shortName];
                if (result != null) return result;

                // look in VariationPoint
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }

                return null;
            }
        }

        /// <summary>
        /// Creates an instance of a VariationPoint class and sets it to the VariationPoint property.
        /// </summary>
        /// <returns>The created VariationPoint instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter so the new variation point is parented to this
            // object; any existing variation point is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped by the visitor.
            if (IsDeleted)
                return;

            // The object itself is visited before any of its children.
            visitor.Visit(this, role);
            // Children are visited one level deeper; for example, with MaxLevel 0 this object is
            // visited, the level becomes 1, and every child check below fails.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Each child block re-checks the level against MaxLevel before visiting, and empty
                // collections are not visited at all.
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                    LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                    Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                    AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                    Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Because the reference getters create their objects on demand, these reference
                // checks always pass and every reference is visited, even one with an empty
                // target.
                if (ProviderSoftwareClusterRef != null)
                    ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RequesterSoftwareClusterRef != null)
                    RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DataElementRef != null)
                    DataElementRef.AcceptVisitor(visitor, "DataElementRef");
            }
            // Restores the level so that siblings of this object are visited at the same depth.
            visitor.CurrentLevel--;
        }

        #region ITypeDescriptor Members

        /// <summary>
        /// Gets a type descriptor instance for this type of object.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first call fills in names, base type, realized interfaces and property
                // descriptors; later calls return the cached instance unchanged.
                if (_typeDescriptor == null)
                {
                    // Initialize TypeDescriptor and static property fields
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDemProvidedDataMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPING";
                    _typeDescriptor.QualifiedName = @"DiagnosticDemProvidedDataMapping";
                    _typeDescriptor.Description = @"This represents the ability to define the nature of a data access for a DiagnosticDataElement in the Dem.";
                    _typeDescriptor.RecommendedPackage = @"DiagnosticServiceMappings";
                    // Links to the base class descriptor so that inherited metadata is reached
                    // through this chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Realized InterfaceDescriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDemProvidedDataMappingHelper.TypeDescriptor);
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

                    // Add IHasVariationPointHelper property
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // Add IDiagnosticMappingHelper properties
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    // Add IDiagnosticDemProvidedDataMappingHelper properties
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDemProvidedDataMappingHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDemProvidedDataMappingHelper.TypeDescriptor.PropertyDescriptors["DataProvider"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets a type descriptor instance for this type of object.
        /// </summary>
        /// <returns>The type descriptor of this type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instances all share the static descriptor.
            return TypeDescriptor;
        }

        /// <summary>
        /// See <see cref="AutosarObjectBase.GetPropertyValue(string, ref bool)"/>.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Get property value in inherited classes and interfaces
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propertyValue;

            // Get property value for 'VariationPoint'
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // Get property value for 'ProviderSoftwareClusterRef'
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                // Reading a reference through reflection creates it if it does not exist yet.
                return ProviderSoftwareClusterRef;
            }
            
            // Get property value for 'RequesterSoftwareClusterRef'
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }
            
            // Get property value for 'DataElementRef'
            if (propertyName == "DataElementRef")
            {
                found = true;
                return DataElementRef;
            }

            // Get property value for 'DataProvider'
            if (propertyName == "DataProvider")
            {
                found = true;
                // DataProvider may legitimately be null here while found is still true, which
                // distinguishes an unset value from an unknown name.
                return DataProvider;
            }

            // An unknown name reports found as false; for example "Foo" falls through every check
            // and returns null.
            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="AutosarObjectBase.SetPropertyValue(string, object)"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Set property value in inherited classes and interfaces
            if (base.SetPropertyValue(propertyName, value))
                return true;

            // Set property value for 'VariationPoint'
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, so such a value clears
                // the variation point and still reports success.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // Set property value for 'ProviderSoftwareClusterRef'
            if (propertyName == "ProviderSoftwareClusterRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDemProvidedDataMapping.ProviderSoftwareClusterRef' is readonly.");
            
			// Set property value for 'RequesterSoftwareClusterRef'
            if (propertyName == "RequesterSoftwareClusterRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDemProvidedDataMapping.RequesterSoftwareClusterRef' is readonly.");
            
			// Set property value for 'DataElementRef'
            if (propertyName == "DataElementRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDemProvidedDataMapping.DataElementRef' is readonly.");

            // Set property value for 'DataProvider'
            if (propertyName == "DataProvider")
            {
                // A non-string value becomes null, which removes DATA-PROVIDER from the XML
                // output.
                DataProvider = value as string;
                return true;
            }

            // False tells the caller that no property with this name exists on this class or its
            // bases.
            return false;
        }

        #endregion

        #region Child object handling

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are deleted recursively, and it is flagged as deleted,
            // before the member that holds it is located.
            if (objectToBeDeleted != null)
            {
                // Delete target child objects before deleting object itself
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument every block below runs in turn, clearing all members; with a
            // real object the first member that holds it is cleared and the method returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // With a null argument, this last block returns after clearing the variation point, so
            // the exception below is reached only for a non-null object held by none of the
            // members.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // References and DataProvider are not handled here, so passing one of the reference
            // objects ends in this exception.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region XmlFormat Members
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements must precede this class's elements, matching the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An unset reference still exists because of the lazy getter, so an empty TargetPath
            // is used to leave it out of the output.
            if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DataElementRef != null && !string.IsNullOrEmpty(DataElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                DataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Only null is omitted; an empty string yields an empty DATA-PROVIDER element.
            if (_dataProvider != null)
            {
                xmlWriter.WriteStartElement("DATA-PROVIDER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DataProvider);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base class elements must be read first because
            // XML sequence can be (Identifiables*, Referrables*)
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is recognised at most once and only in this fixed order; an
            // element in a different position is left for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same instance again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader after the child has consumed its content, so that the next
                // check sees the following element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // The getter creates the reference if needed, and the reference reads its own
                // content.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
                DataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROVIDER")
            {
                // not empty
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto the text content, which CheckTextNode then
                    // validates before it is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-PROVIDER");
                    // ReadContentAsString stops on the end tag, so the Read below moves past it;
                    // for an empty element that same Read moves past the single self-closing tag.
                    DataProvider = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
