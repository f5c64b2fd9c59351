using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#pragma warning disable 1591

	/// <summary>
	/// Implementation class for M1 type 'LatencyTimingConstraint'
	/// using the factory 'V4xxMain.Factory'.
	/// </summary>
	public class LatencyTimingConstraint : AutosarIdentifiableObject, IAutosarObject, IXmlFormat,
	                           IIdentifiable, IAutosarReferrableObject, IReferrable,
	                           IMultilanguageReferrable, ITraceable, ITimingConstraint,
	                           IHasVariationPoint, ILatencyTimingConstraint,
	                           ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
	{
		#region Data members

		private ITraceableObjectRefCollection _traceRefs; // sub-element
		private ITimingConditionObjectRef _timingConditionRef; // sub-element
		private IVariationPoint _variationPoint; // sub-element
		private LatencyConstraintTypeEnum _latencyConstraintType; // sub-element
		private bool _hasLatencyConstraintType;
		private ITimingDescriptionEventChainObjectRef _scopeRef; // sub-element
		private IMultidimensionalTime _minimum; // sub-element
		private IMultidimensionalTime _maximum; // sub-element
		private IMultidimensionalTime _nominal; // sub-element

		#endregion

        #region Constuctors

		public LatencyTimingConstraint()
		{
		}

		public LatencyTimingConstraint(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public LatencyTimingConstraint(string shortName)
			: base(shortName)
		{
		}
		#endregion

	    #region Properties

		#region ITimingConstraint Properties

		/// <summary>
		/// Gets a collection of the '<see cref="TraceRefs"/>' elements.
		/// </summary>
		public ITraceableObjectRefCollection TraceRefs
		{
			get
			{
				if (_traceRefs == null)
				{
					// The collection is created on first access with this element as its owner, so
					// the getter never returns null.
					_traceRefs = new TraceableObjectRefCollection(this);
				}
				return _traceRefs;
			}
		}

		/// <summary>
		/// Provides access to the TimingConditionRef object reference.
		/// </summary>
		/// <seealso cref="TimingConditionRef"/>
		public ITimingConditionObjectRef TimingConditionRef
		{
			get
			{
				if (_timingConditionRef == null)
				{
					_timingConditionRef = new TimingConditionObjectRef(this);
				}
				return _timingConditionRef;
			}
		}

		#endregion

		#region IHasVariationPoint Properties

		/// <summary>
		/// Gets or sets an IVariationPoint element.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The setter takes ownership by setting the value's ParentElement. A null value
				// just clears the property.
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		#endregion

		#region ILatencyTimingConstraint Properties

		/// <summary>
		/// Gets or sets a value for the optional LatencyConstraintType element.
		/// </summary>
		public LatencyConstraintTypeEnum LatencyConstraintType
		{
			get
			{
				// The optional value is tracked by a separate flag because an enum has no null.
				// Reading it before assigning it throws.
				if (HasLatencyConstraintType == false)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LatencyTimingConstraint.LatencyConstraintType' failed. A value must be assigned first.");

				return _latencyConstraintType;
			}
			set
			{
				_latencyConstraintType = value;
				// Any assignment marks the value as present, including the enum's default member.
				HasLatencyConstraintType = true;
			}
		}

		/// <summary>
		/// Checks if a value for the optional LatencyConstraintType element is present.
		/// </summary>
		public bool HasLatencyConstraintType
		{
			get
			{
				return _hasLatencyConstraintType;
			}
			// Setting the flag to false hides the value without resetting the stored enum.
			set
			{
				_hasLatencyConstraintType = value;
			}
		}

		/// <summary>
		/// Provides access to the ScopeRef object reference.
		/// </summary>
		/// <seealso cref="ScopeRef"/>
		public ITimingDescriptionEventChainObjectRef ScopeRef
		{
			get
			{
				if (_scopeRef == null)
				{
					_scopeRef = new TimingDescriptionEventChainObjectRef(this);
				}
				return _scopeRef;
			}
		}

		/// <summary>
		/// Gets or sets an IMultidimensionalTime element.
		/// </summary>
		public IMultidimensionalTime Minimum
		{
			get
			{
				return _minimum;
			}
			set
			{
				_minimum = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Gets or sets an IMultidimensionalTime element.
		/// </summary>
		public IMultidimensionalTime Maximum
		{
			get
			{
				return _maximum;
			}
			set
			{
				_maximum = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Gets or sets an IMultidimensionalTime element.
		/// </summary>
		public IMultidimensionalTime Nominal
		{
			get
			{
				return _nominal;
			}
			set
			{
				_nominal = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		#endregion

		/// <summary>
		/// Supports a simple iteration over the elements
		/// (iterates over Desc, AdminData, Introduction, AnnotationColl, VariationPoint).
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;

				// The lookup returns the first match, in this order. A short name that exists in
				// more than one child resolves to the earliest one.
				if (Desc != null)
				{
					obj = Desc[shortName];
					if (obj != null)
						return obj;
				}

				if (this.AdminData != null)
				{
					obj = this.AdminData[shortName];
					if (obj != null)
						return obj;
				}

				if (Introduction != null)
				{
					obj = Introduction[shortName];
					if (obj != null)
						return obj;
				}

				// Annotations is accessed without a null check, unlike the optional children
				// above.
				obj = this.Annotations[shortName];
				if (obj != null)
					return obj;

				if (this.VariationPoint != null)
				{
					obj = this.VariationPoint[shortName];
					if (obj != null)
						return obj;
				}

				return null;
			}
		}

		#endregion

		#region IHasVariationPoint methods

		/// <summary>
		/// Creates an instance of IVariationPoint and assigns it to the VariationPoint property.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// A new factory object replaces any existing VariationPoint. The setter makes this
			// element its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion

		#region ILatencyTimingConstraint methods

		/// <summary>
		/// Creates an instance of IMultidimensionalTime and assigns it to the Minimum property.
		/// </summary>
		public IMultidimensionalTime CreateMinimum()
		{
			// A new time object replaces any existing Minimum. CreateMaximum and CreateNominal
			// work the same way.
			this.Minimum = V4xxMain.Factory.CreateMultidimensionalTime();
			return this.Minimum;
		}

		/// <summary>
		/// Creates an instance of IMultidimensionalTime and assigns it to the Maximum property.
		/// </summary>
		public IMultidimensionalTime CreateMaximum()
		{
			this.Maximum = V4xxMain.Factory.CreateMultidimensionalTime();
			return this.Maximum;
		}

		/// <summary>
		/// Creates an instance of IMultidimensionalTime and assigns it to the Nominal property.
		/// </summary>
		public IMultidimensionalTime CreateNominal()
		{
			this.Nominal = V4xxMain.Factory.CreateMultidimensionalTime();
			return this.Nominal;
		}

		#endregion

		#region IAutosarObject members

		/// <summary>
		/// Visits elements and triggers properties describing contained elements.
		/// The visitor's <see cref="IVisitor.CurrentLevel"/> is the current nesting level
		/// of the visiting algorithm. It is typically incremented in each implementation
		/// of this function and decremented in the last statement of the function.
		/// If <see cref="IVisitor.CurrentLevel"/> > <see cref="IVisitor.MaxLevel"/>, visitor.Visit()
		/// will not be executed any more.
		/// </summary>
		/// <param name="visitor">The visitor class.</param>
		/// <param name="role">The XML role name of this element (if any command to reach the current visitor position
		///	depends on this information).</param>
		/// <seealso cref="IVisitor"/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// skip the element and all sub-elements if element is marked as 'deleted'
			if (this.IsDeleted)
				return;

			// This element itself is always visited unless it is deleted. MaxLevel only limits its
			// children.
			visitor.Visit(this, role);

			// The level is raised before any child is visited and lowered at the end. Every early
			// exit after this point would leave it raised.
			visitor.CurrentLevel++;

			// The level is checked again before each child because a child's visit changes
			// CurrentLevel while it runs and restores it afterwards.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
					LongName.AcceptVisitor(visitor, "LongName");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
					Desc.AcceptVisitor(visitor, "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
					this.AdminData.AcceptVisitor(visitor, "AdminData");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
					Introduction.AcceptVisitor(visitor, "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
					Annotations.AcceptVisitor(visitor, "Annotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TraceRefs.Count > 0)
					TraceRefs.AcceptVisitor(visitor, "TraceRefs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TimingConditionRef != null)
					TimingConditionRef.AcceptVisitor(visitor, "TimingConditionRef");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ScopeRef != null)
					ScopeRef.AcceptVisitor(visitor, "ScopeRef");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Minimum != null)
					Minimum.AcceptVisitor(visitor, "Minimum");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Maximum != null)
					Maximum.AcceptVisitor(visitor, "Maximum");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Nominal != null)
					Nominal.AcceptVisitor(visitor, "Nominal");
			}

			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObject Membmers

		/// <summary>
		/// Gets a static instance of an <see cref="ITypeDescriptor{LatencyTimingConstraint}"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and then cached in the static field, so
				// later changes to this block only take effect in a new process.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(LatencyTimingConstraint)) {
							XsdName = "LATENCY-TIMING-CONSTRAINT",
							QualifiedName = "LatencyTimingConstraint",
							Description = "Constrains the time duration between the occurrence of the [ARMetaClassRole{stimulus}{TimingDescriptionEventChain}] and the occurrence of the corresponding [ARMetaClassRole{response}{TimingDescriptionEventChain}] of that [ARMetaClassRole{scope}{LatencyTimingConstraint}]. In contrast to [ARMetaClassRole{scope}{OffsetTimingConstraint}], a causal dependency between the [ARMetaClassRole{stimulus}{TimingDescriptionEventChain}] and the corresponding [ARMetaClassRole{response}{TimingDescriptionEventChain}] of the [ARMetaClassRole{scope}{LatencyTimingConstraint}] is required.",
							BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
							LifeCycleStatus = "valid"
						};

					(_typeDescriptor.RealizedInterfaceDescriptors
					).Add(ILatencyTimingConstraintHelper.TypeDescriptor);
					(_typeDescriptor.RealizedInterfaceDescriptors
					).Add(ITimingConstraintHelper.TypeDescriptor);
					(_typeDescriptor.RealizedInterfaceDescriptors
					).Add(ITraceableHelper.TypeDescriptor);
					(_typeDescriptor.RealizedInterfaceDescriptors
					).Add(IIdentifiableHelper.TypeDescriptor);
					(_typeDescriptor.RealizedInterfaceDescriptors
					).Add(IMultilanguageReferrableHelper.TypeDescriptor);
					(_typeDescriptor.RealizedInterfaceDescriptors
					).Add(IReferrableHelper.TypeDescriptor);
					(_typeDescriptor.RealizedInterfaceDescriptors
					).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					(_typeDescriptor.RealizedInterfaceDescriptors
					).Add(IAutosarObjectHelper.TypeDescriptor);
					(_typeDescriptor.RealizedInterfaceDescriptors
					).Add(IHasVariationPointHelper.TypeDescriptor);

					#region Along inheritance path

						// ITraceable
						(_typeDescriptor.PropertyDescriptors
						).Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
						// ITimingConstraint
						(_typeDescriptor.PropertyDescriptors
						).Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
						// IHasVariationPoint
						(_typeDescriptor.PropertyDescriptors
						).Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					#endregion
					#region from ILatencyTimingConstraint

						// LatencyConstraintType
						(_typeDescriptor.PropertyDescriptors
						).Add(ILatencyTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["LatencyConstraintType"]);

						// ScopeRef
						(_typeDescriptor.PropertyDescriptors
						).Add(ILatencyTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["ScopeRef"]);

						// Minimum
						(_typeDescriptor.PropertyDescriptors
						).Add(ILatencyTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["Minimum"]);

						// Maximum
						(_typeDescriptor.PropertyDescriptors
						).Add(ILatencyTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["Maximum"]);

						// Nominal
						(_typeDescriptor.PropertyDescriptors
						).Add(ILatencyTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["Nominal"]);
					#endregion

				}


				return _typeDescriptor;
			}
		}

		// Public implicit or interface methods/properties

		/// <summary>
		/// Gets the static type descriptor of this class or an inherited, more detailed static type descriptor
		/// if the real object is from inheriting class.
		/// </summary>
		/// <returns>An <see cref="ITypeDescriptor"/> instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a named property (i.e. attribute or element).
		/// </summary>
		/// <param name="propertyName">Xml name of property (case sensitive) (has to exist).</param>
		/// <param name="found">If true the property was found and handled by the current implementation.</param>
		/// <returns>Value of property (if found = true).</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class resolves inherited properties first, and any name not listed here
			// ends with found set to false.
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return obj;

			if (propertyName == "TraceRefs")
			{
				found = true;
				return TraceRefs;
			}
			if (propertyName == "TimingConditionRef")
			{
				found = true;
				return TimingConditionRef;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			// The unset state is mapped to null here rather than calling the getter, which would
			// throw.
			if (propertyName == "LatencyConstraintType")
			{
				found = true;
				if (HasLatencyConstraintType == false)
					return null;
				return LatencyConstraintType;
			}
			if (propertyName == "ScopeRef")
			{
				found = true;
				return ScopeRef;
			}
			if (propertyName == "Minimum")
			{
				found = true;
				return Minimum;
			}
			if (propertyName == "Maximum")
			{
				found = true;
				return Maximum;
			}
			if (propertyName == "Nominal")
			{
				found = true;
				return Nominal;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a named property (i.e. attribute or element).
		/// </summary>
		/// <param name="propertyName">Xml name of property (case sensitive) (has to exist).</param>
		/// <param name="value">New value for property.</param>
		/// <returns>True if xml role is handled by the current implementation.</returns>
		/// <exception cref="AutosarConstraintException">The assigned value is outside the constraint range.</exception>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles inherited properties first. A name it accepts never reaches
			// the checks below.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "TraceRefs")
			{
				TraceRefs.Clear();
				// A value that is not an enumerable of trace refs makes this line throw, and the
				// list has already been cleared by then.
				IEnumerator<ITraceableObjectRef> it = (value as IEnumerable<ITraceableObjectRef>).GetEnumerator();
				while (it.MoveNext())
				{
					TraceRefs.Add(it.Current);
				}
				return true;
			}
			// Reference properties are fixed objects owned by this element. Change their target
			// through the returned reference instead of replacing it.
			if (propertyName == "TimingConditionRef")
			{
				throw (new AutosarArgumentOutOfRangeException("Object reference property 'LatencyTimingConstraint.TimingConditionRef' is readonly."));
			}
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "LatencyConstraintType")
			{
				// Null clears only the flag. The old enum value stays in the field but is
				// unreachable until a new value is assigned.
				if (value == null)
				{
					HasLatencyConstraintType = false;
					return true;
				}
				// This unboxes the value, so anything other than a boxed LatencyConstraintTypeEnum
				// throws InvalidCastException.
				LatencyConstraintType = (LatencyConstraintTypeEnum)value;
				return true;
			}
			if (propertyName == "ScopeRef")
			{
				throw (new AutosarArgumentOutOfRangeException("Object reference property 'LatencyTimingConstraint.ScopeRef' is readonly."));
			}
			if (propertyName == "Minimum")
			{
				// The "as" cast turns a value of any other type into null, which clears Minimum
				// without raising an error. Maximum and Nominal behave the same way.
				this.Minimum = value as IMultidimensionalTime;
				return true;
			}
			if (propertyName == "Maximum")
			{
				this.Maximum = value as IMultidimensionalTime;
				return true;
			}
			if (propertyName == "Nominal")
			{
				this.Nominal = value as IMultidimensionalTime;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Deletes the given direct child object (e.g. connector, sub component). Nothing is done if the
		/// given object is not a child of this parent.
		/// </summary>
		/// <param name="objectToBeDeleted">Child object to be deleted (must be a direct child of this object).</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own children are cleared first, then the child is marked deleted. This
			// happens before it is detached, and even if it turns out not to belong here.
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
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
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
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Minimum == objectToBeDeleted)
			{
				Minimum = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Maximum == objectToBeDeleted)
			{
				Maximum = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
			{
				TraceRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Nominal == objectToBeDeleted)
			{
				Nominal = null;
				return;
			}
			// Only the children listed above can be deleted here. TimingConditionRef and ScopeRef are
			// not among them, so passing one of them throws.
			throw (new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."));
		}

		// Not public implicit or interface methods/properties

		/// <summary>
		/// Writes the element including all child elements to an XmlWriter using XML syntax.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter used for writing.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (this.TraceRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ITraceableObjectRef> it = this.TraceRefs.GetEnumerator();
				while (it.MoveNext())
				{
					xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
					it.Current.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// TimingConditionRef and ScopeRef are created on first access, so they are never null
			// here. Only an empty TargetPath stops them from being written.
			if (this.TimingConditionRef != null && !String.IsNullOrEmpty(this.TimingConditionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.TimingConditionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The enum is written by its member name via ToString, and TryParseEnum reads it back
			// from that same text.
			if (this.HasLatencyConstraintType)
			{
				xmlWriter.WriteStartElement("LATENCY-CONSTRAINT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.LatencyConstraintType.ToString());
				xmlWriter.WriteEndElement();
			}
			if (this.ScopeRef != null && !String.IsNullOrEmpty(this.ScopeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SCOPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ScopeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Minimum != null)
			{
				xmlWriter.WriteStartElement("MINIMUM", XmlFormatHelpers.ArNamespaceUrl);
				this.Minimum.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Maximum != null)
			{
				xmlWriter.WriteStartElement("MAXIMUM", XmlFormatHelpers.ArNamespaceUrl);
				this.Maximum.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Nominal != null)
			{
				xmlWriter.WriteStartElement("NOMINAL", XmlFormatHelpers.ArNamespaceUrl);
				this.Nominal.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads XML-encoded information from an XmlReader and populates the element
		/// with the data. The cursor of the reader must be located at the point of
		/// the opening tag of the current XmlFormat class instance.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance to be used for reading.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Child elements are matched in one fixed sequence, the same one WriteElementsAsXml
			// uses. Each element is checked only once, so a child that appears out of this order
			// is not read here. Reordering these blocks changes which files load.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
			{
				// A self-closing <TRACE-REFS/> has no end tag, so the loop is skipped and the
				// single Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
						{
							this.TraceRefs.AddNew().ReadFromXml(xmlReader);
							// The child reader leaves the cursor on the child's end tag. This Read
							// moves to the next sibling, and every block below relies on the same
							// step.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")
						{
							break;
						}
						else
						{
							// Anything other than TRACE-REF or the closing TRACE-REFS is passed to
							// the shared handler, which must move the reader forward or the loop
							// never ends.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF")
			{
				this.TimingConditionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-CONSTRAINT-TYPE")
			{
				// An empty LATENCY-CONSTRAINT-TYPE element leaves HasLatencyConstraintType as it
				// was.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LATENCY-CONSTRAINT-TYPE");

					LatencyConstraintTypeEnum value;
					// Text that does not parse as an enum member is reported through the helper,
					// and the property stays unset.
					if (XmlFormatUtilities.TryParseEnum<LatencyConstraintTypeEnum>(xmlReader.ReadContentAsString(), out value, this, "LatencyConstraintType"))
						this.LatencyConstraintType = value;
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE-REF")
			{
				// Reading goes into the lazily created reference object, so ScopeRef keeps the
				// same instance and no setter is needed.
				this.ScopeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM")
			{
				this.Minimum = CreateMinimum();
				this.Minimum.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM")
			{
				this.Maximum = CreateMaximum();
				this.Maximum.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOMINAL")
			{
				this.Nominal = CreateNominal();
				this.Nominal.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion

		#region Element data

		// Static to store the type information
		private static ITypeDescriptor _typeDescriptor;

		#endregion
    }

	#pragma warning restore 1591
}
