namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    ///  This meta class maps a CpSoftwareCluster to a EcuInstance.
    /// </summary>
    [Serializable]
    public class CpSoftwareClusterToEcuInstanceMapping : AutosarIdentifiableObject, ICpSoftwareClusterToEcuInstanceMapping
    {
        /// <summary>
        /// The reference and cluster collection are created on first access, so they are never null
        /// once read; the machine id and variation point stay null until set.
        /// </summary>
        private IEcuInstanceObjectRef _ecuInstanceRef; private string _machineId; private ICpSoftwareClusterRefConditionalCollection _swClusters; private IVariationPoint _variationPoint; private static ITypeDescriptor _typeDescriptor;

        public CpSoftwareClusterToEcuInstanceMapping()
        : base()
        {
        }

        public CpSoftwareClusterToEcuInstanceMapping(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        public CpSoftwareClusterToEcuInstanceMapping(string shortName)
        : base(shortName)
        {
        }

        /// <summary>
        /// Gets the reference to the <see cref="CpSoftwareClusterToEcuInstanceMapping.EcuInstanceObjectRef.Target"/> object.
        /// </summary>
        /// <value>The reference to the target object.</value>
        public IEcuInstanceObjectRef EcuInstanceRef
        {
            get
            {
                if (_ecuInstanceRef == null) 
                {
                    _ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return _ecuInstanceRef;
            }
        }

        /// <summary>
        /// Gets or sets the value for the property <see cref="CpSoftwareClusterToEcuInstanceMapping.MachineId"/>.
        /// </summary>
        /// <value>The value for the property <see cref="CpSoftwareClusterToEcuInstanceMapping.MachineId"/>.
        /// </value>
        /// <remarks>
        /// Leave chars as a string because the PositiveIntegerValue has a minimum value of infinite and therefore exceeds most number ranges.
        /// </remarks>
        public string MachineId
        {
            get { return _machineId; }
            set
            {
                // An invalid value is reported to the validator but still stored, so the setter
                // never rejects input; null is passed to the check as well.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MachineId", value));
                _machineId = value;
            }
        }

        /// <summary>
        /// Gets a collection of references to <see cref="CpSoftwareClusterToEcuInstanceMapping.CpSoftwareClusterRefConditional.Target"/>  objects.
        /// </summary>
        /// <value>The collection of references to target objects.</value>
        public ICpSoftwareClusterRefConditionalCollection SwClusters
        {
            get
            {
                if (_swClusters == null) 
                {
                    _swClusters = new CpSoftwareClusterRefConditionalCollection(this);
                }
                return _swClusters;
            }
        }

        /// <summary>
        /// Gets or sets the variation point.
        /// </summary>
        /// <value>
        /// The <see cref="IVariationPoint"/> value.
        /// </value>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Setting null detaches the variation point without clearing the old value's
                // parent link.
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets a referrable object by its short name.
        /// </summary>
        /// <value>The referrable object.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup order decides which child wins when several share a short name:
                // description, admin data, introduction, annotations, clusters, then the variation
                // point; the first non-null match is returned.
                IAutosarReferrableObject rf; if (this.Desc != null) { rf = this.Desc[shortName]; if (rf != null) return rf; } if (this.AdminData != null) { rf = this.AdminData[shortName]; if (rf != null) return rf; } if (this.Introduction != null) { rf = this.Introduction[shortName]; if (rf != null) return rf; } rf = this.Annotations[shortName]; if (rf != null) return rf; rf = this.SwClusters[shortName]; if (rf != null) return rf; if (this.VariationPoint != null) { rf = this.VariationPoint[shortName]; if (rf != null) return rf; }
                return null;
            }
        }

        /// <summary>
        /// Creates a new <see cref="IVariationPoint"/> object
        /// and register it as the child of this instance.
        /// </summary>
        /// <returns>The created variation point object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced by the new one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// Main interface to implement the visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is neither visited nor descended into, so its children are skipped
            // too.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised before children and lowered after, so every child is tested
            // against MaxLevel one level deeper than this element.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            // This test always passes because the getter creates the reference, so the reference
            // is visited even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcuInstanceRef != null) ((IAutosarObjectBase)EcuInstanceRef).AcceptVisitor(visitor, "EcuInstanceRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && SwClusters.Count > 0) ((IAutosarObjectBase)SwClusters).AcceptVisitor(visitor, "SwClusters");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public static ITypeDescriptor TypeDescriptor
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
            get
            {
                // Built once on first access; the check is not synchronized, so two threads
                // entering at once may each build a descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterToEcuInstanceMapping));
                    _typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterToEcuInstanceMapping";
                    _typeDescriptor.Description = "This meta class maps a CpSoftwareCluster to a EcuInstance.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterToEcuInstanceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterToEcuInstanceMappingHelper.TypeDescriptor.PropertyDescriptors[@"EcuInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterToEcuInstanceMappingHelper.TypeDescriptor.PropertyDescriptors[@"MachineId"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterToEcuInstanceMappingHelper.TypeDescriptor.PropertyDescriptors[@"SwClusters"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this instance.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a model property.
        /// The model property is described by a <see cref="IPropertyDescriptor"/> object.
        /// </summary>
        /// <remarks>For each supported property this method must be overridden and called
        /// at the besining of the overriding method to ensure path completion,
        /// </remarks>
        public override Object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited properties are resolved there and only
            // this class's own names reach the checks below.
            object returnVal = base.GetPropertyValue(propertyName, ref found);
            if (found) return returnVal;
            if (propertyName == @"EcuInstanceRef") { found = true; return EcuInstanceRef; }
            if (propertyName == @"MachineId") { found = true; return MachineId; }
            if (propertyName == @"SwClusters") { found = true; return SwClusters; }
            if (propertyName == @"VariationPoint") { found = true; return this.VariationPoint; }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property with a given name.
        /// </summary>
        /// <remarks>The return value indicates whether the property value was sucessfully set.
        /// A return value of false may be caused by a non existing property with this name.
        /// If a property exists, it could be possible that the given value is of the wrong type, or a property is readonly.
        /// The application can find the exact reason in the trace file.</remarks>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            else if (propertyName == @"EcuInstanceRef") throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSoftwareClusterToEcuInstanceMapping.EcuInstanceRef' is readonly.");
            else if (propertyName == @"MachineId") { MachineId = value as string; return true; }
            else if (propertyName == @"SwClusters") { ((ICollection<ICpSoftwareClusterRefConditional>)SwClusters).Clear();
            for (IEnumerator<ICpSoftwareClusterRefConditional> e = (value as IEnumerable<ICpSoftwareClusterRefConditional>).GetEnumerator(); e.MoveNext();) { ICpSoftwareClusterRefConditional item = e.Current; ((ICollection<ICpSoftwareClusterRefConditional>)SwClusters).Add(item); } return true; }
            else if (propertyName == @"VariationPoint") { this.VariationPoint = value as IVariationPoint; return true; }
            return false;
        }

        /// <summary>
        /// Deletes the specified child.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Deletion first recurses with null into the child, which clears all of that child's
            // own children, and then marks it deleted before it is detached here.
            if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)) { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted) { this.LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted) { this.Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted) { this.Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation)) { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || ((ICollection<ICpSoftwareClusterRefConditional>)SwClusters).Contains(objectToBeDeleted as ICpSoftwareClusterRefConditional)) { ((IAutosarObjectBase)SwClusters).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) { this.VariationPoint = null; return; }
            // Reached only when a non-null object is not found among any child slot or collection.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
}
    
        /// <summary>
        /// If overridden in a derived type writes the elements of the XML representation.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The reference element is skipped when it has no target path, because the lazy getter
            // means the reference object itself is never null here.
            if (this.EcuInstanceRef != null && !string.IsNullOrEmpty(this.EcuInstanceRef.TargetPath)) { xmlWriter.WriteStartElement(@"ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl); this.EcuInstanceRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
            // The backing field is tested instead of the property so an unset id writes no
            // element, while an empty string still writes an empty MACHINE-ID.
            if (_machineId != null) { xmlWriter.WriteStartElement(@"MACHINE-ID", XmlFormatHelpers.ArNamespaceUrl); xmlWriter.WriteString(this.MachineId); xmlWriter.WriteEndElement(); }
            if (SwClusters.Count > 0) { xmlWriter.WriteStartElement(@"SW-CLUSTERS", XmlFormatHelpers.ArNamespaceUrl); for (IEnumerator<ICpSoftwareClusterRefConditional> e = this.SwClusters.GetEnumerator(); e.MoveNext();) { var item = (CpSoftwareClusterRefConditional)e.Current; xmlWriter.WriteStartElement(@"CP-SOFTWARE-CLUSTER-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl); item.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); } xmlWriter.WriteEndElement(); }
            if (this.VariationPoint != null) { xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl); this.VariationPoint.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
        }

        /// <summary>
        /// If overridden in a derived type reads the elements of the XML representation.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Child elements must appear in schema order: each check looks only at the current
            // node, so an element out of order is not picked up by the later checks.
            base.ReadElementsFromXml(xmlReader);
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECU-INSTANCE-REF") { this.EcuInstanceRef.ReadFromXml(xmlReader); xmlReader.Read(); }
            // An empty MACHINE-ID element leaves the property unchanged; otherwise the text node
            // is checked before its content is read, and the final Read moves past the end tag.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MACHINE-ID") { if (!xmlReader.IsEmptyElement) { xmlReader.Read(); XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MACHINE-ID"); this.MachineId = xmlReader.ReadContentAsString(); } xmlReader.Read(); }
            // Each cluster child is appended through AddNew, so reading into an instance that
            // already holds clusters adds to them rather than replacing them.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SW-CLUSTERS") { if (!xmlReader.IsEmptyElement) { xmlReader.Read(); while(true) { if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CP-SOFTWARE-CLUSTER-REF-CONDITIONAL") { this.SwClusters.AddNew().ReadFromXml(xmlReader); xmlReader.Read(); } else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"SW-CLUSTERS") break; else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"SW-CLUSTERS"); } }  xmlReader.Read(); }
            // CreateVariationPoint already assigns the property and sets its parent, so the
            // assignment here repeats that step before the content is read.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT") { this.VariationPoint = CreateVariationPoint(); this.VariationPoint.ReadFromXml(xmlReader); xmlReader.Read(); }
        }
    }
}
