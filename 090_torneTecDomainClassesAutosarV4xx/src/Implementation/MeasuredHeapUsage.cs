/*
 * Models a measured heap-usage entry as an AUTOSAR identifiable element. It holds three optional
 * child objects (hardware configuration, software context and variation point), a lazily created
 * hardware-element reference, and four text attributes, three of which are checked against
 * positive-integer facets. Children assigned through the setters get this object as their
 * ParentElement, and the Create methods go through those setters, so both the XML reader and
 * direct code keep the parent link. One fixed child order is shared by XML writing, XML reading,
 * visiting and deletion, and the writer and reader must stay in step because the reader only
 * accepts elements in that sequence. A lazily built static type descriptor and name-keyed
 * GetPropertyValue/SetPropertyValue expose the same properties generically, always asking the base
 * class first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The heap usage has been measured.
    /// </summary>
    public class MeasuredHeapUsage : AutosarIdentifiableObject, IMeasuredHeapUsage, IResourceConsumption_HeapUsage
    {
        /// <summary>
        /// Optional child that stays null until it is assigned or created, and is left out of the
        /// XML while null.
        /// </summary>
        private IHardwareConfiguration _hardwareConfiguration;
        /// <summary>
        /// Backing field for the lazily created reference. HwElementRef fills it on first read, so
        /// code should go through the property rather than read this field directly.
        /// </summary>
        private IHwElementObjectRef _hwElementRef;
        /// <summary>
        /// Optional child handled like the hardware configuration: it is parented on assignment and
        /// skipped in XML when null.
        /// </summary>
        private ISoftwareContext _softwareContext;

        /// <summary>
        /// Optional variation point. Besides being written to XML, it is the last place the
        /// short-name indexer searches.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// The three consumption values are kept as raw text, not numbers. Null means no value and
        /// suppresses the XML element, while an empty string still produces an empty element.
        /// </summary>
        private string _averageMemoryConsumption;
        private string _maximumMemoryConsumption;
        private string _minimumMemoryConsumption;
        /// <summary>
        /// Free text whose setter performs no validation.
        /// </summary>
        private string _testPattern;

        /// <summary>
        /// The type descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasuredHeapUsage"/> class.
        /// </summary>
        public MeasuredHeapUsage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasuredHeapUsage"/> class.
        /// </summary>
        /// <param name="parent">The parent of the <see cref="IAutosarObject"/>.</param>
        public MeasuredHeapUsage(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IMeasuredHeapUsage"/> class.
        /// </summary>
        /// <param name="shortName">The short name of the <see cref="IAutosarObject"/>.</param>
        public MeasuredHeapUsage(string shortName)
            : base(shortName)
        {
        }

        #region Association: HardwareConfiguration
        /// <summary>
        /// Gets or sets the hardware configuration.
        /// </summary>
        /// <value>The hardware configuration.</value>
        public IHardwareConfiguration HardwareConfiguration
        {
            get
            {
                return _hardwareConfiguration;
            }

            set
            {
                _hardwareConfiguration = value;
                // A non-null child gets this object as its ParentElement. Assigning null only
                // clears the field and does not reset the former child's ParentElement.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Association: HwElementRef
        /// <summary>
        /// Gets the hardware element reference.
        /// </summary>
        /// <value>The hardware element reference.</value>
        public IHwElementObjectRef HwElementRef
        {
            // Never returns null. The first read creates an empty reference parented to this
            // object and caches it, so GetPropertyValue, AcceptVisitor and WriteElementsAsXml all
            // create it as a side effect.
            get
            {
                if (_hwElementRef == null)
                {
                    _hwElementRef = new HwElementObjectRef(this);
                }

                return _hwElementRef;
            }
        }

        #endregion

        #region Association: SoftwareContext
        /// <summary>
        /// Gets or sets the software context.
        /// </summary>
        /// <value>The software context.</value>
        public ISoftwareContext SoftwareContext
        {
            get
            {
                return _softwareContext;
            }

            set
            {
                _softwareContext = value;
                // Same parenting rule as HardwareConfiguration: a non-null value is re-parented to
                // this object.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Attribute: VariationPoint
        /// <summary>
        /// Gets or sets the <see cref="IVariationPoint"/>.
        /// </summary>
        /// <value>The variation point.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                // Re-parented here as well, which matters because the short-name indexer delegates
                // its final lookup to this object.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Attribute: AverageMemoryConsumption

        /// <summary>
        /// Gets or sets the average memory consumption of a <see cref="IHeapUsage"/>.
        /// </summary>
        /// <remarks>
        /// If the value is <c>null</c>, there is no explicit value for AverageMemoryConsumption available.
        /// In this case, the value is empty.
        /// </remarks>
        /// <value>The average memory consumption.</value>
        public string AverageMemoryConsumption
        {
            get
            {
                return _averageMemoryConsumption;
            }

            set
            {
                // The check only reports. On failure, a pattern-constraint message carrying this
                // element's path and the property name is submitted to the shared validator, and
                // the value is still stored below, so a rejected string stays in the model and is
                // written back to XML.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath,
                        "AverageMemoryConsumption",
                        value,
                        null));
                }

                _averageMemoryConsumption = value;
            }
        }

        #endregion

        #region Attribute: MaximumMemoryConsumption

        /// <summary>
        /// Gets or sets the maximum memory consumption of a <see cref="IHeapUsage"/>.
        /// </summary>
        /// <remarks>
        /// If the value is <c>null</c>, there is no explicit value for MaximumMemoryConsumption available.
        /// In this case, the value is empty.
        /// </remarks>
        /// <value>The maximum memory consumption.</value>
        public string MaximumMemoryConsumption
        {
            get
            {
                return _maximumMemoryConsumption;
            }

            set
            {
                // Same report-then-store behaviour as AverageMemoryConsumption. The property name
                // passed to the message factory is what tells the three values apart in the
                // validator output.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath,
                        "MaximumMemoryConsumption",
                        value,
                        null));
                }

                _maximumMemoryConsumption = value;
            }
        }

        #endregion

        #region Attribute: MinimumMemoryConsumption

        /// <summary>
        /// Gets or sets the minimum memory consumption of a <see cref="IHeapUsage"/>.
        /// </summary>
        /// <remarks>
        /// If the value is <c>null</c>, there is no explicit value for MinimumMemoryConsumption available.
        /// In this case, the value is empty.
        /// </remarks>
        /// <value>The minimum memory consumption.</value>
        public string MinimumMemoryConsumption
        {
            get
            {
                return _minimumMemoryConsumption;
            }

            set
            {
                // The same pattern again. None of the three setters compares minimum, average and
                // maximum with one another, so an inconsistent set of values is accepted.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath,
                        "MinimumMemoryConsumption",
                        value,
                        null));
                }

                _minimumMemoryConsumption = value;
            }
        }

        #endregion

        #region Attribute: TestPattern

        /// <summary>
        /// Gets or sets the test pattern.
        /// </summary>
        /// <value>The test pattern.</value>
        public string TestPattern
        {
            get
            {
                return _testPattern;
            }

            set
            {
                // No facet check, unlike the three consumption values; any string, including null,
                // is stored.
                _testPattern = value;
            }
        }

        #endregion

        /// <summary>
        /// Gets the <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject"/> with the specified short name.
        /// </summary>
        /// <value>The object.</value>
        /// <param name="shortName">The short name of the object.</param>
        /// <returns>an <conceptname>IAutosarReferrableObject</conceptname> object.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches owned objects in a fixed order and returns the first hit: Desc, AdminData,
            // Introduction, Annotations, then VariationPoint. If Desc and Annotations both contain
            // the same short name, the one in Desc wins. HardwareConfiguration and SoftwareContext
            // are not searched, so names inside them are not found through this indexer.
            get
            {
                IAutosarReferrableObject result;

                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Unlike the other lookups, this one has no null check, so it relies on
                // Annotations being non-null.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Null means the name was found in none of the searched objects.
                return null;
            }
        }

        /// <summary>
        /// Creates a new <see cref="IHardwareConfiguration"/>.
        /// </summary>
        /// <returns>A <see cref="IHardwareConfiguration"/>.</returns>
        public IHardwareConfiguration CreateHardwareConfiguration()
        {
            // Going through the setter makes this object the new configuration's ParentElement.
            // Any previous hardware configuration is replaced, not merged.
            this.HardwareConfiguration = V4xxMain.Factory.CreateHardwareConfiguration();
            return this.HardwareConfiguration;
        }

        /// <summary>
        /// Creates a new <see cref="ISoftwareContext"/>.
        /// </summary>
        /// <returns>A <see cref="ISoftwareContext"/>.</returns>
        public ISoftwareContext CreateSoftwareContext()
        {
            // Replaces the current software context with a fresh, parented one from the V4xx
            // factory.
            this.SoftwareContext = V4xxMain.Factory.CreateSoftwareContext();
            return this.SoftwareContext;
        }

        /// <summary>
        /// Creates a new <see cref="IVariationPoint"/>.
        /// </summary>
        /// <returns>A <see cref="IVariationPoint"/>.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point. ReadElementsFromXml calls this before filling
            // the new object from XML.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Called when an object accepts a visitor for double dispatching.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely: the visitor is not called and CurrentLevel is
            // left unchanged.
            if (this.IsDeleted)
            {
                return;
            }

            // The visitor sees this object before its children, at the current depth. The
            // increment that follows puts the children one level deeper, and the decrement at the
            // end restores the level.
            visitor.Visit<MeasuredHeapUsage>(this, role);
            visitor.CurrentLevel++;
            // Each child is guarded by the depth limit separately. Example: starting at
            // CurrentLevel 0 with MaxLevel 0, this object is visited, the level becomes 1, every
            // guard fails and no child is visited. With MaxLevel 1, the children are visited at
            // level 1.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.HardwareConfiguration != null)
                {
                    this.HardwareConfiguration.AcceptVisitor(visitor, "HardwareConfiguration");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // HwElementRef is non-null here because its getter creates it, so visiting also
                // creates the reference on an object that had none.
                if (this.HwElementRef != null)
                {
                    this.HwElementRef.AcceptVisitor(visitor, "HwElementRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SoftwareContext != null)
                {
                    this.SoftwareContext.AcceptVisitor(visitor, "SoftwareContext");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Runs on every non-deleted path, so the visitor's depth is back to its value from
            // before this call.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets or sets the type descriptor of the object.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field, so every instance shares
                // one descriptor.
                if (_typeDescriptor == null)
                {
                    // Create type descriptor.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(MeasuredHeapUsage));
                    _typeDescriptor.XsdName = "MEASURED-HEAP-USAGE";
                    _typeDescriptor.QualifiedName = "MeasuredHeapUsage";
                    _typeDescriptor.Description = "The heap usage has been measured.";
                    // Chaining to the base descriptor lets generic code reach the inherited
                    // identifiable features through BaseTypeDescriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add base interface descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMeasuredHeapUsageHelper.TypeDescriptor);
                    // Lists the interface descriptors this class realises, from the specific
                    // heap-usage interfaces up to the generic object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHeapUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add inherited feature descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IHeapUsageHelper.TypeDescriptor.PropertyDescriptors["HardwareConfiguration"]);
                    // Property descriptors are looked up by name in the interface helpers, so each
                    // name must exactly match a key in that helper's PropertyDescriptors. The
                    // order matches the child order used for XML.
                    _typeDescriptor.PropertyDescriptors.Add(IHeapUsageHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHeapUsageHelper.TypeDescriptor.PropertyDescriptors["SoftwareContext"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

                    // Add property descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredHeapUsageHelper.TypeDescriptor.PropertyDescriptors["AverageMemoryConsumption"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredHeapUsageHelper.TypeDescriptor.PropertyDescriptors["MaximumMemoryConsumption"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredHeapUsageHelper.TypeDescriptor.PropertyDescriptors["MinimumMemoryConsumption"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredHeapUsageHelper.TypeDescriptor.PropertyDescriptors["TestPattern"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the instance.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instances return the shared static descriptor rather than building their own.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">
        /// <c>true</c>, if the property has been found with the passed
        /// name; otherwise <c>false</c>.
        /// </param>
        /// <returns>
        /// The value of the passed property, or <c>null</c>, if no property
        /// with the given name exists.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is answered there and never
            // reaches the branches below. found is set true here only when one of this class's
            // eight names matches.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            else if (propertyName == "HardwareConfiguration")
            {
                found = true;
                return this.HardwareConfiguration;
            }
            else if (propertyName == "HwElementRef")
            {
                found = true;
                // Reading this property creates the reference if it did not exist yet.
                return this.HwElementRef;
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
            else if (propertyName == "AverageMemoryConsumption")
            {
                found = true;
                return this.AverageMemoryConsumption;
            }
            else if (propertyName == "MaximumMemoryConsumption")
            {
                found = true;
                return this.MaximumMemoryConsumption;
            }
            else if (propertyName == "MinimumMemoryConsumption")
            {
                found = true;
                return this.MinimumMemoryConsumption;
            }
            else if (propertyName == "TestPattern")
            {
                found = true;
                return this.TestPattern;
            }

            // Explicitly reports failure so callers can tell an unknown name from a property whose
            // value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>
        /// <c>true</c>, if the property has been found and the passed value
        /// has the correct type; otherwise <c>false</c>.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence; only names the base rejects are tried here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "HardwareConfiguration")
            {
                // The as cast turns a value of the wrong type into null, so such a call clears the
                // property yet still returns true.
                this.HardwareConfiguration = value as IHardwareConfiguration;
                return true;
            }
            else if (propertyName == "HwElementRef")
            {
                // The reference object itself cannot be replaced, only changed through the object
                // the getter returns. This name throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'MeasuredHeapUsage.HwElementRef' is readonly.");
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
            else if (propertyName == "AverageMemoryConsumption")
            {
                // Assigning through the property runs the facet check and possible validator
                // message, exactly as a direct assignment would.
                this.AverageMemoryConsumption = value as string;
                return true;
            }
            else if (propertyName == "MaximumMemoryConsumption")
            {
                this.MaximumMemoryConsumption = value as string;
                return true;
            }
            else if (propertyName == "MinimumMemoryConsumption")
            {
                this.MinimumMemoryConsumption = value as string;
                return true;
            }
            else if (propertyName == "TestPattern")
            {
                this.TestPattern = value as string;
                return true;
            }

            // False tells the caller that neither this class nor its base has a property of this
            // name.
            return false;
        }

        /// <summary>
        /// Deletes a child object in the parent object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before any matching, the given object's own children are deleted through
            // DeleteChild(null) on it, and it is flagged deleted. This happens even when the
            // object turns out not to be a child and the method throws at the end.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection members are handed to the collection's own DeleteChild; with a null
                // argument, null is passed on to it.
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

            // HwElementRef has no branch of its own, so passing that reference object falls
            // through to the exception.
            if (objectToBeDeleted == null || this.HardwareConfiguration == objectToBeDeleted)
            {
                // Clearing through the setter only empties the field. The removed child keeps its
                // ParentElement, but it has already been flagged deleted above.
                this.HardwareConfiguration = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.SoftwareContext == objectToBeDeleted)
            {
                this.SoftwareContext = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            // Reached only for a non-null object that matched none of the branches, which has
            // nonetheless already been marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// When implemented in a derived class, writes all subelements of the IAutosarObjectBase as XML to the current position of the passed XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">An XML writer which is positioned right after the opening tag of the object.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes its own subelements first. The order of the elements below must
            // match the order ReadElementsFromXml expects, because the reader only inspects the
            // current node and never searches ahead.
            base.WriteElementsAsXml(xmlWriter);
            if (this.HardwareConfiguration != null)
            {
                xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                this.HardwareConfiguration.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The reference is written only when it points somewhere. A null or empty TargetPath
            // omits the element, even though the getter always supplies a reference object.
            if (this.HwElementRef != null && !string.IsNullOrEmpty(this.HwElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.HwElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.SoftwareContext != null)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
                this.SoftwareContext.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Tests the field, not its content: null omits the element, while an empty string
            // writes an empty element. The stored text is written as is, including values the
            // setter's facet check reported.
            if (this._averageMemoryConsumption != null)
            {
                xmlWriter.WriteStartElement("AVERAGE-MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AverageMemoryConsumption);
                xmlWriter.WriteEndElement();
            }

            if (this._maximumMemoryConsumption != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM-MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaximumMemoryConsumption);
                xmlWriter.WriteEndElement();
            }

            if (this._minimumMemoryConsumption != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MinimumMemoryConsumption);
                xmlWriter.WriteEndElement();
            }

            if (this._testPattern != null)
            {
                xmlWriter.WriteStartElement("TEST-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TestPattern);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// When implemented in a derived class, reads all subelements of the IAutosarObjectBase from the current position of the passed XmlReader.
        /// </summary>
        /// <param name="xmlReader">An XML reader which is positioned right after then the opening tag of the object.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes its subelements first. Each block below then handles at most one
            // optional element, in the same order WriteElementsAsXml uses, so an element that
            // appears out of that order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "HARDWARE-CONFIGURATION")
            {
                // A fresh, parented child is created and fills itself from the reader. The Read
                // that follows advances the reader so the next check starts on the following node.
                HardwareConfiguration = this.CreateHardwareConfiguration();
                this.HardwareConfiguration.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "HW-ELEMENT-REF")
            {
                // No creation step is needed: the getter supplies the existing or newly created
                // reference, which reads its content in place.
                this.HwElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SOFTWARE-CONTEXT")
            {
                SoftwareContext = this.CreateSoftwareContext();
                this.SoftwareContext.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "AVERAGE-MEMORY-CONSUMPTION")
            {
                // For an empty element such as <AVERAGE-MEMORY-CONSUMPTION/>, the value is left
                // unchanged and only the final Read skips the element. Otherwise the reader moves
                // onto the text node, CheckTextNode is given that node, and ReadContentAsString
                // consumes the text and stops at the end tag, which the final Read then passes.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AVERAGE-MEMORY-CONSUMPTION");
                    // Assigning through the property runs the facet check, so text that fails it
                    // produces a validator message but is still loaded.
                    AverageMemoryConsumption = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "MAXIMUM-MEMORY-CONSUMPTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-MEMORY-CONSUMPTION");
                    // Same read sequence as the average value; a self-closing element leaves
                    // MaximumMemoryConsumption as it was.
                    MaximumMemoryConsumption = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "MINIMUM-MEMORY-CONSUMPTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-MEMORY-CONSUMPTION");
                    // Same read sequence again; the setter reports text that fails the facets
                    // under the MinimumMemoryConsumption name.
                    MinimumMemoryConsumption = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "TEST-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TEST-PATTERN");
                    // TestPattern is read the same way but without any facet check.
                    TestPattern = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
    }
}
