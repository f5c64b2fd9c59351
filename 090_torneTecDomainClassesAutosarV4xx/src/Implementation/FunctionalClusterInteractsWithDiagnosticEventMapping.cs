using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>This meta-class creates an association between a functional cluster and a
    /// diagnostic event that represents the diagnostic management by proxy. The
    /// purpose of this mapping is to support the reporting of production errors.</para>
    /// </summary>
    /// <remarks>
    /// recommendedPackage = FCInteractions
    /// </remarks>
    public class FunctionalClusterInteractsWithDiagnosticEventMapping : AutosarIdentifiableObject,
        IIdentifiable,
        IReferrable,
        IMultilanguageReferrable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        IFunctionalClusterInteractsWithDiagnosticEventMapping,
        GalroDorElement,
        IUploadablePackageElement,
        IUploadableDeploymentElement,
        IFunctionalClusterInteractsWithFunctionalClusterMapping,
        GalroDorPackage_Element
    {
        #region Fields

        private IVariationPoint _variationPoint;

        private IDiagnosticEventObjectRefCollection _diagnosticEventRefs;

        private IAdaptiveModuleInstantiationObjectRef _functionalClusterRef;

        private IPersistencyDeploymentObjectRef _persistencyDeploymentRef;

        private static ITypeDescriptor _typeDescriptor;
        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of FunctionalClusterInteractsWithDiagnosticEventMapping.
        /// </summary>
        public FunctionalClusterInteractsWithDiagnosticEventMapping()
        { }

        /// <summary>
        /// Initializes a new instance of FunctionalClusterInteractsWithDiagnosticEventMapping.
        /// </summary>
        /// <param name="parent">
        /// The parent AUTOSAR object of the object to be created.
        /// </param>
        public FunctionalClusterInteractsWithDiagnosticEventMapping(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Initializes a new instance of FunctionalClusterInteractsWithDiagnosticEventMapping.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the object to be created.
        /// </param>
        public FunctionalClusterInteractsWithDiagnosticEventMapping(string shortName)
            : base(shortName)
        { }

        #endregion // Constructors

        #region Methods of IFunctionalClusterInteractsWithDiagnosticEventMapping

        /// <summary>
        /// <para>The variation point of this element.</para>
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
                // The parent link is set only for a non-null value. Assigning null detaches the
                // slot but leaves the old child's ParentElement untouched.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>This represents a mapping of a functional cluster to a diagnostic event</para>
        /// </summary>
        public IDiagnosticEventObjectRefCollection DiagnosticEventRefs
        {
            get
            {
                // The collection is created lazily with this object as its owner. Callers always
                // get a non-null collection and can add to it without a setter.
                if (_diagnosticEventRefs == null)
                {
                    _diagnosticEventRefs = new DiagnosticEventObjectRefCollection(this);
                }

                return _diagnosticEventRefs;
            }
        }

        /// <summary>
        /// <para>This is the reference to the functional cluster that is &quot;sending&quot;
        /// the diagnostic event. A functional cluster is mapped using the role Functional
        /// Cluster.</para>
        /// </summary>
        public IAdaptiveModuleInstantiationObjectRef FunctionalClusterRef
        {
            get
            {
                // Created lazily and owned by this object. There is no setter, so the same
                // instance is kept and only its target is changed. SetPropertyValue rejects
                // replacing it for the same reason.
                if (_functionalClusterRef == null)
                {
                    _functionalClusterRef = new AdaptiveModuleInstantiationObjectRef(this);
                }

                return _functionalClusterRef;
            }
        }

        /// <summary>
        /// <para>This is a reference to the persistency deployment definition to which the
        /// diagnostic management by proxy should write its status to.</para>
        /// </summary>
        public IPersistencyDeploymentObjectRef PersistencyDeploymentRef
        {
            get
            {
                // Created lazily with this object as owner and never replaced, just like
                // FunctionalClusterRef.
                if (_persistencyDeploymentRef == null)
                {
                    _persistencyDeploymentRef = new PersistencyDeploymentObjectRef(this);
                }

                return _persistencyDeploymentRef;
            }
        }
        #endregion // Methods of IFunctionalClusterInteractsWithDiagnosticEventMapping

        #region Methods of IAutosarObject

        #region Access to child objects

        /// <summary>
        /// Gets an AUTOSAR object that is referred to by a property using its SHORT-NAME (deprecated).
        /// </summary>
        /// <param name="shortName">
        /// The SHORT-NAME of the object to be return.
        /// </param>
        /// <returns>
        /// The AUTOSAR object; null if such an object does not exist.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint. The first non-null hit wins, so a short name found
                // in an earlier child hides the same name further down. The reference properties
                // are not searched.
                IAutosarReferrableObject result;

                // Desc:

                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // AdminData:

                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Introduction:

                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations:

                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                // VariationPoint:

                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }
        #endregion // Access to child objects

        #region Creating objects

        /// <summary>
        /// Creates a child object.
        /// </summary>
        /// <returns>
        /// The created object.
        /// </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The new instance goes through the property setter so that its parent becomes this
            // object. Any earlier variation point is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion // Creating objects

        #region Accepting visitors

        /// <summary>
        /// Invokes the Visit method of the visitor for the object itself and its children.
        /// </summary>
        /// <param name="visitor">
        /// The visitor of the object.
        /// </param>
        /// <param name="role">
        /// The role of the object (for non-list properties).
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped along with its whole subtree, so nodes flagged by
            // DeleteChild are never reported to the visitor.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level goes up before the children are visited and comes back down at the end on
            // every path. This keeps CurrentLevel balanced across nested calls. Example: with
            // MaxLevel 1, this object is visited at level 0, its children at level 1, and their
            // own children are cut off.
            visitor.CurrentLevel++;
            // Past MaxLevel this node is still visited, but none of its children are.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }

                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }

                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }

                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }

                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }

                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }

                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }

                // Reading DiagnosticEventRefs here creates the empty collection on first use, so a
                // traversal can allocate it. The empty case is then filtered out by Count.
                if (this.DiagnosticEventRefs.Count > 0)
                {
                    this.DiagnosticEventRefs.AcceptVisitor(visitor, "DiagnosticEventRefs");
                }

                // The getter never returns null because it creates the reference on first access.
                // This check therefore always passes, and a reference object with no target is
                // still visited.
                if (this.FunctionalClusterRef != null)
                {
                    this.FunctionalClusterRef.AcceptVisitor(visitor, "FunctionalClusterRef");
                }

                if (this.PersistencyDeploymentRef != null)
                {
                    this.PersistencyDeploymentRef.AcceptVisitor(visitor, "PersistencyDeploymentRef");
                }
            }

            visitor.CurrentLevel--;
        }
        #endregion // Accepting visitors

        #region Meta-information

        /// <summary>
        /// The meta-information about this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in a static field shared by all instances.
                // The fill-in below runs without any lock.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FunctionalClusterInteractsWithDiagnosticEventMapping));
                    _typeDescriptor.XsdName = "FUNCTIONAL-CLUSTER-INTERACTS-WITH-DIAGNOSTIC-EVENT-MAPPING";
                    _typeDescriptor.QualifiedName = "FunctionalClusterInteractsWithDiagnosticEventMapping";
                    _typeDescriptor.Description = "This meta-class creates an association between a functional cluster and a diagnostic event that represents the diagnostic management by proxy. The purpose of this mapping is to support the reporting of production errors.";
                    _typeDescriptor.RecommendedPackage = "FCInteractions";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithDiagnosticEventMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the properties declared by this class are added here. Inherited ones
                    // are reached through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterInteractsWithDiagnosticEventMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterInteractsWithDiagnosticEventMappingHelper.TypeDescriptor.PropertyDescriptors["FunctionalClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionalClusterInteractsWithDiagnosticEventMappingHelper.TypeDescriptor.PropertyDescriptors["PersistencyDeploymentRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// The meta-information about this type.
        /// </summary>
        /// <returns>
        /// An instance of ITypeDescriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Meta-information

        #region Reading and writing AUTOSAR XML

        /// <summary>
        /// Gets the value of a property by its name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property as used in the AUTOSAR meta-model.
        /// </param>
        /// <param name="found">
        /// Set to true if the given property is found, otherwise false.
        /// </param>
        /// <returns>
        /// The value of the property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property name always takes precedence
            // over the names handled below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "DiagnosticEventRefs")
            {
                found = true;
                return this.DiagnosticEventRefs;
            }

            if (propertyName == "FunctionalClusterRef")
            {
                found = true;
                return this.FunctionalClusterRef;
            }

            if (propertyName == "PersistencyDeploymentRef")
            {
                found = true;
                return this.PersistencyDeploymentRef;
            }

            // found is reset explicitly so that callers can tell an unknown name apart from a
            // known property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property by its name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property as used in the AUTOSAR meta-model.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// True if the given property value could be set, otherwise false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled first. Only names the base class does not accept
            // fall through to the ones below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "DiagnosticEventRefs")
            {
                // The whole list is replaced, not merged. Existing entries are removed before the
                // new ones are added in enumeration order.
                this.DiagnosticEventRefs.Clear();
                foreach (var diagnosticEventRef in (value as IEnumerable<IDiagnosticEventObjectRef>))
                {
                    this.DiagnosticEventRefs.Add(diagnosticEventRef);
                }

                return true;
            }

            if (propertyName == "FunctionalClusterRef")
            {
                // Reference properties are changed through their target, never by replacing the
                // reference object. This throws rather than returning false, so callers can tell a
                // read-only name from an unknown one.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FunctionalClusterInteractsWithDiagnosticEventMapping.FunctionalClusterRef' is readonly.");
            }

            if (propertyName == "PersistencyDeploymentRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FunctionalClusterInteractsWithDiagnosticEventMapping.PersistencyDeploymentRef' is readonly.");
            }

            // false means the name belongs neither to this class nor to its base class.
            return false;
        }

        /// <summary>
        /// Deletes a direct child.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The direct child to be deleted.
        /// This can be null for objects of certain types
        /// (for example <see cref="torneTec.DomainClasses.Autosar.Foundation.IShortNameFragment"/>
        /// and <see cref="torneTec.DomainClasses.Autosar.Foundation.IAnnotation"/>).
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are cleared first by passing null, and only then is the
                // child flagged as deleted, so the whole subtree is marked before it is unlinked
                // from this object.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Matching goes in a fixed order and the first match returns. An object that is not a
            // direct child reaches the exception at the end.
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

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.DiagnosticEventRefs.Contains(objectToBeDeleted as IDiagnosticEventObjectRef))
            {
                this.DiagnosticEventRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            // Reached only when a non-null object matched none of the slots above. The single
            // reference properties have no branch here, so asking to delete one of them also ends here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Serializes the contained object's properties in their XML representation.
        /// </summary>
        /// <param name="xmlWriter">
        /// The <see cref="XmlWriter"/> to be used for serialization.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. Elements must come in the same order that
            // ReadElementsFromXml expects, because reading handles each element only when it is
            // the current node.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty list writes nothing, not an empty wrapper element.
            if (this.DiagnosticEventRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IDiagnosticEventObjectRef diagnosticEventRef in this.DiagnosticEventRefs)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)diagnosticEventRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // A reference without a target path is left out of the output, because the getter
            // always creates a reference object.
            if (this.FunctionalClusterRef != null && !string.IsNullOrEmpty(this.FunctionalClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FUNCTIONAL-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.FunctionalClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.PersistencyDeploymentRef != null && !string.IsNullOrEmpty(this.PersistencyDeploymentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PERSISTENCY-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.PersistencyDeploymentRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes the contained object's properties from their XML representation.
        /// </summary>
        /// <param name="xmlReader">
        /// The <see cref="XmlReader"/> to be used for deserialization.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is strictly ordered. Each block runs only if the current node is its
            // element, so elements missing from the input are skipped, while elements in a
            // different order are not picked up here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; the assignment here just
                // stores the same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves past the element just consumed so the next check sees the following
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REFS")
            {
                // An empty element such as <DIAGNOSTIC-EVENT-REFS/> has no end tag. In that case
                // only the single Read after this block is needed, and the loop must not run.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each entry is read into a fresh item appended to the collection. Entries
                        // already present are kept, so reading twice doubles the list.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
                        {
                            ((IXmlFormat)this.DiagnosticEventRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // The helper is expected to consume or advance past the stray node.
                            // Otherwise this loop would never end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-EVENT-REFS");
                        }
                    }
                }

                // Steps past the end tag, or past the empty element, so the following checks see
                // the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTIONAL-CLUSTER-REF")
            {
                ((IXmlFormat)this.FunctionalClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DEPLOYMENT-REF")
            {
                ((IXmlFormat)this.PersistencyDeploymentRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion // Reading and writing AUTOSAR XML
        #endregion // Methods of IAutosarObject
    }
}
