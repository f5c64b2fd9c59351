using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	/// <summary>
	/// Description of indicators that are defined per DiagnosticEvent.
	/// </summary>
	public class DiagnosticConnectedIndicator
		: AutosarIdentifiableObject, IDiagnosticConnectedIndicator
	{
		/// <summary>
		/// _behavior is only meaningful while _hasBehavior is true. Until then it holds the enum
		/// default.
		/// </summary>
		private DiagnosticConnectedIndicatorBehaviorEnum _behavior;
		private bool _hasBehavior = false;
		private IPositiveIntegerValueVariationPoint _healingCycleCounterThreshold;
		private IDiagnosticOperationCycleObjectRef _healingCycleRef;
		private string _indicatorFailureCycleCounterThreshold;
		private IDiagnosticIndicatorObjectRef _indicatorRef;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Constructs a DiagnosticConnectedIndicator without a specified parent and short name.
		/// </summary>
		public DiagnosticConnectedIndicator()
		{
		}

		/// <summary>
		/// Constructs a DiagnosticConnectedIndicator with specified parent.
		/// </summary>
		public DiagnosticConnectedIndicator(IAutosarObjectBase parent)
			:base(parent)
		{
		}

		/// <summary>
		/// Constructs a DiagnosticConnectedIndicator with the given short name.
		/// </summary>
		/// <param name="shortName">Short name of the element.</param>
		public DiagnosticConnectedIndicator(string shortName) : base(shortName)
		{}

		/// <summary>
		/// ROLE: Behavior
		/// </summary>
		#region Behavior OPTGENATTRIB
		/// <summary>
		/// Gets or sets the optional property Behavior. Is <c>null</c> if property has not been set.
		/// <para>
		/// To check whether the value is set it is recommended to test the <see cref="HasBehavior"/> property first.
		/// </para>
		/// <para>
		/// Setting the value explicitly with the property setter automatically sets <see cref="HasBehavior"/> property to <c>true</c>.
		/// </para>
		/// </summary>
		public DiagnosticConnectedIndicatorBehaviorEnum Behavior
		{
			get
			{
				// An unset optional value throws rather than returning the enum default, so test
				// HasBehavior first.
				if (!HasBehavior)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticConnectedIndicator.Behavior' failed. A value must be assigned first.");
				return _behavior;
			}
			set
			{
				_behavior = value;
				// Any assignment marks the value as set, including assigning the enum default.
				HasBehavior = true;
			}
		}

		/// <summary>
		/// True, if the value of optional property DiagnosticConnectedIndicator.Behavior is assigned.
		/// <para>For further help see <see cref="Behavior"/></para>
		/// </summary>
		public bool HasBehavior
		{
			get
			{
				return _hasBehavior;
			}
			set
			{
				// Setting this to false leaves the stored _behavior in place. Setting it to true
				// without assigning a value exposes whatever was stored last.
				_hasBehavior = value;
			}
		}
		#endregion

		/// <summary>
		/// AGGREGATION: HealingCycleCounterThreshold
		/// </summary>
		#region HealingCycleCounterThreshold AGGACOMPO
		public IPositiveIntegerValueVariationPoint HealingCycleCounterThreshold
		{
			get
			{
				return _healingCycleCounterThreshold;
			}
			set
			{
				_healingCycleCounterThreshold = value;
				// Assigning a child makes this indicator its parent. Assigning null clears the
				// field but leaves the previous child's ParentElement unchanged.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		/// <summary>
		/// REFERENCE: HealingCycleRef
		/// </summary>
		#region HealingCycleRef AGGAREFABS
		public IDiagnosticOperationCycleObjectRef HealingCycleRef
		{
			get
			{
				// special case: the reference association has cardinality 1 and must be pre-instantiated
				if (_healingCycleRef == null)
					_healingCycleRef = new DiagnosticOperationCycleObjectRef(this);
				return _healingCycleRef;
			}
		}
		#endregion

		/// <summary>
		/// ROLE: IndicatorFailureCycleCounterThreshold
		/// </summary>
		#region IndicatorFailureCycleCounterThreshold OPTGENATTRIB
		public string IndicatorFailureCycleCounterThreshold
		{
			get
			{
				return _indicatorFailureCycleCounterThreshold;
			}
			set
			{
				// Text that fails the positive-integer check is reported to the validator but
				// still stored. This lets the value round-trip exactly as read.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IndicatorFailureCycleCounterThreshold", value, null));
				_indicatorFailureCycleCounterThreshold = value;
			}
		}
		#endregion

		/// <summary>
		/// REFERENCE: IndicatorRef
		/// </summary>
		#region IndicatorRef AGGAREFABS
		public IDiagnosticIndicatorObjectRef IndicatorRef
		{
			get
			{
				// special case: the reference association has cardinality 1 and must be pre-instantiated
				if (_indicatorRef == null)
					_indicatorRef = new DiagnosticIndicatorObjectRef(this);
				return _indicatorRef;
			}
		}
		#endregion
	
		/// <summary>
		/// AGGREGATION: VariationPoint
		/// </summary>
		#region VariationPoint AGGACOMPO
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
		#endregion

		#region DiagnosticConnectedIndicator container access
		
		/// <summary>
		/// Gets the IAutosarReferrableObject contained in this IAutosarObject with fitting short name.
		/// </summary>
		/// <param name="shortName">Short name of contained object</param>
		/// <returns>Referrable object with specified short name or <c>null</c> if no fitting object is found.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The containers are searched in a fixed order, and the first match wins: Desc,
				// AdminData, Introduction, Annotations, then VariationPoint.
				IAutosarReferrableObject result;
				// Check container context
				if (Desc != null)
				{
					result = ((IAutosarObject)Desc)[shortName];
					if (result != null) return result;
				}
				if (AdminData != null)
				{
					result = ((IAutosarObject)AdminData)[shortName];
					if (result != null) return result;
				}
				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
					if (result != null) return result;
				}
				result = Annotations[shortName];
				if (result != null) return result;
				if (VariationPoint != null)
				{
					result = ((IAutosarObject)VariationPoint)[shortName];
					if (result != null) return result;
				}
				return null;
			}
		}

		#endregion // DiagnosticConnectedIndicator container access

		/// <summary>
		/// A factory method for type HealingCycleCounterThreshold (HealingCycleCounterThreshold).
		/// </summary>
		public IPositiveIntegerValueVariationPoint CreateHealingCycleCounterThreshold()
		{
			// This replaces any existing threshold with a new object and reparents it through the
			// property setter.
			HealingCycleCounterThreshold = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return HealingCycleCounterThreshold;
		}

		/// <summary>
		/// A factory method for type VariationPoint (VariationPoint).
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
				// This replaces any existing variation point with a new object parented to this
				// indicator.
				VariationPoint = V4xxMain.Factory.CreateVariationPoint();
				return VariationPoint;
		}

		/// <summary>
		/// On callback of visitor, calls <see cref="IVisitor.Visit{T}"/> and loop upon all containing members and their loops.
		/// </summary>
		/// <param name="visitor">the visitor to accept</param>
		/// <param name="role">A string role (as context given from particular visitor)</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit<DiagnosticConnectedIndicator>(this, role);
			// The level is raised before the children are visited, so MaxLevel limits the depth of
			// the walk. It is lowered again at the end so the caller's level is restored.
			visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && HealingCycleCounterThreshold != null)
			{
				((IAutosarObjectBase)HealingCycleCounterThreshold).AcceptVisitor(visitor, "HealingCycleCounterThreshold");
			}
            // HealingCycleRef and IndicatorRef are created on read, so these checks always pass
            // and both references are always visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && HealingCycleRef != null)
			{
				((IAutosarObjectBase)HealingCycleRef).AcceptVisitor(visitor, "HealingCycleRef");
			}
            if (visitor.CurrentLevel <= visitor.MaxLevel && IndicatorRef != null)
			{
				((IAutosarObjectBase)IndicatorRef).AcceptVisitor(visitor, "IndicatorRef");
			}
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

        /// <summary>
        /// Returns the TypeDescriptor. Call static TypeDescriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticConnectedIndicator));
					_typeDescriptor.XsdName = "DIAGNOSTIC-CONNECTED-INDICATOR";
					_typeDescriptor.QualifiedName = "DiagnosticConnectedIndicator";
					_typeDescriptor.Description = "Description of indicators that are defined per DiagnosticEvent.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					/// TypeDescriptor for interface: IDiagnosticConnectedIndicator
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Implementation.IDiagnosticConnectedIndicatorHelper.TypeDescriptor);
					/// TypeDescriptor for interface: IIdentifiable
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Implementation.IIdentifiableHelper.TypeDescriptor);
					/// TypeDescriptor for interface: IMultilanguageReferrable
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					/// TypeDescriptor for interface: IReferrable
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Implementation.IReferrableHelper.TypeDescriptor);
					/// TypeDescriptor for interface: IAutosarReferrableObject
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					/// TypeDescriptor for interface: IAutosarObject
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					/// TypeDescriptor for interface: IHasVariationPoint
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Implementation.IHasVariationPointHelper.TypeDescriptor);

					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(Implementation.IDiagnosticConnectedIndicatorHelper.TypeDescriptor.PropertyDescriptors["Behavior"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(Implementation.IDiagnosticConnectedIndicatorHelper.TypeDescriptor.PropertyDescriptors["HealingCycleCounterThreshold"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(Implementation.IDiagnosticConnectedIndicatorHelper.TypeDescriptor.PropertyDescriptors["HealingCycleRef"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(Implementation.IDiagnosticConnectedIndicatorHelper.TypeDescriptor.PropertyDescriptors["IndicatorFailureCycleCounterThreshold"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(Implementation.IDiagnosticConnectedIndicatorHelper.TypeDescriptor.PropertyDescriptors["IndicatorRef"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
                return _typeDescriptor;
            }
        }

		/// <summary>
		/// Returns the TypeDescriptor of this instance.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

        #region IDiagnosticConnectedIndicatorHelper implementation
        /// <summary>
        /// Gets the value of a property specified by its name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Set to <c>true</c> if the property has been retrieved successfully or to <c>false</c> otherwise.</param>
        /// <returns>
        /// Value of the property or <c>null</c> if property has not been found.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
			object res = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return res;

			switch (propertyName)
			{
				case "Behavior":
					found = true;
					// For an unset value, found is true but the result is null, so callers can
					// tell an unset property from an unknown name.
					if (HasBehavior)
		                return Behavior;
					return null;
				case "HealingCycleCounterThreshold":
					found = true;
					return HealingCycleCounterThreshold;
				case "HealingCycleRef":
					found = true;
					return HealingCycleRef;
				case "IndicatorFailureCycleCounterThreshold":
					found = true;
					return IndicatorFailureCycleCounterThreshold;
				case "IndicatorRef":
					found = true;
					return IndicatorRef;
				case "VariationPoint":
					found = true;
					return VariationPoint;

				default:
					found = false;
					return null;
			}
		}

        /// <summary>
        /// Sets the value of a property specified by its name.
        /// </summary>
        /// <param name="propertyName">Name of the property to set.</param>
		/// <param name="value">Value to set for the property.</param >
        /// <returns>
        /// <c>true</c> if property has been set successfully or <c>false</c> otherwise.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
			// Base class(es) might have properties with same name, so base implementation must always be called.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			switch (propertyName)
			{
				case "Behavior":
					// A null value clears only the flag; the previously stored enum value stays in
					// the field.
					if (value == null)
					{
						HasBehavior = false;
						return true;
					}
	                // This is a direct unboxing cast, so a value of any other type throws.
	                Behavior = (DiagnosticConnectedIndicatorBehaviorEnum) value;
					return true;
				case "HealingCycleCounterThreshold":
					HealingCycleCounterThreshold = value as IPositiveIntegerValueVariationPoint;
					return true;
				case "HealingCycleRef":
					// Reference properties cannot be replaced; change the existing object returned
					// by the getter instead.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticConnectedIndicator.HealingCycleRef' is readonly.");
				case "IndicatorFailureCycleCounterThreshold":
					IndicatorFailureCycleCounterThreshold = value as string;
					return true;
				case "IndicatorRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticConnectedIndicator.IndicatorRef' is readonly.");
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				default:
					return false;
			}
        }
        #endregion IDiagnosticConnectedIndicatorHelper implementation

		/// <summary>
		/// Walk the tree and delete objects that have been marked for deletion. If objectToBeDeleted is != null,
		/// then it is the only object that is deleted. This minimizes the risk that invalid object references
		/// are deleted.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object that has to be deleted or null.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Set the IsDeleted flag on the objectToBeDeleted just before deleting the element.
			// This flag is used for links from other model elements to the model element to be deleted (e.g. object refs).
			if (objectToBeDeleted != null)
			{
				// The child's own descendants are cleared first, and only then is the child itself
				// marked as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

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

			// HealingCycleRef and IndicatorRef are not matched here, so passing either of them
			// reaches the exception below.
			if (objectToBeDeleted == null || HealingCycleCounterThreshold == objectToBeDeleted)
			{
				HealingCycleCounterThreshold = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the AUTOSAR elements of this class and its base classes as XML.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> instance to be used for XML output.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Elements are written in a fixed sequence after the base elements.
			// ReadElementsFromXml expects this same order.
			base.WriteElementsAsXml(xmlWriter);
            if (HasBehavior)
			{
				xmlWriter.WriteStartElement("BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Behavior.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
            if (HealingCycleCounterThreshold != null)
			{
				xmlWriter.WriteStartElement("HEALING-CYCLE-COUNTER-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				HealingCycleCounterThreshold.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
            // A pre-created reference with no target path is skipped, so reading a reference
            // creates no empty element in the output.
            if (HealingCycleRef != null
				&& !string.IsNullOrEmpty(HealingCycleRef.TargetPath))
			{
				xmlWriter.WriteStartElement("HEALING-CYCLE-REF", XmlFormatHelpers.ArNamespaceUrl);
				HealingCycleRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
            if (_indicatorFailureCycleCounterThreshold != null)
			{
				xmlWriter.WriteStartElement("INDICATOR-FAILURE-CYCLE-COUNTER-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IndicatorFailureCycleCounterThreshold);
				xmlWriter.WriteEndElement();
			}
            if (IndicatorRef != null
				&& !string.IsNullOrEmpty(IndicatorRef.TargetPath))
			{
				xmlWriter.WriteStartElement("INDICATOR-REF", XmlFormatHelpers.ArNamespaceUrl);
				IndicatorRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
            if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the AUTOSAR AUTOSAR elements of this class and its base classes from XML.
		/// </summary>
		/// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> instance to be used for XML input.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each optional element is checked once, in the same order it is written. An element
			// that appears out of this order is not consumed here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BEHAVIOR")
			{
				// An empty element leaves Behavior unset.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "BEHAVIOR");
					DiagnosticConnectedIndicatorBehaviorEnum enumValue;
                    // Hyphens are turned back into underscores to match the enum names. If parsing
                    // fails, Behavior stays unset.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticConnectedIndicatorBehaviorEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Behavior"))
                        Behavior = enumValue;
				}
                // Steps past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEALING-CYCLE-COUNTER-THRESHOLD")
			{
				// The factory already assigns the property, so this assignment stores the same
				// object again.
				HealingCycleCounterThreshold = CreateHealingCycleCounterThreshold();
				HealingCycleCounterThreshold.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEALING-CYCLE-REF")
			{
				// The reference created by the getter is filled in place rather than replaced.
				HealingCycleRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDICATOR-FAILURE-CYCLE-COUNTER-THRESHOLD")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDICATOR-FAILURE-CYCLE-COUNTER-THRESHOLD");
					// Goes through the setter, so text that fails the check is reported but kept.
					IndicatorFailureCycleCounterThreshold = xmlReader.ReadContentAsString();
				}
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDICATOR-REF")
			{
				IndicatorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A new variation point replaces any existing one before its content is read.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
		}

	} // class DiagnosticConnectedIndicator
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
