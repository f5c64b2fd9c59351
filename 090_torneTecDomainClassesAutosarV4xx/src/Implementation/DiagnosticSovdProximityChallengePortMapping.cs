/*
 * Models one AUTOSAR mapping element that holds an optional variation point, an optional instance
 * reference to a provided port in an executable, and three object references (provider software
 * cluster, requester software cluster and process). The variation point and the instance reference
 * are set from outside or by the Create methods, which go through the property setters so each
 * child gets this object as its parent. The three object references are instead created on first
 * read and have no setter. Name-based access runs through GetPropertyValue and SetPropertyValue,
 * with base-class properties tried first, and a static type descriptor built once describes the
 * schema name, interfaces and own properties. The XML writer and reader share one fixed element
 * order, and AcceptVisitor walks the same children under a depth limit.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This mapping class identifies the PortPrototype in the application software that handles the SOVD proximity challenge. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class DiagnosticSovdProximityChallengePortMapping : AutosarIdentifiableObject, IDiagnosticSovdProximityChallengePortMapping
    {
        #region Fields
        /// <summary>
        /// Optional child; stays null until set through the property, CreateVariationPoint or XML
        /// reading, and DeleteChild sets it back to null.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on first read of ProviderSoftwareClusterRef; this class never reassigns or
        /// clears it afterwards, so once read it stays non-null.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        /// <summary>
        /// Same lazy pattern as the provider reference: created on first read, then kept for the
        /// object's lifetime.
        /// </summary>
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        /// <summary>
        /// Optional child like the variation point; set through its property or factory method,
        /// cleared by DeleteChild.
        /// </summary>
        private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        /// <summary>
        /// Created lazily by the ProcessRef getter, like the software cluster references.
        /// </summary>
        private IProcessDesignObjectRef _processRef;
        /// <summary>
        /// Static, so every instance shares one descriptor; it is filled on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for class DiagnosticSovdProximityChallengePortMapping
        /// </summary>
        public DiagnosticSovdProximityChallengePortMapping()
        : base()
        {
        }

        /// <summary>
        /// Constructor for class DiagnosticSovdProximityChallengePortMapping
        /// </summary>
        /// <param name="parent">The parent IAutosarObjectBase object</param>
        public DiagnosticSovdProximityChallengePortMapping(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        /// <summary>
        /// Constructor for class DiagnosticSovdProximityChallengePortMapping with initial ShortName.
        /// </summary>
        /// <param name="shortName">The initial ShortName of the object</param>
        public DiagnosticSovdProximityChallengePortMapping(string shortName)
        : base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// This attribute describes which variants of the searched object are meant.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // The field is stored before ParentElement is set, so the child can reach this mapping
            // as its parent; assigning null only clears the field and leaves the old child's
            // ParentElement untouched.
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
        /// The ProviderSoftwareClusterRef is a predefined object reference to CpSoftwareClusterObjectRef.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            // Never returns null: the first read creates an empty reference owned by this object,
            // and since there is no setter, callers change the reference in place.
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
        /// The RequesterSoftwareClusterRef is a predefined object reference to CpSoftwareClusterObjectRef.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            // Same lazy creation as the provider reference; reading the property is enough to
            // bring the reference into existence.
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
        /// The instance reference to the PPortPrototype in the executable.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            get
            {
                return _pPortPrototypeInExecutableIref;
            }
            // Works like the VariationPoint setter: the new value is stored and then reparented to
            // this mapping.
            set
            {
                _pPortPrototypeInExecutableIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// The ProcessRef is a predefined object reference to ProcessDesignObjectRef.
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            // Lazily created and never null when read; the only way to change the process
            // reference is through the returned object.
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
        /// Indexer for the AUTOSAR objects.
        /// </summary>
        /// <param name="shortName">Short name of the Autosar object.</param>
        /// <returns>IAutosarReferrableObject</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order
            // and returns the first non-null hit, so a short name found in two containers resolves
            // to the earlier one; the object references and the instance reference are not
            // searched.
            get
            {
                IAutosarReferrableObject childObject;
                if (Desc != null)
                {
                    childObject = Desc[shortName];
                    if (childObject != null)
                    {
                        return childObject;
                    }
                }
                if (AdminData != null)
                {
                    childObject = AdminData[shortName];
                    if (childObject != null)
                    {
                        return childObject;
                    }
                }
                if (Introduction != null)
                {
                    childObject = Introduction[shortName];
                    if (childObject != null)
                    {
                        return childObject;
                    }
                }
                // Annotations is dereferenced here without a null check, as it is in AcceptVisitor
                // and DeleteChild, so these methods require it to be a non-null collection.
                childObject = Annotations[shortName];
                if (childObject != null)
                {
                    return childObject;
                }
                if (VariationPoint != null)
                {
                    childObject = VariationPoint[shortName];
                    if (childObject != null)
                    {
                        return childObject;
                    }
                }
                // Null signals that no child holds the given short name; callers must handle it.
                return null;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Factory method for VariationPoint.
        /// </summary>
        /// <returns>New VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property rather than the field makes this mapping the new
            // object's parent; any earlier variation point is replaced, not merged.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Factory method for PPortPrototypeInExecutableIref.
        /// </summary>
        /// <returns>New PPortPrototypeInExecutableIref.</returns>
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
            // Replaces any existing instance reference with a fresh one from the factory and
            // reparents it through the setter.
            PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return PPortPrototypeInExecutableIref;
        }
        /// <summary>
        /// The accept method of the visitor pattern.
        /// </summary>
        /// <param name="visitor">A visitor object.</param>
        /// <param name="role">The role of the visited object within its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped along with all its children, so the visitor never sees
            // them.
            if (IsDeleted == true)
            {
                return;
            }
            // This object is visited before its children, giving a pre-order walk.
            visitor.Visit<DiagnosticSovdProximityChallengePortMapping>(this, role);
            // The level is raised once for all children and lowered at the end. With MaxLevel 0,
            // this object is visited at level 0, CurrentLevel becomes 1, every check below fails
            // and no child is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading these three properties creates the references when absent, so their null
            // checks always pass and a visited mapping ends up holding all three reference
            // objects, even empty ones.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ProviderSoftwareClusterRef != null))
            {
                ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RequesterSoftwareClusterRef != null))
            {
                RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PPortPrototypeInExecutableIref != null))
            {
                PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ProcessRef != null))
            {
                ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            }
            // Restores the level so sibling objects are visited at the right depth; an exception
            // from a child visit leaves it raised.
            visitor.CurrentLevel--; 
        }
        #endregion

        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in the static field, so later calls and every instance get
                // the same descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticSovdProximityChallengePortMapping));
                    _typeDescriptor.XsdName = @"DIAGNOSTIC-SOVD-PROXIMITY-CHALLENGE-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = @"DiagnosticSovdProximityChallengePortMapping";
                    _typeDescriptor.Description = @"This mapping class identifies the PortPrototype in the application software that handles the SOVD proximity challenge. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = @"DiagnosticMappings";
                    // Linking the base descriptor lets property lookups fall back to properties
                    // inherited from the identifiable base type.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // Each realized interface descriptor is added by hand, so this list does not
                    // follow the class's declared interfaces on its own.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdProximityChallengePortMappingHelper.TypeDescriptor);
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
                    //model's own properties
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdProximityChallengePortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdProximityChallengePortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Gets the type descriptor of the instance.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so code holding a base-typed reference still gets
            // this type's description.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property. 
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">False, if the property could not be found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseGetProp;
            // The base class answers first and sets found itself, so a base property with the same
            // name would take precedence over the checks below.
            baseGetProp = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return baseGetProp;
            }
            // String == compares ordinally and case-sensitively, so a name such as
            // "variationPoint" is not matched and ends with found set to false.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                // Returns the lazily created reference, so a lookup by name also creates it if it
                // did not exist.
                return ProviderSoftwareClusterRef;
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }
            if (propertyName == "PPortPrototypeInExecutableIref")
            {
                found = true;
                return PPortPrototypeInExecutableIref;
            }
            if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }
            // Explicitly false after the base call left it false, so callers can tell a missing
            // property from a property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A true result from the base means the name belonged to an inherited property and was
            // handled there.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of the wrong type into null, so passing, say, a string
                // clears the variation point and still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                // The object reference properties have no setter; setting one by name throws, and
                // callers must edit the object returned by the getter instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdProximityChallengePortMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdProximityChallengePortMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "PPortPrototypeInExecutableIref")
            {
                // Same as-cast behaviour as VariationPoint: a wrongly typed value clears the
                // instance reference and reports success.
                PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdProximityChallengePortMapping.ProcessRef' is readonly.");
            }
            // False tells the caller that neither the base class nor this class knows the property
            // name.
            return false;
        }
        /// <summary>
        /// Recursive method to delete a child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The child element to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before unlinking a child, its own children are removed by a null call and it is
            // flagged as deleted, so later visits skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                // The collection removes the fragment itself; for a null argument it receives null
                // as well.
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
            // The as-cast yields null for an object that is not an annotation, so only annotations
            // can match this branch.
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // For a null argument this last branch returns; the three object references are not
            // among the children cleared here.
            if ((objectToBeDeleted == null) || (PPortPrototypeInExecutableIref == objectToBeDeleted))
            {
                PPortPrototypeInExecutableIref = null;
                return;
            }
            // Reached only for a non-null object that matched none of the branches above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Provides a method WriteElementsAsXml for writing all as children contained elements as XML.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first; the order below must match
            // ReadElementsFromXml, which accepts each element only at its position.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                // Every element is written in the AUTOSAR namespace, with the child writing its
                // own content between start and end tags.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Reading the property creates an empty reference, so the TargetPath check is what
            // keeps unset references out of the output.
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
            // The instance reference has no lazy creation, so a null check alone decides whether
            // it is written.
            if (PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Same rule as the cluster references: a process reference without a target path is
            // left out.
            if ((ProcessRef != null) && (!string.IsNullOrEmpty(ProcessRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Helper method to read all child elements from XML.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes the inherited elements. Each check below then reads at most one
            // element, in schema order. If PROCESS-REF came before VARIATION-POINT, the first four
            // checks would fail, PROCESS-REF would be read, and the later VARIATION-POINT would
            // not be read here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" /* ar:VARIATION-POINT */)
            {
                // CreateVariationPoint already assigns the property, so the outer assignment
                // stores the same new object a second time.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node on so the next check starts at the node after this
                // element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF" /* ar:PROVIDER-SOFTWARE-CLUSTER-REF */)
            {
                // No factory call is needed: the getter supplies the existing reference or a new
                // one, and its contents are read in place.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF" /* ar:REQUESTER-SOFTWARE-CLUSTER-REF */)
            {
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF" /* ar:P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF */)
            {
                // A fresh instance reference replaces any existing one before its content is read.
                PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
                PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF" /* ar:PROCESS-REF */)
            {
                // Like the cluster references, the lazily created process reference is filled in
                // place from the element.
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
