/*
 * Models one end-to-end transformation description element. Its data is a set of optional string
 * settings, two optional enums each tracked by a Has flag, four owned child objects and a
 * reference object that is created on first use. String setters run facet checks and report
 * failures to the shared validator, but they store the value either way. WriteElementsAsXml and
 * ReadElementsFromXml handle the same child elements in the same fixed order, and the reader
 * consumes an element only when it is the next node. GetPropertyValue and SetPropertyValue give
 * access by name after the base class has had the first chance, while the indexer, AcceptVisitor
 * and DeleteChild work on the four owned children.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EndToEndTransformationDescription : AutosarObject, IAutosarObject, IComparable, IXmlFormat, IDescribable, ITransformationDescription, IHasVariationPoint, IEndToEndTransformationDescription, ITransformationTechnology_TransformationDescription
	{
		#region Fields

		/// <summary>
		/// Desc, Introduction, AdminData and VariationPoint are owned children. Their setters make
		/// this element the parent, and the indexer, DeleteChild, AcceptVisitor and the XML methods
		/// all reach into them through their properties.
		/// </summary>
		private IMultiLanguageOverviewParagraph _desc; // nullable 
		/// <summary>
		/// Plain settings are kept as the raw text that is read from or written to XML. Null means
		/// absent and the writer skips it. An empty string is not null, so it would be written as
		/// an empty element.
		/// </summary>
		private string _category; // optional 
		private IDocumentationBlock _introduction; // nullable 
		private IAdminData _adminData; // nullable 
		private IVariationPoint _variationPoint; // nullable 
		private string _clearFromValidToInvalid; // optional 
		private string _counterOffset; // optional 
		private string _crcOffset; // optional 
		/// <summary>
		/// An enum field cannot be null, so it is paired with the Has flag that follows it. The
		/// flag, not the enum value, decides whether the getter throws, whether GetPropertyValue
		/// returns null and whether the writer emits the element.
		/// </summary>
		private DataIdModeEnum _dataIdMode;
		private bool _hasDataIdMode;
		private string _dataIdNibbleOffset; // optional 
		/// <summary>
		/// Stays null until the E2EProfileCompatibilityPropsRef getter first runs, and nothing here
		/// sets it back to null. After any read, including the reads made by the visitor or the
		/// writer, it holds an instance parented to this element.
		/// </summary>
		private IE2EProfileCompatibilityPropsObjectRef _e2EProfileCompatibilityPropsRef; // optional item 
		private string _maxDeltaCounter; // optional 
		private string _maxErrorStateInit; // optional 
		private string _maxErrorStateInvalid; // optional 
		private string _maxErrorStateValid; // optional 
		private string _maxNoNewOrRepeatedData; // optional 
		private string _minOkStateInit; // optional 
		private string _minOkStateInvalid; // optional 
		private string _minOkStateValid; // optional 
		private string _offset; // optional 
		private EndToEndProfileBehaviorEnum _profileBehavior;
		private bool _hasProfileBehavior;
		private string _profileName; // optional 
		private string _syncCounterInit; // optional 
		private string _upperHeaderBitsToShift; // optional 
		private string _windowSize; // optional 
		private string _windowSizeInit; // optional 
		private string _windowSizeInvalid; // optional 
		private string _windowSizeValid; // optional 

		/// <summary>
		/// The type descriptor. Made static to save memory.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		#endregion Fields

		#region Constructors

		/// <summary>
		/// Creates an element with no parent. Property setters that report validation failures look
		/// up a referrable ancestor for the message path; without a parent that path is just
		/// "/.../".
		/// </summary>
		public EndToEndTransformationDescription()
		{
		}
		/// <summary>
		/// The parent goes to the base class. The GetAncestor calls in the setters walk up from
		/// this element to find the referrable ancestor that supplies the path used in validation
		/// messages.
		/// </summary>
		public EndToEndTransformationDescription(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion Constructors

		#region Interface

		#region IEndToEndTransformationDescription

		/// <summary>
		/// Predefined children of EndToEndTransformationDescription : 
		/// - Desc :IMultiLanguageOverviewParagraph[0..1]
		/// - Category :String[0..1]
		/// - Introduction :IDocumentationBlock[0..1]
		/// - AdminData :IAdminData[0..1]
		/// - VariationPoint :IVariationPoint[0..1]
		/// - ClearFromValidToInvalid :String[0..1]
		/// - CounterOffset :String[0..1]
		/// - CrcOffset :String[0..1]
		/// - DataIdMode :DataIdModeEnum[0..1]
		/// - DataIdNibbleOffset :String[0..1]
		/// - E2EProfileCompatibilityPropsRef :IE2EProfileCompatibilityPropsObjectRef
		/// - MaxDeltaCounter :String[0..1]
		/// - MaxErrorStateInit :String[0..1]
		/// - MaxErrorStateInvalid :String[0..1]
		/// - MaxErrorStateValid :String[0..1]
		/// - MaxNoNewOrRepeatedData :String[0..1]
		/// - MinOkStateInit :String[0..1]
		/// - MinOkStateInvalid :String[0..1]
		/// - MinOkStateValid :String[0..1]
		/// - Offset :String[0..1]
		/// - ProfileBehavior :EndToEndProfileBehaviorEnum[0..1]
		/// - ProfileName :String[0..1]
		/// - SyncCounterInit :String[0..1]
		/// - UpperHeaderBitsToShift :String[0..1]
		/// - WindowSize :String[0..1]
		/// - WindowSizeInit :String[0..1]
		/// - WindowSizeInvalid :String[0..1]
		/// - WindowSizeValid :String[0..1]
		/// </summary>
		public IMultiLanguageOverviewParagraph Desc
		{
			get
			{
				return this._desc;
			}
			// Assigning takes ownership: a non-null value gets this element as its ParentElement.
			// Assigning null only drops the reference, and the previous child's ParentElement is
			// not touched here.
			set
			{ 
				this._desc = value;
				if (value != null) 
				{
					value.ParentElement = this;
				}
			}
		}
			
		public string Category
		{
			get
			{
				return this._category;
			}
			// A failed check only submits a pattern-constraint message. The value is stored
			// regardless, so text that fails the check is kept and is later written back out by
			// WriteElementsAsXml.
			set
			{ 
			   
			   // The message path comes from the nearest referrable ancestor; without one
			   // it is just "/.../".
			   if (!DomainClassHelpers.CheckCategoryStringFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value));
			   }
				this._category = value; 
			}
		}
			
		/// <summary>
		/// Follows the same ownership rule as Desc: a non-null value is re-parented to this element
		/// on assignment.
		/// </summary>
		public IDocumentationBlock Introduction
		{
			get
			{
				return this._introduction;
			}
			set
			{ 
				this._introduction = value;
				if (value != null) 
				{
					value.ParentElement = this;
				}
			}
		}
			
		/// <summary>
		/// Follows the same ownership rule as Desc. CreateAdminData and ReadElementsFromXml both
		/// assign through this setter.
		/// </summary>
		public IAdminData AdminData
		{
			get
			{
				return this._adminData;
			}
			set
			{ 
				this._adminData = value;
				if (value != null) 
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Follows the same ownership rule as Desc. DeleteChild clears it last, and the null-delete
		/// path returns from that branch.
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
				if (value != null) 
				{
					value.ParentElement = this;
				}
			}
		}
			
		public string ClearFromValidToInvalid
		{
			get
			{
				return this._clearFromValidToInvalid;
			}
			set
			{ 
			   
			   // This setting is checked against boolean facets, not the positive-integer facets
			   // used by most settings here. As elsewhere, text that fails the check is still
			   // stored.
			   if (!DomainClassHelpers.CheckBooleanFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ClearFromValidToInvalid", value));
			   }
				this._clearFromValidToInvalid = value; 
			}
		}
			
		public string CounterOffset
		{
			get
			{
				return this._counterOffset;
			}
			set
			{ 
			   
			   // This setter is the pattern for the integer-like settings that follow. It runs
			   // CheckPositiveIntegerFacets on the raw string, submits a message naming the
			   // property if the check fails, and then stores the value unconditionally.
			   // ReadElementsFromXml assigns through these setters, so values read from a file are
			   // checked too.
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CounterOffset", value));
			   }
				this._counterOffset = value; 
			}
		}
			
		public string CrcOffset
		{
			get
			{
				return this._crcOffset;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CrcOffset", value));
			   }
				this._crcOffset = value; 
			}
		}
			
		public DataIdModeEnum DataIdMode
		{
			get
			{
				// Reading before any assignment throws rather than returning the enum's default
				// value. GetPropertyValue and WriteElementsAsXml test HasDataIdMode first and
				// never reach this exception.
				if (!this.HasDataIdMode)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EndToEndTransformationDescription.DataIdMode' failed. A value must be assigned first.");
				return this._dataIdMode;
			}
			set
			{
				// Any assigned value, including the enum's default, marks the property as present.
				this._dataIdMode = value;
				this.HasDataIdMode = true;
			}
		}
		public bool HasDataIdMode
		{
			get
			{
				return this._hasDataIdMode;
			}
			// Setting false is how the property is cleared, and SetPropertyValue does this for a
			// null value. The old _dataIdMode stays in the field and becomes readable again if the
			// flag is later set back to true directly.
			set
			{ 
				this._hasDataIdMode = value; 
			}
		}
		/// <summary>
		/// Checked with the positive-integer facets like the offsets above it; a failing value is
		/// reported and still stored.
		/// </summary>
		public string DataIdNibbleOffset
		{
			get
			{
				return this._dataIdNibbleOffset;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DataIdNibbleOffset", value));
			   }
				this._dataIdNibbleOffset = value; 
			}
		}
			
		public IE2EProfileCompatibilityPropsObjectRef E2EProfileCompatibilityPropsRef
		{
			// There is no setter. The reference object is created on demand with this element as
			// its parent, and callers change its target through the returned object.
			// SetPropertyValue throws for this name.
			get
			{
				if (this._e2EProfileCompatibilityPropsRef == null)
				{
					this._e2EProfileCompatibilityPropsRef = new E2EProfileCompatibilityPropsObjectRef(this);
				}
				return this._e2EProfileCompatibilityPropsRef;
			}
		}
			
		/// <summary>
		/// Checked and stored like the other integer-like settings; the message carries the
		/// property name so reports can be told apart.
		/// </summary>
		public string MaxDeltaCounter
		{
			get
			{
				return this._maxDeltaCounter;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxDeltaCounter", value));
			   }
				this._maxDeltaCounter = value; 
			}
		}
			
		/// <summary>
		/// The error-state and ok-state limits come in Init, Invalid and Valid variants. Each is
		/// stored and checked on its own, and nothing here compares one with another.
		/// </summary>
		public string MaxErrorStateInit
		{
			get
			{
				return this._maxErrorStateInit;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxErrorStateInit", value));
			   }
				this._maxErrorStateInit = value; 
			}
		}
			
		public string MaxErrorStateInvalid
		{
			get
			{
				return this._maxErrorStateInvalid;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxErrorStateInvalid", value));
			   }
				this._maxErrorStateInvalid = value; 
			}
		}
			
		public string MaxErrorStateValid
		{
			get
			{
				return this._maxErrorStateValid;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxErrorStateValid", value));
			   }
				this._maxErrorStateValid = value; 
			}
		}
			
		public string MaxNoNewOrRepeatedData
		{
			get
			{
				return this._maxNoNewOrRepeatedData;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxNoNewOrRepeatedData", value));
			   }
				this._maxNoNewOrRepeatedData = value; 
			}
		}
			
		public string MinOkStateInit
		{
			get
			{
				return this._minOkStateInit;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinOkStateInit", value));
			   }
				this._minOkStateInit = value; 
			}
		}
			
		public string MinOkStateInvalid
		{
			get
			{
				return this._minOkStateInvalid;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinOkStateInvalid", value));
			   }
				this._minOkStateInvalid = value; 
			}
		}
			
		public string MinOkStateValid
		{
			get
			{
				return this._minOkStateValid;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinOkStateValid", value));
			   }
				this._minOkStateValid = value; 
			}
		}
			
		/// <summary>
		/// Offset is checked with the same positive-integer facets as CounterOffset, CrcOffset and
		/// DataIdNibbleOffset, and each is stored independently.
		/// </summary>
		public string Offset
		{
			get
			{
				return this._offset;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Offset", value));
			   }
				this._offset = value; 
			}
		}
			
		public EndToEndProfileBehaviorEnum ProfileBehavior
		{
			get
			{
				// As with DataIdMode, reading before a value is assigned throws. Test
				// HasProfileBehavior first.
				if (!this.HasProfileBehavior)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EndToEndTransformationDescription.ProfileBehavior' failed. A value must be assigned first.");
				return this._profileBehavior;
			}
			set
			{
				this._profileBehavior = value;
				// Any assignment marks the property present, and only setting HasProfileBehavior
				// to false clears it.
				this.HasProfileBehavior = true;
			}
		}
		public bool HasProfileBehavior
		{
			get
			{
				return this._hasProfileBehavior;
			}
			set
			{ 
				this._hasProfileBehavior = value; 
			}
		}
		public string ProfileName
		{
			get
			{
				return this._profileName;
			}
			// ProfileName is the only string setting stored without a facet check, so no validator
			// message is raised for any value, including null.
			set
			{ 
				this._profileName = value; 
			}
		}
			
		public string SyncCounterInit
		{
			get
			{
				return this._syncCounterInit;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SyncCounterInit", value));
			   }
				this._syncCounterInit = value; 
			}
		}
			
		/// <summary>
		/// Checked with the positive-integer facets; the text is stored as given, without any
		/// numeric conversion.
		/// </summary>
		public string UpperHeaderBitsToShift
		{
			get
			{
				return this._upperHeaderBitsToShift;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperHeaderBitsToShift", value));
			   }
				this._upperHeaderBitsToShift = value; 
			}
		}
			
		/// <summary>
		/// The four window sizes are independent strings. No check ties WindowSize to its Init,
		/// Invalid or Valid variants.
		/// </summary>
		public string WindowSize
		{
			get
			{
				return this._windowSize;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "WindowSize", value));
			   }
				this._windowSize = value; 
			}
		}
			
		public string WindowSizeInit
		{
			get
			{
				return this._windowSizeInit;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "WindowSizeInit", value));
			   }
				this._windowSizeInit = value; 
			}
		}
			
		public string WindowSizeInvalid
		{
			get
			{
				return this._windowSizeInvalid;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "WindowSizeInvalid", value));
			   }
				this._windowSizeInvalid = value; 
			}
		}
			
		public string WindowSizeValid
		{
			get
			{
				return this._windowSizeValid;
			}
			set
			{ 
			   
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
			   {
			   		FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "WindowSizeValid", value));
			   }
				this._windowSizeValid = value; 
			}
		}
			
		#endregion IEndToEndTransformationDescription

		/// <summary>
		/// Asks Desc, Introduction, AdminData and VariationPoint in that order and returns the
		/// first non-null result, so if two children resolve the same name the earlier one wins.
		/// The reference and the plain settings are not searched. The result is null when no child
		/// holds the name or all four children are null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject child;
				if (this.Desc != null)
				{
					child = this.Desc[shortName];
					if(child != null)
						return child;
				}
				if (this.Introduction != null)
				{
					child = this.Introduction[shortName];
					if(child != null)
						return child;
				}
				if (this.AdminData != null)
				{
					child = this.AdminData[shortName];
					if(child != null)
						return child;
				}
				if (this.VariationPoint != null)
				{
					child = this.VariationPoint[shortName];
					if(child != null)
						return child;
				}
				return null;
			}
		}
#region IDescribable Creation Methods
		/// <summary>
		/// Creates a fresh paragraph through the factory and assigns it through the Desc setter.
		/// The new object is parented to this element and replaces any existing Desc.
		/// </summary>
		public IMultiLanguageOverviewParagraph CreateDesc()
		{
			this.Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
			return this.Desc;
		}
			
		/// <summary>
		/// Same pattern as CreateDesc: a new factory object is assigned through the setter and the
		/// assigned instance is returned.
		/// </summary>
		public IDocumentationBlock CreateIntroduction()
		{
			this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
			return this.Introduction;
		}
#endregion
		/// <summary>
		/// Replaces any existing AdminData with a new factory instance that is parented to this
		/// element.
		/// </summary>
		public IAdminData CreateAdminData()
		{
			this.AdminData = V4xxMain.Factory.CreateAdminData();
			return this.AdminData;
		}
#region IHasVariationPoint Creation Methods
		/// <summary>
		/// Replaces any existing VariationPoint with a new factory instance that is parented to
		/// this element.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
#endregion
		#endregion Interface

		#region IVisitable Members
		/// <summary>
		/// An element marked deleted is skipped together with all its children. Otherwise the
		/// visitor sees this element first, then CurrentLevel is raised by one while the children
		/// are offered with their property names as roles, and it is lowered again at the end.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (base.IsDeleted == true) 
			{
				return;
			}
			visitor.Visit<EndToEndTransformationDescription>(this, role);
			visitor.CurrentLevel++;
			// A child is visited only while CurrentLevel stays within MaxLevel. For example, with
			// MaxLevel 0 and CurrentLevel 0 on entry, the increment makes it 1 and no child is
			// visited. The test is repeated before each child.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Reading E2EProfileCompatibilityPropsRef here creates the reference if it was absent.
			// The null test therefore passes, and the reference is offered to the visitor even
			// when it has no target.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.E2EProfileCompatibilityPropsRef != null)
			{
				this.E2EProfileCompatibilityPropsRef.AcceptVisitor(visitor, "E2EProfileCompatibilityPropsRef");
			}
			visitor.CurrentLevel--;
		}
		#endregion IVisitable

		#region IAutosarObject Members
		/// <summary>
		/// Built on first access and cached in the static field, so later calls return the same
		/// instance. Its property descriptors are added in the same order in which
		/// WriteElementsAsXml emits the elements.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (EndToEndTransformationDescription._typeDescriptor == null)
				{
					EndToEndTransformationDescription._typeDescriptor = new TypeDescriptor(typeof(EndToEndTransformationDescription));
					EndToEndTransformationDescription._typeDescriptor.XsdName = "END-TO-END-TRANSFORMATION-DESCRIPTION";
					EndToEndTransformationDescription._typeDescriptor.QualifiedName = "EndToEndTransformationDescription";
					EndToEndTransformationDescription._typeDescriptor.Description = "EndToEndTransformationDescription holds these attributes which are profile specific and have the same value for all E2E transformers.";
					EndToEndTransformationDescription._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					EndToEndTransformationDescription._typeDescriptor.LifeCycleStatus = "valid";
					// Registers the descriptors of the interfaces this element realizes, so tools
					// working from descriptors can find these interfaces through it.
					EndToEndTransformationDescription._typeDescriptor.RealizedInterfaceDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor);
					EndToEndTransformationDescription._typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationDescriptionHelper.TypeDescriptor);
					EndToEndTransformationDescription._typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					EndToEndTransformationDescription._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					EndToEndTransformationDescription._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Shared properties reuse the descriptor objects taken by name from the
					// IDescribable and IHasVariationPoint helpers. The end-to-end specific ones
					// come from IEndToEndTransformationDescriptionHelper.
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["ClearFromValidToInvalid"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["CounterOffset"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["CrcOffset"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["DataIdMode"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["DataIdNibbleOffset"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["E2EProfileCompatibilityPropsRef"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["MaxDeltaCounter"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["MaxErrorStateInit"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["MaxErrorStateInvalid"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["MaxErrorStateValid"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["MaxNoNewOrRepeatedData"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["MinOkStateInit"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["MinOkStateInvalid"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["MinOkStateValid"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["Offset"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["ProfileBehavior"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["ProfileName"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["SyncCounterInit"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["UpperHeaderBitsToShift"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["WindowSize"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["WindowSizeInit"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["WindowSizeInvalid"]);
					EndToEndTransformationDescription._typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors["WindowSizeValid"]);
				}
				return EndToEndTransformationDescription._typeDescriptor;
			}
		}

		/// <summary>
		/// Instance access to the shared static descriptor; every instance returns the same object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return EndToEndTransformationDescription.TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first. Only when it reports not found are this element's names
		/// tried, using exact, case-sensitive comparison. found is set to true for every known name
		/// even when the value is null, so callers can tell an absent value from an unknown name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result;

			result = base.GetPropertyValue(propertyName, ref found);
			if (found) 
			{
				return result;
			}
			if (propertyName == "Desc")
			{
				found = true;
				return this.Desc;
			}
			if (propertyName == "Category")
			{
				found = true;
				return this.Category;
			}
			if (propertyName == "Introduction")
			{
				found = true;
				return this.Introduction;
			}
			if (propertyName == "AdminData")
			{
				found = true;
				return this.AdminData;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "ClearFromValidToInvalid")
			{
				found = true;
				return this.ClearFromValidToInvalid;
			}
			if (propertyName == "CounterOffset")
			{
				found = true;
				return this.CounterOffset;
			}
			if (propertyName == "CrcOffset")
			{
				found = true;
				return this.CrcOffset;
			}
			if (propertyName == "DataIdMode")
			{
				found = true;

				// Returns null instead of calling the throwing getter when the value is unset. A
				// set value comes back boxed as a DataIdModeEnum.
				if (this.HasDataIdMode)
				{
					return this.DataIdMode;
				}
				return null;
			}
			if (propertyName == "DataIdNibbleOffset")
			{
				found = true;
				return this.DataIdNibbleOffset;
			}
			if (propertyName == "E2EProfileCompatibilityPropsRef")
			{
				found = true;
				// Returns the reference object, which is created on first access, so a lookup by
				// this name never yields null.
				return this.E2EProfileCompatibilityPropsRef;
			}
			if (propertyName == "MaxDeltaCounter")
			{
				found = true;
				return this.MaxDeltaCounter;
			}
			if (propertyName == "MaxErrorStateInit")
			{
				found = true;
				return this.MaxErrorStateInit;
			}
			if (propertyName == "MaxErrorStateInvalid")
			{
				found = true;
				return this.MaxErrorStateInvalid;
			}
			if (propertyName == "MaxErrorStateValid")
			{
				found = true;
				return this.MaxErrorStateValid;
			}
			if (propertyName == "MaxNoNewOrRepeatedData")
			{
				found = true;
				return this.MaxNoNewOrRepeatedData;
			}
			if (propertyName == "MinOkStateInit")
			{
				found = true;
				return this.MinOkStateInit;
			}
			if (propertyName == "MinOkStateInvalid")
			{
				found = true;
				return this.MinOkStateInvalid;
			}
			if (propertyName == "MinOkStateValid")
			{
				found = true;
				return this.MinOkStateValid;
			}
			if (propertyName == "Offset")
			{
				found = true;
				return this.Offset;
			}
			if (propertyName == "ProfileBehavior")
			{
				found = true;

				// Same handling as DataIdMode: null when unset, otherwise the boxed enum.
				if (this.HasProfileBehavior)
				{
					return this.ProfileBehavior;
				}
				return null;
			}
			if (propertyName == "ProfileName")
			{
				found = true;
				return this.ProfileName;
			}
			if (propertyName == "SyncCounterInit")
			{
				found = true;
				return this.SyncCounterInit;
			}
			if (propertyName == "UpperHeaderBitsToShift")
			{
				found = true;
				return this.UpperHeaderBitsToShift;
			}
			if (propertyName == "WindowSize")
			{
				found = true;
				return this.WindowSize;
			}
			if (propertyName == "WindowSizeInit")
			{
				found = true;
				return this.WindowSizeInit;
			}
			if (propertyName == "WindowSizeInvalid")
			{
				found = true;
				return this.WindowSizeInvalid;
			}
			if (propertyName == "WindowSizeValid")
			{
				found = true;
				return this.WindowSizeValid;
			}

			// An unknown name leaves found false and returns null.
			found = false;
			return null ;
		}

		/// <summary>
		/// The base class is tried first. The method returns true when a name is handled and false
		/// when it is unknown. String and child values are converted with "as", so an object of the
		/// wrong type becomes null and clears the property without an error.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Desc")
			{
				this.Desc = value as IMultiLanguageOverviewParagraph;
				return true;
			}
			if (propertyName == "Category")
			{
				// Goes through the Category setter, so the facet check and its validator message
				// run for values set by name as well.
				this.Category = value as string;
				return true;
			}
			if (propertyName == "Introduction")
			{
				this.Introduction = value as IDocumentationBlock;
				return true;
			}
			if (propertyName == "AdminData")
			{
				this.AdminData = value as IAdminData;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "ClearFromValidToInvalid")
			{
				this.ClearFromValidToInvalid = value as string;
				return true;
			}
			if (propertyName == "CounterOffset")
			{
				this.CounterOffset = value as string;
				return true;
			}
			if (propertyName == "CrcOffset")
			{
				this.CrcOffset = value as string;
				return true;
			}
			if (propertyName == "DataIdMode")
			{
				// A null value clears the Has flag. Any other value is unboxed directly, so an
				// object that cannot be unboxed to the enum throws InvalidCastException.
				if (value == null)
				{
					this.HasDataIdMode = false;
				}
				else
				{
					this.DataIdMode = (DataIdModeEnum)(value);
				}
				return true;
			}
			if (propertyName == "DataIdNibbleOffset")
			{
				this.DataIdNibbleOffset = value as string;
				return true;
			}
			if (propertyName == "E2EProfileCompatibilityPropsRef")
			{
				// The reference cannot be replaced by name. Its target has to be changed through
				// the object returned by the getter.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EndToEndTransformationDescription.E2EProfileCompatibilityPropsRef' is readonly.");
			}
			if (propertyName == "MaxDeltaCounter")
			{
				this.MaxDeltaCounter = value as string;
				return true;
			}
			if (propertyName == "MaxErrorStateInit")
			{
				this.MaxErrorStateInit = value as string;
				return true;
			}
			if (propertyName == "MaxErrorStateInvalid")
			{
				this.MaxErrorStateInvalid = value as string;
				return true;
			}
			if (propertyName == "MaxErrorStateValid")
			{
				this.MaxErrorStateValid = value as string;
				return true;
			}
			if (propertyName == "MaxNoNewOrRepeatedData")
			{
				this.MaxNoNewOrRepeatedData = value as string;
				return true;
			}
			if (propertyName == "MinOkStateInit")
			{
				this.MinOkStateInit = value as string;
				return true;
			}
			if (propertyName == "MinOkStateInvalid")
			{
				this.MinOkStateInvalid = value as string;
				return true;
			}
			if (propertyName == "MinOkStateValid")
			{
				this.MinOkStateValid = value as string;
				return true;
			}
			if (propertyName == "Offset")
			{
				this.Offset = value as string;
				return true;
			}
			if (propertyName == "ProfileBehavior")
			{
				// Same pattern as DataIdMode: null clears HasProfileBehavior, and any other value
				// is unboxed and marks the property present.
				if (value == null)
				{
					this.HasProfileBehavior = false;
				}
				else
				{
					this.ProfileBehavior = (EndToEndProfileBehaviorEnum)(value);
				}
				return true;
			}
			if (propertyName == "ProfileName")
			{
				this.ProfileName = value as string;
				return true;
			}
			if (propertyName == "SyncCounterInit")
			{
				this.SyncCounterInit = value as string;
				return true;
			}
			if (propertyName == "UpperHeaderBitsToShift")
			{
				this.UpperHeaderBitsToShift = value as string;
				return true;
			}
			if (propertyName == "WindowSize")
			{
				this.WindowSize = value as string;
				return true;
			}
			if (propertyName == "WindowSizeInit")
			{
				this.WindowSizeInit = value as string;
				return true;
			}
			if (propertyName == "WindowSizeInvalid")
			{
				this.WindowSizeInvalid = value as string;
				return true;
			}
			if (propertyName == "WindowSizeValid")
			{
				this.WindowSizeValid = value as string;
				return true;
			}
			// Reached only for names that neither the base class nor any branch above handles.
			return false;
		}
		#endregion IAutosarObject Members

		#region IAutosarObjectBase Members
		/// <summary>
		/// Works in two modes. With a specific object, it first clears that object's own subtree,
		/// marks it deleted, then clears the matching property and returns. With null, every branch
		/// runs and all four owned children are cleared. The reference and the plain settings are
		/// left untouched in both modes.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{ 
			if (objectToBeDeleted != null)
			{
				// The null argument asks the child to clear all of its own children. The IsDeleted
				// flag set next is the same flag this class's AcceptVisitor tests before visiting.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Children are matched by reference equality. In the null case the early returns are
			// skipped, so control falls through to each following branch in turn.
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			// This branch returns unconditionally, so the null case ends here. Only a non-null
			// object that matches none of the four children reaches the throw.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion IAutosarObjectBase Members

		#region IXmlFormat Members
		/// <summary>
		/// The Write method calls WriteElementsAsXml.
		/// </summary>
		/// <param name="xmlWriter"></param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base elements are written first, then this element's children in a fixed order,
			// each in the namespace from XmlFormatHelpers. ReadElementsFromXml expects the same
			// order, so reordering either side breaks reading back what was written.
			base.WriteElementsAsXml(xmlWriter);
			if (this.Desc != null)
			{
				xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
				Desc.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// String settings are tested on the backing field for null, not for emptiness. An
			// empty string produces an empty element, while null produces nothing.
			if (this._category != null)
			{
				xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Category);
				xmlWriter.WriteEndElement();
			}
			if (this.Introduction != null)
			{
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
				Introduction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.AdminData != null)
			{
				xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
				this.AdminData.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this._clearFromValidToInvalid != null)
			{
				xmlWriter.WriteStartElement("CLEAR-FROM-VALID-TO-INVALID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ClearFromValidToInvalid);
				xmlWriter.WriteEndElement();
			}
			if (this._counterOffset != null)
			{
				xmlWriter.WriteStartElement("COUNTER-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.CounterOffset);
				xmlWriter.WriteEndElement();
			}
			if (this._crcOffset != null)
			{
				xmlWriter.WriteStartElement("CRC-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.CrcOffset);
				xmlWriter.WriteEndElement();
			}
			if (this.HasDataIdMode)
			{
				xmlWriter.WriteStartElement("DATA-ID-MODE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum values are written by name with underscores turned into hyphens, so a name
				// such as X_Y becomes X-Y. The reader turns hyphens back into underscores before
				// parsing.
				xmlWriter.WriteString(this.DataIdMode.ToString().Replace("_","-"));
				xmlWriter.WriteEndElement();
			}
			if (this._dataIdNibbleOffset != null)
			{
				xmlWriter.WriteStartElement("DATA-ID-NIBBLE-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DataIdNibbleOffset);
				xmlWriter.WriteEndElement();
			}
			// The getter creates the reference if needed, so this outer test always passes. The
			// element is written only when the reference has a non-empty TargetPath, so an
			// untargeted reference leaves no trace in the output.
			if (this.E2EProfileCompatibilityPropsRef != null)
			{
				if (!string.IsNullOrEmpty(this.E2EProfileCompatibilityPropsRef.TargetPath))
				{
					xmlWriter.WriteStartElement("E-2-E-PROFILE-COMPATIBILITY-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
					E2EProfileCompatibilityPropsRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (this._maxDeltaCounter != null)
			{
				xmlWriter.WriteStartElement("MAX-DELTA-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxDeltaCounter);
				xmlWriter.WriteEndElement();
			}
			if (this._maxErrorStateInit != null)
			{
				xmlWriter.WriteStartElement("MAX-ERROR-STATE-INIT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxErrorStateInit);
				xmlWriter.WriteEndElement();
			}
			if (this._maxErrorStateInvalid != null)
			{
				xmlWriter.WriteStartElement("MAX-ERROR-STATE-INVALID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxErrorStateInvalid);
				xmlWriter.WriteEndElement();
			}
			if (this._maxErrorStateValid != null)
			{
				xmlWriter.WriteStartElement("MAX-ERROR-STATE-VALID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxErrorStateValid);
				xmlWriter.WriteEndElement();
			}
			if (this._maxNoNewOrRepeatedData != null)
			{
				xmlWriter.WriteStartElement("MAX-NO-NEW-OR-REPEATED-DATA", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxNoNewOrRepeatedData);
				xmlWriter.WriteEndElement();
			}
			if (this._minOkStateInit != null)
			{
				xmlWriter.WriteStartElement("MIN-OK-STATE-INIT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MinOkStateInit);
				xmlWriter.WriteEndElement();
			}
			if (this._minOkStateInvalid != null)
			{
				xmlWriter.WriteStartElement("MIN-OK-STATE-INVALID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MinOkStateInvalid);
				xmlWriter.WriteEndElement();
			}
			if (this._minOkStateValid != null)
			{
				xmlWriter.WriteStartElement("MIN-OK-STATE-VALID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MinOkStateValid);
				xmlWriter.WriteEndElement();
			}
			if (this._offset != null)
			{
				xmlWriter.WriteStartElement("OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Offset);
				xmlWriter.WriteEndElement();
			}
			if (this.HasProfileBehavior)
			{
				// Written under the same Has-flag rule as DATA-ID-MODE; an unset value produces no
				// element at all.
				xmlWriter.WriteStartElement("PROFILE-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ProfileBehavior.ToString().Replace("_","-"));
				xmlWriter.WriteEndElement();
			}
			if (this._profileName != null)
			{
				xmlWriter.WriteStartElement("PROFILE-NAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ProfileName);
				xmlWriter.WriteEndElement();
			}
			if (this._syncCounterInit != null)
			{
				xmlWriter.WriteStartElement("SYNC-COUNTER-INIT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SyncCounterInit);
				xmlWriter.WriteEndElement();
			}
			if (this._upperHeaderBitsToShift != null)
			{
				xmlWriter.WriteStartElement("UPPER-HEADER-BITS-TO-SHIFT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.UpperHeaderBitsToShift);
				xmlWriter.WriteEndElement();
			}
			if (this._windowSize != null)
			{
				xmlWriter.WriteStartElement("WINDOW-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.WindowSize);
				xmlWriter.WriteEndElement();
			}
			if (this._windowSizeInit != null)
			{
				xmlWriter.WriteStartElement("WINDOW-SIZE-INIT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.WindowSizeInit);
				xmlWriter.WriteEndElement();
			}
			if (this._windowSizeInvalid != null)
			{
				xmlWriter.WriteStartElement("WINDOW-SIZE-INVALID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.WindowSizeInvalid);
				xmlWriter.WriteEndElement();
			}
			if (this._windowSizeValid != null)
			{
				xmlWriter.WriteStartElement("WINDOW-SIZE-VALID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.WindowSizeValid);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// The reader is expected to sit on the first child element after the base class has read
		/// its own elements. Each block runs only when the current node is a start element with the
		/// expected local name, and then advances past it. The blocks are tried once each in
		/// sequence, so an element that comes after a later one is not matched by its own block
		/// here. Only the local name is compared, not the namespace.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				// CreateDesc already assigns the new object, so this assignment sets the same
				// instance again. The child then reads its own content, and the following Read
				// advances the reader to the next node.
				this.Desc = this.CreateDesc();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				// For an empty element the property is left unchanged and only one Read is made.
				// Otherwise Read steps onto the text, CheckTextNode inspects it,
				// ReadContentAsString consumes it and stops at the end tag, and the final Read
				// moves past that end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
					// Assigns through the setter, so the facet checks run while reading.
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = this.CreateIntroduction();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = this.CreateAdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = this.CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLEAR-FROM-VALID-TO-INVALID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLEAR-FROM-VALID-TO-INVALID");
					this.ClearFromValidToInvalid = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COUNTER-OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "COUNTER-OFFSET");
					this.CounterOffset = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRC-OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-OFFSET");
					this.CrcOffset = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-ID-MODE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-ID-MODE");
					DataIdModeEnum pres;
					// Hyphens in the text become underscores before parsing, which mirrors the
					// writer. If TryParseEnum fails, the property and its Has flag keep their
					// previous state.
					if (XmlFormatUtilities.TryParseEnum<DataIdModeEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out pres, this, "DataIdMode"))
					{
						this.DataIdMode = pres;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-ID-NIBBLE-OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-ID-NIBBLE-OFFSET");
					this.DataIdNibbleOffset = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF")
			{
				// The getter creates the reference if needed. The reference object then reads its
				// own element, and the following Read moves on.
				this.E2EProfileCompatibilityPropsRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-DELTA-COUNTER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DELTA-COUNTER");
					this.MaxDeltaCounter = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-INIT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-ERROR-STATE-INIT");
					this.MaxErrorStateInit = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-INVALID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-ERROR-STATE-INVALID");
					this.MaxErrorStateInvalid = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-VALID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-ERROR-STATE-VALID");
					this.MaxErrorStateValid = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-NO-NEW-OR-REPEATED-DATA")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NO-NEW-OR-REPEATED-DATA");
					this.MaxNoNewOrRepeatedData = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-INIT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-OK-STATE-INIT");
					this.MinOkStateInit = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-INVALID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-OK-STATE-INVALID");
					this.MinOkStateInvalid = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-VALID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-OK-STATE-VALID");
					this.MinOkStateValid = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET");
					this.Offset = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROFILE-BEHAVIOR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROFILE-BEHAVIOR");
					EndToEndProfileBehaviorEnum pres;
					// Parsed like DATA-ID-MODE. On success the setter also sets
					// HasProfileBehavior, and on failure nothing is assigned.
					if (XmlFormatUtilities.TryParseEnum<EndToEndProfileBehaviorEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out pres, this, "ProfileBehavior"))
					{
						this.ProfileBehavior = pres;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROFILE-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROFILE-NAME");
					// Stored without any facet check, matching the ProfileName setter.
					this.ProfileName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNC-COUNTER-INIT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-COUNTER-INIT");
					this.SyncCounterInit = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPPER-HEADER-BITS-TO-SHIFT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-HEADER-BITS-TO-SHIFT");
					this.UpperHeaderBitsToShift = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE");
					this.WindowSize = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE-INIT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE-INIT");
					this.WindowSizeInit = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE-INVALID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE-INVALID");
					this.WindowSizeInvalid = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// WINDOW-SIZE-VALID is the last element this method consumes. Whatever node follows it
			// is left for the caller to handle.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE-VALID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WINDOW-SIZE-VALID");
					this.WindowSizeValid = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion IXmlFormat Members
	}
}
