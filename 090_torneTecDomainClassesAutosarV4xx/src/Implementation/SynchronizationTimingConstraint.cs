/*
 * Holds one synchronization timing constraint of the AUTOSAR model and moves it between the
 * object, generic property access and ARXML. Reference collections and the timing condition
 * reference are created lazily by their getters, so those getters never return null. Each of the
 * two enum properties pairs its value with a has-flag, because an enum cannot be null and "unset"
 * must be told apart from its default. AcceptVisitor, DeleteChild, the XML writer and the XML
 * reader each handle the inherited members first and then this class's own members in one fixed
 * order, and ReadElementsFromXml expects the elements in exactly the order WriteElementsAsXml
 * emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Collections.Generic;
	using System.Xml;
	
	/// <summary>
	/// This constraint is used to restrict the timing behavior of different, but correlated events or event chains, with regard to synchronization.
	/// 
	/// Two scenarios are supported:
	/// * If ([ARMetaClassRole{synchronizationConstraintType}{SynchronizationTiming
	/// Constraint}]==[ARMetaClassRole{responseSynchronization}{Synchronizatio
	/// nTypeEnum}])
	/// ** [ARMetaClass{TimingDescriptionEvent}]s: An arbitrary number of
	/// correlated events which play the role of responses shall occur
	/// synchronously with respect to a predefined tolerance.
	/// ** [ARMetaClass{TimingDescriptionEventChain}]s: An arbitrary number of
	/// correlated event chains with a common stimulus, but different
	/// responses, where the responses shall occur synchronously with respect
	/// to a predefined tolerance.
	/// * If ([ARMetaClassRole{synchronizationConstraintType}{SynchronizationTiming
	/// Constraint}]==[ARMetaClassRole{stimulusSynchronization}{Synchronizatio
	/// nTypeEnum}])
	/// ** [ARMetaClass{TimingDescriptionEvent}]s:An arbitrary number of
	/// correlated events which play the role of stimuli shall occur
	/// synchronously with respect to a predefined tolerance.
	/// ** [ARMetaClass{TimingDescriptionEventChain}]s: An arbitrary number of
	/// correlated event chains with a common response, but different stimuli,
	/// where the stimuli shall occur synchronously with respect to a
	/// predefined tolerance.
	/// 
	/// In case the constraint is imposed on events the following two scenarios are
	/// supported:
	/// * If ([ARMetaClassRole{eventOccurrenceKind}{SynchronizationTimingConstraint
	/// }]==[AREnumLiteral{singleOccurrence}{EventOccurrenceKindEnum}]): any of
	/// the events shall occur only once in the given time interval.
	/// * If ([ARMetaClassRole{eventOccurrenceKind}{SynchronizationTimingConstraint
	/// }]==[AREnumLiteral{multipleOccurrences}{EventOccurrenceKindEnum}]): any of
	/// the events may occur more than once in the given time interval. In other
	/// words multiple occurrences of an event within the given time interval
	/// are permitted.
	/// </summary>
	public class SynchronizationTimingConstraint : AutosarIdentifiableObject, ISynchronizationTimingConstraint
	{
		/// <summary>
		/// Stays null until TraceRefs is first read. Any read creates it, including the Count
		/// checks in AcceptVisitor and WriteElementsAsXml.
		/// </summary>
		private ITraceableObjectRefCollection _traceRefs;
		/// <summary>
		/// Created by the TimingConditionRef getter and never replaced: SetPropertyValue rejects
		/// assignment, and XML reading fills the existing object in place.
		/// </summary>
		private ITimingConditionObjectRef _timingConditionRef;

		private IVariationPoint _variationPoint;
		/// <summary>
		/// Meaningful only while _hasEventOccurrenceKind is true. Clearing the flag leaves the last
		/// value here, but the getter then hides it.
		/// </summary>
		private EventOccurrenceKindEnum _eventOccurrenceKind;
		/// <summary>
		/// A separate flag is needed because the enum has no null state, so the default enum value
		/// and "not set" would otherwise look the same.
		/// </summary>
		private bool _hasEventOccurrenceKind;

		private ITimingDescriptionEventObjectRefCollection _scopeEventRefs;
		private ITimingDescriptionEventChainObjectRefCollection _scopeRefs;
		/// <summary>
		/// Same pairing with _hasSynchronizationConstraintType as the event occurrence kind uses.
		/// </summary>
		private SynchronizationTypeEnum _synchronizationConstraintType;
		private bool _hasSynchronizationConstraintType;

		/// <summary>
		/// Owned child; the Tolerance setter makes it point back at this object.
		/// </summary>
		private IMultidimensionalTime _tolerance;

		public SynchronizationTimingConstraint()
			: base()
		{
		}
		
		public SynchronizationTimingConstraint(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		public SynchronizationTimingConstraint(string shortName)
			: base(shortName)
		{
		}
		
		/// <summary>
		/// Non-ordered aggregation of this timing constraint to its source items. The purpose of this aggregation is the tracing of timing constraint to the requirements they typically originate from.
		/// </summary>
		public ITraceableObjectRefCollection TraceRefs
		{
			get
			{
				// Created on first access with this object as owner, so callers can add to it
				// without a null check.
				if (_traceRefs == null)
				{
					_traceRefs = new TraceableObjectRefCollection(this);
				}
				return _traceRefs;
			}
		}

		/// <summary>
		/// Refers to a timing condition that shall be fulfilled for the validity of this timing constraint.
		/// </summary>
		public ITimingConditionObjectRef TimingConditionRef
		{
			get
			{
				// A reference object exists even when nothing is referenced. WriteElementsAsXml
				// tells an unused one apart by its empty TargetPath.
				if (_timingConditionRef == null)
				{
					_timingConditionRef = new TimingConditionObjectRef(this);
				}
				return _timingConditionRef;
			}
		}
		/// <summary>
		/// The context of a variation point in which this model element is used. The concrete semantics of the VariationPoint depends on the context in which this model element is used.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				this._variationPoint = value;
				// Only a non-null value is re-parented. Assigning null simply drops the field,
				// which is how DeleteChild removes the point.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// This property indicates whether the property 'EventOccurrenceKind' has already been set.
		/// </summary>
		public bool HasEventOccurrenceKind
		{
			get
			{
				return this._hasEventOccurrenceKind;
			}
			// Public so callers can clear the value. Setting it to true without assigning a value
			// makes the getter return the enum's default.
			set
			{
				this._hasEventOccurrenceKind = value;
			}
		}
		/// <summary>
		/// Defines what kind of events are allowed to occur.
		/// </summary>
		public EventOccurrenceKindEnum EventOccurrenceKind
		{
			get
			{
				// Throws instead of returning the default. Callers that are unsure must check
				// HasEventOccurrenceKind first, or use GetPropertyValue, which maps unset to null.
				if (!HasEventOccurrenceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SynchronizationTimingConstraint.EventOccurrenceKind' failed. A value must be assigned first.");
				}
				return _eventOccurrenceKind;
			}
			set
			{
				this._eventOccurrenceKind = value;
				// Any assignment marks the value as set, including assigning the enum's default.
				this.HasEventOccurrenceKind = true;
			}
		}

		/// <summary>
		/// Non-ordered aggregation of several [ARElement(TimingDescriptionEvent)]s to be considered.
		/// </summary>
		public ITimingDescriptionEventObjectRefCollection ScopeEventRefs
		{
			get
			{
				// Created on first read with this object as owner, like TraceRefs.
				if (_scopeEventRefs == null)
				{
					_scopeEventRefs = new TimingDescriptionEventObjectRefCollection(this);
				}
				return _scopeEventRefs;
			}
		}

		/// <summary>
		/// Non-ordered aggregation of [ARElement(TimingDescriptionEventChain)]s to be considered.
		/// </summary>
		public ITimingDescriptionEventChainObjectRefCollection ScopeRefs
		{
			get
			{
				// Same lazy creation as ScopeEventRefs, for the event chain references.
				if (_scopeRefs == null)
				{
					_scopeRefs = new TimingDescriptionEventChainObjectRefCollection(this);
				}
				return _scopeRefs;
			}
		}
		
		/// <summary>
		/// This property indicates whether the property 'SynchronizationConstraintType' has already been set.
		/// </summary>
		public bool HasSynchronizationConstraintType
		{
			get
			{
				return this._hasSynchronizationConstraintType;
			}
			set
			{
				this._hasSynchronizationConstraintType = value;
			}
		}
		/// <summary>
		/// Specifies the kind of synchronization this constraint applies to.
		/// </summary>
		public SynchronizationTypeEnum SynchronizationConstraintType
		{
			get
			{
				// Same contract as EventOccurrenceKind: an unset value throws rather than
				// returning a default.
				if (!HasSynchronizationConstraintType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SynchronizationTimingConstraint.SynchronizationConstraintType' failed. A value must be assigned first.");
				}
				return _synchronizationConstraintType;
			}
			set
			{
				this._synchronizationConstraintType = value;
				// Every assignment sets the flag, so the value is written to XML from then on.
				this.HasSynchronizationConstraintType = true;
			}
		}

		/// <summary>
		/// Specifies the time interval within which the [ARElement(TimingDescriptionEvent)]s shall occurr.
		/// </summary>
		public IMultidimensionalTime Tolerance
		{
			get
			{
				return this._tolerance;
			}
			set
			{
				this._tolerance = value;
				// Gives the new tolerance its parent link; null just removes the tolerance.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Finds a referrable object by short name among this object's descriptive children. It
		/// searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
		/// returns the first non-null hit. The reference collections and Tolerance are not
		/// searched, and null means no match.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject reference;
				if (this.Desc != null)
				{
					reference = this.Desc[shortName];
					if (reference != null)
					{
						return reference;
					}
				}
				if (this.AdminData != null)
				{
					reference = this.AdminData[shortName];
					if (reference != null)
					{
						return reference;
					}
				}
				if (this.Introduction != null)
				{
					reference = this.Introduction[shortName];
					if (reference != null)
					{
						return reference;
					}
				}
				// Unlike the members above, Annotations is read without a null check.
				reference = this.Annotations[shortName];
				if (reference != null)
				{
					return reference;
				}
				if (this.VariationPoint != null)
				{
					reference = this.VariationPoint[shortName];
					if (reference != null)
					{
						return reference;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// The context of a variation point in which this model element is used. The concrete semantics of the VariationPoint depends on the context in which this model element is used.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the setter, so the new point gets this object as its parent. Any
			// existing point is replaced, not merged.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		/// <summary>
		/// Specifies the time interval within which the [ARElement(TimingDescriptionEvent)]s shall occurr.
		/// </summary>
		public IMultidimensionalTime CreateTolerance()
		{
			// Replaces any existing tolerance with a fresh one from the factory, parented through
			// the setter.
			this.Tolerance = V4xxMain.Factory.CreateMultidimensionalTime();
			return this.Tolerance;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object drops out of the traversal together with everything below it.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised once for all children and lowered at the end, so children are
			// checked against MaxLevel one level deeper. For example, with CurrentLevel 0 and
			// MaxLevel 0 on entry, this object is visited, the level becomes 1, every child check
			// fails, and the level returns to 0.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			// Reading Count goes through the lazy getters, so a visit creates empty TraceRefs,
			// ScopeEventRefs and ScopeRefs collections if they did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.TraceRefs.Count > 0)
			{
				((IAutosarObjectBase)this.TraceRefs).AcceptVisitor(visitor, "TraceRefs");
			}
			// The getter creates the reference when it is missing, so this test passes every time.
			// The timing condition reference is visited even when it points nowhere.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingConditionRef != null)
			{
				((IAutosarObjectBase)this.TimingConditionRef).AcceptVisitor(visitor, "TimingConditionRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ScopeEventRefs.Count > 0)
			{
				((IAutosarObjectBase)this.ScopeEventRefs).AcceptVisitor(visitor, "ScopeEventRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ScopeRefs.Count > 0)
			{
				((IAutosarObjectBase)this.ScopeRefs).AcceptVisitor(visitor, "ScopeRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Tolerance != null)
			{
				((IAutosarObjectBase)this.Tolerance).AcceptVisitor(visitor, "Tolerance");
			}
			// Restores the level, so the caller's next sibling traversal starts at the depth it
			// expects.
			visitor.CurrentLevel--;
		}

#region ' Generated-XmlFormat '

		// ReSharper disable file RedundantNameQualifier
		// ReSharper disable ConvertIfStatementToConditionalTernaryExpression
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built on first access and cached in a static field. The new modifier hides the base
		/// class's descriptor, so this type reports its own.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SynchronizationTimingConstraint));
					_typeDescriptor.XsdName = "SYNCHRONIZATION-TIMING-CONSTRAINT";
					_typeDescriptor.QualifiedName = "SynchronizationTimingConstraint";
					_typeDescriptor.Description = "This constraint is used to restrict the timing behavior of different, but correlated events or event chains, with regard to synchronization. Two scenarios are supported: * If ([ARMetaClassRole{synchronizationConstraintType}{SynchronizationTiming Constraint}]==[ARMetaClassRole{responseSynchronization}{Synchronizatio nTypeEnum}]) ** [ARMetaClass{TimingDescriptionEvent}]s: An arbitrary number of correlated events which play the role of responses shall occur synchronously with respect to a predefined tolerance. ** [ARMetaClass{TimingDescriptionEventChain}]s: An arbitrary number of correlated event chains with a common stimulus, but different responses, where the responses shall occur synchronously with respect to a predefined tolerance. * If ([ARMetaClassRole{synchronizationConstraintType}{SynchronizationTiming Constraint}]==[ARMetaClassRole{stimulusSynchronization}{Synchronizatio nTypeEnum}]) ** [ARMetaClass{TimingDescriptionEvent}]s:An arbitrary number of correlated events which play the role of stimuli shall occur synchronously with respect to a predefined tolerance. ** [ARMetaClass{TimingDescriptionEventChain}]s: An arbitrary number of correlated event chains with a common response, but different stimuli, where the stimuli shall occur synchronously with respect to a predefined tolerance. In case the constraint is imposed on events the following two scenarios are supported: * If ([ARMetaClassRole{eventOccurrenceKind}{SynchronizationTimingConstraint }]==[AREnumLiteral{singleOccurrence}{EventOccurrenceKindEnum}]): any of the events shall occur only once in the given time interval. * If ([ARMetaClassRole{eventOccurrenceKind}{SynchronizationTimingConstraint }]==[AREnumLiteral{multipleOccurrences}{EventOccurrenceKindEnum}]): any of the events may occur more than once in the given time interval. In other words multiple occurrences of an event within the given time interval are permitted.";
					// Links to the base descriptor, so inherited properties are described there
					// and are not repeated in the list below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISynchronizationTimingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are taken by name from the interface helper descriptors
					// that declare them. They are listed in the same order in which the XML writer
					// emits the elements.
					_typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ISynchronizationTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["EventOccurrenceKind"]);
					_typeDescriptor.PropertyDescriptors.Add(ISynchronizationTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["ScopeEventRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ISynchronizationTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["ScopeRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ISynchronizationTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["SynchronizationConstraintType"]);
					_typeDescriptor.PropertyDescriptors.Add(ISynchronizationTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["Tolerance"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Lets code holding a base-typed reference reach the static descriptor of this runtime
			// type.
			return SynchronizationTimingConstraint.TypeDescriptor;
		}
		
		/// <summary>
		/// Resolves a property by name for generic access. The base class is asked first, so
		/// inherited names are handled there. found reports whether the name was known, because
		/// null is also a legitimate value. For example, "Tolerance" with no tolerance set returns
		/// null with found true, while an unknown name returns null with found false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object returnedValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnedValue;
			}
			if (propertyName == "TraceRefs")
			{
				found = true;
				return this.TraceRefs;
			}
			if (propertyName == "TimingConditionRef")
			{
				found = true;
				return this.TimingConditionRef;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "EventOccurrenceKind")
			{
				found = true;
				// An unset value maps to null and a set value comes back boxed, so the result can
				// be handed straight back to SetPropertyValue.
				if (this.HasEventOccurrenceKind)
				{
					return this.EventOccurrenceKind;
				}
				return null;
			}
			if (propertyName == "ScopeEventRefs")
			{
				found = true;
				return this.ScopeEventRefs;
			}
			if (propertyName == "ScopeRefs")
			{
				found = true;
				return this.ScopeRefs;
			}
			if (propertyName == "SynchronizationConstraintType")
			{
				found = true;
				if (this.HasSynchronizationConstraintType)
				{
					return this.SynchronizationConstraintType;
				}
				return null;
			}
			if (propertyName == "Tolerance")
			{
				found = true;
				return this.Tolerance;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// Returns true once the property is handled.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class goes first, so an inherited property name is never handled twice.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "TraceRefs")
			{
				// Replaces the whole collection: it is emptied, then refilled from the given
				// sequence in enumeration order. A null or wrongly typed value becomes null
				// through the as cast, and GetEnumerator then throws after the collection has
				// already been emptied.
				this.TraceRefs.Clear();
				IEnumerator<ITraceableObjectRef> tempEnum = (value as System.Collections.Generic.IEnumerable<ITraceableObjectRef>).GetEnumerator();
				while (tempEnum.MoveNext())
				{
					ITraceableObjectRef tempObject = tempEnum.Current;
					this.TraceRefs.Add(tempObject);
				}
				return true;
			}
			if (propertyName == "TimingConditionRef")
			{
				// The reference object itself cannot be swapped. Callers work on the instance
				// returned by the getter, as ReadElementsFromXml does.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SynchronizationTimingConstraint.TimingConditionRef' is readonly.");
			}
			if (propertyName == "VariationPoint")
			{
				// A value of another type becomes null through the as cast, which removes the
				// variation point.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "EventOccurrenceKind")
			{
				// Null means unset: the flag is cleared and the stored value is left as it is.
				if (value == null)
				{
					this.HasEventOccurrenceKind = false;
					return true;
				}
				// Unboxing cast, so a value of an unrelated type throws InvalidCastException.
				this.EventOccurrenceKind = (EventOccurrenceKindEnum)value;
				return true;
			}
			if (propertyName == "ScopeEventRefs")
			{
				// Same replace-all behaviour as TraceRefs, for the event references.
				this.ScopeEventRefs.Clear();
				IEnumerator<ITimingDescriptionEventObjectRef> tempEnum = (value as System.Collections.Generic.IEnumerable<ITimingDescriptionEventObjectRef>).GetEnumerator();
				while (tempEnum.MoveNext())
				{
					ITimingDescriptionEventObjectRef tempObject = tempEnum.Current;
					this.ScopeEventRefs.Add(tempObject);
				}
				return true;
			}
			if (propertyName == "ScopeRefs")
			{
				// Same replace-all behaviour again, for the event chain references.
				this.ScopeRefs.Clear();
				IEnumerator<ITimingDescriptionEventChainObjectRef> tempEnum = (value as System.Collections.Generic.IEnumerable<ITimingDescriptionEventChainObjectRef>).GetEnumerator();
				while (tempEnum.MoveNext())
				{
					ITimingDescriptionEventChainObjectRef tempObject = tempEnum.Current;
					this.ScopeRefs.Add(tempObject);
				}
				return true;
			}
			if (propertyName == "SynchronizationConstraintType")
			{
				// Same null handling as EventOccurrenceKind.
				if (value == null)
				{
					this.HasSynchronizationConstraintType = false;
					return true;
				}
				this.SynchronizationConstraintType = (SynchronizationTypeEnum)value;
				return true;
			}
			if (propertyName == "Tolerance")
			{
				// As with VariationPoint, a value of the wrong type clears the tolerance.
				this.Tolerance = value as IMultidimensionalTime;
				return true;
			}
			// False tells the caller that the name belongs to none of this class's properties.
			return false;
		}
		
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child is first emptied through its own DeleteChild(null) and flagged as deleted
			// so traversals skip it. Only then is it unhooked from this object.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// The return inside each branch runs only for a specific object. A null argument
			// therefore falls through and empties every member in turn, down to Tolerance.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
			{
				((IAutosarObjectBase)this.TraceRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ScopeEventRefs.Contains(objectToBeDeleted as ITimingDescriptionEventObjectRef))
			{
				((IAutosarObjectBase)this.ScopeEventRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ScopeRefs.Contains(objectToBeDeleted as ITimingDescriptionEventChainObjectRef))
			{
				((IAutosarObjectBase)this.ScopeRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Last member: both cases return here, so a null argument never reaches the exception
			// below.
			if (objectToBeDeleted == null || this.Tolerance == objectToBeDeleted)
			{
				this.Tolerance = null;
				return;
			}
			// References such as TimingConditionRef are not handled here, so passing one of them ends
			// up at this exception.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// Writes this class's elements after the base class's elements, in the fixed order that
		/// ReadElementsFromXml expects on the way back in. Empty collections and unset values are
		/// left out rather than written as empty elements.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.TraceRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ITraceableObjectRef child in this.TraceRefs)
				{
					xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// TimingConditionRef always exists, so an empty TargetPath is what marks it as unused.
			// Such a reference is not written.
			if (this.TimingConditionRef != null && !string.IsNullOrEmpty(this.TimingConditionRef.TargetPath))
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
			if (this.HasEventOccurrenceKind)
			{
				xmlWriter.WriteStartElement("EVENT-OCCURRENCE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names are written with underscores turned into hyphens, so a member named
				// A_B becomes A-B. The reader turns the hyphens back into underscores.
				xmlWriter.WriteString(this.EventOccurrenceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (this.ScopeEventRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SCOPE-EVENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ITimingDescriptionEventObjectRef child in this.ScopeEventRefs)
				{
					xmlWriter.WriteStartElement("SCOPE-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.ScopeRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SCOPE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ITimingDescriptionEventChainObjectRef child in this.ScopeRefs)
				{
					xmlWriter.WriteStartElement("SCOPE-REF", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.HasSynchronizationConstraintType)
			{
				xmlWriter.WriteStartElement("SYNCHRONIZATION-CONSTRAINT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// Same underscore-to-hyphen conversion as the event occurrence kind.
				xmlWriter.WriteString(this.SynchronizationConstraintType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (this.Tolerance != null)
			{
				xmlWriter.WriteStartElement("TOLERANCE", XmlFormatHelpers.ArNamespaceUrl);
				this.Tolerance.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads this class's elements after the base class has consumed its own. Each block runs
		/// only if the reader stands on that element, so optional elements may be missing, but
		/// those present must come in the writer's order. An element placed after one that should
		/// follow it is not read here. Every handled element ends with a Read that moves past it,
		/// leaving the reader on the next candidate.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
			{
				// An empty TRACE-REFS element has no children and no end tag, so only the final
				// Read is needed to step past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Each TRACE-REF adds a new entry and fills it from the reader. The loop ends
					// only at the closing TRACE-REFS tag, so for the loop to finish,
					// HandleUnexpectedXmlNode has to move the reader on or throw whenever it gets
					// any other node.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
						{
							ITraceableObjectRef tempObject;
							tempObject = this.TraceRefs.AddNew();
							tempObject.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
					}
				}
				// Steps past the closing tag, or past the empty element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF")
			{
				// Filled in place, because the reference object cannot be replaced.
				this.TimingConditionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already attaches a fresh point with this object as parent,
				// so any earlier point is replaced before the content is read.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-OCCURRENCE-KIND")
			{
				// An empty element sets nothing, so the property keeps its previous state.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-OCCURRENCE-KIND");
					EventOccurrenceKindEnum tempEnum;
					// Hyphens are turned back into underscores to match the enum member names.
					// When TryParseEnum fails, the property is left as it was and the element is
					// still consumed.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnum, this, "EventOccurrenceKind"))
					{
						this.EventOccurrenceKind = tempEnum;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE-EVENT-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Same loop as for TRACE-REFS, filling the event reference collection.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE-EVENT-REF")
						{
							ITimingDescriptionEventObjectRef tempObject;
							tempObject = this.ScopeEventRefs.AddNew();
							tempObject.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SCOPE-EVENT-REFS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SCOPE-EVENT-REFS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Same loop again, filling the event chain reference collection.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE-REF")
						{
							ITimingDescriptionEventChainObjectRef tempObject;
							tempObject = this.ScopeRefs.AddNew();
							tempObject.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SCOPE-REFS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SCOPE-REFS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-CONSTRAINT-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNCHRONIZATION-CONSTRAINT-TYPE");
					SynchronizationTypeEnum tempEnum;
					// Same parsing as for EVENT-OCCURRENCE-KIND. A failed parse leaves the flag
					// unchanged.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnum, this, "SynchronizationConstraintType"))
					{
						this.SynchronizationConstraintType = tempEnum;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOLERANCE")
			{
				// A new tolerance replaces any existing one before its content is read.
				this.Tolerance = this.CreateTolerance();
				this.Tolerance.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion

	}
}
