namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Xml;


	/// <summary>Configuration of a compare rule for the processing of a trigger request.</summary>
	public class StateManagementTriggerCompareRule : AutosarObject, IStateManagementTriggerCompareRule
	{
		/// <summary>Creates a new <see cref="StateManagementTriggerCompareRule"/> instance.</summary>
		public StateManagementTriggerCompareRule():base()
		{
		}


		/// <summary>Creates a new <see cref="StateManagementTriggerCompareRule"/> instance.</summary>
		/// <param name="parent">Sets <see cref="IAutosarObject.Parent"/> of the new instance.</param>
		public StateManagementTriggerCompareRule(IAutosarObjectBase parent) : base(parent)
		{
		}


		/// <summary>Selects a variant for the comparison.</summary>
		public StateManagementCompareEnum CompareType
		{
			get
			{
				// An enum cannot express "unset", so the flag tracks assignment separately.
				// Reading the property before any assignment, or after the flag is cleared,
				// throws.
				if (!this.HasCompareType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'StateManagementTriggerCompareRule.CompareType' failed. A value must be assigned first.");
				}

				return _compareType;
			}
			set
			{
				_compareType = value;
				// Any assignment marks the value as present, including the enum's default value.
				this.HasCompareType = true;
			}
		}
		private StateManagementCompareEnum _compareType;



		/// <summary>Auxiliary property. If set to false, the property 'CompareType' is not rendered into XML.</summary>
		public bool HasCompareType   // Auxiliary
		{
			get
			{
				return _hasCompareType;
			}
			set
			{
				_hasCompareType = value;
			}
		}
		private bool _hasCompareType = false;



		/// <summary>Value specification for condition.</summary>
		public IStateManagementCompareCondition_CompareValue CompareValue
		{
			get
			{
				return _compareValue;
			}
			set
			{
				_compareValue = value;
				// Assigning null clears the value but leaves the parent of the previous child
				// untouched.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private IStateManagementCompareCondition_CompareValue _compareValue;



		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
		{
			// The getter returns null when CompareValue is null or holds another kind of value.
			// Setting through this property replaces whatever value is there, whatever its kind.
			get => this.CompareValue as IApplicationAssocMapValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
		{
			get => this.CompareValue as IApplicationRuleBasedValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public IApplicationValueSpecification ApplicationValueSpecification
		{
			get => this.CompareValue as IApplicationValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public IArrayValueSpecification ArrayValueSpecification
		{
			get => this.CompareValue as IArrayValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
		{
			get => this.CompareValue as ICompositeRuleBasedValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public IConstantReference ConstantReference
		{
			get => this.CompareValue as IConstantReference;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public INotAvailableValueSpecification NotAvailableValueSpecification
		{
			get => this.CompareValue as INotAvailableValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
		{
			get => this.CompareValue as INumericalRuleBasedValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public INumericalValueSpecification NumericalValueSpecification
		{
			get => this.CompareValue as INumericalValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public IRecordValueSpecification RecordValueSpecification
		{
			get => this.CompareValue as IRecordValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public IReferenceValueSpecification ReferenceValueSpecification
		{
			get => this.CompareValue as IReferenceValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>Getter/setter for 'StateManagementTriggerCompareRule.CompareValue' with the expected type for a possible value.</summary>
		public ITextValueSpecification TextValueSpecification
		{
			get => this.CompareValue as ITextValueSpecification;
			set => this.CompareValue = value;
		}


		/// <summary>The referenced state needs to match the assumed current state. The referenced mode declaration is assumed as current state in the state machine when the trigger was issued.</summary>
		public IModeDeclarationInStateManagementStateNotificationInstanceRef AssumedCurrentStateIref
		{
			get
			{
				return _assumedCurrentStateIref;
			}
			set
			{
				_assumedCurrentStateIref = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private IModeDeclarationInStateManagementStateNotificationInstanceRef _assumedCurrentStateIref = null;



		/// <summary>
		/// Name lookup is passed only to CompareValue; AssumedCurrentStateIref is not searched. The
		/// result is null when no compare value is set.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (this.CompareValue != null)
				{
					return ((IAutosarObject)this.CompareValue)[shortName];
				}
				return null;
			}
		}


		/// <summary>Creates a new instance of type <see cref="ApplicationAssocMapValueSpecification">ApplicationAssocMapValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public IApplicationAssocMapValueSpecification CreateCompareValueAsApplicationAssocMapValueSpecification()
		{
			IApplicationAssocMapValueSpecification newObject = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="ApplicationRuleBasedValueSpecification">ApplicationRuleBasedValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public IApplicationRuleBasedValueSpecification CreateCompareValueAsApplicationRuleBasedValueSpecification()
		{
			IApplicationRuleBasedValueSpecification newObject = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="ApplicationValueSpecification">ApplicationValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public IApplicationValueSpecification CreateCompareValueAsApplicationValueSpecification()
		{
			IApplicationValueSpecification newObject = V4xxMain.Factory.CreateApplicationValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="ArrayValueSpecification">ArrayValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public IArrayValueSpecification CreateCompareValueAsArrayValueSpecification()
		{
			IArrayValueSpecification newObject = V4xxMain.Factory.CreateArrayValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="CompositeRuleBasedValueSpecification">CompositeRuleBasedValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public ICompositeRuleBasedValueSpecification CreateCompareValueAsCompositeRuleBasedValueSpecification()
		{
			ICompositeRuleBasedValueSpecification newObject = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="ConstantReference">ConstantReference</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public IConstantReference CreateCompareValueAsConstantReference()
		{
			IConstantReference newObject = V4xxMain.Factory.CreateConstantReference();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="NotAvailableValueSpecification">NotAvailableValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public INotAvailableValueSpecification CreateCompareValueAsNotAvailableValueSpecification()
		{
			INotAvailableValueSpecification newObject = V4xxMain.Factory.CreateNotAvailableValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="NumericalRuleBasedValueSpecification">NumericalRuleBasedValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public INumericalRuleBasedValueSpecification CreateCompareValueAsNumericalRuleBasedValueSpecification()
		{
			INumericalRuleBasedValueSpecification newObject = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="NumericalValueSpecification">NumericalValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public INumericalValueSpecification CreateCompareValueAsNumericalValueSpecification()
		{
			INumericalValueSpecification newObject = V4xxMain.Factory.CreateNumericalValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="RecordValueSpecification">RecordValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public IRecordValueSpecification CreateCompareValueAsRecordValueSpecification()
		{
			IRecordValueSpecification newObject = V4xxMain.Factory.CreateRecordValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="ReferenceValueSpecification">ReferenceValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public IReferenceValueSpecification CreateCompareValueAsReferenceValueSpecification()
		{
			IReferenceValueSpecification newObject = V4xxMain.Factory.CreateReferenceValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="TextValueSpecification">TextValueSpecification</see> and sets the <see cref="CompareValue"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public ITextValueSpecification CreateCompareValueAsTextValueSpecification()
		{
			ITextValueSpecification newObject = V4xxMain.Factory.CreateTextValueSpecification();
			this.CompareValue = newObject;
			return newObject;
		}


		/// <summary>Creates a new instance of type <see cref="ModeDeclarationInStateManagementStateNotificationInstanceRef">ModeDeclarationInStateManagementStateNotificationInstanceRef</see> and sets the <see cref="AssumedCurrentStateIref"/> property of this instance.</summary>
		/// <returns>The newly created instance.</returns>
		public IModeDeclarationInStateManagementStateNotificationInstanceRef CreateAssumedCurrentStateIref()
		{
			// This replaces any existing instance reference, and the setter attaches the new one
			// to this object as its parent.
			this.AssumedCurrentStateIref = V4xxMain.Factory.CreateModeDeclarationInStateManagementStateNotificationInstanceRef();
			return this.AssumedCurrentStateIref;
		}


		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its children are skipped entirely, and the visitor is not
			// called.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited, so they are only entered while
			// one level deeper is still within MaxLevel. Each child is checked on its own against
			// that limit.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && CompareValue != null)
			{
				((IAutosarObjectBase)CompareValue).AcceptVisitor(visitor, "CompareValue");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && AssumedCurrentStateIref != null)
			{
				((IAutosarObjectBase)AssumedCurrentStateIref).AcceptVisitor(visitor, "AssumedCurrentStateIref");
			}

			// The level is restored so sibling objects visited after this one see the same level.
			visitor.CurrentLevel--;
		}


		/// <summary>Type descriptor for meta-class <see cref="StateManagementTriggerCompareRule"/>.</summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once, on first access, and cached. Two threads that
				// first access it at the same moment might each build a copy.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(StateManagementTriggerCompareRule));
					_typeDescriptor.XsdName = "STATE-MANAGEMENT-TRIGGER-COMPARE-RULE";
					_typeDescriptor.QualifiedName = "StateManagementTriggerCompareRule";
					_typeDescriptor.Description = "This meta-class represents the configuration of a compare rule for the processing of a trigger request. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;  // AutosarObject
					_typeDescriptor.LifeCycleStatus = "draft";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementTriggerCompareRuleHelper.TypeDescriptor);  // IStateManagementTriggerCompareRule
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareConditionHelper.TypeDescriptor);  // IStateManagementCompareCondition
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareFormulaPartHelper.TypeDescriptor);  // IStateManagementCompareFormulaPart
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);  // IAutosarObject
					// The property descriptors come from the condition interface's helper, not new
					// ones, so they stay shared with that interface.
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementCompareConditionHelper.TypeDescriptor.PropertyDescriptors["CompareType"]);
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementCompareConditionHelper.TypeDescriptor.PropertyDescriptors["CompareValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementTriggerCompareRuleHelper.TypeDescriptor.PropertyDescriptors["AssumedCurrentStateIref"]);
				}
				return _typeDescriptor;
			}
		}
		private static ITypeDescriptor _typeDescriptor = null;


		/// <summary>Returns the type descriptor for this instance's type.</summary>
		/// <returns>Returns <see cref="StateManagementTriggerCompareRule.TypeDescriptor"/>.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return StateManagementTriggerCompareRule.TypeDescriptor;
		}


		/// <summary>This function assists in mapping. It returns the value that belongs to the passed property name.</summary>
		/// <param name="propertyName">The property name, the value of that is fetched. This is allowed to be a qualified name with '.' as separator character.</param>
		/// <param name="found">Output parameter: Tells the caller (might be the base class) if the passed properyName was a valid property name. <c>True</c> means that the parameter was recognized and handled.</param>
		/// <returns>The requested property value or <c>null</c> if nonexisting or not set.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance to handle the name, so a matching base property
			// takes priority over the ones here.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			if (propertyName == "CompareType")
			{
				found = true;
				// An unset CompareType is returned as null instead of throwing, unlike the
				// property getter.
				if (this.HasCompareType)
				{
					return this.CompareType;
				}
				else
				{
					return null;
				}
			}

			if (propertyName == "CompareValue")
			{
				found = true;
				return this.CompareValue;
			}

			if (propertyName == "AssumedCurrentStateIref")
			{
				found = true;
				return this.AssumedCurrentStateIref;
			}

			// This tells the caller the name was not recognized, so the caller can report or
			// ignore it.
			found = false;
			return null;
		}


		/// <summary>This function assists in mapping. It sets the value that belongs to the passed property name.</summary>
		/// <param name="propertyName">The property name, the value of that is fetched. This is allowed to be a qualified name with '.' as separator character.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns><c>True</c> if the passed <paramref name="propertyName"/> was recognized and handled, <c>false</c> otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "CompareType")
			{
				// Setting null marks CompareType as unset rather than writing a default enum
				// value.
				if (value == null)
				{
					this.HasCompareType = false;
					return true;
				}
				// A value that is not a StateManagementCompareEnum makes this cast throw.
				this.CompareType = (StateManagementCompareEnum)value;
				return true;
			}

			if (propertyName == "CompareValue")
			{
				// A value of the wrong type is turned into null by the "as" cast and clears the
				// property, yet the call still reports success.
				this.CompareValue = value as IStateManagementCompareCondition_CompareValue;
				return true;
			}

			if (propertyName == "AssumedCurrentStateIref")
			{
				// As with CompareValue, a value of the wrong type clears the reference and still
				// returns true.
				this.AssumedCurrentStateIref = value as IModeDeclarationInStateManagementStateNotificationInstanceRef;
				return true;
			}

			return false;  // Not handled.
		}


		/// <summary>Deletes the specified object from the list of children.</summary>
		/// <param name="objectToBeDeleted">The child to be deleted. Controls what this method does.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to clear its own children first, so the whole
				// subtree is released before the child itself is flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || CompareValue == objectToBeDeleted)
			{
				CompareValue = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AssumedCurrentStateIref == objectToBeDeleted)
			{
				AssumedCurrentStateIref = null;
				return;
			}
			// Only reached when the object matches neither child; by this point it has already
			// been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		/// <summary>Serializes properties of this instance to XML but without opening and closing the parent element.</summary>
		/// <param name="xmlWriter">The writer to write the resulting XML to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// CompareType is written only when it has been flagged as set. Clearing HasCompareType
			// drops it from the output even though the stored value remains.
			if (HasCompareType)
			{
				xmlWriter.WriteStartElement("COMPARE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// This mirrors the read side by turning underscores in the enum name into hyphens,
				// so written values can be parsed back.
				xmlWriter.WriteString(this.CompareType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			if (CompareValue != null)
			{
				xmlWriter.WriteStartElement("COMPARE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				// The checks run against concrete classes, not interfaces. A CompareValue set
				// through the setter with some other implementation of the interface produces an
				// empty COMPARE-VALUE element.
				if (this.CompareValue is ApplicationAssocMapValueSpecification)
				{
					xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is ApplicationRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is ApplicationValueSpecification)
				{
					xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is ArrayValueSpecification)
				{
					xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is CompositeRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is ConstantReference)
				{
					xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is NotAvailableValueSpecification)
				{
					xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is NumericalRuleBasedValueSpecification)
				{
					xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is NumericalValueSpecification)
				{
					xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is RecordValueSpecification)
				{
					xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is ReferenceValueSpecification)
				{
					xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.CompareValue is TextValueSpecification)
				{
					xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.CompareValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (AssumedCurrentStateIref != null)
			{
				xmlWriter.WriteStartElement("ASSUMED-CURRENT-STATE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)AssumedCurrentStateIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}


		/// <summary>Deserializes the XML data that is provided by the passed argument and assigns it to this instance's properties (but without reading the parent element).</summary>
		/// <param name="xmlReader">The reader providing the XML data.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Elements are only recognized in the order COMPARE-TYPE, COMPARE-VALUE,
			// ASSUMED-CURRENT-STATE-IREF. An element that appears earlier than this order expects
			// is not picked up by the later checks.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPARE-TYPE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMPARE-TYPE");
					StateManagementCompareEnum value;
					// XML uses hyphens where enum member names use underscores. For example, "A-B"
					// is parsed as "A_B". When parsing fails, CompareType stays unset and the
					// TryParseEnum helper receives this instance and the property name.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "CompareType"))
					{
						this.CompareType = value;
					}
				}
				// This step consumes either the empty element or the closing tag, so the reader
				// sits on the next sibling.
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPARE-VALUE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// Each branch below checks the reader's current node again, so after one value
					// is read and the reader moves on, a following sibling with a matching name
					// would replace the value just read. The branches are tested in this fixed
					// order.
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"))
					{
						// The Create method already assigns CompareValue and sets its parent;
						// assigning again here stores the same object.
						this.CompareValue = this.CreateCompareValueAsApplicationAssocMapValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						// This moves the reader past the end of the child element, so the next
						// check sees the following node.
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
					{
						this.CompareValue = this.CreateCompareValueAsApplicationRuleBasedValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
					{
						this.CompareValue = this.CreateCompareValueAsApplicationValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
					{
						this.CompareValue = this.CreateCompareValueAsArrayValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
					{
						this.CompareValue = this.CreateCompareValueAsCompositeRuleBasedValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSTANT-REFERENCE"))
					{
						this.CompareValue = this.CreateCompareValueAsConstantReference();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
					{
						this.CompareValue = this.CreateCompareValueAsNotAvailableValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
					{
						this.CompareValue = this.CreateCompareValueAsNumericalRuleBasedValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
					{
						this.CompareValue = this.CreateCompareValueAsNumericalValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
					{
						this.CompareValue = this.CreateCompareValueAsRecordValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
					{
						this.CompareValue = this.CreateCompareValueAsReferenceValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
					{
						this.CompareValue = this.CreateCompareValueAsTextValueSpecification();
						((IXmlFormat)this.CompareValue).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any element left over at this point, whether unknown or a second value
					// element, goes to the unexpected-node handler rather than being skipped
					// silently.
					if ((xmlReader.NodeType != XmlNodeType.EndElement)
						|| (xmlReader.LocalName != "COMPARE-VALUE"))
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPARE-VALUE");
					}
				}
				// This call steps past either the end tag or an empty COMPARE-VALUE element; an
				// empty element leaves CompareValue unchanged.
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASSUMED-CURRENT-STATE-IREF"))
			{
				// The instance reference has no wrapper choice; its content is read straight into
				// a new instance.
				this.AssumedCurrentStateIref = this.CreateAssumedCurrentStateIref();
				((IXmlFormat)this.AssumedCurrentStateIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
