namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// <para>Implements the AUTOSAR meta-class 'ComMethodGrant'.</para>
    /// <para>This meta-class represents the ability to grant access to a ServiceInterface.method. [LifeCycleStatus = CANDIDATE!!!]</para>
    /// </summary>
    /// <remarks>
    /// <para>Tags from the AUTOSAR specification:</para>
    /// <para>Source/BaseType: AUTOSARABLE</para>
    /// <para>Source/Class: COM-GRANT</para>
    /// </remarks>
    public class ComMethodGrant : AutosarIdentifiableObject, IComMethodGrant, GalroDorPackage_Element
    {
        #region Fields

        private IVariationPoint _variationPoint;
        private IAbstractIamRemoteSubjectObjectRefCollection _remoteSubjectRefs;
        private IAdaptivePlatformServiceInstanceObjectRef _serviceInstanceRef;
        private IComMethodGrantDesignObjectRef _designRef;
        private IServiceMethodDeploymentObjectRef _serviceDeploymentRef;
        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ComMethodGrant"/> class.
        /// </summary>
        public ComMethodGrant()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComMethodGrant"/> class.
        /// </summary>
        /// <param name="parent">The parent element of the AUTOSAR model element node.</param>
        public ComMethodGrant(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComMethodGrant"/> class.
        /// </summary>
        /// <param name="shortName">The value of <see cref="IReferrable.ShortName"/>.</param>
        public ComMethodGrant(string shortName) : base(shortName)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// <para>Gets or sets the aggregated element VariationPoint.</para>
        /// </summary>
        /// <remarks>
        /// <para>Tags from the AUTOSAR specification:</para>
        /// <para>Source/BaseType: HASVARIATIONPOINT</para>
        /// <para>Source: VARIATION-POINT</para>
        /// <para>Target: VARIATION-POINT</para>
        /// <para>Kind: aggr</para>
        /// </remarks>
        /// <value>
        /// <para>Original tags from the AUTOSAR specification:</para>
        /// <para>Multiplicity = 0-1</para>
        /// </value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                // Setting null detaches the field but leaves the old variation point's
                // ParentElement unchanged. Only a non-null value is re-parented to this grant.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>Gets the aggregated element RemoteSubjectRef collection.</para>
        /// </summary>
        /// <remarks>
        /// <para>Tags from the AUTOSAR specification:</para>
        /// <para>Source/BaseType: [Not specified]</para>
        /// <para>Source: REMOTE-SUBJECT-REF</para>
        /// <para>Target: ABSTRACT-IAM-REMOTE-SUBJECT</para>
        /// <para>Kind: aggr</para>
        /// </remarks>
        public IAbstractIamRemoteSubjectObjectRefCollection RemoteSubjectRefs
        {
            // The collection is created on first read with this grant as its owner, so this getter
            // never returns null. An element read from XML with no entries still has an empty
            // collection.
            get
            {
                if ((this._remoteSubjectRefs == null))
                {
                    this._remoteSubjectRefs = new AbstractIamRemoteSubjectObjectRefCollection(this);
                }

                return this._remoteSubjectRefs;
            }
        }

        // Aggregated data model element: REMOTE-SUBJECT-REF (0..*)

        /// <summary>
        /// <para>Gets the aggregated element ServiceInstanceRef.</para>
        /// </summary>
        /// <remarks>
        /// <para>Tags from the AUTOSAR specification:</para>
        /// <para>Source/BaseType: [Not specified]</para>
        /// <para>Source: SERVICE-INSTANCE-REF</para>
        /// <para>Target: ADAPTIVE-PLATFORM-SERVICE-INSTANCE</para>
        /// <para>Kind: aggr</para>
        /// </remarks>
        /// <value>
        /// <para>Original tags from the AUTOSAR specification:</para>
        /// <para>Multiplicity = 1</para>
        /// </value>
        public IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef
        {
            get
            {
                if ((this._serviceInstanceRef == null))
                {
                    this._serviceInstanceRef = new AdaptivePlatformServiceInstanceObjectRef(this);
                }

                return this._serviceInstanceRef;
            }
        }

        // Aggregated data model element: SERVICE-INSTANCE-REF (1)

        /// <summary>
        /// <para>Gets the aggregated element DesignRef.</para>
        /// </summary>
        /// <remarks>
        /// <para>Tags from the AUTOSAR specification:</para>
        /// <para>Source/BaseType: [Not specified]</para>
        /// <para>Source: DESIGN-REF</para>
        /// <para>Target: COM-METHOD-GRANT-MAPPING</para>
        /// <para>Kind: aggr</para>
        /// </remarks>
        /// <value>
        /// <para>Original tags from the AUTOSAR specification:</para>
        /// <para>Multiplicity = 1</para>
        /// </value>
        public IComMethodGrantDesignObjectRef DesignRef
        {
            get
            {
                if ((this._designRef == null))
                {
                    this._designRef = new ComMethodGrantDesignObjectRef(this);
                }

                return this._designRef;
            }
        }

        // Aggregated data model element: DESIGN-REF (1)

        /// <summary>
        /// <para>Gets the aggregated element ServiceDeploymentRef.</para>
        /// </summary>
        /// <remarks>
        /// <para>Tags from the AUTOSAR specification:</para>
        /// <para>Source/BaseType: [Not specified]</para>
        /// <para>Source: SERVICE-DEPLOYMENT-REF</para>
        /// <para>Target: SERVICE-METHOD-DEPLOYMENT</para>
        /// <para>Kind: aggr</para>
        /// </remarks>
        /// <value>
        /// <para>Original tags from the AUTOSAR specification:</para>
        /// <para>Multiplicity = 0-1</para>
        /// </value>
        public IServiceMethodDeploymentObjectRef ServiceDeploymentRef
        {
            get
            {
                if ((this._serviceDeploymentRef == null))
                {
                    this._serviceDeploymentRef = new ServiceMethodDeploymentObjectRef(this);
                }

                return this._serviceDeploymentRef;
            }
        }

        // Aggregated data model element: SERVICE-DEPLOYMENT-REF (0..1)

        /// <summary>
        /// <para>Gets the aggregated element with the specified name.</para>
        /// </summary>
        /// <param name="shortName">This argument is interpreted as a case-sensitivity short name.</param>
        /// <value>
        /// <para>An instance that implements the <see cref="IAutosarReferrableObject"/> interface or <see langword="null"/> if there is no aggregated object with the specified name.</para>
        /// </value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookups go through the children in a fixed order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint. The first match wins, so when a short name appears
                // in more than one place the earlier aggregation hides the later ones.
                // RemoteSubjectRefs and the other references are not searched.
                IAutosarReferrableObject tempAggregation;

                // Aggregation: Desc
                if ((this.Desc != null))
                {
                    tempAggregation = ((IAutosarObject)(this.Desc))[shortName];
                    if (tempAggregation != null)
                    {
                        return tempAggregation;
                    }
                }

                // Aggregation: AdminData
                if ((this.AdminData != null))
                {
                    tempAggregation = ((IAutosarObject)(this.AdminData))[shortName];
                    if (tempAggregation != null)
                    {
                        return tempAggregation;
                    }
                }

                // Aggregation: Introduction
                if ((this.Introduction != null))
                {
                    tempAggregation = ((IAutosarObject)(this.Introduction))[shortName];
                    if (tempAggregation != null)
                    {
                        return tempAggregation;
                    }
                }

                // Aggregation: Annotations
                tempAggregation = base.Annotations[shortName];
                if (tempAggregation != null)
                {
                    return tempAggregation;
                }

                // Aggregation: VariationPoint
                if ((this.VariationPoint != null))
                {
                    tempAggregation = ((IAutosarObject)(this.VariationPoint))[shortName];
                    if (tempAggregation != null)
                    {
                        return tempAggregation;
                    }
                }

                return null;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// <para>Create and add aggregation 'VariationPoint'.</para>
        /// </summary>
        /// <returns><para>An object that implements the <see cref="IVariationPoint"/> interface.</para></returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property rather than the field is what links the new object's
            // ParentElement to this grant.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return this.VariationPoint;
        }

        /// <summary>
        /// <para>Implements the pattern 'VISITOR'.</para>
        /// <para>Invokes the Visit() method of the visitor passing itself as argument, iterates the first level of aggregated data model elements.</para>
        /// </summary>
        /// <param name="visitor"><para>The object that implements the <see cref="IVisitor"/> interface.</para></param>
        /// <param name="role"><para>The role of the destination object in the association (only set if destination object is association target).</para></param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is not visited, and neither is any of its subtree.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before any child is visited and lowered once at the end.
            // Children are visited only while CurrentLevel <= MaxLevel, so with MaxLevel 1 a visit
            // that starts at level 0 reaches the direct children but not their children.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                ((IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                ((IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                ((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                ((IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                ((IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }

            // AggregatedData:
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                ((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RemoteSubjectRefs.Count > 0))
            {
                ((IAutosarObjectBase)(this.RemoteSubjectRefs)).AcceptVisitor(visitor, "RemoteSubjectRefs");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ServiceInstanceRef != null))
            {
                ((IAutosarObjectBase)(this.ServiceInstanceRef)).AcceptVisitor(visitor, "ServiceInstanceRef");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DesignRef != null))
            {
                ((IAutosarObjectBase)(this.DesignRef)).AcceptVisitor(visitor, "DesignRef");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ServiceDeploymentRef != null))
            {
                ((IAutosarObjectBase)(this.ServiceDeploymentRef)).AcceptVisitor(visitor, "ServiceDeploymentRef");
            }

            // Undoes the increment above so that sibling traversals in the parent start from the
            // same level. A return added between the two would leave the level out of balance.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// <para>Gets an <see cref="ITypeDescriptor"/> representing the AUTOSAR meta-class 'ComMethodGrant'.</para>
        /// </summary>
        /// <value>
        /// <para>An object that implements the <see cref="ITypeDescriptor"/> interface providing meta-object access to the immutable properties of the meta-class ComMethodGrant.</para>
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily and cached for the whole process. The check and
                // the assignment are not synchronized, so two threads reading it at the same time
                // for the first time can each build their own instance.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before it is fully filled in, so a concurrent reader
                    // can see a descriptor whose lists are still incomplete.
                    _typeDescriptor = new TypeDescriptor(typeof(ComMethodGrant));

                    _typeDescriptor.XsdName = "COM-METHOD-GRANT";
                    _typeDescriptor.QualifiedName = "ComMethodGrant";
                    _typeDescriptor.Description = "This meta-class represents the ability to grant access to a ServiceInterface.method. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "Grants";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    // LifeCycleStatus based on BaseType.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComMethodGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);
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
                    // Property descriptors are taken from the interface helpers rather than
                    // declared here, so the names must match the helper entries exactly. An
                    // indexer miss would surface here the first time TypeDescriptor is read.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComGrantHelper.TypeDescriptor.PropertyDescriptors["RemoteSubjectRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComGrantHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComMethodGrantHelper.TypeDescriptor.PropertyDescriptors["DesignRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComMethodGrantHelper.TypeDescriptor.PropertyDescriptors["ServiceDeploymentRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// <para>Implements the tools internal method GetTypeDescriptor() as defined in the <see cref="IAutosarObject"/> interface.</para>
        /// </summary>
        /// <returns><para>Returns an <see cref="ITypeDescriptor"/> object containing the static data.</para></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ComMethodGrant.TypeDescriptor;
        }

        /// <summary>
        /// <para>Provides a late binding access to the properties of this meta-class.</para>
        /// </summary>
        /// <param name="propertyName"><para>The name of the property defined in the meta-model.</para></param>
        /// <param name="found"><para>This parameter will be set depending on the result of the internal search process.</para></param>
        /// <remarks>
        /// <para>If the property with the given name is found <see cref="found"/> will be set to true and the method returns the value of the property.</para>
        /// <para>If the property is not found <see cref="found"/> will be set to false.</para>
        /// <para>The current implementation searches also in all base classes of this meta-class.</para>
        /// <para>Getting an attribute property the method can also return an array type. Possible values: Boolean[], List(Of Boolean), TimeValue[], List(Of TimeValue), Integer[], List(Of Integer), Decimal[], List(Of Decimal), ENUM[], List(Of ENUM), Double[], List(Of Double), String[], List(Of String)</para>
        /// </remarks>
        /// <value>
        /// <para>The value of the requested property or <see langword="null"/> if the property can not be found.</para>
        /// </value>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;

            // Base-class properties are resolved first, so a base property with the same name as
            // one of the names below takes priority over it.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // IHasVariationPoint.VariationPoint
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            // IComGrant.RemoteSubjectRefs
            if (propertyName == "RemoteSubjectRefs")
            {
                found = true;
                // Returns the live collection, not a copy, so changes made by the caller affect
                // this grant directly.
                return RemoteSubjectRefs;
            }

            // IComGrant.ServiceInstanceRef
            if (propertyName == "ServiceInstanceRef")
            {
                found = true;
                return ServiceInstanceRef;
            }

            // IComMethodGrant.DesignRef
            if (propertyName == "DesignRef")
            {
                found = true;
                return DesignRef;
            }

            // IComMethodGrant.ServiceDeploymentRef
            if (propertyName == "ServiceDeploymentRef")
            {
                found = true;
                return ServiceDeploymentRef;
            }

            found = false;

            return null;
        }

        /// <summary>
        /// <para>Provides a late binding access to set the properties of this meta-class.</para>
        /// </summary>
        /// <param name="propertyName"><para>The name of the property defined in the meta-model.</para></param>
        /// <param name="value"><para>An object that holds the new value of the property.</para></param>
        /// <remarks>
        /// <para>This method tries to set the value of the given property and returns true if this was successful.</para>
        /// <para>The current implementation searches also in all base classes of this meta-class.</para>
        /// <para>The given value must match the property in their type.</para>
        /// <para>It is also possible to set array types</para>
        /// </remarks>
        /// <value>
        /// <para>Returns true if the value of the given property was set successfully. If the property can not be found the return value is false.</para>
        /// </value>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Try to set the property in base classes.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // IHasVariationPoint.VariationPoint
            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the "as" cast and silently
                // removes the variation point, yet the method still returns true.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            // IComGrant.RemoteSubjectRefs
            if (propertyName == "RemoteSubjectRefs")
            {
                // The collection is cleared before the cast on the next line is checked. A value
                // that is not an IEnumerable of the expected element type causes a null-reference
                // failure in the foreach, after the old entries are already gone. A null value
                // fails the same way.
                RemoteSubjectRefs.Clear();
                foreach (IAbstractIamRemoteSubjectObjectRef element in value as IEnumerable<IAbstractIamRemoteSubjectObjectRef>)
                {
                    RemoteSubjectRefs.Add(element);
                }

                return true;
            }

            // IComGrant.ServiceInstanceRef
            if (propertyName == "ServiceInstanceRef")
            {
                // Reference properties can only be changed through the reference object the getter
                // returns. A by-name set throws instead of returning false, so a caller can tell
                // "read-only" apart from "unknown name".
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComMethodGrant.ServiceInstanceRef' is readonly.");
            }

            // IComMethodGrant.DesignRef
            if (propertyName == "DesignRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComMethodGrant.DesignRef' is readonly.");
            }

            // IComMethodGrant.ServiceDeploymentRef
            if (propertyName == "ServiceDeploymentRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComMethodGrant.ServiceDeploymentRef' is readonly.");
            }

            // False means the name matched neither this class nor any base class.
            return false;
        }

        /// <summary>
        /// <para>This method deletes the aggregated element <paramref name="objectToBeDeleted"/> from parent object (recursively if not found with the first call).</para>
        /// </summary>
        /// <param name="objectToBeDeleted"><para>The object that should be removed from parent.</para></param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Try to mark the child as deleted
            if (objectToBeDeleted != null)
            {
                // Deleting with a null argument clears all of the child's own aggregations first,
                // so the whole subtree is marked deleted before the child itself is.
                objectToBeDeleted.DeleteChild(null);
                // Marking the child as deleted makes its AcceptVisitor return at once, so later
                // traversals skip it even if another holder still refers to it.
                objectToBeDeleted.IsDeleted = true;
            }

            // Try to find child in aggregation 'ShortNameFragments'.
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Try to find child in aggregation 'LongName'.
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            // Try to find child in aggregation 'Desc'.
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            // Try to find child in aggregation 'AdminData'.
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            // Try to find child in aggregation 'Introduction'.
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            // Try to find child in aggregation 'Annotations'.
            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || this.RemoteSubjectRefs.Contains(objectToBeDeleted as IAbstractIamRemoteSubjectObjectRef))
            {
                ((IAutosarObjectBase)this.RemoteSubjectRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Try to find child (recursively) in aggregation 'VariationPoint'.
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }

            // Only a non-null object found in none of the aggregations gets here; a null argument
            // runs every branch above and returns from the last one.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// <para>Writes the AUTOSAR meta-class elements.</para>
        /// </summary>
        /// <param name="xmlWriter"><para>The instance to write to.</para></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Write the elements of the base class first.
            base.WriteElementsAsXml(xmlWriter);

            // Serialize aggregated element 'VariationPoint'
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Serialize aggregated element 'RemoteSubjectRefs'
            if (this.RemoteSubjectRefs.Count > 0)
            {
                // The wrapper element is written only when there is at least one entry, so an
                // empty collection leaves no REMOTE-SUBJECT-REFS element at all.
                xmlWriter.WriteStartElement("REMOTE-SUBJECT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAbstractIamRemoteSubjectObjectRef item in this.RemoteSubjectRefs)
                {
                    xmlWriter.WriteStartElement("REMOTE-SUBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Serialize aggregated element 'ServiceInstanceRef'
            if ((this.ServiceInstanceRef != null) && (!string.IsNullOrEmpty(this.ServiceInstanceRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ServiceInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Serialize aggregated element 'DesignRef'
            if ((this.DesignRef != null) && (!string.IsNullOrEmpty(this.DesignRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DesignRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Serialize aggregated element 'ServiceDeploymentRef'
            if ((this.ServiceDeploymentRef != null) && (!string.IsNullOrEmpty(this.ServiceDeploymentRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("SERVICE-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ServiceDeploymentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// <para>Reads the AUTOSAR model elements.</para>
        /// </summary>
        /// <param name="xmlReader"><para>The instance to read from.</para></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Read the elements of the base class first.
            base.ReadElementsFromXml(xmlReader);

            // Deserialize aggregated element 'VARIATION-POINT'
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already assigns the new object to VariationPoint and sets
                // its parent, so the assignment on this line repeats the same value.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the end of the element that was just read, so the next
                // block sees the following sibling.
                xmlReader.Read();
            }

            // Deserialize aggregated element 'REMOTE-SUBJECT-REFS'
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "REMOTE-SUBJECT-REFS")))
            {
                // An empty REMOTE-SUBJECT-REFS element has no end tag to loop toward. It is
                // skipped straight to the single Read below, which moves past it.
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REMOTE-SUBJECT-REF")))
                        {
                            // AddNew creates an entry in the collection and fills it from the
                            // current node. The Read that follows moves past that entry's end tag.
                            this.RemoteSubjectRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "REMOTE-SUBJECT-REFS")))
                        {
                            break;
                        }

                        // Any node that is neither an entry nor the closing tag is passed to the
                        // shared handler. The loop only terminates if the handler moves the reader
                        // forward.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-SUBJECT-REFS");
                    }
                }

                // Moves past the closing tag, or past the self-closed empty element.
                xmlReader.Read();
            }

            // Deserialize aggregated element 'SERVICE-INSTANCE-REF'
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "SERVICE-INSTANCE-REF")))
            {
                // The getter creates the reference object on demand, so this reads into a new
                // reference owned by this grant rather than one supplied from outside.
                this.ServiceInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Deserialize aggregated element 'DESIGN-REF'
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "DESIGN-REF")))
            {
                this.DesignRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Deserialize aggregated element 'SERVICE-DEPLOYMENT-REF'
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "SERVICE-DEPLOYMENT-REF")))
            {
                this.ServiceDeploymentRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion Methods
    }
}
