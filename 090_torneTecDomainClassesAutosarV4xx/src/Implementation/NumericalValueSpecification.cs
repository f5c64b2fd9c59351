using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A numerical ValueSpecification which is intended to be assigned to a
    /// Primitive data element. Note that the numerical value is a variant,
    /// it can be computed by a formula.
    /// </summary>
    /// <remarks>
    /// <p>
    /// <b>Class hierarchy:</b>
    /// </p>
    /// <table xmlns="http://www.w3.org/1999/xhtml" border="1" cellspacing="0"><tr><th>Foundation::AutosarObject</th><th>Client role</th><th>*</th><th>Supplier role</th><th>Meta model class</th><th>Cardinality</th></tr>
    /// <tr><td>*</td><td>ShortLabel (inherited from AUTOSAR::ValueSpecification)</td><td>client</td><td>1</td><td>AUTOSAR::Identifier</td><td>0..1</td></tr>
    /// <tr><td>*</td><td>VariationPoint</td><td>client</td><td>1</td><td>AUTOSAR::VariationPoint</td><td>0..1</td></tr>
    /// <tr><td>*</td><td>Value</td><td>client</td><td>1</td><td>AUTOSAR::NumericalValueVariationPoint</td><td>0..1</td></tr>
    /// </table>
    /// <p>
    /// <b>Meta:</b>
    /// <table xmlns="http://www.w3.org/1999/xhtml" border="1" cellspacing="0"><tr><th>Type</th><th>Value</th></tr>
    /// <tr><td>XSD name</td><td rowspan="0">NUMERICAL-VALUE-SPECIFICATION</td></tr><tr><td>Qualified name</td><td></td></tr>
    /// </table>
    /// </p>
    /// <h3>Instanced in:</h3>
    /// <a href="NumericalValueSpecification.cs.html#NumericalValueSpecification">AUTOSAR.NumericalValueSpecification</a>
    /// </remarks>
    public class NumericalValueSpecification : AutosarObject, IValueSpecification, IHasVariationPoint, INumericalValueSpecification, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value
    {
        /// <summary>
        /// Backing fields for the three optional children. Each one is set only through its
        /// property so the child's ParentElement is kept in step.
        /// </summary>
        private IIdentifier _shortLabel;
        private IVariationPoint _variationPoint;
        private INumericalValueVariationPoint _value;
        /// <summary>
        /// Built lazily by TypeDescriptor and shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericalValueSpecification"/> class.
        /// </summary>
        public NumericalValueSpecification()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="NumericalValueSpecification"/> class.
        /// </summary>
        /// <param name="parent">A parent instance of type <see cref="AutosarObject"/>.</param>
        public NumericalValueSpecification(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// <para>
        /// <b>XML name:</b>
        /// </para>
        /// <p>SHORT-LABEL</p><p>
        /// </p>
        /// <hr />
        /// <para>
        /// <b>XML multiplicity:</b>
        /// </para>
        /// <p>0..1</p><p>
        /// </p>
        /// <hr />
        /// <para>
        /// <b>Supplier cardinality:</b>
        /// </para>
        /// <p>0..1</p><p>
        /// </p>
        /// <hr />
        /// <para>
        /// <b>Client cardinality:</b>
        /// </para>
        /// <p>
        /// 0..*
        /// </p>
        /// <hr />
        /// Optional model name of this value specification.<p>
        /// </p>
        /// </summary>
        public IIdentifier ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                _shortLabel = value;
                // The assigned child is re-parented to this object. Assigning null only drops the
                // reference; the previous child keeps whatever ParentElement it had.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// <para>
        /// <b>XML name:</b>
        /// </para>
        /// <p>VARIATION-POINT</p><p>
        /// </p>
        /// <hr />
        /// <para>
        /// <b>XML multiplicity:</b>
        /// </para>
        /// <p>0..1</p><p>
        /// </p>
        /// <hr />
        /// <para>
        /// <b>Supplier cardinality:</b>
        /// </para>
        /// <p>0..1</p><p>
        /// </p>
        /// <hr />
        /// <para>
        /// <b>Client cardinality:</b>
        /// </para>
        /// <p>
        /// 0..1
        /// </p>
        /// <hr />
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
                // The assigned child is re-parented to this object. Assigning null leaves the
                // previous child's ParentElement unchanged.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// <para>
        /// <b>XML name:</b>
        /// </para>
        /// <p>VALUE</p><p>
        /// </p>
        /// <hr />
        /// <para>
        /// <b>XML multiplicity:</b>
        /// </para>
        /// <p>0..1</p><p>
        /// </p>
        /// <hr />
        /// <para>
        /// <b>Supplier cardinality:</b>
        /// </para>
        /// <p>0..1</p><p>
        /// </p>
        /// <hr />
        /// <para>
        /// <b>Client cardinality:</b>
        /// </para>
        /// <p>
        /// 0..1
        /// </p>
        /// <hr />
        /// Maximum or minimum value that can be reached when a numerical computation method such as a formula is used to compute the value specification.    Note that this attribute is variant because the value can be computed.<p>
        /// </p>
        /// </summary>
        public INumericalValueVariationPoint Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                // The assigned child is re-parented to this object. Assigning null leaves the
                // previous child's ParentElement unchanged.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets an instance of <see cref="IAutosarReferrableObject"/> deep inside the model tree by the specified <paramref name="shortName"/>.
        /// <a href="http://msdn.microsoft.com/en-us/library/6x16t2tx.aspx" target="_blank">C# reference</a>,
        /// <a href="http://msdn.microsoft.com/en-us/library/2sk3x8d7.aspx" target="_blank">VB reference</a>
        /// </summary>
        /// <seealso cref="AutosarObject.this"/>
        /// <value>
        /// <para>
        /// A reference to an instance of <see cref="IAutosarReferrableObject"/> or <see langword="null"/> in C# and <see langword="Nothing"/> in VB, if there is no object with the <paramref name="shortName"/> in the tree below this object.
        /// </para>
        /// </value>
        /// <param name="shortName">The short name of the object to be found.</param>
        /// <returns>If an object with the specified <paramref name="shortName"/> is found, then a reference to an object of type <see cref="IAutosarReferrableObject"/>, <see langword="null"/> in C# or <see langword="Nothing"/> in VB otherwise</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the VariationPoint subtree is searched. ShortLabel and Value are never
                // looked into, so a name that exists only under them yields null.
                if (VariationPoint != null)
                    return VariationPoint[shortName];
                return null;
            }
        }

        /// <summary>
        /// Instantiates a <see cref="IIdentifier"/> to be assigned to the <see cref="ShortLabel"/> collection property.
        /// </summary>
        /// <returns>The instance of <see cref="IIdentifier"/> added to the <see cref="ShortLabel"/> property.</returns>
        public IIdentifier CreateShortLabel()
        {
            // The property setter already parents the new instance, so the return value is the
            // same object that was stored.
            ShortLabel = V4xxMain.Factory.CreateIdentifier();
            return ShortLabel;
        }

        /// <summary>
        /// Instantiates a <see cref="IVariationPoint"/> to be assigned to the <see cref="VariationPoint"/> collection property.
        /// </summary>
        /// <returns>The instance of <see cref="IVariationPoint"/> added to the <see cref="VariationPoint"/> property.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The returned instance is the one just stored and parented by the VariationPoint
            // setter.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Instantiates a <see cref="INumericalValueVariationPoint"/> to be assigned to the <see cref="Value"/> collection property.
        /// </summary>
        /// <returns>The instance of <see cref="INumericalValueVariationPoint"/> added to the <see cref="Value"/> property.</returns>
        public INumericalValueVariationPoint CreateValue()
        {
            // The returned instance is the one just stored and parented by the Value setter.
            Value = V4xxMain.Factory.CreateNumericalValueVariationPoint();
            return Value;
        }

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node and its whole subtree are skipped. The node itself is visited even
            // when CurrentLevel already exceeds MaxLevel, because the depth check applies only to
            // children.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);

            // The level is raised before descending and lowered afterwards, so siblings see the
            // same depth. Example: with MaxLevel 0 and CurrentLevel 0, this node is visited but
            // its children are not, since the level becomes 1.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortLabel != null)
                ShortLabel.AcceptVisitor(visitor, "ShortLabel");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Value != null)
                Value.AcceptVisitor(visitor, "Value");
            // This must balance the increment above. An exception thrown by a child visit skips it
            // and leaves CurrentLevel one too high.
            --visitor.CurrentLevel;
        }

        /// <summary>
        /// <a href="http://msdn.microsoft.com/en-us/library/4d7sx9hd.aspx" target="_blank">C# reference</a>,
        /// <a href="http://msdn.microsoft.com/en-us/library/5ta41cd5.aspx" target="_blank">VB reference</a>
        /// </summary>
        /// <value>
        /// <para>
        /// The <see cref="ITypeDescriptor"/> instance containing the runtime type information of the class.
        /// </para>
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and reused afterwards. It chains to
                // AutosarObject's descriptor and reuses the property descriptors owned by the
                // interface helpers rather than creating new ones.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(NumericalValueSpecification));
                    _typeDescriptor.XsdName = "NUMERICAL-VALUE-SPECIFICATION";
                    _typeDescriptor.QualifiedName = "NumericalValueSpecification";
                    _typeDescriptor.Description = "A numerical ValueSpecification which is intended to be assigned to a Primitive data element. Note that the numerical value is a variant, it can be computed by a formula.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The order of these entries is ShortLabel, VariationPoint, Value, the same
                    // order used for XML output and visiting.
                    _typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence over the cases below.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            switch (propertyName)
            {
                case "ShortLabel":
                    found = true;
                    return this.ShortLabel;
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "Value":
                    found = true;
                    return this.Value;
                default:
                    // Unknown names report found = false and return null. Callers must check found
                    // to tell this apart from a property whose value is null.
                    found = false;
                    return null;
            }
        }

        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first. A true result from the base stops the lookup here.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "ShortLabel":
                    // A value of the wrong type becomes null through the as-cast and still returns
                    // true, which clears the property.
                    this.ShortLabel = value as IIdentifier;
                    return true;
                case "VariationPoint":
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "Value":
                    this.Value = value as INumericalValueVariationPoint;
                    return true;
                default:
                    return false;
            }
        }

        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are cleared first by passing null down, and then the
                // child itself is flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortLabel == objectToBeDeleted))
            {
                this.ShortLabel = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Value == objectToBeDeleted))
            {
                this.Value = null;
                return;
            }
            // This is reached when the object is not held in any of the three slots. By this point
            // it has already been flagged IsDeleted above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. Child elements follow in the fixed order
            // SHORT-LABEL, VARIATION-POINT, VALUE, which ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (ShortLabel != null)
            {
                // Each child is wrapped in its role element in the AR namespace. An absent child
                // produces no element at all.
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                ShortLabel.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
                Value.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is strictly sequential. Each optional element is recognised only if it is
            // the current node at its turn, so an element out of this order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "SHORT-LABEL")
                {
                    // CreateShortLabel already stores and parents the instance, so this assignment
                    // stores the same object again.
                    ShortLabel = CreateShortLabel();
                    ShortLabel.ReadFromXml(xmlReader);
                    // This advances past the child just read, so the next check sees the following
                    // sibling.
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "VARIATION-POINT")
                {
                    VariationPoint = CreateVariationPoint();
                    VariationPoint.ReadFromXml(xmlReader);
                    // This moves the reader on to the node after VARIATION-POINT before VALUE is
                    // tested.
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "VALUE")
                {
                    Value = CreateValue();
                    Value.ReadFromXml(xmlReader);
                    // This leaves the reader on the node after VALUE for the caller to continue
                    // from.
                    xmlReader.Read();
                }
            }
        }
    } // class NumericalValueSpecification
} // ns torneTec.DomainClasses.Autosar.V4xx.Implementation
