/*
 * Models a mapping that links a software-cluster resource to a diagnostic data element, with an
 * optional variation point and four object references. The four references are created lazily by
 * their getters and owned by this object, so they are read-only from the outside. Only the
 * variation point can be replaced. A shared type descriptor exposes the five properties by name
 * through GetPropertyValue and SetPropertyValue. The indexer, visitor traversal, child deletion
 * and XML reading and writing all walk the inherited parts first and then these members in one
 * fixed order, and the XML reader depends on that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class CpSwClusterResourceToDiagDataElemMapping : AutosarIdentifiableObject , ICpSwClusterResourceToDiagDataElemMapping
    {
        #region Fields

        /// <summary>
        /// Optional child. It is the only member here that can be replaced or cleared after
        /// construction.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing field for the lazy getter below. It stays null until the property is first read,
        /// and the same instance is then kept for the object's lifetime.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        private ICpSoftwareClusterResourceObjectRef _cpSoftwareClusterResourceRef;
        private IDiagnosticDataElementObjectRef _diagnosticDataElementRef;
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructor

        /// <summary>
        /// The three constructors only forward to the base class; no reference is created here,
        /// since the getters build each one on first use.
        /// </summary>
        public CpSwClusterResourceToDiagDataElemMapping()
        {
        }

        public CpSwClusterResourceToDiagDataElemMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public CpSwClusterResourceToDiagDataElemMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Public Properties

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Reparents the assigned point so it knows this mapping as its owner. Assigning null
            // only clears the field and leaves the previous point's ParentElement unchanged.
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            // Creating the reference on first read means callers never see null. Even a plain
            // read, such as by the visitor or serializer, leaves an empty reference attached to
            // this mapping.
            get
            {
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

        public ICpSoftwareClusterResourceObjectRef CpSoftwareClusterResourceRef
        {
            get
            {
                if (_cpSoftwareClusterResourceRef == null)
                    _cpSoftwareClusterResourceRef = new CpSoftwareClusterResourceObjectRef(this);
                return _cpSoftwareClusterResourceRef;
            }
        }

        public IDiagnosticDataElementObjectRef DiagnosticDataElementRef
        {
            get
            {
                if (_diagnosticDataElementRef == null)
                    _diagnosticDataElementRef = new DiagnosticDataElementObjectRef(this);
                return _diagnosticDataElementRef;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Resolves a short name by asking each inherited text part, then the annotations, then the
        /// variation point, and returns the first non-null hit. For example, if Desc and AdminData
        /// both hold the name, the Desc result wins. The four object references are never searched,
        /// so a name inside them yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                        return result;
                }

                // Annotations is used without a null check, unlike the members above.
                result = Annotations[shortName];
                if (result != null)
                    return result;


                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                        return result;
                }

                return null;
            }
        }

        /// <summary>
        /// Creates the point through the V4xx factory and assigns it through the property setter,
        /// so its parent is set before it is returned. Any previous point is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// Deleted elements are skipped together with their whole subtree, and the visitor is not
        /// notified.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
               // we need to skip this element
                return;
            }
            visitor.Visit(this, role);

            // The level is raised once for all children and lowered again at the end, so each
            // child is visited one level deeper than this mapping. No child is entered once
            // CurrentLevel exceeds MaxLevel, so with MaxLevel equal to this mapping's level only
            // the mapping itself is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");

            // The lazy getter makes this reference non-null, so the check always passes and the
            // reference is visited even when it has no target, and it is created if it did not
            // exist.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
                ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");

            if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
                RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");

            if (visitor.CurrentLevel <= visitor.MaxLevel && CpSoftwareClusterResourceRef != null)
                CpSoftwareClusterResourceRef.AcceptVisitor(visitor, "CpSoftwareClusterResourceRef");

            if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticDataElementRef != null)
                DiagnosticDataElementRef.AcceptVisitor(visitor, "DiagnosticDataElementRef");

            visitor.CurrentLevel--;
        }

        #endregion

        #region ITypeDescriptor

        /// <summary>
        /// Built once on first access and then returned unchanged. The property descriptors are
        /// taken by name from the helper descriptors of the interfaces that declare them, rather
        /// than being defined here. Their order is the same as in GetPropertyValue and in the XML
        /// output.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CpSwClusterResourceToDiagDataElemMapping));
                    // XML element name used for this type.
                    _typeDescriptor.XsdName = "CP-SW-CLUSTER-RESOURCE-TO-DIAG-DATA-ELEM-MAPPING";
                    _typeDescriptor.QualifiedName = "CpSwClusterResourceToDiagDataElemMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to associate a CpSoftwareClusterResource with a DiagnosticDataElement. This allows for indicating that the CpSoftwareClusterResource is used to convey the DiagnosticDataElement. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.RecommendedPackage = "CpSoftwareClusterToDiagMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";

                    // Interface descriptors this type reports as realized.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSwClusterResourceToDiagDataElemMappingHelper.TypeDescriptor);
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

                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSwClusterResourceToDiagDataElemMappingHelper.TypeDescriptor.PropertyDescriptors["CpSoftwareClusterResourceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSwClusterResourceToDiagDataElemMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticDataElementRef"]);

                }
                return _typeDescriptor;
            }

        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class gets the first chance, so inherited property names are answered there.
        /// Only when it reports not found are the five local names tried. Asking for a reference
        /// returns the lazily created instance, so the lookup itself can create it. An unknown name
        /// sets found to false and returns null.
        /// </summary>
        public override Object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;

            result = base.GetPropertyValue(propertyName, ref found);
            if (found)

                return result;

            switch (propertyName)
            {
                case "VariationPoint": found = true; return VariationPoint;
                case "ProviderSoftwareClusterRef": found = true; return ProviderSoftwareClusterRef;
                case "RequesterSoftwareClusterRef": found = true; return RequesterSoftwareClusterRef;
                case "CpSoftwareClusterResourceRef": found = true; return CpSoftwareClusterResourceRef;
                case "DiagnosticDataElementRef": found = true; return DiagnosticDataElementRef;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Returns true when the name was handled, either by the base class or here, and false for
        /// an unknown name so a caller can tell the difference.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "VariationPoint":
                    // The value is cast with as, so a value of another type clears the variation
                    // point instead of throwing.
                    VariationPoint = value as IVariationPoint;
                    break;
                case "ProviderSoftwareClusterRef":
                    // References cannot be swapped, because the mapping owns its reference
                    // objects. Callers change the target through the object returned by the getter
                    // instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterResourceToDiagDataElemMapping.ProviderSoftwareClusterRef' is readonly.");
                case "RequesterSoftwareClusterRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterResourceToDiagDataElemMapping.RequesterSoftwareClusterRef' is readonly.");
                case "CpSoftwareClusterResourceRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterResourceToDiagDataElemMapping.CpSoftwareClusterResourceRef' is readonly.");
                case "DiagnosticDataElementRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterResourceToDiagDataElemMapping.DiagnosticDataElementRef' is readonly.");
                default: return false;
            }
            return true;
        }


        /// <summary>
        /// With a specific child, that child first deletes its own children and is flagged as
        /// deleted. The matching slot is then cleared and the method returns at the first match.
        /// With null, every branch runs, so all optional parts and the variation point are cleared
        /// in turn. The four references are not listed, so passing one of them, or any unrelated
        /// object, ends in the exception at the bottom.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // The as cast yields null for objects of another type, so Contains is asked about null
            // rather than throwing on a type mismatch.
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

            // This is the last branch, so it returns for both null and a match; that return is
            // what keeps the null case from reaching the exception.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Writes the inherited elements first, then the local ones in a fixed order that
        /// ReadElementsFromXml expects when reading back.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // References with a null or empty target path are omitted, so lazily created but
            // unused references produce no XML. Reading the getter here still creates the
            // reference if it did not exist.
            if ((ProviderSoftwareClusterRef != null) && !String.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((RequesterSoftwareClusterRef != null) && !String.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((CpSoftwareClusterResourceRef != null) && !String.IsNullOrEmpty(CpSoftwareClusterResourceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                CpSoftwareClusterResourceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((DiagnosticDataElementRef != null) && !String.IsNullOrEmpty(DiagnosticDataElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                DiagnosticDataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads its local elements after the base class has consumed the inherited ones. Each
        /// element is checked exactly once, in the same order the writer emits them, and only at
        /// the reader's current node. An element that appears out of this order is therefore not
        /// read by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same new instance; any existing point is replaced before its content is read.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // After the child has read its content, this moves the reader on by one node so
                // the next check looks at the following sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF"))
            {
                // The reference is read into the instance returned by the getter, which is created
                // here if it was not already present.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF"))
            {
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-RESOURCE-REF"))
            {
                CpSoftwareClusterResourceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-DATA-ELEMENT-REF"))
            {
                DiagnosticDataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
