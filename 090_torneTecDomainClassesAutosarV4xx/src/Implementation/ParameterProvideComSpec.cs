using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Auto generated code for the <see cref="ParameterProvideComSpec" />
    /// meta class.<br/>
    /// "Communication" specification that applies to parameters on the provided side of a connection.
    /// <p/>
    /// This is a default implementation.
    /// </summary>
    public class ParameterProvideComSpec : AutosarObject, IParameterProvideComSpec
    {
        #region Fields

        private IParameterProvideComSpec_InitValue
            _initValue;

        private IParameterDataPrototypeObjectRef
            _parameterRef;


        /// <summary>
        /// The "TypeDescriptor" aggregation object for the meta class. 
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ParameterProvideComSpec()
        {
        }

        /// <summary>
        /// Initializing constructor.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ParameterProvideComSpec(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// Compares this object to another object by comparing the <see cref="ParameterProvideComSpec.ParameterRef" /> property objects.
        /// </summary>
        /// <param name="obj">The object to compare against.</param>
        /// <returns>The comparison result of the <see cref="ParameterProvideComSpec.ParameterRef" /> property object compare.</returns>
        public override int CompareTo(object obj)
        {
            IParameterProvideComSpec other = obj as
                                         IParameterProvideComSpec;

            // When the other object is not this type, the comparison is left to the base class. A
            // null argument sorts this object after it.
            if (other == null)
            {
                if (obj == null)
                {
                    return 1;
                }
                return base.CompareTo(obj);
            }

            int result;

            // Ordering is by ParameterRef first. Only ties fall back to the base comparison.
            result =
                ((IComparable) this.ParameterRef).CompareTo(other.ParameterRef);
            if (result != 0)
            {
                return result;
            }

            return base.CompareTo(obj);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Auto generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IParameterProvideComSpec_InitValue InitValue
        {
            get
            {
                return _initValue;
            }
            set
            {
                // Assigning a value re-parents it to this object. Assigning null only drops the
                // reference, and the previous value keeps its old ParentElement.
                _initValue = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
            get
            {
                // This returns null when InitValue is absent or of a different kind.
                return InitValue as IApplicationAssocMapValueSpecification;
            }
            set
            {
                // All typed accessors share the single InitValue slot. Setting one replaces
                // whatever kind was stored before, and the getters of the other kinds then return
                // null.
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
            get
            {
                return InitValue as IApplicationRuleBasedValueSpecification;
            }
            set
            {
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IApplicationValueSpecification ApplicationValueSpecification
        {
            get
            {
                return InitValue as IApplicationValueSpecification;
            }
            set
            {
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IArrayValueSpecification ArrayValueSpecification
        {
            get
            {
                return InitValue as IArrayValueSpecification;
            }
            set
            {
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
            get
            {
                return InitValue as ICompositeRuleBasedValueSpecification;
            }
            set
            {
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IConstantReference ConstantReference
        {
            get
            {
                return InitValue as IConstantReference;
            }
            set
            {
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public INotAvailableValueSpecification NotAvailableValueSpecification
        {
            get
            {
                return InitValue as INotAvailableValueSpecification;
            }
            set
            {
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
            get
            {
                return InitValue as INumericalRuleBasedValueSpecification;
            }
            set
            {
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public INumericalValueSpecification NumericalValueSpecification
        {
            get
            {
                return InitValue as INumericalValueSpecification;
            }
            set
            {
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IRecordValueSpecification RecordValueSpecification
        {
            get
            {
                return InitValue as IRecordValueSpecification;
            }
            set
            {
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IReferenceValueSpecification ReferenceValueSpecification
        {
            get
            {
                return InitValue as IReferenceValueSpecification;
            }
            set
            {
                InitValue = value;
            }
        }
                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.InitValue property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public ITextValueSpecification TextValueSpecification
        {
            get
            {
                return InitValue as ITextValueSpecification;
            }
            set
            {
                InitValue = value;
            }
        }
                                    
        /// <summary>
        /// Automatically generated accessor method for the ParameterProvideComSpec.ParameterRef property.
        /// </summary>
        /// <remarks>
        /// Aggregation kind: None
        /// </remarks>
        public IParameterDataPrototypeObjectRef ParameterRef
        {
            get
            {
                // The reference is created lazily on first read and owned by this object, so the
                // getter never returns null. Callers change the target path through the returned
                // object instead of replacing it.
                if (_parameterRef == null)
                {
                    _parameterRef = new ParameterDataPrototypeObjectRef(this);
                }
                return _parameterRef;
            }
        }
            
        /// <summary>
        /// Automatically generated access method for the "named child objects".
        /// </summary>
        /// <param name="shortName">The "short name" of the child object</param>
        /// <returns>The child object on success; null, otherwise.</returns>
        /// <remarks>
        /// Restrictions of "named child" objects: <br/>
        /// This collection contains all non null compositions which target objects derive from <see cref="IAutosarObject" />.<br/>
        /// Composite objects with aggregation="aggregated":<br/>
        /// - <see cref="ParameterProvideComSpec.InitValue" />
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Name lookup only searches inside InitValue. ParameterRef is a reference, not a
                // composition, so it is never searched.
                if (InitValue != null)
                {
                    return InitValue[shortName];
                }
                return null;
            }
        }

        #endregion

        #region Create... methods

        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type ApplicationAssocMapValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="IApplicationAssocMapValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="IApplicationAssocMapValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
        {
            // The implementation type comes from the factory selected in V4xxMain, not necessarily
            // this library's default class.
            IApplicationAssocMapValueSpecification element
                = V4xxMain.Factory.
                    CreateApplicationAssocMapValueSpecification();

            // The new element replaces any existing InitValue and is parented to this object by
            // the setter.
            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type ApplicationRuleBasedValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="IApplicationRuleBasedValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="IApplicationRuleBasedValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification element
                = V4xxMain.Factory.
                    CreateApplicationRuleBasedValueSpecification();

            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type ApplicationValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="IApplicationValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="IApplicationValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification element
                = V4xxMain.Factory.
                    CreateApplicationValueSpecification();

            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type ArrayValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="IArrayValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="IArrayValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
        {
            IArrayValueSpecification element
                = V4xxMain.Factory.
                    CreateArrayValueSpecification();

            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type CompositeRuleBasedValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="ICompositeRuleBasedValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="ICompositeRuleBasedValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification element
                = V4xxMain.Factory.
                    CreateCompositeRuleBasedValueSpecification();

            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type ConstantReference.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="IConstantReference" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="IConstantReference" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IConstantReference CreateInitValueAsConstantReference()
        {
            IConstantReference element
                = V4xxMain.Factory.
                    CreateConstantReference();

            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type NotAvailableValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="INotAvailableValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="INotAvailableValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification element
                = V4xxMain.Factory.
                    CreateNotAvailableValueSpecification();

            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type NumericalRuleBasedValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="INumericalRuleBasedValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="INumericalRuleBasedValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification element
                = V4xxMain.Factory.
                    CreateNumericalRuleBasedValueSpecification();

            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type NumericalValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="INumericalValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="INumericalValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification element
                = V4xxMain.Factory.
                    CreateNumericalValueSpecification();

            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type RecordValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="IRecordValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="IRecordValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
        {
            IRecordValueSpecification element
                = V4xxMain.Factory.
                    CreateRecordValueSpecification();

            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type ReferenceValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="IReferenceValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="IReferenceValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification element
                = V4xxMain.Factory.
                    CreateReferenceValueSpecification();

            InitValue = element;

            return element;
        }
        /// <summary>
        /// Auto creates a concrete sub element for <see cref="InitValue" />
        /// of type TextValueSpecification.
        /// <p/>
        /// Creates a new instance of
        /// <see cref="ITextValueSpecification" />
        /// with the implementation type depending on the
        /// V4xxMain.Factory selection.
        /// </summary>
        /// <returns>The created <see cref="ITextValueSpecification" />
        /// object.</returns>
        /// <remarks>
        /// Aggregation kind: Composite
        /// </remarks>
        public ITextValueSpecification CreateInitValueAsTextValueSpecification()
        {
            ITextValueSpecification element
                = V4xxMain.Factory.
                    CreateTextValueSpecification();

            InitValue = element;

            return element;
        }
        #endregion

        #region Visitable Members

        /// <summary>
        /// Auto generated accept method for the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The current role.</param>
        /// <remarks>
        /// This method implements the first half of the standard "double-dispatch" protocol.  
        /// </remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtrees are skipped entirely, including the Visit call.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before descending into children and restored at the end. This
            // lets the visitor cap traversal depth at MaxLevel.
            visitor.CurrentLevel++;


            // Check if the current visiting container session for compositions
            // is above the max allowed depth
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (InitValue != null)
                {
                    InitValue.AcceptVisitor(visitor, "InitValue");
                }
            }

            // Check if the current visiting container session for compositions
            // is above the max allowed depth
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference on demand, so this check always passes.
                // Visiting therefore always reaches a ParameterRef, even one with an empty path.
                if (ParameterRef != null)
                {
                    ParameterRef.AcceptVisitor(visitor, "ParameterRef");
                }
            }

            // This must balance the increment above, or sibling visits would see a wrong depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Accessor method for the <see cref="ParameterProvideComSpec" /> meta type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily and cached in a static field. The build is not
                // locked, so concurrent first calls may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor
                        (typeof (ParameterProvideComSpec))
                    {
                        XsdName = "PARAMETER-PROVIDE-COM-SPEC",
                        QualifiedName = "ParameterProvideComSpec",
                        Description = "\"Communication\" specification that applies to parameters" +
                                      " on the provided side of a connection.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid",
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.
                        Add(IParameterProvideComSpecHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.
                        Add(IPPortComSpecHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.
                        Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are shared with the interface helper instead of being
                    // copied. The names here must match those used in Get and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IParameterProvideComSpecHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IParameterProvideComSpecHelper.TypeDescriptor.PropertyDescriptors["ParameterRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the TypeDescriptor of this instance.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a Typed Property.
        /// </summary>
        /// <param name="propertyName">The name of the
        /// Property.</param>
        /// <param name="found">Is set to true, if the value
        /// could be found.</param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName,
                                           ref bool found)
        {
            // Inherited properties take precedence. A name is only matched here if the base class
            // did not report it as found.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "InitValue")
            {
                found = true;
                return InitValue;
            }
            else if (propertyName == "ParameterRef")
            {
                found = true;
                return ParameterRef;
            }
            // Unknown names report found as false and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a Typed Property.
        /// </summary>
        /// <param name="propertyName">The name of the Property.</param>
        /// <param name="value">the new value of the property</param>
        /// <returns>True, if the value could be set.</returns>
        public override bool SetPropertyValue(string propertyName,
                                              object value)
        {
            // Base properties are tried first. A true result means the base class consumed the
            // name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "InitValue")
            {
                // A value of the wrong type becomes null through the as-cast, which clears
                // InitValue, and the call still returns true.
                InitValue =
                    value as IParameterProvideComSpec_InitValue;
                return true;
            }
            else if (propertyName == "ParameterRef")
            {
                // Property is readonly, there is no way to set it.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'ParameterProvideComSpec.ParameterRef' is readonly.");
            }

            // False means no property of this name exists on this class or its bases.
            return false;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Deletes the specified child object if it is a child of this
        /// instance (1st level).
        /// </summary>
        /// <param name="objectToBeDeleted">The object that should be
        /// deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if 
        /// the given object is not a child of this instance.</exception>
        public override void DeleteChild(
            IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A null argument asks the child to clear its own children. This cascades the
                // delete down the composition tree before the child itself is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument also clears InitValue, so DeleteChild(null) empties the whole
            // composition of this object. InitValue is the only composite child. Anything else
            // that is not it falls through to the exception.
            if (objectToBeDeleted == null || InitValue == objectToBeDeleted)
            {
                InitValue =
                    null;
                return;
            }

            // This is reached when a non-null object is not the current InitValue.
            throw new ArgumentOutOfRangeException(
                "The object to be deleted is not a child of the given parent.");
        }

        #endregion


        #region Serialization

        /// <summary>
        /// Writes the elements of the ParameterProvideComSpec class to the given output stream.
        /// </summary>
        /// <param name="xmlWriter">The output stream.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements must be written first to keep the element order the reader
            // expects.
            base.WriteElementsAsXml(xmlWriter);

            if (InitValue != null)
            {
                // INIT-VALUE is a wrapper. The actual value is written as a nested element named
                // after its kind, and the reader mirrors this two-level structure.
                xmlWriter.WriteStartElement("INIT-VALUE",
                                            XmlFormatHelpers.
                                                ArNamespaceUrl);

                // The value kind is chosen by the concrete runtime class. An InitValue of a class
                // not listed here still gets an empty INIT-VALUE wrapper.
                if (InitValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if (InitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION",
                                                XmlFormatHelpers.
                                                    ArNamespaceUrl);

                    ((IXmlFormat) InitValue).WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // The reference is written only when it has a non-empty target path. Because the
            // getter creates an empty reference on first access, a bare ParameterRef never
            // produces an empty PARAMETER-REF element.
            if (ParameterRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef) ParameterRef).TargetPath))
            {
                xmlWriter.WriteStartElement("PARAMETER-REF",
                                            XmlFormatHelpers.
                                                ArNamespaceUrl);

                ((IXmlFormat) ParameterRef).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of the ParameterProvideComSpec class from
        /// the given XmlReader.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(
            XmlReader xmlReader)
        {
            // The base class consumes the inherited elements first. The reader is then expected to
            // be positioned on this class's first element.
            base.ReadElementsFromXml(xmlReader);

            // Elements are read in schema order after the base elements. INIT-VALUE is optional
            // and must come before PARAMETER-REF.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName ==
                "INIT-VALUE")
            {
                // An empty INIT-VALUE element has no end tag, so stepping inside would read past
                // it. In that case InitValue stays as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    // This moves from the INIT-VALUE start tag to its first child, which names the
                    // value kind.
                    xmlReader.Read();

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        // The nested ReadFromXml leaves the reader on the kind element's end tag.
                        // This Read steps past it so the INIT-VALUE end check below sees the right
                        // node.
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "APPLICATION-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsApplicationValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "ARRAY-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsArrayValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "CONSTANT-REFERENCE")
                    {
                        InitValue =
                            CreateInitValueAsConstantReference();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "NOT-AVAILABLE-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsNotAvailableValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "NUMERICAL-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsNumericalValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "RECORD-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsRecordValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "REFERENCE-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsReferenceValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName ==
                            "TEXT-VALUE-SPECIFICATION")
                    {
                        InitValue =
                            CreateInitValueAsTextValueSpecification();
                        ((IXmlFormat) InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // After at most one value kind has been consumed, the reader must sit on the
                    // closing INIT-VALUE tag. An unknown or extra child element is passed to the
                    // shared handler instead of being read silently.
                    if (xmlReader.NodeType != XmlNodeType.EndElement
                        ||
                        xmlReader.LocalName !=
                        "INIT-VALUE")
                    {
                        XmlFormatUtilities.
                            HandleUnexpectedXmlNode(
                                xmlReader, this, "INIT-VALUE");
                    }
                }
                // This consumes either the closing INIT-VALUE tag or the self-closing empty
                // element. Both cases leave the reader on the following sibling.
                xmlReader.Read();
            }

            // PARAMETER-REF is optional. When it is absent, the lazily created reference keeps an
            // empty target path.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName ==
                "PARAMETER-REF")
            {
                ((IXmlFormat) ParameterRef).ReadFromXml(xmlReader);
                // This steps past the PARAMETER-REF end tag, which the nested read leaves the
                // reader on.
                xmlReader.Read();
            }
        }


        #endregion

    }
}
