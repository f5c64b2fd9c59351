/*
 * Holds one execution-order constraint of an AUTOSAR timing model and moves it between memory, the
 * AUTOSAR XML form and a name-based property interface. Reference and collection children are
 * created by their getters on first access, with this object passed in, so those getters never
 * return null. The three boolean-like settings are kept as raw strings that are checked on
 * assignment but always stored. The optional constraint type has a separate has-value flag, so
 * reading it before it is set throws, and the reflective getter and the XML writer test that flag
 * first. ReadElementsFromXml expects child elements in the same fixed order that
 * WriteElementsAsXml emits them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This constraint is used to restrict the order of execution for a set of [ARMetaClass{ExecutableEntity}]s. The ExecutionOrderConstraint can be used in any timing view. The various scopes for ExecutionOrderConstraint are described below.
	///
	/// Generally, each ExecutionOrderConstraint has a scope of software components and can reference all [ARMetaClass{ExecutableEntity}]s available in the corresponding internal behavior (RunnableEntity and BswModuleEntity) either directly or by the events activating respectively starting them (RteEvent and BswEvent). On VFB level an ExecutionOrderConstraint can be specified for RunnableEntities part of the composition hierarchy referenced by the VfbTiming. On SW-C level an ExecutionOrderConstraint can be specified for RunnableEntities part of the InternalBehavior referenced by the SwcTiming. On System level an ExecutionOrderConstraint can be specified for RunnableEntities part of the composition hierarchy of the system referenced by the SystemTiming. On BSW Module level, an ExectionOrderConstraint can be specified for BswModuleEntities part of an BswInternalBehavior referenced by the BswModuleTiming. On ECU level an ExecutionOrderConstraint can be specified for all [ARMetaClass{ExecutableEntity}]s and Events available via the EcucValueCollection, covering ECU Extract and BSW Module Configuration, referenced by the EcuTiming.
	/// </summary>
	public class ExecutionOrderConstraint:AutosarIdentifiableObject,IExecutionOrderConstraint
	{
		#region Fields

		/// <summary>
		/// Backing fields for the lazily created reference and collection children; each stays null
		/// until its property getter first runs, so the rest of the class reaches them only through
		/// the properties.
		/// </summary>
		private ITraceableObjectRefCollection _traceRefs;
		private ITimingConditionObjectRef _timingConditionRef;
		/// <summary>
		/// Set only through the VariationPoint setter, which also points the new value's
		/// ParentElement at this object.
		/// </summary>
		private IVariationPoint _variationPoint;
		private ICompositionSwComponentTypeObjectRef _baseCompositionRef;
		/// <summary>
		/// The stored enum value counts only while the flag on the next line is true; clearing the
		/// flag makes the getter throw again even though the old value stays in the field.
		/// </summary>
		private ExecutionOrderConstraintTypeEnum _executionOrderConstraintType;
		private bool _hasExecutionOrderConstraintType;
		/// <summary>
		/// Raw text of the boolean-like settings; null means the setting is absent, and then no XML
		/// element is written for it.
		/// </summary>
		private string _ignoreOrderAllowed;
		private string _isEvent;
		private IExecutionOrderConstraint_OrderedElementsCollection _orderedElements;
		private string _permitMultipleReferencesToEe;
		/// <summary>
		/// Shared by all instances and built on the first read of the static TypeDescriptor
		/// property.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion
		#region Constructors

		/// <summary>
		/// Constructor of class ExecutionOrderConstraint.
		/// </summary>
		public ExecutionOrderConstraint() { }

		/// <summary>
		/// Constructor of class ExecutionOrderConstraint.
		/// </summary>
		public ExecutionOrderConstraint(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructor of class ExecutionOrderConstraint.
		/// </summary>
		public ExecutionOrderConstraint(string shortName) : base(shortName)
		{
		}

		#endregion
		#region Properties

		/// <summary>
		/// 0..* Reference to a [ARMetaClass{TraceableObjects}] which was used to derive the execution order constraint. For example the view needs to be detailed for architectural reasons or because of other constraints available at a lower level.
		/// </summary>
		public ITraceableObjectRefCollection TraceRefs
		{
			get
			{
				// Created on first read, so callers can add to the collection right away and
				// AcceptVisitor can read Count without a null check.
				if( _traceRefs == null )
				{
                    _traceRefs = new TraceableObjectRefCollection(this);
				}
				return _traceRefs;
			}
		}

		/// <summary>
		/// The TimingCondition describes for which modes the TimingConstraint holds. If no TimingCondition is given the TimingCondition is assumed to be always. (Note that there could also be a TimingCondition with the explicit value of always to indicate that the TimingConstraint is always valid.)
		/// </summary>
		public ITimingConditionObjectRef TimingConditionRef
		{
			get
			{
				// Created on first read; the ref may still have an empty TargetPath, in which case
				// WriteElementsAsXml leaves it out.
				if( _timingConditionRef == null )
				{
                    _timingConditionRef = new TimingConditionObjectRef(this);
				}
				return _timingConditionRef;
			}
		}

		/// <summary>
		/// This property defines the VariationPoint for the TargetTemplate.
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
				// Only a non-null value is linked back to this parent; assigning null just drops
				// the current point without changing its ParentElement.
				if( value != null )
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// This property denotes the beginning of the composition hierarchy for which this constraint needs to be applied. All relative paths in the model are relative to this composition.
		/// </summary>
		public ICompositionSwComponentTypeObjectRef BaseCompositionRef
		{
			get
			{
				if( _baseCompositionRef == null )
				{
                    _baseCompositionRef = new CompositionSwComponentTypeObjectRef(this);
				}
				return _baseCompositionRef;
			}
		}

		/// <summary>
		/// Specifies at which timing level the execution order constraint holds.
		/// </summary>
		public ExecutionOrderConstraintTypeEnum ExecutionOrderConstraintType
		{
			get
			{
				// An unset optional value throws here instead of returning the enum default, so
				// callers must test HasExecutionOrderConstraintType first or use GetPropertyValue,
				// which returns null in that case.
				if( !HasExecutionOrderConstraintType )
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'ExecutionOrderConstraint.ExecutionOrderConstraintType' failed. A value must be assigned first.");
				}
				return _executionOrderConstraintType;
			}
			set
			{
				_executionOrderConstraintType = value;
				// Any assignment, including the enum's default value, marks the property as
				// present and makes it appear in the XML output.
				HasExecutionOrderConstraintType = true;
			}
		}

		/// <summary>
		/// Indicates whether a value for the optional property 'ExecutionOrderConstraintType' was assigned.
		/// </summary>
		public bool HasExecutionOrderConstraintType
		{
			get
			{
                return _hasExecutionOrderConstraintType;
			}
			set
			{
                _hasExecutionOrderConstraintType = value;
			}
		}

		/// <summary>
		/// If "true" then this constraint can be ignored to resolve a very strict order restriction. <br/>
		///
		/// Lifecycle Info: valid
		/// </summary>
		public string IgnoreOrderAllowed
		{
			get
			{
				return _ignoreOrderAllowed;
			}
			set
			{
				// A value that fails the boolean facet check is reported to the global validator
				// with this element's path and property name, but it is still stored below, so the
				// model can hold and write back text that failed the check.
				if( !DomainClassHelpers.CheckBooleanFacets(value) )
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "IgnoreOrderAllowed", value, null ) );
				}
				_ignoreOrderAllowed = value;
			}
		}

		/// <summary>
		/// Whether all OrderedElement respectively referenced [ARMetaClass{ExecutableEntity}]s have to be triggered by RTE Events (TRUE) or the referenced
		/// [ARMetaClass{ExecutableEntity}] does not need to be activated by events in order to be executed (FALSE).</br><br/>
		/// <strong>Note:</strong> If no value for isEvent is specified this implies that the default value 'FALSE' is specified.<br/>
		///
		/// Lifecycle Info: valid
		/// </summary>
		public string IsEvent
		{
			get
			{
				return _isEvent;
			}
			set
			{
				// Same handling as IgnoreOrderAllowed: the message is submitted, then the value is
				// stored anyway.
				if( !DomainClassHelpers.CheckBooleanFacets(value) )
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "IsEvent", value, null ) );
				}
				_isEvent = value;
			}
		}

		/// <summary>
		/// Enumeration of the [ARMetaClass{ExecutableEntity}], [ARMetaClass{RTEEvent}]s and [ARMetaClass{EndToEndFlow}]s (optional), which are ordered. <br/>
		///
		/// Lifecycle Info: valid
		/// </summary>
		public IExecutionOrderConstraint_OrderedElementsCollection OrderedElements
		{
			get
			{
				if( _orderedElements == null )
				{
                    _orderedElements = new ExecutionOrderConstraint_OrderedElementsCollection(this);
				}
				return _orderedElements;
			}
		}

		/// <summary>
		/// If this value is true then it is allowed to reference the same [ARMetaClass{ExecutableEntity}] multiple times within the
		/// same ExecutionOrderConstraint.</br>
		/// <strong>Note:</strong> If no value for permitMultipleReferencesToEE is specified this implies that the default value 'FALSE' is specified.<br/>
		///
		/// Lifecycle Info: valid
		/// </summary>
		public string PermitMultipleReferencesToEe
		{
			get
			{
				return _permitMultipleReferencesToEe;
			}
			set
			{
				// Same handling as the other boolean-like settings: report the failed check, then
				// store the value.
				if( !DomainClassHelpers.CheckBooleanFacets(value) )
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "PermitMultipleReferencesToEe", value, null ) );
				}
				_permitMultipleReferencesToEe = value;
			}
		}

		/// <inheritdoc />
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Looks up a referrable child by short name, trying the ordered elements first and
				// then Desc, AdminData, Introduction, Annotations and the variation point; the
				// first non-null hit wins.
				IAutosarReferrableObject found = OrderedElements[shortName];
                if (found != null)
                {
                    return found;
                }
                // Desc, AdminData and Introduction may be null and are only searched when set,
                // while Annotations is searched without a null check.
                if (Desc != null)
                {
                    found = Desc[shortName];
                    if( found != null )
                    {
                        return found;
                    }
                }
                if( AdminData != null )
                {
                    found = AdminData[shortName];
                    if( found != null )
                    {
                        return found;
                    }
                }
                if (Introduction != null)
                {
                    found = Introduction[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                found = Annotations[shortName];
                if (found != null)
                {
                    return found;
                }
                if( VariationPoint != null )
                {
                    found = VariationPoint[shortName];
                    if( found != null  )
                    {
                        return found;
                    }
                }
                // No searched child has the short name.
                return null;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Creates a new instance of VariationPoint and sets property <see cref="VariationPoint"/> to the created instance.
		/// This property must not have a value assigned thus far.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property sets the new point's ParentElement to this object;
			// any point assigned before is replaced.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion

		#region Implementation of abstract methods of SerializableObject
		/// <inheritdoc />
		public override void AcceptVisitor(IVisitor visitor, string role = default(string))
		{
			// A deleted object is skipped together with all of its children.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			// The depth is raised before the children are visited, so children are visited only
			// while the new depth is at most MaxLevel; with MaxLevel 0 the visitor sees this
			// object, the depth becomes 1 and no child is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TraceRefs.Count > 0)
				TraceRefs.AcceptVisitor(visitor, "TraceRefs");
			// Because the getter creates the ref, this branch and the BaseCompositionRef branch
			// are taken whenever the depth allows, even when the target path is empty.
			if (visitor.CurrentLevel <= visitor.MaxLevel && TimingConditionRef != null)
				TimingConditionRef.AcceptVisitor(visitor, "TimingConditionRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && BaseCompositionRef != null)
				BaseCompositionRef.AcceptVisitor(visitor, "BaseCompositionRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && OrderedElements.Count > 0)
				OrderedElements.AcceptVisitor(visitor, "OrderedElements");
			// Restores the depth so the next sibling is visited at the same level as this object.
			visitor.CurrentLevel--;
		}
		#endregion

		#region Implementation of ISerializableObject
		/// <inheritdoc />
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached in the static field; later calls return
				// the same descriptor.
				if( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor( typeof(ExecutionOrderConstraint) );
					_typeDescriptor.XsdName = @"EXECUTION-ORDER-CONSTRAINT";
					_typeDescriptor.QualifiedName = @"ExecutionOrderConstraint";
					_typeDescriptor.Description = @"This constraint is used to restrict the order of execution for a set of [ARMetaClass{ExecutableEntity}]s. The ExecutionOrderConstraint can be used in any timing view. The various scopes for ExecutionOrderConstraint are described below. Generally, each ExecutionOrderConstraint has a scope of software components and can reference all [ARMetaClass{ExecutableEntity}]s available in the corresponding internal behavior (RunnableEntity and BswModuleEntity) either directly or by the events activating respectively starting them (RteEvent and BswEvent). On VFB level an ExecutionOrderConstraint can be specified for RunnableEntities part of the composition hierarchy referenced by the VfbTiming. On SW-C level an ExecutionOrderConstraint can be specified for RunnableEntities part of the InternalBehavior referenced by the SwcTiming. On System level an ExecutionOrderConstraint can be specified for RunnableEntities part of the composition hierarchy of the system referenced by the SystemTiming. On BSW Module level, an ExectionOrderConstraint can be specified for BswModuleEntities part of an BswInternalBehavior referenced by the BswModuleTiming. On ECU level an ExecutionOrderConstraint can be specified for all [ARMetaClass{ExecutableEntity}]s and Events available via the EcucValueCollection, covering ECU Extract and BSW Module Configuration, referenced by the EcuTiming.";
					// Chains to the base class descriptor so inherited properties are found
					// through the base.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Records every interface this class realizes, including inherited ones such
					// as the referrable and identifiable interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutionOrderConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are taken by name from the helper descriptors of the
					// interfaces that declare the properties rather than built here, in the same
					// order that WriteElementsAsXml writes the elements.
					_typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionOrderConstraintHelper.TypeDescriptor.PropertyDescriptors["BaseCompositionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionOrderConstraintHelper.TypeDescriptor.PropertyDescriptors["ExecutionOrderConstraintType"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionOrderConstraintHelper.TypeDescriptor.PropertyDescriptors["IgnoreOrderAllowed"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionOrderConstraintHelper.TypeDescriptor.PropertyDescriptors["IsEvent"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionOrderConstraintHelper.TypeDescriptor.PropertyDescriptors["OrderedElements"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionOrderConstraintHelper.TypeDescriptor.PropertyDescriptors["PermitMultipleReferencesToEe"]);
				}
				return _typeDescriptor;
			}
		}

		/// <inheritdoc />
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Instance access to the shared static descriptor.
			return TypeDescriptor;
		}
		#endregion

		#region Implementation of abstract methods of AutosarObject

		/// <inheritdoc />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Is property searched for defined at a base class?
			object valueOfBaseProperty = base.GetPropertyValue(propertyName, ref found);
			// Names declared by the base class are answered there, so the checks below only handle
			// properties declared in this class.
			if (found)
			{
				return valueOfBaseProperty;
			}
			if( propertyName == "TraceRefs" )
			{
				found = true;
				return TraceRefs;
			}
			if( propertyName == "TimingConditionRef" )
			{
				found = true;
				return TimingConditionRef;
			}
			if( propertyName == "VariationPoint" )
			{
				found = true;
				return VariationPoint;
			}
			if( propertyName == "BaseCompositionRef" )
			{
				found = true;
				return BaseCompositionRef;
			}
			if( propertyName == "ExecutionOrderConstraintType" )
			{
				found = true;
				// Returns null for an unset type so that name-based reading never hits the
				// throwing getter.
				return HasExecutionOrderConstraintType ? (object) ExecutionOrderConstraintType : null;
			}
			if( propertyName == "IgnoreOrderAllowed" )
			{
				found = true;
				return IgnoreOrderAllowed;
			}
			if( propertyName == "IsEvent" )
			{
				found = true;
				return IsEvent;
			}
			if( propertyName == "OrderedElements" )
			{
				found = true;
				return OrderedElements;
			}
			if( propertyName == "PermitMultipleReferencesToEe" )
			{
				found = true;
				return PermitMultipleReferencesToEe;
			}
			// found stays false for a name this class and its base do not know, which lets callers
			// tell that apart from a null value.
			found = false;
			return null;
		}

		/// <inheritdoc />
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Is property searched for defined at a base class?
			if (base.SetPropertyValue(propertyName, value))
			{
				// The base class handled the name, so nothing here runs.
				return true;
			}
			if( propertyName == "TraceRefs" )
			{
				// Replaces the whole contents: existing refs are removed first, then each element
				// of value, which must enumerate ITraceableObjectRef, is added in order.
				TraceRefs.Clear();
				foreach( ITraceableObjectRef collectionElem in value as System.Collections.Generic.IEnumerable<ITraceableObjectRef> )
				{
					TraceRefs.Add( collectionElem );
				}
				return true;
			}
			if( propertyName == "TimingConditionRef" )
			{
				// The ref object itself cannot be swapped; callers change its target through the
				// object returned by the getter.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ExecutionOrderConstraint.TimingConditionRef' is readonly.");
			}
			if( propertyName == "VariationPoint" )
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if( propertyName == "BaseCompositionRef" )
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ExecutionOrderConstraint.BaseCompositionRef' is readonly.");
			}
			if( propertyName == "ExecutionOrderConstraintType" )
			{
				if( value == null )
				{
					// Null clears the has-value flag, so the type reads as unset and is no longer
					// written to XML.
					HasExecutionOrderConstraintType = false;
					return true;
				}
				else
				{
					// A non-null value is cast to the enum and goes through the setter, which sets
					// the flag.
					ExecutionOrderConstraintType = (ExecutionOrderConstraintTypeEnum) value;
				}
				return true;
			}
			if( propertyName == "IgnoreOrderAllowed" )
			{
				// The as-cast turns a non-string value into null, which clears the setting; the
				// setter still runs its facet check.
				IgnoreOrderAllowed = value as string;
				return true;
			}
			if( propertyName == "IsEvent" )
			{
				IsEvent = value as string;
				return true;
			}
			if( propertyName == "OrderedElements" )
			{
				OrderedElements.Clear();
				// Same replace-all rule as TraceRefs: clear, then add each element of value, which
				// must enumerate the ordered-element interface.
				foreach( IExecutionOrderConstraint_OrderedElement collectionElem in value as System.Collections.Generic.IEnumerable<IExecutionOrderConstraint_OrderedElement> )
				{
					OrderedElements.Add( collectionElem );
				}
				return true;
			}
			if( propertyName == "PermitMultipleReferencesToEe" )
			{
				PermitMultipleReferencesToEe = value as string;
				return true;
			}
			// false tells the caller that neither this class nor its base has a property of that
			// name.
			return false;
		}

		#endregion

		#region Implementation of IAutosarObject

		/// <inheritdoc />
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Deleting a child first asks it to delete all of its own children by passing null,
			// then marks it deleted.
			if( objectToBeDeleted != null )
			{
				objectToBeDeleted.DeleteChild( null );
                objectToBeDeleted.IsDeleted = true;
			}
			// With null, every branch below runs and all children are cleared; with a child
			// object, only the first slot that holds it is cleared and the method returns there.
			if( objectToBeDeleted == null || ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment ) )
			{
				ShortNameFragments.DeleteChild( objectToBeDeleted );
				if( objectToBeDeleted != null ) return;
			}
			if( objectToBeDeleted == null || LongName == objectToBeDeleted )
			{
				LongName = null;
				if( objectToBeDeleted != null ) return;
			}
			if( objectToBeDeleted == null || Desc == objectToBeDeleted )
			{
				Desc = null;
				if( objectToBeDeleted != null ) return;
			}
			if( objectToBeDeleted == null || AdminData == objectToBeDeleted )
			{
				AdminData = null;
				if( objectToBeDeleted != null ) return;
			}
			if( objectToBeDeleted == null || Introduction == objectToBeDeleted )
			{
				Introduction = null;
				if( objectToBeDeleted != null ) return;
			}
			if( objectToBeDeleted == null || Annotations.Contains( objectToBeDeleted as IAnnotation ) )
			{
				Annotations.DeleteChild( objectToBeDeleted );
				if( objectToBeDeleted != null ) return;
			}
			if( objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
			{
				VariationPoint = null;
				if( objectToBeDeleted != null ) return;
			}
			// TraceRefs and OrderedElements are created here if they had not been read yet, so
			// Contains and DeleteChild work on an empty collection.
			if( objectToBeDeleted == null || TraceRefs.Contains( objectToBeDeleted as ITraceableObjectRef ) )
			{
				TraceRefs.DeleteChild( objectToBeDeleted );
				if( objectToBeDeleted != null ) return;
			}
			if( objectToBeDeleted == null || OrderedElements.Contains( objectToBeDeleted as IExecutionOrderConstraint_OrderedElement ) )
			{
				OrderedElements.DeleteChild( objectToBeDeleted );
				// This return also ends the delete-all pass that runs for a null argument.
				return;
			}
			// Reached only for a non-null object that none of the child slots holds.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region Implementation of IXmlSerializable
		/// <inheritdoc />
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements come first, so the output follows the schema order: inherited
			// elements, then trace refs, timing condition, variation point, base composition,
			// type, the flags and ordered elements.
			base.WriteElementsAsXml(xmlWriter);
			if( TraceRefs.Count > 0 )
			{
				xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach( ITraceableObjectRef collectionElem in TraceRefs )
				{
					xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat) collectionElem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// A ref without a target path is treated as unset and written not at all.
			if( TimingConditionRef != null && !string.IsNullOrEmpty(TimingConditionRef.TargetPath) )
			{
				xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) TimingConditionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if( VariationPoint != null )
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			if( BaseCompositionRef != null && !string.IsNullOrEmpty(BaseCompositionRef.TargetPath) )
			{
				xmlWriter.WriteStartElement("BASE-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) BaseCompositionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Uses the flag rather than the value, so an explicitly assigned default value is
			// still written.
			if( HasExecutionOrderConstraintType )
			{
				xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML uses hyphens; a member named X_Y
				// would be written as X-Y, and ReadElementsFromXml reverses the replacement.
				xmlWriter.WriteString(ExecutionOrderConstraintType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
            // Checks the field directly; any non-null text, including an empty string or text that
            // failed the facet check, is written as it is.
            if( _ignoreOrderAllowed != null )
			{
				xmlWriter.WriteStartElement("IGNORE-ORDER-ALLOWED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IgnoreOrderAllowed);
				xmlWriter.WriteEndElement();
			}
            if( _isEvent != null )
			{
				xmlWriter.WriteStartElement("IS-EVENT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IsEvent);
				xmlWriter.WriteEndElement();
			}
			if( OrderedElements.Count > 0 )
			{
				xmlWriter.WriteStartElement("ORDERED-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
				// Walks the ordered elements once while keeping their collection order, writing
				// each under the tag for its kind.
				using( System.Collections.Generic.IEnumerator<IExecutionOrderConstraint_OrderedElement> collectionIter = OrderedElements.GetEnumerator() )
				{
					// For elements of the kinds executable entity ref, event ref, executable
					// entity ref: the first pass skips the event loop, writes the executable
					// entity ref and stops at the event ref; the next pass writes the event ref
					// and then the last executable entity ref.
					bool hasMore = collectionIter.MoveNext();
					while( hasMore )
					{
						// Reset so the outer loop only repeats when one of the inner loops
						// advanced the enumerator and MoveNext found another element.
						hasMore = false;
						while( collectionIter.Current is IEocEventRef )
						{
							IEocEventRef collectionElem = (IEocEventRef) collectionIter.Current;
							xmlWriter.WriteStartElement("EOC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat) collectionElem).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasMore = collectionIter.MoveNext();
						}
						while( collectionIter.Current is IEocExecutableEntityRef )
						{
							IEocExecutableEntityRef collectionElem = (IEocExecutableEntityRef) collectionIter.Current;
							xmlWriter.WriteStartElement("EOC-EXECUTABLE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat) collectionElem).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasMore = collectionIter.MoveNext();
						}
						while( collectionIter.Current is IEocExecutableEntityRefGroup )
						{
							IEocExecutableEntityRefGroup collectionElem = (IEocExecutableEntityRefGroup) collectionIter.Current;
							xmlWriter.WriteStartElement("EOC-EXECUTABLE-ENTITY-REF-GROUP", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat) collectionElem).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasMore = collectionIter.MoveNext();
						}
					}
				}
				// Closes ORDERED-ELEMENTS after all children have been written.
				xmlWriter.WriteEndElement();
			}
            // Checks the field, like the other boolean-like settings, so an absent value produces
            // no element.
            if( _permitMultipleReferencesToEe != null )
			{
				xmlWriter.WriteStartElement("PERMIT-MULTIPLE-REFERENCES-TO-EE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PermitMultipleReferencesToEe);
				xmlWriter.WriteEndElement();
			}
		}

		/// <inheritdoc />
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base reads the inherited elements and leaves the reader on the next unread node.
			base.ReadElementsFromXml(xmlReader);
			// Each optional element is tried once, in the order WriteElementsAsXml writes them, so
			// an element that appears out of this order is not consumed by this method.
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS" )
			{
				// An empty element has no children; otherwise child nodes are read until the
				// matching end tag.
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					while( true )
					{
						if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF" )
						{
							((IXmlFormat) TraceRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS" )
						{
							break;
						}
						else
						{
							// Any other node inside TRACE-REFS is passed to the shared handler
							// together with this object and the container name.
							XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "TRACE-REFS" );
						}
					}
				}
				// Moves past the end tag, or past the empty element itself.
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF" )
			{
				((IXmlFormat) TimingConditionRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
			{
				// Creates a new variation point attached to this object before reading its
				// content.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-COMPOSITION-REF" )
			{
				((IXmlFormat) BaseCompositionRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT-TYPE" )
			{
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					// The shared helper checks that the reader is on a text node before the
					// content is read.
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "EXECUTION-ORDER-CONSTRAINT-TYPE" );
					ExecutionOrderConstraintTypeEnum value;
					// Hyphens go back to underscores before parsing; if parsing fails, the
					// property is left as it was, so the flag stays false unless it had been set
					// before.
					if( XmlFormatUtilities.TryParseEnum( xmlReader.ReadContentAsString().Replace("-","_"), out value, this, "ExecutionOrderConstraintType" ) )
					{
						this.ExecutionOrderConstraintType = value;
					}
				}
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IGNORE-ORDER-ALLOWED" )
			{
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "IGNORE-ORDER-ALLOWED" );
					// Assigns through the setter, so the facet check and any validator message
					// happen while reading.
					IgnoreOrderAllowed = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-EVENT" )
			{
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "IS-EVENT" );
					IsEvent = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORDERED-ELEMENTS" )
			{
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					while( true )
					{
						// Each tag chooses the kind of ordered element to create; every new
						// element is appended and reads its own content, so mixed kinds keep their
						// order in the document.
						if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EOC-EVENT-REF" )
						{
							((IXmlFormat) OrderedElements.AddNewEocEventRef(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EOC-EXECUTABLE-ENTITY-REF" )
						{
							((IXmlFormat) OrderedElements.AddNewEocExecutableEntityRef(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EOC-EXECUTABLE-ENTITY-REF-GROUP" )
						{
							((IXmlFormat) OrderedElements.AddNewEocExecutableEntityRefGroup(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ORDERED-ELEMENTS" )
						{
							break;
						}
						else
						{
							// Any other node inside ORDERED-ELEMENTS goes to the shared handler
							// with this object and the container name.
							XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "ORDERED-ELEMENTS" );
						}
					}
				}
				// Moves past the closing ORDERED-ELEMENTS tag or the empty element.
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERMIT-MULTIPLE-REFERENCES-TO-EE" )
			{
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "PERMIT-MULTIPLE-REFERENCES-TO-EE" );
					// Assigned through the setter, so the boolean facet check runs as for the
					// other flags.
					PermitMultipleReferencesToEe = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
}
