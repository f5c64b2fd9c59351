namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// <para>Implementation class of the meta-class IoHwAbstractionServerAnnotation.</para>
    /// <para>Will only be used from a sensor- or an actuator component while interacting with the IoHwAbstraction layer. Note that the "server" in the name of this meta-class is not meant to restrict the usage to ClientServerInterfaces.</para>
    /// </summary>
    /// <remarks>
    /// <para>The following schema fragment specifies the expected content contained within this class.</para>
    /// <para>The table below gives a brief description of the meaning of stereotypes that may be assigned to UML model elements and that affect the serialization process:
    /// <list type="table">
    /// <listheader>
    /// <description>Stereotype</description>
    /// <description>Meaning</description>
    /// </listheader>
    /// <item>
    /// <description>«atpVariation»</description>
    /// <description>The model element is subject to variation. Variation points are not visualized in this schema.</description>
    /// </item>
    /// <item>
    /// <description>«atpSplitable»</description>
    /// <description>The model element is splitable (applicable only to time-related stereotypes)</description>
    /// </item>
    /// </list>
    /// </para>
    /// <code lang="xml">
    /// &lt;xsd:complexType name="IO-HW-ABSTRACTION-SERVER-ANNOTATION"&gt;
    ///   &lt;xsd:annotation&gt;
    ///     &lt;xsd:documentation xml:lang="en"&gt;Will only be used from a sensor- or an actuator component while interacting with the IoHwAbstraction layer. Note that the "server" in the name of this meta-class is not meant to restrict the usage to ClientServerInterfaces.&lt;/xsd:documentation&gt;
    ///   &lt;/xsd:annotation&gt;
    ///   &lt;xsd:sequence&gt;
    ///     &lt;xsd:element name="LABEL" type="MULTILANGUAGE-LONG-NAME" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;This is a optional text which can summarize the main function of the annotation. This label may be used by tools to sort or filter groups of annotations.&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element name="ANNOTATION-ORIGIN" type="xsd:string" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;The tool specific origin of the used annotation.&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element name="ANNOTATION-TEXT" type="DOCUMENTATION-BLOCK" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;Textual information and comment related to the construction element inclusive property information which has no specific semantic meaning to the system itself.&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element name="AGE" type="MULTIDIMENSIONAL-TIME" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;Defines the maximum age of the information stored in a FilterAge in number of samples. The provided age information is done in addition to the filtering and debouncing setting to allow the caller to optimize its behavior.

    /// [constraint_35077] If Age is provided Filtering shall be set to FilterAge. [/constraint_35077]

    /// If the value is 0: No specific age is assumed.

    /// tags: atp.Splitkey=samples
    /// atp.Status=draft
    /// atp.recommendedPackage=IoHwAbstractionServerAnnotations&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element name="ARGUMENT-REF" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;Points to the ArgumentDataPrototype on server side that triggers the IoHwAbstraction service.

    /// [constraint_35065] The referenced DataPrototype must be of SwDataDefProps/DataConstrRef s defining a value-constraint [/constraint_35065]&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element name="BSW-RESOLUTION" type="FLOAT64" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;Defines the resolution for the output data. The unit is meterPerSecond and conversion rule is 0.0001 (float64).&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element name="DATA-ELEMENT-REF" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;Referne to the data element at server side where the data should be received. Deprecated: This information is now represented by IoDataMapping

    /// [constraint_35078] The defined DataElements must of SwDataDefProps/DataConstrRef s defining a value-constraint. [/constraint_35078]

    /// [constraint_35079] If is set all the DataElements are deprecated. Use is set to true if you have a deprecated setting [/constraint_35079]

    /// Represent atp.Status=obsolete tags: atp.recommendedPackage=IoHwAbstractionServerAnnotations&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element name="FAILURE-MONITORING-REF" type="PORT-PROTOTYPE-REF" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;It is possible to indicate a failure of the signal measurement.

    /// [constraint_35095] The port refers to a PortInterface with exactly one field of primitivie type where the PortInterface is with IsService = true. [/constraint_35095]&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element name="FILTERING-DEBOUNCING" type="FILTER-DEBOUNCING-ENUM" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;Defines the filtering and debouncing to be applied. The time dimension is described already on Device side and does not need to be described here.&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element name="PULSE-TEST" type="PULSE-TEST-ENUM" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;Defines whether a pulsetest should be executed to check functional safety related wiring errors. This setting is only applicable for the PWM-CAPTURE service.&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element name="TRIGGER-REF" minOccurs="0" maxOccurs="1"&gt;
    ///       &lt;xsd:annotation&gt;
    ///         &lt;xsd:documentation xml:lang="en"&gt;Contains a reference to the Timing-event on server side that triggers the IoHwAbstraction service. tags: atp.recommendedPackage=IoHwAbstractionServerAnnotations&lt;/xsd:documentation&gt;
    ///       &lt;/xsd:annotation&gt;
    ///     &lt;/xsd:element&gt;
    ///     &lt;xsd:element ref="AtpPrototype" minOccurs="0" maxOccurs="unbounded"/&gt;
    ///     &lt;xsd:element ref="IdentCaption" minOccurs="0" maxOccurs="1"/&gt;
    ///   &lt;/xsd:sequence&gt;
    /// &lt;/xsd:complexType&gt;
    /// </code>
    /// </remarks>
    public class IoHwAbstractionServerAnnotation : AutosarObject, IIoHwAbstractionServerAnnotation
    {
        /// <summary>
        /// <para>Contains a label that may be used to organize the annotations.</para>
        /// </summary>
        private IMultilanguageLongName _label;

        /// <summary>
        /// <para>Holds the tool specific origin of the used annotation.</para>
        /// </summary>
        private string _annotationOrigin;

        /// <summary>
        /// <para>Contains the arbitrary text as annotation.</para>
        /// </summary>
        private IDocumentationBlock _annotationText;

        /// <summary>
        /// <para>Defines the maximum age of the information stored in a FilterAge in number of samples. The provided age information is done in addition to the filtering and debouncing setting to allow the caller to optimize its behavior.<br/>
        /// <br/>
        /// [constraint_35077] If Age is provided Filtering shall be set to FilterAge. [/constraint_35077]<br/>
        /// <br/>
        /// If the value is 0: No specific age is assumed.<br/>
        /// <br/>
        /// tags: atp.Splitkey=samples<br/>
        /// atp.Status=draft<br/>
        /// atp.recommendedPackage=IoHwAbstractionServerAnnotations</para>
        /// </summary>
        private IMultidimensionalTime _age;

        /// <summary>
        /// <para>Points to the ArgumentDataPrototype on server side that triggers the IoHwAbstraction service.<br/>
        /// <br/>
        /// [constraint_35065] The referenced DataPrototype must be of SwDataDefProps/DataConstrRef s defining a value-constraint [/constraint_35065]</para>
        /// </summary>
        private IArgumentDataPrototypeObjectRef _argumentRef;

        /// <summary>
        /// <para>Defines the resolution for the output data. The unit is meterPerSecond and conversion rule is 0.0001 (float64).</para>
        /// </summary>
        private double _bswResolution;
        private bool _hasBswResolution;

        /// <summary>
        /// <para>Referne to the data element at server side where the data should be received. Deprecated: This information is now represented by IoDataMapping<br/>
        /// <br/>
        /// [constraint_35078] The defined DataElements must of SwDataDefProps/DataConstrRef s defining a value-constraint. [/constraint_35078]<br/>
        /// <br/>
        /// [constraint_35079] If is set all the DataElements are deprecated. Use is set to true if you have a deprecated setting [/constraint_35079]<br/>
        /// <br/>
        /// Represent atp.Status=obsolete<br/>
        /// tags: atp.recommendedPackage=IoHwAbstractionServerAnnotations</para>
        /// </summary>
        private IVariableDataPrototypeObjectRef _dataElementRef;

        /// <summary>
        /// <para>It is possible to indicate a failure of the signal measurement.<br/>
        /// <br/>
        /// [constraint_35095] The port refers to a PortInterface with exactly one field of primitivie type where the PortInterface is with IsService = true. [/constraint_35095]</para>
        /// </summary>
        private IPortPrototypeObjectRef _failureMonitoringRef;

        /// <summary>
        /// <para>Defines the filtering and debouncing to be applied. The time dimension is described already on Device side and does not need to be described here.</para>
        /// </summary>
        private FilterDebouncingEnum _filteringDebouncing;
        private bool _hasFilteringDebouncing;

        /// <summary>
        /// <para>Defines whether a pulsetest should be executed to check functional safety related wiring errors. This setting is only applicable for the PWM-CAPTURE service.</para>
        /// </summary>
        private PulseTestEnum _pulseTest;
        private bool _hasPulseTest;

        /// <summary>
        /// <para>Contains a reference to the Timing-event on server side that triggers the IoHwAbstraction service.<br/>
        /// tags: atp.recommendedPackage=IoHwAbstractionServerAnnotations</para>
        /// </summary>
        private ITriggerObjectRef _triggerRef;

        /// <summary>
        /// <para>Stores the type descriptor for this meta-class.</para>
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="IoHwAbstractionServerAnnotation"/> class.</para>
        /// </summary>
        public IoHwAbstractionServerAnnotation()
        {
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="IoHwAbstractionServerAnnotation"/> class and makes the new object visible in its parent.</para>
        /// <param name="parent"><para>The parent to which the new object should be added.</para></param>
        /// </summary>
        public IoHwAbstractionServerAnnotation(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region Properties

        /// <summary>
        /// <para>Gets or sets the value of the property contained within this class.</para>
        /// </summary>
        public IMultilanguageLongName Label
        {
            get
            {
                return _label;
            }

            set
            {
                this._label = value;
                // The new child is attached to this object. Assigning null only drops the link
                // from here; the previous child's ParentElement is not changed.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of the property contained within this class.</para>
        /// </summary>
        public string AnnotationOrigin
        {
            get
            {
                return this._annotationOrigin;
            }

            set
            {
                this._annotationOrigin = value;
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of the property contained within this class.</para>
        /// </summary>
        public IDocumentationBlock AnnotationText
        {
            get
            {
                return _annotationText;
            }

            set
            {
                this._annotationText = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of the property contained within this class.</para>
        /// </summary>
        public IMultidimensionalTime Age
        {
            get
            {
                return _age;
            }

            set
            {
                this._age = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>Gets the value of the property contained within this class.</para>
        /// </summary>
        public IArgumentDataPrototypeObjectRef ArgumentRef
        {
            get
            {
                // Created on first read, so the getter never returns null; an unset reference has
                // an empty TargetPath.
                if (this._argumentRef == null)
                {
                    this._argumentRef = new ArgumentDataPrototypeObjectRef(this);
                }

                return _argumentRef;
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of the property contained within this class.</para>
        /// </summary>
        public double BswResolution
        {
            get
            {
                // Reading an optional value before it has been assigned throws. Callers should
                // check HasBswResolution first or use GetPropertyValue, which returns null
                // instead.
                if (!HasBswResolution)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'IoHwAbstractionServerAnnotation.BswResolution' failed. A value must be assigned first.");
                }

                return this._bswResolution;
            }

            set
            {
                this._bswResolution = value;
                // Assigning a value always marks it as present, including 0.
                this.HasBswResolution = true;
            }
        }

        /// <summary>
        /// <para>Gets or sets the flag that indicates whether an optional property has been set.</para>
        /// </summary>
        public bool HasBswResolution
        {
            get
            {
                return this._hasBswResolution;
            }

            // Setting the flag to false hides the stored value from getters and from XML output.
            // Setting it to true without a value exposes the field default of 0.
            set
            {
                this._hasBswResolution = value;
            }
        }

        /// <summary>
        /// <para>Gets the value of the property contained within this class.</para>
        /// </summary>
        public IVariableDataPrototypeObjectRef DataElementRef
        {
            get
            {
                if (this._dataElementRef == null)
                {
                    this._dataElementRef = new VariableDataPrototypeObjectRef(this);
                }

                return _dataElementRef;
            }
        }

        /// <summary>
        /// <para>Gets the value of the property contained within this class.</para>
        /// </summary>
        public IPortPrototypeObjectRef FailureMonitoringRef
        {
            get
            {
                if (this._failureMonitoringRef == null)
                {
                    this._failureMonitoringRef = new PortPrototypeObjectRef(this);
                }

                return _failureMonitoringRef;
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of the property contained within this class.</para>
        /// </summary>
        public FilterDebouncingEnum FilteringDebouncing
        {
            get
            {
                if (!HasFilteringDebouncing)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'IoHwAbstractionServerAnnotation.FilteringDebouncing' failed. A value must be assigned first.");
                }

                return this._filteringDebouncing;
            }

            set
            {
                this._filteringDebouncing = value;
                this.HasFilteringDebouncing = true;
            }
        }

        /// <summary>
        /// <para>Gets or sets the flag that indicates whether an optional property has been set.</para>
        /// </summary>
        public bool HasFilteringDebouncing
        {
            get
            {
                return this._hasFilteringDebouncing;
            }

            // Setting this to true without assigning a value exposes the enum's default value.
            set
            {
                this._hasFilteringDebouncing = value;
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of the property contained within this class.</para>
        /// </summary>
        public PulseTestEnum PulseTest
        {
            get
            {
                if (!HasPulseTest)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'IoHwAbstractionServerAnnotation.PulseTest' failed. A value must be assigned first.");
                }

                return this._pulseTest;
            }

            set
            {
                this._pulseTest = value;
                this.HasPulseTest = true;
            }
        }

        /// <summary>
        /// <para>Gets or sets the flag that indicates whether an optional property has been set.</para>
        /// </summary>
        public bool HasPulseTest
        {
            get
            {
                return this._hasPulseTest;
            }

            // Setting this to true without assigning a value exposes the enum's default value.
            set
            {
                this._hasPulseTest = value;
            }
        }

        /// <summary>
        /// <para>Gets the value of the property contained within this class.</para>
        /// </summary>
        public ITriggerObjectRef TriggerRef
        {
            get
            {
                if (this._triggerRef == null)
                {
                    this._triggerRef = new TriggerObjectRef(this);
                }

                return _triggerRef;
            }
        }

        #endregion Properties

        #region Indexers

        /// <summary>
        /// <para>Gets the referrable object with the given identifier.</para>
        /// </summary>
        /// <param name="shortName">
        /// <para>The object identifier.</para>
        /// </param>
        /// <returns>
        /// <para>The referrable object if found; otherwise null.</para>
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the annotation text is searched for referrable objects; the label, age and
                // references are not.
                if (this.AnnotationText != null)
                    return this.AnnotationText[shortName];

                return null;
            }
        }

        #endregion Indexers

        #region Methods

        /// <summary>
        /// <para>Creates a new instance of the <see cref="IMultilanguageLongName"/> class and assigns it to the corresponding property of this object.</para>
        /// </summary>
        /// <returns>
        /// <para>The created instance.</para>
        /// </returns>
        public IMultilanguageLongName CreateLabel()
        {
            // The Label setter attaches the new object to this parent; any previous label is
            // replaced.
            this.Label = V4xxMain.Factory.CreateMultilanguageLongName();
            return this.Label;
        }

        /// <summary>
        /// <para>Creates a new instance of the <see cref="IDocumentationBlock"/> class and assigns it to the corresponding property of this object.</para>
        /// </summary>
        /// <returns>
        /// <para>The created instance.</para>
        /// </returns>
        public IDocumentationBlock CreateAnnotationText()
        {
            this.AnnotationText = V4xxMain.Factory.CreateDocumentationBlock();
            return this.AnnotationText;
        }

        /// <summary>
        /// <para>Creates a new instance of the <see cref="IMultidimensionalTime"/> class and assigns it to the corresponding property of this object.</para>
        /// </summary>
        /// <returns>
        /// <para>The created instance.</para>
        /// </returns>
        public IMultidimensionalTime CreateAge()
        {
            this.Age = V4xxMain.Factory.CreateMultidimensionalTime();
            return this.Age;
        }

        #endregion Methods

        #region Visitor support

        /// <summary>
        /// <para>Accepts a visitor to iterate over its contents.</para>
        /// </summary>
        /// <param name="visitor">The visitor which iterates over the whole model.</param>
        /// <param name="role">
        /// <para>The role with which this object is contained within its parent.</para>
        /// <para>Used during the visiting process.Clients should not normally set this value.</para>
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped without calling Visit.
            if (IsDeleted)
            {
                return; // object has already been deleted
            }

            visitor.Visit(this, role);
            // The level is raised once for all children and lowered once after them. Each child is
            // skipped when the level passes MaxLevel; for example, with MaxLevel 0 only this
            // object itself is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Label != null)
                    this.Label.AcceptVisitor(visitor, "Label");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AnnotationText != null)
                    this.AnnotationText.AcceptVisitor(visitor, "AnnotationText");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Age != null)
                    this.Age.AcceptVisitor(visitor, "Age");
            }

            // Reading ArgumentRef, DataElementRef, FailureMonitoringRef or TriggerRef through
            // their getters creates the reference objects. Visiting therefore always visits all
            // four, even on a freshly created annotation.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ArgumentRef != null)
                    this.ArgumentRef.AcceptVisitor(visitor, "ArgumentRef");
            }


            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.DataElementRef != null)
                    this.DataElementRef.AcceptVisitor(visitor, "DataElementRef");
            }


            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.FailureMonitoringRef != null)
                    this.FailureMonitoringRef.AcceptVisitor(visitor, "FailureMonitoringRef");
            }


            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.TriggerRef != null)
                    this.TriggerRef.AcceptVisitor(visitor, "TriggerRef");
            }

            // This must balance the increment above, or sibling objects visited later would be
            // judged at the wrong depth.
            visitor.CurrentLevel--;
        }

        #endregion Visitor support

        #region Type descriptor support

        /// <summary>
        /// <para>Gets the type descriptor for this class.</para>
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first use and cached for all instances. Property descriptors are
                // added in schema sequence order, with the inherited annotation properties first.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IoHwAbstractionServerAnnotation));
                    _typeDescriptor.XsdName = "IO-HW-ABSTRACTION-SERVER-ANNOTATION";
                    _typeDescriptor.QualifiedName = "IoHwAbstractionServerAnnotation";
                    _typeDescriptor.Description = "The IoHwAbstractionServerAnnotation will only be used from a sensor- or an actuator component while interacting with the IoHwAbstraction layer. Note that the \"server\" in the name of this meta-class is not meant to restrict the usage to ClientServerInterfaces.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Declares the interfaces this class realizes, so lookups by interface can
                    // find this type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["Label"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationOrigin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationText"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor.PropertyDescriptors["Age"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor.PropertyDescriptors["ArgumentRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor.PropertyDescriptors["BswResolution"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor.PropertyDescriptors["FailureMonitoringRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor.PropertyDescriptors["FilteringDebouncing"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor.PropertyDescriptors["PulseTest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// <para>Gets the type descriptor for this class.</para>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// <para>Gets the value of the property with the specified name.</para>
        /// </summary>
        /// <param name="propertyName"><para>The name of the property.</para></param>
        /// <param name="found"><para>Stores a value indicating whether the property exists or not.</para></param>
        /// <returns><para>The value of the requested property; null if the property was not found.</para></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names known to the base class are resolved there first and take precedence over the
            // names below.
            object retval = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retval;
            }

            if (propertyName == "Label")
            {
                found = true;
                return Label;
            }

            if (propertyName == "AnnotationOrigin")
            {
                found = true;
                return AnnotationOrigin;
            }

            if (propertyName == "AnnotationText")
            {
                found = true;
                return AnnotationText;
            }

            if (propertyName == "Age")
            {
                found = true;
                return Age;
            }

            if (propertyName == "ArgumentRef")
            {
                found = true;
                return ArgumentRef;
            }

            // An unset optional value is returned as null, boxed as a nullable, instead of letting
            // the getter throw.
            if (propertyName == "BswResolution")
            {
                found = true;
                if (HasBswResolution)
                {
                    return (double?)BswResolution;
                }

                return null;
            }

            if (propertyName == "DataElementRef")
            {
                found = true;
                return DataElementRef;
            }

            if (propertyName == "FailureMonitoringRef")
            {
                found = true;
                return FailureMonitoringRef;
            }

            if (propertyName == "FilteringDebouncing")
            {
                found = true;
                if (HasFilteringDebouncing)
                {
                    return (FilterDebouncingEnum?)FilteringDebouncing;
                }

                return null;
            }

            if (propertyName == "PulseTest")
            {
                found = true;
                if (HasPulseTest)
                {
                    return (PulseTestEnum?)PulseTest;
                }

                return null;
            }

            if (propertyName == "TriggerRef")
            {
                found = true;
                return TriggerRef;
            }

            // found is reset so callers can tell an unknown name from a property whose value is
            // null.
            found = false;
            return null;
        }

        /// <summary>
        /// <para>Sets the value of the property with the specified name.</para>
        /// </summary>
        /// <param name="propertyName"><para>The name of the property.</para></param>
        /// <param name="value"><para>The new value for the property.</para></param>
        /// <returns><para>true, if the setter method was successfully found; false otherwise.</para></returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Label")
            {
                // With "as", a value of the wrong type turns into null and silently clears the
                // property instead of failing.
                Label = value as IMultilanguageLongName;
                return true;
            }

            if (propertyName == "AnnotationOrigin")
            {
                AnnotationOrigin = value as string;
                return true;
            }

            if (propertyName == "AnnotationText")
            {
                AnnotationText = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "Age")
            {
                Age = value as IMultidimensionalTime;
                return true;
            }

            if (propertyName == "ArgumentRef")
            {
                // References are created by the getter and are edited through their own object,
                // never replaced.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'IoHwAbstractionServerAnnotation.ArgumentRef' is readonly.");
            }

            if (propertyName == "BswResolution")
            {
                // Null only clears the flag; the old number stays in the field but is no longer
                // read or written.
                if (value == null)
                {
                    HasBswResolution = false;
                    return true;
                }

                // The value must be a boxed double; a boxed int or float throws
                // InvalidCastException when unboxed.
                BswResolution = (double)value;
                return true;
            }

            if (propertyName == "DataElementRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'IoHwAbstractionServerAnnotation.DataElementRef' is readonly.");
            }

            if (propertyName == "FailureMonitoringRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'IoHwAbstractionServerAnnotation.FailureMonitoringRef' is readonly.");
            }

            if (propertyName == "FilteringDebouncing")
            {
                if (value == null)
                {
                    HasFilteringDebouncing = false;
                    return true;
                }

                // The value must be a boxed FilterDebouncingEnum; any other boxed type throws when
                // unboxed.
                FilteringDebouncing = (FilterDebouncingEnum)value;
                return true;
            }

            if (propertyName == "PulseTest")
            {
                if (value == null)
                {
                    HasPulseTest = false;
                    return true;
                }

                PulseTest = (PulseTestEnum)value;
                return true;
            }

            if (propertyName == "TriggerRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'IoHwAbstractionServerAnnotation.TriggerRef' is readonly.");
            }

            // False tells the caller that no property of that name exists on this class or its
            // base.
            return false;
        }

        #endregion Type descriptor support

        #region Deletion support

        /// <summary>
        /// <para>Deletes a child from this element by setting its container property to null. This method is typically referenced by the child's <see cref="AutosarObject.Dispose()"/> method.</para>
        /// </summary>
        /// <param name="objectToBeDeleted"><para>The child object to be deleted. If null, the label is removed.</para></param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child clears its own subtree first, so its descendants are marked deleted
                // before it is unlinked from this parent.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.Label == (IAutosarObjectBase)objectToBeDeleted)
            {
                this.Label = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AnnotationText == (IAutosarObjectBase)objectToBeDeleted)
            {
                this.AnnotationText = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Age == (IAutosarObjectBase)objectToBeDeleted)
            {
                this.Age = null;
                return;
            }

            // A non-null object that is none of the three owned children ends here. The reference
            // objects are not handled by this method.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion Deletion support

        #region Persistence

        #region Write to XML

        /// <summary>
        /// <para>Writes the contents of this instance to the provided xml writer.</para>
        /// </summary>
        /// <param name="xmlWriter"><para>The XML writer to which the contents should be written.</para></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first; the rest follow the schema sequence order that the reader
            // expects.
            base.WriteElementsAsXml(xmlWriter);

            if (this.Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Label).WriteAsXml(xmlWriter); // use cast here to force using the explicit interface member - calls WriteElementsAsXml only (resulting in not writing the xml tag itself)
                xmlWriter.WriteEndElement();
            }

            // The field is tested so that an empty string is still written as an empty element;
            // only null omits it.
            if (this._annotationOrigin != null)
            {
                xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AnnotationOrigin);
                xmlWriter.WriteEndElement();
            }

            if (this.AnnotationText != null)
            {
                xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AnnotationText).WriteAsXml(xmlWriter); // use cast here to force using the explicit interface member - calls WriteElementsAsXml only (resulting in not writing the xml tag itself)
                xmlWriter.WriteEndElement();
            }

            if (this.Age != null)
            {
                xmlWriter.WriteStartElement("AGE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Age).WriteAsXml(xmlWriter); // use cast here to force using the explicit interface member - calls WriteElementsAsXml only (resulting in not writing the xml tag itself)
                xmlWriter.WriteEndElement();
            }

            // The four reference getters create an empty reference object on first access, so the
            // null check alone never skips them. An unset reference therefore shows up as an empty
            // TargetPath, and only a non-empty one is written.
            if (this.ArgumentRef != null && !String.IsNullOrEmpty(this.ArgumentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ARGUMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ArgumentRef).WriteAsXml(xmlWriter); // use cast here to force using the explicit interface member - calls WriteElementsAsXml only (resulting in not writing the xml tag itself)
                xmlWriter.WriteEndElement();
            }

            // Optional values are written only when their Has flag is set, never from the backing
            // field's default.
            if (this.HasBswResolution)
            {
                xmlWriter.WriteStartElement("BSW-RESOLUTION", XmlFormatHelpers.ArNamespaceUrl);
                // The value goes through the shared Float64 formatter, so what is written does not
                // depend on the current culture of the thread.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(BswResolution));
                xmlWriter.WriteEndElement();
            }

            if (this.DataElementRef != null && !String.IsNullOrEmpty(this.DataElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DataElementRef).WriteAsXml(xmlWriter); // use cast here to force using the explicit interface member - calls WriteElementsAsXml only (resulting in not writing the xml tag itself)
                xmlWriter.WriteEndElement();
            }

            if (this.FailureMonitoringRef != null && !String.IsNullOrEmpty(this.FailureMonitoringRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FAILURE-MONITORING-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)FailureMonitoringRef).WriteAsXml(xmlWriter); // use cast here to force using the explicit interface member - calls WriteElementsAsXml only (resulting in not writing the xml tag itself)
                xmlWriter.WriteEndElement();
            }

            if (this.HasFilteringDebouncing)
            {
                xmlWriter.WriteStartElement("FILTERING-DEBOUNCING", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names carry underscores where the XML values have hyphens; each
                // underscore in the name is written as a hyphen.
                xmlWriter.WriteString(FilteringDebouncing.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (this.HasPulseTest)
            {
                xmlWriter.WriteStartElement("PULSE-TEST", XmlFormatHelpers.ArNamespaceUrl);
                // PulseTest is written with its plain member name, and the reader parses it the
                // same way.
                xmlWriter.WriteString(PulseTest.ToString());
                xmlWriter.WriteEndElement();
            }

            if (this.TriggerRef != null && !String.IsNullOrEmpty(this.TriggerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TriggerRef).WriteAsXml(xmlWriter); // use cast here to force using the explicit interface member - calls WriteElementsAsXml only (resulting in not writing the xml tag itself)
                xmlWriter.WriteEndElement();
            }
        }

        #endregion Write to XML

        #region Read from XML

        /// <summary>
        /// <para>Reads the contents of this instance from the provided xml reader.</para>
        /// </summary>
        /// <param name="xmlReader"><para>The XML reader from which the contents should be read.</para></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each block checks only the current node. Elements must therefore come in schema
            // order: LABEL, ANNOTATION-ORIGIN, ANNOTATION-TEXT, AGE, ARGUMENT-REF, BSW-RESOLUTION,
            // DATA-ELEMENT-REF, FAILURE-MONITORING-REF, FILTERING-DEBOUNCING, PULSE-TEST,
            // TRIGGER-REF. An element out of order is not consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
            {
                // CreateLabel already assigns Label, so this assignment stores the same instance
                // again.
                Label = CreateLabel();
                ((IXmlFormat)Label).ReadFromXml(xmlReader);
                // This moves past the end of LABEL so the next check sees the following sibling.
                xmlReader.Read();
            }

            // An empty element leaves AnnotationOrigin null, and the single Read then steps over
            // the empty tag.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
            {
                // Advance reader by going into element and read value
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ANNOTATION-ORIGIN");
                    AnnotationOrigin = xmlReader.ReadContentAsString();
                }
                // This Read steps past the end tag, or past the empty tag when there was no
                // content.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT")
            {
                AnnotationText = CreateAnnotationText();
                ((IXmlFormat)AnnotationText).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGE")
            {
                Age = CreateAge();
                ((IXmlFormat)Age).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT-REF")
            {
                ((IXmlFormat)ArgumentRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // An empty BSW-RESOLUTION leaves HasBswResolution false. The value is parsed as an XML
            // double, so the text must follow the XML number format.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-RESOLUTION")
            {
                // Advance reader by going into element and read value
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BSW-RESOLUTION");
                    BswResolution = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
                ((IXmlFormat)DataElementRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FAILURE-MONITORING-REF")
            {
                ((IXmlFormat)FailureMonitoringRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILTERING-DEBOUNCING")
            {
                // Advance reader by going into element and read value
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FILTERING-DEBOUNCING");
                    FilterDebouncingEnum enumVal;
                    // Hyphens in the file are turned back into underscores to match the enum
                    // member names, reversing the write side. On a failed parse the value stays
                    // unset and HasFilteringDebouncing stays false.
                    if (XmlFormatUtilities.TryParseEnum<FilterDebouncingEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumVal, this, "FilteringDebouncing"))
                        FilteringDebouncing = enumVal;
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PULSE-TEST")
            {
                // Advance reader by going into element and read value
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PULSE-TEST");
                    PulseTestEnum enumVal;
                    // PULSE-TEST text is parsed as written, with no hyphen mapping, matching the
                    // writer. An unknown value leaves HasPulseTest false.
                    if (XmlFormatUtilities.TryParseEnum<PulseTestEnum>(xmlReader.ReadContentAsString(), out enumVal, this, "PulseTest"))
                        PulseTest = enumVal;
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF")
            {
                ((IXmlFormat)TriggerRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion Read from XML

        #endregion Persistence
    }
}
