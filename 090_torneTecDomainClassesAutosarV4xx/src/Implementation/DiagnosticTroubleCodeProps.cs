/*
 * Holds the settings of a diagnostic trouble code element in the AUTOSAR model and moves them
 * between memory, a name-based property API and AUTOSAR XML. Scalar settings are plain fields.
 * References and child collections are created by their getters on first read and owned by this
 * object, so traversal, lookup and writing can treat them as present. Traversal, lookup and
 * deletion handle the inherited members first and then this type's members in one fixed order; the
 * property API and the XML methods call the base class first. The writer emits, and the reader
 * expects, child elements in that same order, so a change to one must be mirrored in the other.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Inherited members such as ShortNameFragments, LongName, Desc, AdminData, Introduction and
	/// Annotations are handled explicitly in AcceptVisitor, the indexer and DeleteChild, next to
	/// this class's own members. Get and SetPropertyValue and the XML methods reach them through
	/// the base class instead.
	/// </summary>
	public class DiagnosticTroubleCodeProps : AutosarIdentifiableObject, IDiagnosticTroubleCodeProps, IAutosarObject
	{
		/// <summary>
		/// Optional child used for variant selection. Null means there is none, and in that case it
		/// is neither visited nor written to XML.
		/// </summary>
		private IVariationPoint _variationPoint = default(IVariationPoint);
		/// <summary>
		/// Kept as the raw text of a boolean. A null value means the element is absent, and
		/// WriteElementsAsXml then leaves it out.
		/// </summary>
		private string _agingAllowed = default(string);
		/// <summary>
		/// This field and the other reference and collection fields start null and are filled in by
		/// their getters on first access. Code should read them through the property rather than
		/// the field.
		/// </summary>
		private IDiagnosticAgingObjectRef _agingRef = default(IDiagnosticAgingObjectRef);
		private IDiagnosticMemoryDestinationObjectRef _diagnosticMemoryRef = default(IDiagnosticMemoryDestinationObjectRef);
		private EnvironmentCaptureToReportingEnum _environmentCaptureToReporting = default(EnvironmentCaptureToReportingEnum);
		/// <summary>
		/// Records whether _environmentCaptureToReporting holds an assigned value, because an enum
		/// field cannot be null. The getter throws while this flag is false.
		/// </summary>
		private bool _hasEnvironmentCaptureToReporting = default(bool);
		private IDiagnosticExtendedDataRecordRefConditionalCollection _extendedDataRecords = default(IDiagnosticExtendedDataRecordRefConditionalCollection);
		/// <summary>
		/// Positive integer kept as text. The writer emits the stored string unchanged, so text
		/// read from XML comes back out exactly as it was read.
		/// </summary>
		private string _fdcThresholdStorageValue = default(string);
		private IDiagnosticFreezeFrameRefConditionalCollection _freezeFrames = default(IDiagnosticFreezeFrameRefConditionalCollection);
		private IDiagnosticDataIdentifierSetObjectRef _freezeFrameContentRef = default(IDiagnosticDataIdentifierSetObjectRef);
		private IDiagnosticDataIdentifierSetObjectRef _freezeFrameContentWwhObdRef = default(IDiagnosticDataIdentifierSetObjectRef);
		private string _immediateNvDataStorage = default(string);
		private IDiagnosticDataIdentifierSetRefConditionalCollection _legislatedFreezeFrameContentUdsObds = default(IDiagnosticDataIdentifierSetRefConditionalCollection);
		private IDiagnosticDataIdentifierSetRefConditionalCollection _legislatedFreezeFrameContentWwhObds = default(IDiagnosticDataIdentifierSetRefConditionalCollection);
		private string _maxNumberFreezeFrameRecords = default(string);
		private IDiagnosticMemoryDestinationObjectRefCollection _memoryDestinationRefs = default(IDiagnosticMemoryDestinationObjectRefCollection);
		private IDiagnosticTroubleCodeObdPropsCollection _obdPropss = default(IDiagnosticTroubleCodeObdPropsCollection);
		/// <summary>
		/// Unlike the reference fields, this field is not created lazily. It stays null until it is
		/// set or CreatePriority fills it.
		/// </summary>
		private IPositiveIntegerValueVariationPoint _priority = default(IPositiveIntegerValueVariationPoint);
		private DiagnosticSignificanceEnum _significance = default(DiagnosticSignificanceEnum);
		/// <summary>
		/// Presence flag for _significance. It plays the same role as
		/// _hasEnvironmentCaptureToReporting.
		/// </summary>
		private bool _hasSignificance = default(bool);
		private IDiagnosticDataIdentifierSetRefConditionalCollection _snapshotRecordContents = default(IDiagnosticDataIdentifierSetRefConditionalCollection);

		/// <summary>
		/// Shared by all instances. The static TypeDescriptor getter builds it once, on first use.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public DiagnosticTroubleCodeProps()
			: base()
		{
		} // end of default constructor

		public DiagnosticTroubleCodeProps(IAutosarObjectBase parent)
			: base(parent)
		{
		} // end of constructor

		public DiagnosticTroubleCodeProps(string shortName)
			: base(shortName)
		{
		} // end of constructor

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			} // end of getter
			// Assigning a non-null object makes this instance its ParentElement. Assigning null or
			// a replacement leaves the previous object's ParentElement as it was.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			} // end of setter
		} // end of property VariationPoint

		public string AgingAllowed
		{
			get
			{
				return _agingAllowed;
			} // end of getter
			set
			{
				// A value that fails the boolean check is still stored. The failure is only
				// reported to the shared validator, together with this element's path, so callers
				// must look at the validator rather than expect an exception.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AgingAllowed", value));
				}
				_agingAllowed = value;
			} // end of setter
		} // end of property AgingAllowed

		public IDiagnosticAgingObjectRef AgingRef
		{
			// This getter never returns null. The first read creates an empty reference owned by
			// this object, and because there is no setter, the target is changed through the
			// returned object.
			get
			{
				if (_agingRef == null)
				{
					_agingRef = new DiagnosticAgingObjectRef(this);
				}
				return _agingRef;
			} // end of getter
		} // end of property AgingRef

		public IDiagnosticMemoryDestinationObjectRef DiagnosticMemoryRef
		{
			get
			{
				if (_diagnosticMemoryRef == null)
				{
					_diagnosticMemoryRef = new DiagnosticMemoryDestinationObjectRef(this);
				}
				return _diagnosticMemoryRef;
			} // end of getter
		} // end of property DiagnosticMemoryRef

		public EnvironmentCaptureToReportingEnum EnvironmentCaptureToReporting
		{
			get
			{
				// Reading before any value was set throws AutosarPropertyValueNotSetException.
				// Check HasEnvironmentCaptureToReporting first, as GetPropertyValue and
				// WriteElementsAsXml do.
				if (!HasEnvironmentCaptureToReporting)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticTroubleCodeProps.EnvironmentCaptureToReporting' failed. A value must be assigned first.");
				}
				return _environmentCaptureToReporting;
			} // end of getter
			set
			{
				// Any assigned value, including the enum's default, also marks the property as
				// present.
				_environmentCaptureToReporting = value;
				HasEnvironmentCaptureToReporting = true;
			} // end of setter
		} // end of property EnvironmentCaptureToReporting

		public bool HasEnvironmentCaptureToReporting
		{
			get
			{
				return _hasEnvironmentCaptureToReporting;
			} // end of getter
			// Setting this flag to false hides the stored value without clearing it. Setting it to
			// true before any assignment exposes the enum's default value.
			set
			{
				_hasEnvironmentCaptureToReporting = value;
			} // end of setter
		} // end of property HasEnvironmentCaptureToReporting

		public IDiagnosticExtendedDataRecordRefConditionalCollection ExtendedDataRecords
		{
			get
			{
				// The collection is created empty on first read, with this object as its owner, so
				// callers can add items without a null check.
				if (_extendedDataRecords == null)
				{
					_extendedDataRecords = new DiagnosticExtendedDataRecordRefConditionalCollection(this);
				}
				return _extendedDataRecords;
			} // end of getter
		} // end of property ExtendedDataRecords

		public string FdcThresholdStorageValue
		{
			get
			{
				return _fdcThresholdStorageValue;
			} // end of getter
			set
			{
				// Follows the same report-but-store rule as AgingAllowed, here with the
				// positive-integer check. A rejected value is kept and later written to XML as it
				// is.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FdcThresholdStorageValue", value));
				}
				_fdcThresholdStorageValue = value;
			} // end of setter
		} // end of property FdcThresholdStorageValue

		public IDiagnosticFreezeFrameRefConditionalCollection FreezeFrames
		{
			get
			{
				if (_freezeFrames == null)
				{
					_freezeFrames = new DiagnosticFreezeFrameRefConditionalCollection(this);
				}
				return _freezeFrames;
			} // end of getter
		} // end of property FreezeFrames

		public IDiagnosticDataIdentifierSetObjectRef FreezeFrameContentRef
		{
			get
			{
				// This getter follows the same on-demand rule as AgingRef. FreezeFrameContentRef
				// and FreezeFrameContentWwhObdRef are separate reference objects of the same type.
				if (_freezeFrameContentRef == null)
				{
					_freezeFrameContentRef = new DiagnosticDataIdentifierSetObjectRef(this);
				}
				return _freezeFrameContentRef;
			} // end of getter
		} // end of property FreezeFrameContentRef

		public IDiagnosticDataIdentifierSetObjectRef FreezeFrameContentWwhObdRef
		{
			get
			{
				if (_freezeFrameContentWwhObdRef == null)
				{
					_freezeFrameContentWwhObdRef = new DiagnosticDataIdentifierSetObjectRef(this);
				}
				return _freezeFrameContentWwhObdRef;
			} // end of getter
		} // end of property FreezeFrameContentWwhObdRef

		public string ImmediateNvDataStorage
		{
			get
			{
				return _immediateNvDataStorage;
			} // end of getter
			set
			{
				// Uses the boolean check, like AgingAllowed. A failing value is reported and then
				// stored.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ImmediateNvDataStorage", value));
				}
				_immediateNvDataStorage = value;
			} // end of setter
		} // end of property ImmediateNvDataStorage

		public IDiagnosticDataIdentifierSetRefConditionalCollection LegislatedFreezeFrameContentUdsObds
		{
			get
			{
				if (_legislatedFreezeFrameContentUdsObds == null)
				{
					_legislatedFreezeFrameContentUdsObds = new DiagnosticDataIdentifierSetRefConditionalCollection(this);
				}
				return _legislatedFreezeFrameContentUdsObds;
			} // end of getter
		} // end of property LegislatedFreezeFrameContentUdsObds

		public IDiagnosticDataIdentifierSetRefConditionalCollection LegislatedFreezeFrameContentWwhObds
		{
			get
			{
				if (_legislatedFreezeFrameContentWwhObds == null)
				{
					_legislatedFreezeFrameContentWwhObds = new DiagnosticDataIdentifierSetRefConditionalCollection(this);
				}
				return _legislatedFreezeFrameContentWwhObds;
			} // end of getter
		} // end of property LegislatedFreezeFrameContentWwhObds

		public string MaxNumberFreezeFrameRecords
		{
			get
			{
				return _maxNumberFreezeFrameRecords;
			} // end of getter
			set
			{
				// Uses the positive-integer check. The value stays a string, so no numeric range
				// is enforced here beyond that check.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxNumberFreezeFrameRecords", value));
				}
				_maxNumberFreezeFrameRecords = value;
			} // end of setter
		} // end of property MaxNumberFreezeFrameRecords

		public IDiagnosticMemoryDestinationObjectRefCollection MemoryDestinationRefs
		{
			get
			{
				// Unlike the other collections, the items here are plain references rather than
				// conditional wrappers. The indexer does not search this collection.
				if (_memoryDestinationRefs == null)
				{
					_memoryDestinationRefs = new DiagnosticMemoryDestinationObjectRefCollection(this);
				}
				return _memoryDestinationRefs;
			} // end of getter
		} // end of property MemoryDestinationRefs

		public IDiagnosticTroubleCodeObdPropsCollection ObdPropss
		{
			get
			{
				if (_obdPropss == null)
				{
					_obdPropss = new DiagnosticTroubleCodeObdPropsCollection(this);
				}
				return _obdPropss;
			} // end of getter
		} // end of property ObdPropss

		public IPositiveIntegerValueVariationPoint Priority
		{
			get
			{
				return _priority;
			} // end of getter
			set
			{
				// Same parent rule as VariationPoint: only a non-null new value gets this object
				// as its ParentElement.
				_priority = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			} // end of setter
		} // end of property Priority

		public DiagnosticSignificanceEnum Significance
		{
			get
			{
				// Throws while HasSignificance is false. GetPropertyValue returns null for that
				// case instead.
				if (!HasSignificance)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticTroubleCodeProps.Significance' failed. A value must be assigned first.");
				}
				return _significance;
			} // end of getter
			set
			{
				// Assigning also sets HasSignificance, so a default enum value still counts as
				// present.
				_significance = value;
				HasSignificance = true;
			} // end of setter
		} // end of property Significance

		public bool HasSignificance
		{
			get
			{
				return _hasSignificance;
			} // end of getter
			set
			{
				// Setting this to false hides _significance without resetting it. A later true
				// exposes the old value again.
				_hasSignificance = value;
			} // end of setter
		} // end of property HasSignificance

		public IDiagnosticDataIdentifierSetRefConditionalCollection SnapshotRecordContents
		{
			get
			{
				if (_snapshotRecordContents == null)
				{
					_snapshotRecordContents = new DiagnosticDataIdentifierSetRefConditionalCollection(this);
				}
				return _snapshotRecordContents;
			} // end of getter
		} // end of property SnapshotRecordContents

		public override IAutosarReferrableObject this[string shortName]
		{
			// Finds a named descendant by asking each child that can hold named objects, in fixed
			// order: Desc, AdminData, Introduction, Annotations, VariationPoint, then five
			// collections and SnapshotRecordContents. The first non-null hit wins, so with
			// duplicate short names the earlier member shadows the later one. Reference members,
			// MemoryDestinationRefs and Priority are not searched, and the result is null when
			// nothing matches.
			get
			{
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					// Single children are looked up through IAutosarObject's indexer, and only
					// when they are present.
					result = ((IAutosarObject)Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = ((IAutosarObject)AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is indexed without a null check, unlike the optional single children
				// above it.
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (VariationPoint != null)
				{
					result = ((IAutosarObject)VariationPoint)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Reading these collection properties creates them if needed, so a lookup can
				// allocate empty collections on an object that had none.
				result = ExtendedDataRecords[shortName];
				if (result != null)
				{
					return result;
				}
				result = FreezeFrames[shortName];
				if (result != null)
				{
					return result;
				}
				result = LegislatedFreezeFrameContentUdsObds[shortName];
				if (result != null)
				{
					return result;
				}
				result = LegislatedFreezeFrameContentWwhObds[shortName];
				if (result != null)
				{
					return result;
				}
				result = ObdPropss[shortName];
				if (result != null)
				{
					return result;
				}
				result = SnapshotRecordContents[shortName];
				if (result != null)
				{
					return result;
				}
				return null;
			} // end of getter
		} // end of indexer

		/// <summary>
		/// Builds a new variation point from the V4xx factory and installs it through the setter,
		/// which makes this object its parent. Any existing variation point is replaced.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		} // end of factory method CreateVariationPoint

		/// <summary>
		/// Works like CreateVariationPoint but for Priority. The returned object is the one now
		/// held by this instance.
		/// </summary>
		public IPositiveIntegerValueVariationPoint CreatePriority()
		{
			Priority = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return Priority;
		} // end of factory method CreatePriority

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely, so neither they nor their children reach the
			// visitor.
			if (IsDeleted)
			{
				return;
			}
			// This element is visited before its children, and then the depth counter is raised
			// for them. Each child is visited only while CurrentLevel is at most MaxLevel. For
			// example, entering with CurrentLevel 0 and MaxLevel 0, the visitor sees this object,
			// the counter becomes 1 and every child is skipped. With MaxLevel 1, the direct
			// children are visited, and their own increments to 2 skip the grandchildren.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Collections are passed on only when they are non-empty, and single children only
				// when they are non-null. Each one gets a role string naming the member it fills.
				if (((ICollection<IShortNameFragment>)this.ShortNameFragments).Count > 0)
					((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
					((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
					((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
					((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
					((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IAnnotation>)this.Annotations).Count > 0)
					((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
					((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// AgingRef and the other reference getters create their object on demand, so this
				// null test always passes. The reference is visited even when no target was set.
				if (AgingRef != null)
					((IAutosarObjectBase)AgingRef).AcceptVisitor(visitor, "AgingRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (DiagnosticMemoryRef != null)
					((IAutosarObjectBase)DiagnosticMemoryRef).AcceptVisitor(visitor, "DiagnosticMemoryRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Reading the collection here creates it if it did not exist yet, so a visit can
				// allocate empty collections.
				if (((ICollection<IDiagnosticExtendedDataRecordRefConditional>)this.ExtendedDataRecords).Count > 0)
					((IAutosarObjectBase)this.ExtendedDataRecords).AcceptVisitor(visitor, "ExtendedDataRecords");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IDiagnosticFreezeFrameRefConditional>)this.FreezeFrames).Count > 0)
					((IAutosarObjectBase)this.FreezeFrames).AcceptVisitor(visitor, "FreezeFrames");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (FreezeFrameContentRef != null)
					((IAutosarObjectBase)FreezeFrameContentRef).AcceptVisitor(visitor, "FreezeFrameContentRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (FreezeFrameContentWwhObdRef != null)
					((IAutosarObjectBase)FreezeFrameContentWwhObdRef).AcceptVisitor(visitor, "FreezeFrameContentWwhObdRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IDiagnosticDataIdentifierSetRefConditional>)this.LegislatedFreezeFrameContentUdsObds).Count > 0)
					((IAutosarObjectBase)this.LegislatedFreezeFrameContentUdsObds).AcceptVisitor(visitor, "LegislatedFreezeFrameContentUdsObds");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IDiagnosticDataIdentifierSetRefConditional>)this.LegislatedFreezeFrameContentWwhObds).Count > 0)
					((IAutosarObjectBase)this.LegislatedFreezeFrameContentWwhObds).AcceptVisitor(visitor, "LegislatedFreezeFrameContentWwhObds");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IDiagnosticMemoryDestinationObjectRef>)this.MemoryDestinationRefs).Count > 0)
					((IAutosarObjectBase)this.MemoryDestinationRefs).AcceptVisitor(visitor, "MemoryDestinationRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IDiagnosticTroubleCodeObdProps>)this.ObdPropss).Count > 0)
					((IAutosarObjectBase)this.ObdPropss).AcceptVisitor(visitor, "ObdPropss");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Priority != null)
					((IAutosarObjectBase)this.Priority).AcceptVisitor(visitor, "Priority");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IDiagnosticDataIdentifierSetRefConditional>)this.SnapshotRecordContents).Count > 0)
					((IAutosarObjectBase)this.SnapshotRecordContents).AcceptVisitor(visitor, "SnapshotRecordContents");
			}
			// Restores the counter, so the caller's later siblings are compared against the same
			// depth this call started with.
			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Builds the shared descriptor on first access from fixed metadata and the base
				// type's descriptor. It then adds the interfaces this class realizes and the
				// property descriptors, each taken by name from an interface helper's descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticTroubleCodeProps))
					{
						XsdName = "DIAGNOSTIC-TROUBLE-CODE-PROPS",
						QualifiedName = "DiagnosticTroubleCodeProps",
						Description = @"This element defines common Dtc properties that can be reused by different DTCs.",
						RecommendedPackage = "DiagnosticTroubleCodePropss",
						BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
						LifeCycleStatus = "valid"
					};
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// The property descriptors are added in the same order in which
					// WriteElementsAsXml writes the elements. VariationPoint comes from the
					// variation-point interface, and all the others come from the trouble-code
					// props interface.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["AgingAllowed"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["AgingRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["DiagnosticMemoryRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["EnvironmentCaptureToReporting"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["ExtendedDataRecords"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["FdcThresholdStorageValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["FreezeFrames"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["FreezeFrameContentRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["FreezeFrameContentWwhObdRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["ImmediateNvDataStorage"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["LegislatedFreezeFrameContentUdsObds"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["LegislatedFreezeFrameContentWwhObds"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["MaxNumberFreezeFrameRecords"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["MemoryDestinationRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["ObdPropss"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["Significance"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor.PropertyDescriptors["SnapshotRecordContents"]);
				} // end if
				return _typeDescriptor;
			} // end of getter
		} // end of static property TypeDescriptor

		/// <summary>
		/// Returns the shared static descriptor, so every instance reports the same object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		} // end of method GetTypeDescriptor

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Resolves a property from its name string. The base class is asked first and its
			// answer wins; after that, this class's names are matched exactly and
			// case-sensitively. found tells an unknown name apart from a known property whose
			// value is null.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "AgingAllowed")
			{
				found = true;
				return AgingAllowed;
			}
			if (propertyName == "AgingRef")
			{
				found = true;
				// Reference and collection names return the lazily created object, so asking for
				// one allocates it if it did not exist.
				return AgingRef;
			}
			if (propertyName == "DiagnosticMemoryRef")
			{
				found = true;
				return DiagnosticMemoryRef;
			}
			if (propertyName == "EnvironmentCaptureToReporting")
			{
				found = true;
				// Optional enums come back boxed when present and as null when absent, rather than
				// letting the getter throw.
				if (HasEnvironmentCaptureToReporting)
				{
					return EnvironmentCaptureToReporting;
				}
				else
				{
					return null;
				}
			}
			if (propertyName == "ExtendedDataRecords")
			{
				found = true;
				return ExtendedDataRecords;
			}
			if (propertyName == "FdcThresholdStorageValue")
			{
				found = true;
				return FdcThresholdStorageValue;
			}
			if (propertyName == "FreezeFrames")
			{
				found = true;
				return FreezeFrames;
			}
			if (propertyName == "FreezeFrameContentRef")
			{
				found = true;
				return FreezeFrameContentRef;
			}
			if (propertyName == "FreezeFrameContentWwhObdRef")
			{
				found = true;
				return FreezeFrameContentWwhObdRef;
			}
			if (propertyName == "ImmediateNvDataStorage")
			{
				found = true;
				return ImmediateNvDataStorage;
			}
			if (propertyName == "LegislatedFreezeFrameContentUdsObds")
			{
				found = true;
				return LegislatedFreezeFrameContentUdsObds;
			}
			if (propertyName == "LegislatedFreezeFrameContentWwhObds")
			{
				found = true;
				return LegislatedFreezeFrameContentWwhObds;
			}
			if (propertyName == "MaxNumberFreezeFrameRecords")
			{
				found = true;
				return MaxNumberFreezeFrameRecords;
			}
			if (propertyName == "MemoryDestinationRefs")
			{
				found = true;
				return MemoryDestinationRefs;
			}
			if (propertyName == "ObdPropss")
			{
				found = true;
				return ObdPropss;
			}
			if (propertyName == "Priority")
			{
				found = true;
				return Priority;
			}
			if (propertyName == "Significance")
			{
				found = true;
				if (HasSignificance)
				{
					return Significance;
				}
				else
				{
					return null;
				}
			}
			if (propertyName == "SnapshotRecordContents")
			{
				found = true;
				return SnapshotRecordContents;
			}
			// Unknown names set found to false and return null.
			found = false;
			return null;
		} // end of method GetPropertyValue

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles inherited names first. The result is true when a name was
			// handled here or there, and false for an unknown name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint becomes null through the as cast, which
				// clears the child.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "AgingAllowed")
			{
				// A non-string value becomes null through the as cast and is stored as null, so
				// the element is left out of the XML output.
				AgingAllowed = value as string;
				return true;
			}
			else if (propertyName == "AgingRef")
			{
				// Reference properties have no setter, so assigning one through this API throws.
				// The target must be changed on the object the getter returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeProps.AgingRef' is readonly.");
			}
			else if (propertyName == "DiagnosticMemoryRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeProps.DiagnosticMemoryRef' is readonly.");
			}
			else if (propertyName == "EnvironmentCaptureToReporting")
			{
				// Null marks the optional enum as absent and keeps the old field value. Any other
				// value is cast to the enum type and marks it present.
				if (value == null)
				{
					this.HasEnvironmentCaptureToReporting = false;
					return true;
				}
				this.EnvironmentCaptureToReporting = (EnvironmentCaptureToReportingEnum)value;
				return true;
			}
			else if (propertyName == "ExtendedDataRecords")
			{
				((ICollection<IDiagnosticExtendedDataRecordRefConditional>)ExtendedDataRecords).Clear();
				// Replaces the whole contents. Existing items are cleared first, and the given
				// items are then added in enumeration order.
				foreach (var item in (value as System.Collections.Generic.IEnumerable<IDiagnosticExtendedDataRecordRefConditional>))
				{
					((ICollection<IDiagnosticExtendedDataRecordRefConditional>)ExtendedDataRecords).Add(item);
				} // end foreach
				return true;
			}
			else if (propertyName == "FdcThresholdStorageValue")
			{
				FdcThresholdStorageValue = value as string;
				return true;
			}
			else if (propertyName == "FreezeFrames")
			{
				((ICollection<IDiagnosticFreezeFrameRefConditional>)FreezeFrames).Clear();
				foreach (var item in (value as System.Collections.Generic.IEnumerable<IDiagnosticFreezeFrameRefConditional>))
				{
					((ICollection<IDiagnosticFreezeFrameRefConditional>)FreezeFrames).Add(item);
				} // end foreach
				return true;
			}
			else if (propertyName == "FreezeFrameContentRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeProps.FreezeFrameContentRef' is readonly.");
			}
			else if (propertyName == "FreezeFrameContentWwhObdRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeProps.FreezeFrameContentWwhObdRef' is readonly.");
			}
			else if (propertyName == "ImmediateNvDataStorage")
			{
				ImmediateNvDataStorage = value as string;
				return true;
			}
			else if (propertyName == "LegislatedFreezeFrameContentUdsObds")
			{
				((ICollection<IDiagnosticDataIdentifierSetRefConditional>)LegislatedFreezeFrameContentUdsObds).Clear();
				foreach (var item in (value as System.Collections.Generic.IEnumerable<IDiagnosticDataIdentifierSetRefConditional>))
				{
					((ICollection<IDiagnosticDataIdentifierSetRefConditional>)LegislatedFreezeFrameContentUdsObds).Add(item);
				} // end foreach
				return true;
			}
			else if (propertyName == "LegislatedFreezeFrameContentWwhObds")
			{
				((ICollection<IDiagnosticDataIdentifierSetRefConditional>)LegislatedFreezeFrameContentWwhObds).Clear();
				foreach (var item in (value as System.Collections.Generic.IEnumerable<IDiagnosticDataIdentifierSetRefConditional>))
				{
					((ICollection<IDiagnosticDataIdentifierSetRefConditional>)LegislatedFreezeFrameContentWwhObds).Add(item);
				} // end foreach
				return true;
			}
			else if (propertyName == "MaxNumberFreezeFrameRecords")
			{
				MaxNumberFreezeFrameRecords = value as string;
				return true;
			}
			else if (propertyName == "MemoryDestinationRefs")
			{
				((ICollection<IDiagnosticMemoryDestinationObjectRef>)MemoryDestinationRefs).Clear();
				foreach (var item in (value as System.Collections.Generic.IEnumerable<IDiagnosticMemoryDestinationObjectRef>))
				{
					((ICollection<IDiagnosticMemoryDestinationObjectRef>)MemoryDestinationRefs).Add(item);
				} // end foreach
				return true;
			}
			else if (propertyName == "ObdPropss")
			{
				((ICollection<IDiagnosticTroubleCodeObdProps>)ObdPropss).Clear();
				foreach (var item in (value as System.Collections.Generic.IEnumerable<IDiagnosticTroubleCodeObdProps>))
				{
					((ICollection<IDiagnosticTroubleCodeObdProps>)ObdPropss).Add(item);
				} // end foreach
				return true;
			}
			else if (propertyName == "Priority")
			{
				// Goes through the Priority setter, so a non-null value gets this object as its
				// parent.
				Priority = value as IPositiveIntegerValueVariationPoint;
				return true;
			}
			else if (propertyName == "Significance")
			{
				if (value == null)
				{
					this.HasSignificance = false;
					return true;
				}
				this.Significance = (DiagnosticSignificanceEnum)value;
				return true;
			}
			else if (propertyName == "SnapshotRecordContents")
			{
				((ICollection<IDiagnosticDataIdentifierSetRefConditional>)SnapshotRecordContents).Clear();
				foreach (var item in (value as System.Collections.Generic.IEnumerable<IDiagnosticDataIdentifierSetRefConditional>))
				{
					((ICollection<IDiagnosticDataIdentifierSetRefConditional>)SnapshotRecordContents).Add(item);
				} // end foreach
				return true;
			}
			// False tells the caller the name was not recognised here or in the base class.
			return false;
		} // end of method SetPropertyValue

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The target's own children are deleted first, and the target is flagged IsDeleted
				// before this object searches for it. The whole subtree is therefore marked, and
				// AcceptVisitor skips it from then on.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a non-null target, the first member holding it handles the removal and the
			// early return ends the search. Collection members pass the removal on to their own
			// DeleteChild.
			if ((objectToBeDeleted == null) || (((ICollection<IShortNameFragment>)this.ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
			{
				// Single-valued members are removed by setting them to null, which goes through
				// their setters.
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (((ICollection<IAnnotation>)this.Annotations).Contains(objectToBeDeleted as IAnnotation)))
			{
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (((ICollection<IDiagnosticExtendedDataRecordRefConditional>)this.ExtendedDataRecords).Contains(objectToBeDeleted as IDiagnosticExtendedDataRecordRefConditional)))
			{
				((IAutosarObjectBase)this.ExtendedDataRecords).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (((ICollection<IDiagnosticFreezeFrameRefConditional>)this.FreezeFrames).Contains(objectToBeDeleted as IDiagnosticFreezeFrameRefConditional)))
			{
				((IAutosarObjectBase)this.FreezeFrames).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (((ICollection<IDiagnosticDataIdentifierSetRefConditional>)this.LegislatedFreezeFrameContentUdsObds).Contains(objectToBeDeleted as IDiagnosticDataIdentifierSetRefConditional)))
			{
				((IAutosarObjectBase)this.LegislatedFreezeFrameContentUdsObds).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (((ICollection<IDiagnosticDataIdentifierSetRefConditional>)this.LegislatedFreezeFrameContentWwhObds).Contains(objectToBeDeleted as IDiagnosticDataIdentifierSetRefConditional)))
			{
				((IAutosarObjectBase)this.LegislatedFreezeFrameContentWwhObds).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (((ICollection<IDiagnosticTroubleCodeObdProps>)this.ObdPropss).Contains(objectToBeDeleted as IDiagnosticTroubleCodeObdProps)))
			{
				((IAutosarObjectBase)this.ObdPropss).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Priority is cleared through its setter. A null value there leaves the removed
			// object's ParentElement as it was.
			if ((objectToBeDeleted == null) || (this.Priority == objectToBeDeleted))
			{
				this.Priority = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (((ICollection<IDiagnosticMemoryDestinationObjectRef>)this.MemoryDestinationRefs).Contains(objectToBeDeleted as IDiagnosticMemoryDestinationObjectRef)))
			{
				((IAutosarObjectBase)this.MemoryDestinationRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The last member closes the chain. When neither it nor any earlier member held a
			// non-null target, ArgumentOutOfRangeException is thrown. A null argument also takes
			// this branch, so clearing everything does not reach the throw.
			if ((objectToBeDeleted == null) || (((ICollection<IDiagnosticDataIdentifierSetRefConditional>)this.SnapshotRecordContents).Contains(objectToBeDeleted as IDiagnosticDataIdentifierSetRefConditional)))
			{
				((IAutosarObjectBase)this.SnapshotRecordContents).DeleteChild(objectToBeDeleted);
			}
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		} // end of method DeleteChild

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first. The elements below then follow
			// in the fixed order ReadElementsFromXml expects, all in the AUTOSAR namespace.
			base.WriteElementsAsXml(xmlWriter);
			// An optional element is written only when it has content. That means single children
			// that are non-null, text settings whose backing field is non-null, collections that
			// are non-empty, and optional enums whose Has flag is set.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The field is tested rather than the property. An empty string is non-null, so it
			// still produces an empty AGING-ALLOWED element.
			if (this._agingAllowed != null)
			{
				xmlWriter.WriteStartElement("AGING-ALLOWED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AgingAllowed);
				xmlWriter.WriteEndElement();
			}
			if (AgingRef != null)
			{
				// References always exist because the getter creates them, so the real test is the
				// target path. An empty or null path writes nothing for this reference.
				if (!String.IsNullOrEmpty(((IAutosarObjectRef)AgingRef).TargetPath))
				{
					xmlWriter.WriteStartElement("AGING-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)AgingRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (DiagnosticMemoryRef != null)
			{
				if (!String.IsNullOrEmpty(((IAutosarObjectRef)DiagnosticMemoryRef).TargetPath))
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-MEMORY-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)DiagnosticMemoryRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (HasEnvironmentCaptureToReporting)
			{
				xmlWriter.WriteStartElement("ENVIRONMENT-CAPTURE-TO-REPORTING", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores where the XML text uses hyphens. A member named A_B
				// is written as A-B, and the reader reverses the replacement.
				xmlWriter.WriteString(EnvironmentCaptureToReporting.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (((ICollection<IDiagnosticExtendedDataRecordRefConditional>)this.ExtendedDataRecords).Count > 0)
			{
				xmlWriter.WriteStartElement("EXTENDED-DATA-RECORDS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in (IEnumerable<IDiagnosticExtendedDataRecordRefConditional>)ExtendedDataRecords)
				{
					// Each item is cast to the concrete class in order to call its writer. An item
					// that implements the interface some other way throws InvalidCastException
					// here.
					DiagnosticExtendedDataRecordRefConditional typedItem = (DiagnosticExtendedDataRecordRefConditional)item;
					// A wrapper element encloses the items. Each item gets its own element, and
					// the item writes that element's inner content.
					xmlWriter.WriteStartElement("DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					typedItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				} // end foreach
				xmlWriter.WriteEndElement();
			}
			if (this._fdcThresholdStorageValue != null)
			{
				xmlWriter.WriteStartElement("FDC-THRESHOLD-STORAGE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FdcThresholdStorageValue);
				xmlWriter.WriteEndElement();
			}
			if (((ICollection<IDiagnosticFreezeFrameRefConditional>)this.FreezeFrames).Count > 0)
			{
				xmlWriter.WriteStartElement("FREEZE-FRAMES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in (IEnumerable<IDiagnosticFreezeFrameRefConditional>)FreezeFrames)
				{
					DiagnosticFreezeFrameRefConditional typedItem = (DiagnosticFreezeFrameRefConditional)item;
					xmlWriter.WriteStartElement("DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					typedItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				} // end foreach
				xmlWriter.WriteEndElement();
			}
			if (FreezeFrameContentRef != null)
			{
				if (!String.IsNullOrEmpty(((IAutosarObjectRef)FreezeFrameContentRef).TargetPath))
				{
					xmlWriter.WriteStartElement("FREEZE-FRAME-CONTENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)FreezeFrameContentRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (FreezeFrameContentWwhObdRef != null)
			{
				if (!String.IsNullOrEmpty(((IAutosarObjectRef)FreezeFrameContentWwhObdRef).TargetPath))
				{
					xmlWriter.WriteStartElement("FREEZE-FRAME-CONTENT-WWH-OBD-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)FreezeFrameContentWwhObdRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (this._immediateNvDataStorage != null)
			{
				xmlWriter.WriteStartElement("IMMEDIATE-NV-DATA-STORAGE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ImmediateNvDataStorage);
				xmlWriter.WriteEndElement();
			}
			if (((ICollection<IDiagnosticDataIdentifierSetRefConditional>)this.LegislatedFreezeFrameContentUdsObds).Count > 0)
			{
				xmlWriter.WriteStartElement("LEGISLATED-FREEZE-FRAME-CONTENT-UDS-OBDS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in (IEnumerable<IDiagnosticDataIdentifierSetRefConditional>)LegislatedFreezeFrameContentUdsObds)
				{
					DiagnosticDataIdentifierSetRefConditional typedItem = (DiagnosticDataIdentifierSetRefConditional)item;
					xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					typedItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				} // end foreach
				xmlWriter.WriteEndElement();
			}
			if (((ICollection<IDiagnosticDataIdentifierSetRefConditional>)this.LegislatedFreezeFrameContentWwhObds).Count > 0)
			{
				xmlWriter.WriteStartElement("LEGISLATED-FREEZE-FRAME-CONTENT-WWH-OBDS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in (IEnumerable<IDiagnosticDataIdentifierSetRefConditional>)LegislatedFreezeFrameContentWwhObds)
				{
					DiagnosticDataIdentifierSetRefConditional typedItem = (DiagnosticDataIdentifierSetRefConditional)item;
					xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					typedItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				} // end foreach
				xmlWriter.WriteEndElement();
			}
			if (this._maxNumberFreezeFrameRecords != null)
			{
				xmlWriter.WriteStartElement("MAX-NUMBER-FREEZE-FRAME-RECORDS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MaxNumberFreezeFrameRecords);
				xmlWriter.WriteEndElement();
			}
			if (((ICollection<IDiagnosticMemoryDestinationObjectRef>)this.MemoryDestinationRefs).Count > 0)
			{
				xmlWriter.WriteStartElement("MEMORY-DESTINATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in (IEnumerable<IDiagnosticMemoryDestinationObjectRef>)MemoryDestinationRefs)
				{
					// These items are written through IXmlFormat without a concrete cast, one
					// MEMORY-DESTINATION-REF per item. Unlike AgingRef, no target-path check comes
					// first.
					xmlWriter.WriteStartElement("MEMORY-DESTINATION-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				} // end foreach
				xmlWriter.WriteEndElement();
			}
			if (((ICollection<IDiagnosticTroubleCodeObdProps>)this.ObdPropss).Count > 0)
			{
				xmlWriter.WriteStartElement("OBD-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in (IEnumerable<IDiagnosticTroubleCodeObdProps>)ObdPropss)
				{
					DiagnosticTroubleCodeObdProps typedItem = (DiagnosticTroubleCodeObdProps)item;
					xmlWriter.WriteStartElement("DIAGNOSTIC-TROUBLE-CODE-OBD-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					typedItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				} // end foreach
				xmlWriter.WriteEndElement();
			}
			if (this.Priority != null)
			{
				xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.Priority).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasSignificance)
			{
				xmlWriter.WriteStartElement("SIGNIFICANCE", XmlFormatHelpers.ArNamespaceUrl);
				// Unlike ENVIRONMENT-CAPTURE-TO-REPORTING, this enum name is written as it is,
				// without replacing underscores.
				xmlWriter.WriteString(Significance.ToString());
				xmlWriter.WriteEndElement();
			}
			if (((ICollection<IDiagnosticDataIdentifierSetRefConditional>)this.SnapshotRecordContents).Count > 0)
			{
				xmlWriter.WriteStartElement("SNAPSHOT-RECORD-CONTENTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in (IEnumerable<IDiagnosticDataIdentifierSetRefConditional>)SnapshotRecordContents)
				{
					DiagnosticDataIdentifierSetRefConditional typedItem = (DiagnosticDataIdentifierSetRefConditional)item;
					xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					typedItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				} // end foreach
				xmlWriter.WriteEndElement();
			}
		} // end of method WriteElementsAsXml

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads the inherited elements first and leaves the reader on the next
			// node. Each block below consumes its element only when the current node matches, so
			// every element is optional but must appear in the written order. An element that is
			// out of order is not consumed, and the reader is left on it.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already installs the new object, so this assignment stores
				// the same instance. Any earlier variation point is replaced before the child
				// reads its own content.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Each block ends with a Read that steps past the element's end tag, leaving the
				// reader on the next sibling for the following check.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGING-ALLOWED")
			{
				// An empty element has no text. The value stays as it was, and only the final Read
				// moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves onto the text node, which CheckTextNode validates. ReadContentAsString
					// then consumes the text and leaves the reader on the end tag.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AGING-ALLOWED");
					// The value goes through the property setter, so an invalid boolean is
					// reported to the validator but still stored.
					AgingAllowed = ((string)(xmlReader.ReadContentAsString()));
				}
				xmlReader.Read();
			}
			// The getter creates the reference if needed, and the reference then reads its own
			// element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGING-REF")
			{
				((IXmlFormat)AgingRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-MEMORY-REF")
			{
				((IXmlFormat)DiagnosticMemoryRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENVIRONMENT-CAPTURE-TO-REPORTING")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENVIRONMENT-CAPTURE-TO-REPORTING");
					EnvironmentCaptureToReportingEnum tryValue;
					// Hyphens in the text are turned back into underscores before parsing. If
					// parsing fails, the property and its presence flag keep their previous state.
					if (XmlFormatUtilities.TryParseEnum<EnvironmentCaptureToReportingEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tryValue, this, "EnvironmentCaptureToReporting"))
					{
						EnvironmentCaptureToReporting = tryValue;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXTENDED-DATA-RECORDS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// For a collection wrapper, the reader steps to the first child and then loops
					// until the wrapper's end tag.
					xmlReader.Read(); // Start child elements
					while (true)
					{
						// Each item element adds a new entry through AddNew and lets it read
						// itself, so items are appended after any that are already present.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONAL")
						{
							((IXmlFormat)ExtendedDataRecords.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXTENDED-DATA-RECORDS")
						{
							break;
						}
						else
						{
							// Any other node goes to HandleUnexpectedXmlNode. The loop ends only
							// at this wrapper's end tag.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXTENDED-DATA-RECORDS");
						} // end if
					} // end while
				} // end if;
				// For an empty wrapper, this Read skips the self-closing element. Otherwise it
				// steps past the end tag that stopped the loop.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FDC-THRESHOLD-STORAGE-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FDC-THRESHOLD-STORAGE-VALUE");
					// Goes through the setter, so the positive-integer check reports a bad value
					// without rejecting it.
					FdcThresholdStorageValue = ((string)(xmlReader.ReadContentAsString()));
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FREEZE-FRAMES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Start child elements
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL")
						{
							((IXmlFormat)FreezeFrames.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FREEZE-FRAMES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FREEZE-FRAMES");
						} // end if
					} // end while
				} // end if;
				xmlReader.Read();
			}
			// The two freeze-frame content references are read in the same order in which they are
			// written.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FREEZE-FRAME-CONTENT-REF")
			{
				((IXmlFormat)FreezeFrameContentRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FREEZE-FRAME-CONTENT-WWH-OBD-REF")
			{
				((IXmlFormat)FreezeFrameContentWwhObdRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMMEDIATE-NV-DATA-STORAGE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IMMEDIATE-NV-DATA-STORAGE");
					ImmediateNvDataStorage = ((string)(xmlReader.ReadContentAsString()));
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LEGISLATED-FREEZE-FRAME-CONTENT-UDS-OBDS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Start child elements
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL")
						{
							((IXmlFormat)LegislatedFreezeFrameContentUdsObds.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LEGISLATED-FREEZE-FRAME-CONTENT-UDS-OBDS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LEGISLATED-FREEZE-FRAME-CONTENT-UDS-OBDS");
						} // end if
					} // end while
				} // end if;
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LEGISLATED-FREEZE-FRAME-CONTENT-WWH-OBDS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Start child elements
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL")
						{
							((IXmlFormat)LegislatedFreezeFrameContentWwhObds.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LEGISLATED-FREEZE-FRAME-CONTENT-WWH-OBDS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LEGISLATED-FREEZE-FRAME-CONTENT-WWH-OBDS");
						} // end if
					} // end while
				} // end if;
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-FREEZE-FRAME-RECORDS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-FREEZE-FRAME-RECORDS");
					MaxNumberFreezeFrameRecords = ((string)(xmlReader.ReadContentAsString()));
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-DESTINATION-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Start child elements
					while (true)
					{
						// Items here are MEMORY-DESTINATION-REF elements, matching the writer's
						// item name.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-DESTINATION-REF")
						{
							((IXmlFormat)MemoryDestinationRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MEMORY-DESTINATION-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MEMORY-DESTINATION-REFS");
						} // end if
					} // end while
				} // end if;
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-PROPSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Start child elements
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-TROUBLE-CODE-OBD-PROPS")
						{
							((IXmlFormat)ObdPropss.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "OBD-PROPSS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OBD-PROPSS");
						} // end if
					} // end while
				} // end if;
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
			{
				// As with VariationPoint, CreatePriority replaces any existing Priority before the
				// new object reads the content.
				this.Priority = CreatePriority();
				((IXmlFormat)this.Priority).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNIFICANCE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIGNIFICANCE");
					DiagnosticSignificanceEnum tryValue;
					// Significance text is parsed without the hyphen-to-underscore step, which
					// mirrors the writer.
					if (XmlFormatUtilities.TryParseEnum<DiagnosticSignificanceEnum>(xmlReader.ReadContentAsString(), out tryValue, this, "Significance"))
					{
						Significance = tryValue;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SNAPSHOT-RECORD-CONTENTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Start child elements
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL")
						{
							((IXmlFormat)SnapshotRecordContents.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SNAPSHOT-RECORD-CONTENTS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SNAPSHOT-RECORD-CONTENTS");
						} // end if
					} // end while
				} // end if;
				// Leaves the reader after the last element this class knows, where the caller
				// continues.
				xmlReader.Read();
			}
		} // end of method ReadElementsFromXml
	} // end of class DiagnosticTroubleCodeProps
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
