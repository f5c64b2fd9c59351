/*
 * Models one mapping element that ties a software cluster resource reference and a diagnostic
 * function identifier reference to a provider cluster reference and a requester cluster reference,
 * plus an optional variation point, on top of the identifiable base object. The four reference
 * objects are created on first read and owned by this element, so the visitor, the generic
 * property access and the XML writer can all use them without null handling, while the variation
 * point stays null until set. Generic code reaches the members by name through GetPropertyValue
 * and SetPropertyValue, guided by the cached static type descriptor. XML is written and read in
 * one fixed order: base content first, then VARIATION-POINT and the four references, and the
 * reader relies on that same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to associate a CpSoftwareClusterResource with a subfunction of a DiagnosticFunctionIdentifier. This allows for indicating that the CpSoftwareClusterResource is used to convey the execution permission associated with the mapped function identifier. [LifeCycleStatus = DRAFT!!!]
    /// </summary>
    public class CpSwClusterResourceToDiagFunctionIdMapping : AutosarIdentifiableObject, ICpSwClusterResourceToDiagFunctionIdMapping, GalroDorPackage_Element
    {
        #region Fields

        /// <summary>
        /// Optional part that stays null until assigned through the VariationPoint setter or
        /// CreateVariationPoint. The indexer, visitor, deletion and XML code all check it for null.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing fields for the four references. Each is null only until its getter first runs.
        /// After that it holds one reference object parented to this element, because nothing in
        /// this class assigns these fields again.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        private ICpSoftwareClusterResourceObjectRef _cpSoftwareClusterResourceRef;
        private IDiagnosticFunctionIdentifierObjectRef _functionIdentifierRef;

        /// <summary>
        /// Shared by all instances; the TypeDescriptor getter builds it once and then returns it
        /// unchanged.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates an element with no parent and no short name; the base class handles
        /// construction.
        /// </summary>
        public CpSwClusterResourceToDiagFunctionIdMapping()
        {
        }

        /// <summary>
        /// Hands the parent to the base constructor; none of this class's own fields are set here.
        /// </summary>
        public CpSwClusterResourceToDiagFunctionIdMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hands the short name to the base constructor; the references are still created lazily on
        /// first read.
        /// </summary>
        public CpSwClusterResourceToDiagFunctionIdMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IAutosarCpSwClusterResourceToDiagFunctionIdMapping Members

        /// <summary>
        /// Unlike the four reference properties, this one is writable and may be null.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // A null value just clears the field, while a non-null one gets this element as
                // its ParentElement. The variation point held before keeps its own ParentElement
                // unchanged.
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null: the first read creates an empty reference parented to this element
        /// and stores it. Merely reading the property, as the visitor, GetPropertyValue and XML
        /// writing do, therefore brings the object into being. There is no setter; the reference is
        /// filled through the returned object, as ReadElementsFromXml does.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                if(_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _providerSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Same lazy creation as ProviderSoftwareClusterRef, but with its own separate reference
        /// object of the same type.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                if(_requesterSoftwareClusterRef == null)
                {
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _requesterSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Created on first read like the other references, and typed to point at a software
        /// cluster resource.
        /// </summary>
        public ICpSoftwareClusterResourceObjectRef CpSoftwareClusterResourceRef
        {
            get
            {
                if(_cpSoftwareClusterResourceRef == null)
                {
                    _cpSoftwareClusterResourceRef = new CpSoftwareClusterResourceObjectRef(this);
                }
                return _cpSoftwareClusterResourceRef;
            }
        }

        /// <summary>
        /// Created on first read like the other references, and typed to point at a diagnostic
        /// function identifier.
        /// </summary>
        public IDiagnosticFunctionIdentifierObjectRef FunctionIdentifierRef
        {
            get
            {
                if(_functionIdentifierRef == null)
                {
                    _functionIdentifierRef = new DiagnosticFunctionIdentifierObjectRef(this);
                }
                return _functionIdentifierRef;
            }
        }

        #endregion

        /// <summary>
        /// Looks up a referrable child by short name. It asks Desc, AdminData, Introduction,
        /// Annotations and VariationPoint in that order and returns the first non-null hit, or null
        /// when none matches. The four references are not searched. For example, if both Desc and
        /// Annotations could answer the same name, the Desc result wins.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;
                if(Desc != null)
                {
                    child = Desc[shortName];
                    if(child != null)
                    {
                        return child;
                    }
                }
                if(AdminData != null)
                {
                    child = AdminData[shortName];
                    if(child != null)
                    {
                        return child;
                    }
                }
                if(Introduction != null)
                {
                    child = Introduction[shortName];
                    if(child != null)
                    {
                        return child;
                    }
                }
                // Annotations is read without a null check, unlike the optional parts above, so it
                // is used as an always-present collection.
                child = Annotations[shortName];
                if(child != null)
                {
                    return child;
                }
                if(VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if(child != null)
                    {
                        return child;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Builds a new variation point with the V4xx factory and assigns it through the setter.
        /// Its ParentElement becomes this element, and any earlier variation point is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #region IVisitable Members
        /// <summary>
        /// Walks this element depth-first. A deleted element is skipped together with all its
        /// children. Otherwise the visitor sees this element first and then each present child in a
        /// fixed order, each tagged with its role name.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if(IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper, and each guard below compares that level with
            // MaxLevel. Example: entering at CurrentLevel 2 with MaxLevel 2 visits this element,
            // raises the level to 3 and skips every child. With MaxLevel 3, all children are
            // visited.
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // These four checks always pass because the getters never return null, so visiting
            // also creates any reference that has not been read yet.
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(ProviderSoftwareClusterRef != null)
                {
                    ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
                }
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(RequesterSoftwareClusterRef != null)
                {
                    RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
                }
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(CpSoftwareClusterResourceRef != null)
                {
                    CpSoftwareClusterResourceRef.AcceptVisitor(visitor, "CpSoftwareClusterResourceRef");
                }
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(FunctionIdentifierRef != null)
                {
                    FunctionIdentifierRef.AcceptVisitor(visitor, "FunctionIdentifierRef");
                }
            }
            // Restores the level so the caller's next sibling is visited at the same depth as this
            // element.
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeSpecialized Members

        /// <summary>
        /// Built on first access and cached in the static field; later calls return the same
        /// instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CpSwClusterResourceToDiagFunctionIdMapping));
                    _typeDescriptor.XsdName = "CP-SW-CLUSTER-RESOURCE-TO-DIAG-FUNCTION-ID-MAPPING";
                    _typeDescriptor.QualifiedName = "CpSwClusterResourceToDiagFunctionIdMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to associate a CpSoftwareClusterResource with a subfunction of a DiagnosticFunctionIdentifier. This allows for indicating that the CpSoftwareClusterResource is used to convey the execution permission associated with the mapped function identifier. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.RecommendedPackage = "CpSoftwareClusterToDiagMappings";
                    // Chains this descriptor to the identifiable base type's descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";

                    //Interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSwClusterResourceToDiagFunctionIdMappingHelper.TypeDescriptor);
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

                    //Properties
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // Like the VariationPoint entry above it, each property descriptor is reused
                    // from the interface helper that declares it rather than built here. Their
                    // order matches the order used by AcceptVisitor and the XML methods.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSwClusterResourceToDiagFunctionIdMappingHelper.TypeDescriptor.PropertyDescriptors["CpSoftwareClusterResourceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSwClusterResourceToDiagFunctionIdMappingHelper.TypeDescriptor.PropertyDescriptors["FunctionIdentifierRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Lets the base class answer first. Only if it reports not found are this class's five
        /// properties checked, by exact case-sensitive name. Reading any of the four references
        /// this way creates it if absent. An unknown name sets found to false and returns null, so
        /// callers must use found rather than a null result to tell a missing property from an
        /// unset one.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }

            //Read only and initialized associations
            if(propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if(propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                return ProviderSoftwareClusterRef;
            }
            if(propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }
            if(propertyName == "CpSoftwareClusterResourceRef")
            {
                found = true;
                return CpSoftwareClusterResourceRef;
            }
            if(propertyName == "FunctionIdentifierRef")
            {
                found = true;
                return FunctionIdentifierRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled and false when no level knows it. The base class
        /// gets the first chance.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            //Try forwarding to the realized interfaces in a flat manner (in alphabetical order)
            if(propertyName == "VariationPoint")
            {
                // The cast uses as, so a value of any other type clears the variation point and
                // still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            //Try association ends first, that are implicit defined by _roles of a realized relation (in alphabetical order)
            if(propertyName == "ProviderSoftwareClusterRef")
            {
                // The references have no setters, so assigning one by name throws. Callers change
                // them through the object that GetPropertyValue returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterResourceToDiagFunctionIdMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            if(propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterResourceToDiagFunctionIdMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            if(propertyName == "CpSoftwareClusterResourceRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterResourceToDiagFunctionIdMapping.CpSoftwareClusterResourceRef' is readonly.");
            }
            if(propertyName == "FunctionIdentifierRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSwClusterResourceToDiagFunctionIdMapping.FunctionIdentifierRef' is readonly.");
            }

            // An unknown name leaves the element unchanged.
            return false;
        }

        /// <summary>
        /// Support of deletion of the given object if it is member of the given parent.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // In case the parameter is optional the object reference is null. In
            // this case, to remove the object, simply set the associated property
            // to null.
            if(objectToBeDeleted != null)
            {
                // The object's own children are cleared and then it is flagged. This class's
                // AcceptVisitor returns early for flagged objects, and the flag is set here before
                // the owning slot is located.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Try aggregations and compositions if it is not handled by an
            // optional part
            if((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {       // shortName is optional, lower multiplicity '0'
                // A null argument deletes every child: each branch below runs for it, and only the last one returns.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }

            //Not lists or collections, or optional parts (in alphabetical order)
            if((objectToBeDeleted == null) || LongName == objectToBeDeleted)
            {
                // Single-valued optional parts are detached by setting their property to null.
                LongName = null;
                if(objectToBeDeleted != null) return;
            }
            if((objectToBeDeleted == null) || Desc == objectToBeDeleted)
            {
                Desc = null;
                if(objectToBeDeleted != null) return;
            }
            if((objectToBeDeleted == null) || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if(objectToBeDeleted != null) return;
            }
            if((objectToBeDeleted == null) || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if(objectToBeDeleted != null) return;
            }
            if((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {       // upper multiplicity is '*'
                // Annotations is a list, so removal is delegated to the collection instead of
                // nulling the property.
                Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }

            // This is the last deletable part, so the branch returns both for a match and for a
            // null argument, ending the clear-all pass.
            if((objectToBeDeleted == null) || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

            //Association ends, if multiplicity is valid and they are not handled by optional parts(in alphabetical order)
            //Cannot delete object references with lower multiplicity 1
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members

        #region Write

        /// <summary>
        /// Writes the elements (attribute and associations) of this element based on
        /// the meta-model to the given XmlWriter.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base content is written first. The element order after it must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if(VariationPoint != null)
            {
                // Each child goes in its own wrapper element in the AUTOSAR namespace, written
                // here, and the child object writes what goes inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A null test alone would always pass and would create the reference. A reference is
            // therefore written only when its TargetPath is non-empty, so an unused reference
            // produces no element.
            if(ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(CpSoftwareClusterResourceRef != null && !string.IsNullOrEmpty(CpSoftwareClusterResourceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)CpSoftwareClusterResourceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(FunctionIdentifierRef != null && !string.IsNullOrEmpty(FunctionIdentifierRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FUNCTION-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)FunctionIdentifierRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        #endregion Write

        #region Read
        /// <summary>
        /// Reads the contents of an instance of this class, which was previously
        /// written by <see cref="O:IXmlFormat.WriteAsXml"/>, from the given XmlReader.
        /// </summary> 
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The checks below inspect whatever node the base reader stops on. Each check runs
            // once and only in the written order, so an element out of this order is not read
            // here.
            base.ReadElementsFromXml(xmlReader);
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; this assignment stores the
                // same instance again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader on so the next check sees the following node.
                xmlReader.Read();
            }

            // The reference already exists through its getter, so its content is read straight
            // into it. A missing element leaves it empty, and the writer then skips it.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-RESOURCE-REF")
            {
                ((IXmlFormat)CpSoftwareClusterResourceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-IDENTIFIER-REF")
            {
                ((IXmlFormat)FunctionIdentifierRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }
}
