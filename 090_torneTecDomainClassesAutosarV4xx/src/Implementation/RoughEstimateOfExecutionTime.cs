/*
 * Models one rough execution-time estimate as a node in an object tree, with reference, collection
 * and child-object members, and converts it to and from XML. Reference and collection members are
 * created by their getters on first read. Child objects are assigned directly or through the
 * Create methods, and their setters make this object the parent of any non-null value. The
 * visitor, the reflective property accessors, deletion and both XML methods each walk the same
 * member list in a fixed order, after the base class has handled the inherited members. Writing
 * and reading use one element order, and the reader depends on it because it checks for each
 * optional element only once, in sequence.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Short name fragments, long name, description, admin data, introduction and annotations are
    /// inherited members; they are used below but not declared in this class.
    /// </summary>
    public class RoughEstimateOfExecutionTime : AutosarIdentifiableObject, IRoughEstimateOfExecutionTime
    {
        /// <summary>
        /// Backing fields for the exclusive-area, executable-entity and hardware-element references
        /// and for the two collections. Their getters fill them on first access, and nothing in
        /// this class sets them back to null, so those getters never return null.
        /// </summary>
        private IExclusiveAreaObjectRef _exclusiveAreaRef;
        private IExecutableEntityObjectRef _executableEntityRef;
        /// <summary>
        /// Backing fields for the hardware configuration, software context and variation point
        /// child objects. Each stays null until assigned and can become null again through its
        /// setter, SetPropertyValue or DeleteChild.
        /// </summary>
        private IHardwareConfiguration _hardwareConfiguration;
        private IHwElementObjectRef _hwElementRef;
        private IDependencyOnArtifactObjectRefCollection _includedLibraryRefs;
        private IMemorySectionLocationCollection _memorySectionLocations;
        private ISoftwareContext _softwareContext;
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Plain text that is written only when non-null; the estimated time is a child object
        /// owned like the other settable members.
        /// </summary>
        private string _additionalInformation;
        private IMultidimensionalTime _estimatedExecutionTime;

        // constructors

        public RoughEstimateOfExecutionTime()
        {
        }

        /// <summary>
        /// Hands the owning object to the base constructor.
        /// </summary>
        public RoughEstimateOfExecutionTime(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public RoughEstimateOfExecutionTime(string shortName)
            : base(shortName)
        {
        }

        public IExclusiveAreaObjectRef ExclusiveAreaRef
        {
            get
            {
                // Created on first access instead of in the constructor, so an instance that never
                // reads this reference never allocates one.
                if (_exclusiveAreaRef == null)
                {
                    // The new reference receives this object as its owner when it is constructed.
                    _exclusiveAreaRef = new ExclusiveAreaObjectRef(this);
                }

                return _exclusiveAreaRef;
            }
        }

        public IExecutableEntityObjectRef ExecutableEntityRef
        {
            get
            {
                if (_executableEntityRef == null)
                {
                    _executableEntityRef = new ExecutableEntityObjectRef(this);
                }

                return _executableEntityRef;
            }
        }

        public IHardwareConfiguration HardwareConfiguration
        {
            get
            {
                return _hardwareConfiguration;
            }

            set
            {
                // The field is updated first, and only a non-null value is re-parented. A value
                // being replaced is not touched here, so it keeps whatever parent it had.
                _hardwareConfiguration = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IHwElementObjectRef HwElementRef
        {
            get
            {
                if (_hwElementRef == null)
                {
                    _hwElementRef = new HwElementObjectRef(this);
                }

                return _hwElementRef;
            }
        }

        public IDependencyOnArtifactObjectRefCollection IncludedLibraryRefs
        {
            get
            {
                if (_includedLibraryRefs == null)
                {
                    // Same lazy pattern for a collection. It starts empty, so a collection that is
                    // read but never filled counts zero and is skipped by the visitor and the
                    // writer.
                    _includedLibraryRefs = new DependencyOnArtifactObjectRefCollection(this);
                }

                return _includedLibraryRefs;
            }
        }

        public IMemorySectionLocationCollection MemorySectionLocations
        {
            get
            {
                if (_memorySectionLocations == null)
                {
                    _memorySectionLocations = new MemorySectionLocationCollection(this);
                }

                return _memorySectionLocations;
            }
        }

        public ISoftwareContext SoftwareContext
        {
            get
            {
                return _softwareContext;
            }

            set
            {
                // Same ownership rule as HardwareConfiguration: assigning null only empties the
                // member.
                _softwareContext = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string AdditionalInformation
        {
            get
            {
                return _additionalInformation;
            }

            set
            {
                // No ownership step is needed for a string; null means the element is left out
                // when writing.
                _additionalInformation = value;
            }
        }

        public IMultidimensionalTime EstimatedExecutionTime
        {
            get
            {
                return _estimatedExecutionTime;
            }

            set
            {
                // Same ownership rule as the other child setters, so the time object reports this
                // estimate as its parent.
                _estimatedExecutionTime = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        // indexers

        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches for the short name in a fixed order: description, admin data, introduction,
            // annotations, then the variation point. The first non-null hit is returned and null
            // means no match. Other members, such as the hardware configuration or the memory
            // section locations, are not searched.
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations is queried without a null check, unlike the optional members above
                // it.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        // create methods

        public IHardwareConfiguration CreateHardwareConfiguration()
        {
            // Any existing configuration is replaced by a fresh factory object. Assigning through
            // the property setter makes this object its parent before it is returned.
            HardwareConfiguration = V4xxMain.Factory.CreateHardwareConfiguration();
            return HardwareConfiguration;
        }

        public ISoftwareContext CreateSoftwareContext()
        {
            SoftwareContext = V4xxMain.Factory.CreateSoftwareContext();
            return SoftwareContext;
        }

        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public IMultidimensionalTime CreateEstimatedExecutionTime()
        {
            // Like the other Create methods, this discards the previous value. The XML reader
            // calls these to get an owned, empty object to fill.
            EstimatedExecutionTime = V4xxMain.Factory.CreateMultidimensionalTime();
            return this.EstimatedExecutionTime;
        }

        // visitor methods
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // An object flagged as deleted is skipped entirely, so neither it nor any of its
            // children is reported.
            if (IsDeleted) { return; }
            // The visit is pre-order: this object is reported at the current depth before any of
            // its children.
            visitor.Visit((RoughEstimateOfExecutionTime)this, role);
            // Children count as one level deeper, and each is visited only while CurrentLevel
            // stays within MaxLevel. For example, starting at CurrentLevel 0 with MaxLevel 0, this
            // object is visited, the level becomes 1, and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when they are non-empty. The role string passed to
                // each child names the member that holds it.
                if (ShortNameFragments.Count > 0) { ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null) { ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null) { ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null) { ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null) { ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0) { ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The lazy getter makes this reference non-null, so it is visited whenever the
                // depth allows, even if it has no target path (the writer skips such references).
                if (ExclusiveAreaRef != null) { ((IAutosarObjectBase)ExclusiveAreaRef).AcceptVisitor(visitor, "ExclusiveAreaRef"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ExecutableEntityRef != null) { ((IAutosarObjectBase)ExecutableEntityRef).AcceptVisitor(visitor, "ExecutableEntityRef"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (HardwareConfiguration != null) { ((IAutosarObjectBase)HardwareConfiguration).AcceptVisitor(visitor, "HardwareConfiguration"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (HwElementRef != null) { ((IAutosarObjectBase)HwElementRef).AcceptVisitor(visitor, "HwElementRef"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (IncludedLibraryRefs.Count > 0) { ((IAutosarObjectBase)IncludedLibraryRefs).AcceptVisitor(visitor, "IncludedLibraryRefs"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (MemorySectionLocations.Count > 0) { ((IAutosarObjectBase)MemorySectionLocations).AcceptVisitor(visitor, "MemorySectionLocations"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SoftwareContext != null) { ((IAutosarObjectBase)SoftwareContext).AcceptVisitor(visitor, "SoftwareContext"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) { ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint"); }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (EstimatedExecutionTime != null) { ((IAutosarObjectBase)EstimatedExecutionTime).AcceptVisitor(visitor, "EstimatedExecutionTime"); }
            }

            // Restores the depth on exit, so objects visited after this one see the level they had
            // before it.
            visitor.CurrentLevel--;
        }

        // type descriptor

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Hides the base type descriptor. This one is built on first access and then cached in the
        /// static field for every instance.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RoughEstimateOfExecutionTime));
                    _typeDescriptor.XsdName = "ROUGH-ESTIMATE-OF-EXECUTION-TIME";
                    _typeDescriptor.QualifiedName = "RoughEstimateOfExecutionTime";
                    _typeDescriptor.Description = "Provides a description of a rough estimate on the ExecutionTime.";
                    // Only members declared in this class go into the property list below; the
                    // base type's descriptor is linked here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRoughEstimateOfExecutionTimeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutionTimeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is taken by member name from the interface helper
                    // that declares it, so every name must exist as a key in that helper's
                    // descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["ExecutableEntityRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["HardwareConfiguration"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["IncludedLibraryRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["MemorySectionLocations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["SoftwareContext"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRoughEstimateOfExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["AdditionalInformation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRoughEstimateOfExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["EstimatedExecutionTime"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base resolves inherited names first; this class's names are tried only when the base
        /// reports not found.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            else if (propertyName == "ExclusiveAreaRef")
            {
                found = true;
                // Reading a lazy member through this path creates it if it did not exist yet.
                return this.ExclusiveAreaRef;
            }
            else if (propertyName == "ExecutableEntityRef")
            {
                found = true;
                return this.ExecutableEntityRef;
            }
            else if (propertyName == "HardwareConfiguration")
            {
                found = true;
                return this.HardwareConfiguration;
            }
            else if (propertyName == "HwElementRef")
            {
                found = true;
                return this.HwElementRef;
            }
            else if (propertyName == "IncludedLibraryRefs")
            {
                found = true;
                return this.IncludedLibraryRefs;
            }
            else if (propertyName == "MemorySectionLocations")
            {
                found = true;
                return this.MemorySectionLocations;
            }
            else if (propertyName == "SoftwareContext")
            {
                found = true;
                return this.SoftwareContext;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "AdditionalInformation")
            {
                found = true;
                return this.AdditionalInformation;
            }
            else if (propertyName == "EstimatedExecutionTime")
            {
                found = true;
                return this.EstimatedExecutionTime;
            }
            // An unknown name sets found to false and returns null, so callers must check found to
            // tell a missing property from one whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited names first, and a true result from it ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "ExclusiveAreaRef")
            {
                // The three reference members have no setter, so naming any of them throws instead
                // of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RoughEstimateOfExecutionTime.ExclusiveAreaRef' is readonly.");
            }
            else if (propertyName == "ExecutableEntityRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RoughEstimateOfExecutionTime.ExecutableEntityRef' is readonly.");
            }
            else if (propertyName == "HardwareConfiguration")
            {
                // The as cast turns a value of the wrong type into null, which clears the member
                // rather than failing.
                this.HardwareConfiguration = value as IHardwareConfiguration;
                return true;
            }
            else if (propertyName == "HwElementRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RoughEstimateOfExecutionTime.HwElementRef' is readonly.");
            }
            else if (propertyName == "IncludedLibraryRefs")
            {
                // The collection is emptied before copying, so the new sequence replaces the old
                // content. If value is not a sequence of the element type, the as cast gives null
                // and the foreach throws after the clear has already happened.
                IncludedLibraryRefs.Clear();
                foreach (IDependencyOnArtifactObjectRef obj in (value as System.Collections.Generic.IEnumerable<IDependencyOnArtifactObjectRef>))
                {
                    IncludedLibraryRefs.Add(obj);
                }
                return true;
            }
            else if (propertyName == "MemorySectionLocations")
            {
                MemorySectionLocations.Clear();
                foreach (IMemorySectionLocation obj in (value as System.Collections.Generic.IEnumerable<IMemorySectionLocation>))
                {
                    MemorySectionLocations.Add(obj);
                }
                return true;
            }
            else if (propertyName == "SoftwareContext")
            {
                this.SoftwareContext = value as ISoftwareContext;
                return true;
            }
            else if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "AdditionalInformation")
            {
                // A non-string value becomes null, which later suppresses the
                // ADDITIONAL-INFORMATION element.
                this.AdditionalInformation = value as String;
                return true;
            }
            else if (propertyName == "EstimatedExecutionTime")
            {
                this.EstimatedExecutionTime = value as IMultidimensionalTime;
                return true;
            }
            // False for an unknown name lets a caller tell it apart from the read-only references,
            // which throw.
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child is first emptied of its own children and flagged as deleted, and only
            // then detached here. Because this comes before the membership tests, an object that
            // matches no member is still flagged when the exception is thrown.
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
            // Single-valued members are matched by reference identity, and a match sets the member
            // to null through its setter.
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
            // The three reference members are not among the tested members, so passing one of them
            // falls through to the exception.
            if (objectToBeDeleted == null || HardwareConfiguration == objectToBeDeleted)
            {
                HardwareConfiguration = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || MemorySectionLocations.Contains(objectToBeDeleted as IMemorySectionLocation))
            {
                MemorySectionLocations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SoftwareContext == objectToBeDeleted)
            {
                SoftwareContext = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || IncludedLibraryRefs.Contains(objectToBeDeleted as IDependencyOnArtifactObjectRef))
            {
                IncludedLibraryRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This last branch always returns, which is how a null argument finishes without
            // reaching the exception.
            if (objectToBeDeleted == null || EstimatedExecutionTime == objectToBeDeleted)
            {
                EstimatedExecutionTime = null;
                return;
            }

            // Reached only for a non-null object that none of the tested members holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, and the elements below follow in the fixed
            // order that ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // A reference is written only when its target path is non-empty, so a reference that
            // was created lazily but never set produces no element.
            if (ExclusiveAreaRef != null && !String.IsNullOrEmpty(ExclusiveAreaRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ExclusiveAreaRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ExecutableEntityRef != null && !String.IsNullOrEmpty(ExecutableEntityRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ExecutableEntityRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HardwareConfiguration != null)
            {
                xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)HardwareConfiguration).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HwElementRef != null && !String.IsNullOrEmpty(HwElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)HwElementRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A collection is written as a wrapper element holding one child element per item. An
            // empty collection writes nothing, not even the wrapper.
            if (IncludedLibraryRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("INCLUDED-LIBRARY-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IDependencyOnArtifactObjectRef obj in IncludedLibraryRefs)
                {
                    xmlWriter.WriteStartElement("INCLUDED-LIBRARY-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (MemorySectionLocations.Count > 0)
            {
                xmlWriter.WriteStartElement("MEMORY-SECTION-LOCATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete MemorySectionLocation class, so an item of
                // another IMemorySectionLocation implementation throws InvalidCastException here.
                foreach (MemorySectionLocation obj in MemorySectionLocations)
                {
                    xmlWriter.WriteStartElement("MEMORY-SECTION-LOCATION", XmlFormatHelpers.ArNamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (SoftwareContext != null)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SoftwareContext).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field is tested for null rather than emptiness, so an empty string still
            // produces the element, with no text.
            if (_additionalInformation != null)
            {
                xmlWriter.WriteStartElement("ADDITIONAL-INFORMATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AdditionalInformation);
                xmlWriter.WriteEndElement();
            }

            if (EstimatedExecutionTime != null)
            {
                xmlWriter.WriteStartElement("ESTIMATED-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)EstimatedExecutionTime).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base call, each check below looks at the reader's current node once, in
            // the writer's order. An element that appears out of that order is not read by this
            // method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF")
            {
                ((IXmlFormat)ExclusiveAreaRef).ReadFromXml(xmlReader);
                // The existing lazy reference was filled in place; this extra Read moves on so the
                // next check sees the following node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REF")
            {
                ((IXmlFormat)ExecutableEntityRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-CONFIGURATION")
            {
                // The Create method already stores a fresh object through the setter, replacing
                // any previous configuration, so the member is owned by this object before it is
                // filled.
                HardwareConfiguration = CreateHardwareConfiguration();
                ((IXmlFormat)HardwareConfiguration).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
            {
                ((IXmlFormat)HwElementRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-LIBRARY-REFS")
            {
                // An empty wrapper such as <INCLUDED-LIBRARY-REFS/> has no content and no end tag,
                // so the loop is skipped and the single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Read items are appended to the existing collection without clearing it
                        // first, so reading into an object that already has items adds to them.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-LIBRARY-REF")
                        {
                            ((IXmlFormat)IncludedLibraryRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INCLUDED-LIBRARY-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node goes to the helper; the loop only makes progress if
                            // that call moves the reader or throws.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INCLUDED-LIBRARY-REFS");
                        }
                    }
                }

                // For a non-empty wrapper this moves past the end tag where the loop stopped.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-SECTION-LOCATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Mirrors the library-reference loop: AddNew supplies an empty item that
                        // is then filled from the element.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-SECTION-LOCATION")
                        {
                            ((IXmlFormat)MemorySectionLocations.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MEMORY-SECTION-LOCATIONS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MEMORY-SECTION-LOCATIONS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CONTEXT")
            {
                SoftwareContext = CreateSoftwareContext();
                ((IXmlFormat)SoftwareContext).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDITIONAL-INFORMATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDITIONAL-INFORMATION");
                    // ReadContentAsString gathers the text and stops on the closing tag, which the
                    // Read below then passes. An empty element leaves the previous value
                    // untouched.
                    AdditionalInformation = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ESTIMATED-EXECUTION-TIME")
            {
                // Same replace-then-fill pattern as the other child objects.
                EstimatedExecutionTime = CreateEstimatedExecutionTime();
                ((IXmlFormat)EstimatedExecutionTime).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
