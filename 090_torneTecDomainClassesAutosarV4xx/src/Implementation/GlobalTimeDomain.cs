/*
 * Models one global time domain as a node in a tree of AUTOSAR objects. It holds optional numbers
 * guarded by presence flags, single child objects that are re-parented when assigned, lazily
 * created child collections and references, and two validated string identifiers. The name-based
 * indexer, the visitor, reflective get and set by property name, child deletion, and XML writing
 * and reading each walk these same members in their own fixed order. Writing and reading must
 * agree on element order, because the reader tests each expected element only once, in sequence.
 * One static type descriptor, built on first use, describes the properties to metadata-driven
 * code.
 */
using System.Linq;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Naming, description, admin data, introduction and annotations come from
	/// AutosarIdentifiableObject. GetPropertyValue, SetPropertyValue and both XML methods call the
	/// base first and only then handle this type's members, so a name or element the base handles
	/// never reaches the branches here. The indexer, AcceptVisitor and DeleteChild do not call the
	/// base; they list the inherited members themselves.
	/// </summary>
	public class GlobalTimeDomain : AutosarIdentifiableObject, IGlobalTimeDomain
	{
		/// <summary>Initializes a new instance of the <see cref="GlobalTimeDomain"/> class.</summary>
		public GlobalTimeDomain () {}

		/// <summary>Initializes a new instance of the <see cref="GlobalTimeDomain"/> class.</summary>
		/// <param name="parent">The parent specifies the parent of this class instance.</param>
		public GlobalTimeDomain (IAutosarObjectBase parent) : base (parent) {}

		/// <summary>Initializes a new instance of the <see cref="GlobalTimeDomain"/> class.</summary>
		/// <param name="shortName">The shortName specifies the Identifier for this class instance.</param>
		public GlobalTimeDomain (string shortName) : base (shortName) {}

		#region Implementation of IHasVariationPoint

		/// <summary>
		/// Holds at most one variation point; null means none is set, and the indexer, visitor,
		/// writer and DeleteChild all test for that null before using it.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>VariationPoint.</summary>
		public IVariationPoint VariationPoint {
			get { return _variationPoint; }
			// Assigning takes ownership by pointing the new object's ParentElement at this domain.
			// Assigning null only empties the slot and does nothing to the object that was there
			// before; the same pattern is used by every single-child setter in this class.
			set {
				_variationPoint = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Implementation of IGlobalTimeDomain

		/// <summary>
		/// Starts as null and is created on the first read of CommunicationClusterRefs, with this
		/// domain passed as owner.
		/// </summary>
		private ICommunicationClusterObjectRefCollection _communicationClusterRefs;

		/// <summary>CommunicationClusterRefs.</summary>
		public ICommunicationClusterObjectRefCollection CommunicationClusterRefs {
			get {
				// Because the getter creates the collection when it is missing, it never returns
				// null, and merely reading it, as the visitor, writer and indexer do, allocates an
				// empty collection.
				if (_communicationClusterRefs == null) {
					_communicationClusterRefs = new CommunicationClusterObjectRefCollection(this);
				}
				return _communicationClusterRefs;
			}
		}

		/// <summary>
		/// Stores the number separately from its presence flag because a double cannot be null; 0.0
		/// is therefore a valid set value, distinct from "not set".
		/// </summary>
		private double _debounceTime;

		private bool _hasDebounceTime;

		/// <summary>DebounceTime.</summary>
		public double DebounceTime {
			get {
				// The getter consults the flag, not the number. Reading before any assignment
				// throws AutosarPropertyValueNotSetException, so code that may meet an unset value
				// checks HasDebounceTime first, as GetPropertyValue and WriteElementsAsXml do.
				if (!HasDebounceTime) {
					throw new AutosarPropertyValueNotSetException ("Getter for optional property 'GlobalTimeDomain.DebounceTime' failed. A value must be assigned first.");
				}
				return _debounceTime;
			}
			set {
				// Any assignment, including 0.0, a negative value or NaN, stores it unchecked and
				// marks it present.
				_debounceTime = value;
				HasDebounceTime = true;
			}
		}

		/// <summary>Backing field that enables the setting of the optional type reference <see cref="DebounceTime"/>.</summary>
		public bool HasDebounceTime {
			// The flag is writable on its own: setting it false hides the stored number without
			// resetting it, and setting it true before any assignment exposes the field's default
			// of 0.0.
			get { return _hasDebounceTime; }
			set { _hasDebounceTime = value; }
		}

		private string _domainId;

		/// <summary>DomainId.</summary>
		public string DomainId {
			get { return _domainId; }
			set {
				// Validation only reports. When CheckPositiveIntegerFacets rejects the text, a
				// pattern-constraint message carrying this element's path, the property name and
				// the offending value goes to the shared FoundationMain validator. The value is
				// stored either way, so a rejected string is kept and later written to XML.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) {
					FoundationMain.Validator.SubmitMessage (this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (ElementPath,
							@"DomainId", value, null));
				}
				_domainId = value;
			}
		}

		/// <summary>
		/// Optional number with the same flag-and-value pair as DebounceTime; the flag, not the
		/// number, decides whether it counts as set.
		/// </summary>
		private double _followUpTimeoutValue;

		private bool _hasFollowUpTimeoutValue;

		/// <summary>FollowUpTimeoutValue.</summary>
		public double FollowUpTimeoutValue {
			get {
				// Throws AutosarPropertyValueNotSetException until a value has been assigned or
				// HasFollowUpTimeoutValue has been set true by hand.
				if (!HasFollowUpTimeoutValue) {
					throw new AutosarPropertyValueNotSetException ("Getter for optional property 'GlobalTimeDomain.FollowUpTimeoutValue' failed. A value must be assigned first.");
				}
				return _followUpTimeoutValue;
			}
			set {
				_followUpTimeoutValue = value;
				// Setting the value is what turns the flag on; the flag is never cleared here,
				// only by its own setter or by SetPropertyValue with null.
				HasFollowUpTimeoutValue = true;
			}
		}

		/// <summary>Backing field that enables the setting of the optional type reference <see cref="FollowUpTimeoutValue"/>.</summary>
		public bool HasFollowUpTimeoutValue {
			get { return _hasFollowUpTimeoutValue; }
			set { _hasFollowUpTimeoutValue = value; }
		}

		/// <summary>
		/// Gateway collection, created empty on first read with this domain as owner; the writer
		/// casts each item to the concrete GlobalTimeGateway class.
		/// </summary>
		private IGlobalTimeGatewayCollection _gateways;

		/// <summary>Gateways.</summary>
		public IGlobalTimeGatewayCollection Gateways {
			get {
				if (_gateways == null) {
					_gateways = new GlobalTimeGatewayCollection(this);
				}
				return _gateways;
			}
		}

		/// <summary>
		/// Optional single correction-properties object; null means absent and is skipped by the
		/// visitor, writer and indexer.
		/// </summary>
		private IGlobalTimeCorrectionProps _globalTimeCorrectionProps;

		/// <summary>GlobalTimeCorrectionProps.</summary>
		public IGlobalTimeCorrectionProps GlobalTimeCorrectionProps {
			get { return _globalTimeCorrectionProps; }
			set {
				// Re-parents the new object to this domain; CreateGlobalTimeCorrectionProps and
				// the XML reader both assign through here.
				_globalTimeCorrectionProps = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// A list that may mix the CAN, Ethernet and FlexRay domain-properties kinds; the writer
		/// emits each item under its own kind's element name, and the reader accepts all three in
		/// any order.
		/// </summary>
		private IGlobalTimeDomain_GlobalTimeDomainPropertysCollection _globalTimeDomainPropertys;

		/// <summary>GlobalTimeDomainPropertys.</summary>
		public IGlobalTimeDomain_GlobalTimeDomainPropertysCollection GlobalTimeDomainPropertys {
			get {
				if (_globalTimeDomainPropertys == null) {
					_globalTimeDomainPropertys = new GlobalTimeDomain_GlobalTimeDomainPropertysCollection(this);
				}
				return _globalTimeDomainPropertys;
			}
		}

		/// <summary>
		/// One slot shared by the three typed views below; whichever view is used, the object ends
		/// up here and becomes a child of this domain.
		/// </summary>
		private IGlobalTimeDomain_GlobalTimeDomainProps _globalTimeDomainProps;

		/// <summary>GlobalTimeDomainProps.</summary>
		public IGlobalTimeDomain_GlobalTimeDomainProps GlobalTimeDomainProps {
			get { return _globalTimeDomainProps; }
			set {
				_globalTimeDomainProps = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		/// <summary>GlobalTimeDomainPropsAsCanGlobalTimeDomainProps.</summary>
		public ICanGlobalTimeDomainProps GlobalTimeDomainPropsAsCanGlobalTimeDomainProps {
			// The `as` cast yields null when the slot is empty or holds another kind. Example:
			// after CreateGlobalTimeDomainPropsAsEthGlobalTimeDomainProps, this CAN view returns
			// null while the Ethernet view returns the new object.
			get { return GlobalTimeDomainProps as ICanGlobalTimeDomainProps; }
			// Writes through to GlobalTimeDomainProps, so it replaces whatever kind was stored and
			// sets the parent link; assigning null here empties the slot for all three views.
			set { GlobalTimeDomainProps = value; }
		}

		/// <summary>GlobalTimeDomainPropsAsEthGlobalTimeDomainProps.</summary>
		public IEthGlobalTimeDomainProps GlobalTimeDomainPropsAsEthGlobalTimeDomainProps {
			// Same view pattern for the Ethernet kind: null unless the shared slot holds an
			// IEthGlobalTimeDomainProps.
			get { return GlobalTimeDomainProps as IEthGlobalTimeDomainProps; }
			set { GlobalTimeDomainProps = value; }
		}

		/// <summary>GlobalTimeDomainPropsAsFrGlobalTimeDomainProps.</summary>
		public IFrGlobalTimeDomainProps GlobalTimeDomainPropsAsFrGlobalTimeDomainProps {
			// Same view pattern for the FlexRay kind; its setter also replaces the shared slot
			// regardless of the kind it held.
			get { return GlobalTimeDomainProps as IFrGlobalTimeDomainProps; }
			set { GlobalTimeDomainProps = value; }
		}

		/// <summary>
		/// Master list, created on first read; like the other lists, it may mix kinds, here CAN,
		/// Ethernet, FlexRay and user-defined masters.
		/// </summary>
		private IGlobalTimeDomain_GlobalTimeMastersCollection _globalTimeMasters;

		/// <summary>GlobalTimeMasters.</summary>
		public IGlobalTimeDomain_GlobalTimeMastersCollection GlobalTimeMasters {
			get {
				if (_globalTimeMasters == null) {
					_globalTimeMasters = new GlobalTimeDomain_GlobalTimeMastersCollection(this);
				}
				return _globalTimeMasters;
			}
		}

		/// <summary>
		/// A reference object rather than a replaceable value: created empty on first read and then
		/// filled in place, which is how ReadElementsFromXml loads it; SetPropertyValue refuses to
		/// replace it by name.
		/// </summary>
		private IGeneralPurposePduObjectRef _globalTimePduRef;

		/// <summary>GlobalTimePduRef.</summary>
		public IGeneralPurposePduObjectRef GlobalTimePduRef {
			get {
				if (_globalTimePduRef == null) {
					_globalTimePduRef = new GeneralPurposePduObjectRef (this);
				}
				return _globalTimePduRef;
			}
		}

		/// <summary>
		/// Same lazily created, in-place reference pattern as GlobalTimePduRef; it is written to
		/// XML only once it has a non-empty TargetPath.
		/// </summary>
		private IPduTriggeringObjectRef _globalTimePduTriggeringRef;

		/// <summary>GlobalTimePduTriggeringRef.</summary>
		public IPduTriggeringObjectRef GlobalTimePduTriggeringRef {
			get {
				if (_globalTimePduTriggeringRef == null) {
					_globalTimePduTriggeringRef = new PduTriggeringObjectRef (this);
				}
				return _globalTimePduTriggeringRef;
			}
		}

		/// <summary>
		/// Conditional sub-domain references, created on first read; each item is written as a
		/// GLOBAL-TIME-DOMAIN-REF-CONDITIONAL element and cast to that concrete class when written.
		/// </summary>
		private IGlobalTimeDomainRefConditionalCollection _globalTimeSubDomains;

		/// <summary>GlobalTimeSubDomains.</summary>
		public IGlobalTimeDomainRefConditionalCollection GlobalTimeSubDomains {
			get {
				if (_globalTimeSubDomains == null) {
					_globalTimeSubDomains = new GlobalTimeDomainRefConditionalCollection(this);
				}
				return _globalTimeSubDomains;
			}
		}

		private string _icvFreshnessValueId;

		/// <summary>IcvFreshnessValueId.</summary>
		public string IcvFreshnessValueId {
			get { return _icvFreshnessValueId; }
			set {
				// Reports through the shared validator in the same way as DomainId when
				// CheckPositiveIntegerFacets rejects the text, and still stores the value.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) {
					FoundationMain.Validator.SubmitMessage (this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (ElementPath,
							@"IcvFreshnessValueId", value, null));
				}
				_icvFreshnessValueId = value;
			}
		}

		/// <summary>
		/// Conditional secure-communication property references, created on first read; the writer
		/// casts each item to the concrete SecOcSecureComPropsRefConditional class.
		/// </summary>
		private ISecOcSecureComPropsRefConditionalCollection _icvSecureComPropss;

		/// <summary>IcvSecureComPropss.</summary>
		public ISecOcSecureComPropsRefConditionalCollection IcvSecureComPropss {
			get {
				if (_icvSecureComPropss == null) {
					_icvSecureComPropss = new SecOcSecureComPropsRefConditionalCollection(this);
				}
				return _icvSecureComPropss;
			}
		}

		/// <summary>
		/// One master slot shared by the four typed views below; only this slot, not the
		/// GlobalTimeMasters list, is matched by short name in the indexer's direct comparison.
		/// </summary>
		private IGlobalTimeDomain_Master _master;

		/// <summary>Master.</summary>
		public IGlobalTimeDomain_Master Master {
			get { return _master; }
			set {
				// Re-parents the new master to this domain; the four CreateMasterAs methods and
				// the XML reader assign through here.
				_master = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		/// <summary>MasterAsGlobalTimeCanMaster.</summary>
		public IGlobalTimeCanMaster MasterAsGlobalTimeCanMaster {
			// Returns null unless the stored master is a CAN master; the setter replaces the
			// shared slot whatever kind it held.
			get { return Master as IGlobalTimeCanMaster; }
			set { Master = value; }
		}

		/// <summary>MasterAsGlobalTimeEthMaster.</summary>
		public IGlobalTimeEthMaster MasterAsGlobalTimeEthMaster {
			// Ethernet view over the same slot; a CAN, FlexRay or user-defined master makes it
			// return null.
			get { return Master as IGlobalTimeEthMaster; }
			set { Master = value; }
		}

		/// <summary>MasterAsGlobalTimeFrMaster.</summary>
		public IGlobalTimeFrMaster MasterAsGlobalTimeFrMaster {
			// FlexRay view over the same slot, following the same cast-on-read, replace-on-write
			// rule.
			get { return Master as IGlobalTimeFrMaster; }
			set { Master = value; }
		}

		/// <summary>MasterAsUserDefinedGlobalTimeMaster.</summary>
		public IUserDefinedGlobalTimeMaster MasterAsUserDefinedGlobalTimeMaster {
			// User-defined view over the same slot; assigning null through it clears the master
			// for every view.
			get { return Master as IUserDefinedGlobalTimeMaster; }
			set { Master = value; }
		}

		/// <summary>
		/// Optional number with a presence flag, following the DebounceTime pattern: unset reads
		/// throw, and assignment sets the flag.
		/// </summary>
		private double _maxProgressionMismatchThreshold;

		private bool _hasMaxProgressionMismatchThreshold;

		/// <summary>MaxProgressionMismatchThreshold.</summary>
		public double MaxProgressionMismatchThreshold {
			get {
				if (!HasMaxProgressionMismatchThreshold) {
					throw new AutosarPropertyValueNotSetException ("Getter for optional property 'GlobalTimeDomain.MaxProgressionMismatchThreshold' failed. A value must be assigned first.");
				}
				return _maxProgressionMismatchThreshold;
			}
			set {
				// Stores any double unchecked; the flag, not the value, decides whether the writer
				// emits MAX-PROGRESSION-MISMATCH-THRESHOLD.
				_maxProgressionMismatchThreshold = value;
				HasMaxProgressionMismatchThreshold = true;
			}
		}

		/// <summary>Backing field that enables the setting of the optional type reference <see cref="MaxProgressionMismatchThreshold"/>.</summary>
		public bool HasMaxProgressionMismatchThreshold {
			get { return _hasMaxProgressionMismatchThreshold; }
			set { _hasMaxProgressionMismatchThreshold = value; }
		}

		/// <summary>
		/// Optional network segment identification object; null means absent, and
		/// CreateNetworkSegmentId replaces any existing one.
		/// </summary>
		private INetworkSegmentIdentification _networkSegmentId;

		/// <summary>NetworkSegmentId.</summary>
		public INetworkSegmentIdentification NetworkSegmentId {
			get { return _networkSegmentId; }
			set {
				_networkSegmentId = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Reference to another time domain, created empty on first read and filled in place;
		/// read-only through SetPropertyValue, like the two PDU references.
		/// </summary>
		private IGlobalTimeDomainObjectRef _offsetTimeDomainRef;

		/// <summary>OffsetTimeDomainRef.</summary>
		public IGlobalTimeDomainObjectRef OffsetTimeDomainRef {
			get {
				if (_offsetTimeDomainRef == null) {
					_offsetTimeDomainRef = new GlobalTimeDomainObjectRef (this);
				}
				return _offsetTimeDomainRef;
			}
		}

		/// <summary>
		/// Conditional PDU-triggering references, created on first read; the writer casts each item
		/// to the concrete PduTriggeringRefConditional class.
		/// </summary>
		private IPduTriggeringRefConditionalCollection _pduTriggerings;

		/// <summary>PduTriggerings.</summary>
		public IPduTriggeringRefConditionalCollection PduTriggerings {
			get {
				if (_pduTriggerings == null) {
					_pduTriggerings = new PduTriggeringRefConditionalCollection(this);
				}
				return _pduTriggerings;
			}
		}

		/// <summary>
		/// Slave list, created on first read, that may mix CAN, Ethernet, FlexRay and user-defined
		/// slaves; each kind is written under its own element name.
		/// </summary>
		private IGlobalTimeDomain_SlavesCollection _slaves;

		/// <summary>Slaves.</summary>
		public IGlobalTimeDomain_SlavesCollection Slaves {
			get {
				if (_slaves == null) {
					_slaves = new GlobalTimeDomain_SlavesCollection(this);
				}
				return _slaves;
			}
		}

		/// <summary>
		/// Plain sub-domain references, kept apart from the conditional GlobalTimeSubDomains list
		/// and written under SUB-DOMAIN-REFS.
		/// </summary>
		private IGlobalTimeDomainObjectRefCollection _subDomainRefs;

		/// <summary>SubDomainRefs.</summary>
		public IGlobalTimeDomainObjectRefCollection SubDomainRefs {
			get {
				if (_subDomainRefs == null) {
					_subDomainRefs = new GlobalTimeDomainObjectRefCollection(this);
				}
				return _subDomainRefs;
			}
		}

		/// <summary>
		/// Optional number with a presence flag, following the same rules as DebounceTime.
		/// </summary>
		private double _syncLossThreshold;

		private bool _hasSyncLossThreshold;

		/// <summary>SyncLossThreshold.</summary>
		public double SyncLossThreshold {
			get {
				// Throws AutosarPropertyValueNotSetException while HasSyncLossThreshold is false,
				// even if a number was stored earlier and then hidden.
				if (!HasSyncLossThreshold) {
					throw new AutosarPropertyValueNotSetException ("Getter for optional property 'GlobalTimeDomain.SyncLossThreshold' failed. A value must be assigned first.");
				}
				return _syncLossThreshold;
			}
			set {
				_syncLossThreshold = value;
				HasSyncLossThreshold = true;
			}
		}

		/// <summary>Backing field that enables the setting of the optional type reference <see cref="SyncLossThreshold"/>.</summary>
		public bool HasSyncLossThreshold {
			get { return _hasSyncLossThreshold; }
			set { _hasSyncLossThreshold = value; }
		}

		/// <summary>
		/// Optional number with a presence flag, following the same rules as DebounceTime.
		/// </summary>
		private double _syncLossTimeout;

		private bool _hasSyncLossTimeout;

		/// <summary>SyncLossTimeout.</summary>
		public double SyncLossTimeout {
			get {
				if (!HasSyncLossTimeout) {
					throw new AutosarPropertyValueNotSetException ("Getter for optional property 'GlobalTimeDomain.SyncLossTimeout' failed. A value must be assigned first.");
				}
				return _syncLossTimeout;
			}
			set {
				// Any assignment marks the value present; only HasSyncLossTimeout = false or
				// SetPropertyValue with null hides it again.
				_syncLossTimeout = value;
				HasSyncLossTimeout = true;
			}
		}

		/// <summary>Backing field that enables the setting of the optional type reference <see cref="SyncLossTimeout"/>.</summary>
		public bool HasSyncLossTimeout {
			get { return _hasSyncLossTimeout; }
			set { _hasSyncLossTimeout = value; }
		}
		#endregion

		/// <summary>Get child object of this instance by its short name.</summary>
		/// <param name="shortName">The short name of child object.</param>
		/// <returns>The reference to child object, or null if not found.</returns>
		public override IAutosarReferrableObject this [string shortName] {
			get {
				// Searches the children in a fixed order and returns the first hit, so when two
				// children share a short name the one in the earlier-searched member wins.
				// Optional single members are skipped while null; the lists are indexed directly,
				// since their getters create them. CommunicationClusterRefs, SubDomainRefs and the
				// three single references are not searched.
				IAutosarReferrableObject obj;
				obj = Gateways [shortName];
				if (obj != null) {
					return obj;
				}
				obj = GlobalTimeMasters [shortName];
				if (obj != null) {
					return obj;
				}
				// The single master is matched by comparing its own ShortName with the key rather
				// than by delegating to it; a master whose ShortName is null matches only a null
				// key.
				if ((Master != null) && (Master.ShortName == shortName)) {
					return Master;
				}
				obj = Slaves [shortName];
				if (obj != null) {
					return obj;
				}
				if (Desc != null) {
					obj = Desc [shortName];
					if (obj != null) {
						return obj;
					}
				}
				if (AdminData != null) {
					obj = AdminData [shortName];
					if (obj != null) {
						return obj;
					}
				}
				if (Introduction != null) {
					obj = Introduction [shortName];
					if (obj != null) {
						return obj;
					}
				}
				obj = Annotations [shortName];
				if (obj != null) {
					return obj;
				}
				if (VariationPoint != null) {
					obj = VariationPoint [shortName];
					if (obj != null) {
						return obj;
					}
				}
				obj = GlobalTimeDomainPropertys [shortName];
				if (obj != null) {
					return obj;
				}
				if (GlobalTimeDomainProps != null) {
					obj = GlobalTimeDomainProps [shortName];
					if (obj != null) {
						return obj;
					}
				}
				obj = GlobalTimeSubDomains [shortName];
				if (obj != null) {
					return obj;
				}
				obj = IcvSecureComPropss [shortName];
				if (obj != null) {
					return obj;
				}
				obj = PduTriggerings [shortName];
				if (obj != null) {
					return obj;
				}
				// Returned when no searched member matches, which is always the case for a freshly
				// constructed domain with no children.
				return null;
			}
		}

		#region Create property object methods

		/// <summary>Creates a 'VariationPoint' and assigns it to the appropriate property of type <see cref="IHasVariationPoint"/>. Please note: The existing object gets replaced.</summary>
		/// <returns>The created 'VariationPoint' object.</returns>
		public IVariationPoint CreateVariationPoint ()
		{
			// Replaces any existing variation point with a new one from the V4xx factory; the
			// assignment goes through the setter, so the parent link is in place before the object
			// is returned.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>Creates a 'GlobalTimeCorrectionProps' and assigns it to the appropriate property of type <see cref="IGlobalTimeDomain"/>. Please note: The existing object gets replaced.</summary>
		/// <returns>The created 'GlobalTimeCorrectionProps' object.</returns>
		public IGlobalTimeCorrectionProps CreateGlobalTimeCorrectionProps ()
		{
			// Replaces the current correction properties with a fresh factory object, parented to
			// this domain through the setter.
			GlobalTimeCorrectionProps = V4xxMain.Factory.CreateGlobalTimeCorrectionProps();
			return GlobalTimeCorrectionProps;
		}

		/// <summary>Creates a 'CanGlobalTimeDomainProps' and assigns it to the appropriate property of type <see cref="IGlobalTimeDomain"/>. Please note: The existing object gets replaced.</summary>
		/// <returns>The created 'CanGlobalTimeDomainProps' object.</returns>
		public ICanGlobalTimeDomainProps CreateGlobalTimeDomainPropsAsCanGlobalTimeDomainProps ()
		{
			// Assigns through the CAN view, whose setter writes GlobalTimeDomainProps, then reads
			// back through the same view. The view's parameter type guarantees the stored object
			// is a CAN kind, so the read-back returns it and not null.
			GlobalTimeDomainPropsAsCanGlobalTimeDomainProps = V4xxMain.Factory.CreateCanGlobalTimeDomainProps();
			return GlobalTimeDomainPropsAsCanGlobalTimeDomainProps;
		}

		/// <summary>Creates a 'EthGlobalTimeDomainProps' and assigns it to the appropriate property of type <see cref="IGlobalTimeDomain"/>. Please note: The existing object gets replaced.</summary>
		/// <returns>The created 'EthGlobalTimeDomainProps' object.</returns>
		public IEthGlobalTimeDomainProps CreateGlobalTimeDomainPropsAsEthGlobalTimeDomainProps ()
		{
			// Same pattern for the Ethernet kind; any CAN or FlexRay object in the slot is
			// replaced.
			GlobalTimeDomainPropsAsEthGlobalTimeDomainProps = V4xxMain.Factory.CreateEthGlobalTimeDomainProps();
			return GlobalTimeDomainPropsAsEthGlobalTimeDomainProps;
		}

		/// <summary>Creates a 'FrGlobalTimeDomainProps' and assigns it to the appropriate property of type <see cref="IGlobalTimeDomain"/>. Please note: The existing object gets replaced.</summary>
		/// <returns>The created 'FrGlobalTimeDomainProps' object.</returns>
		public IFrGlobalTimeDomainProps CreateGlobalTimeDomainPropsAsFrGlobalTimeDomainProps ()
		{
			// Same pattern for the FlexRay kind; the replaced object, if any, is not deleted or
			// detached here.
			GlobalTimeDomainPropsAsFrGlobalTimeDomainProps = V4xxMain.Factory.CreateFrGlobalTimeDomainProps();
			return GlobalTimeDomainPropsAsFrGlobalTimeDomainProps;
		}

		/// <summary>Creates a 'GlobalTimeCanMaster' and assigns it to the appropriate property of type <see cref="IGlobalTimeDomain"/>. Please note: The existing object gets replaced.</summary>
		/// <param name="shortName">The optional shortName of the new object.</param>
		/// <returns>The created 'GlobalTimeCanMaster' object.</returns>
		public IGlobalTimeCanMaster CreateMasterAsGlobalTimeCanMaster (string shortName=null)
		{
			// shortName goes to the factory unchanged and may be null; the XML reader passes null
			// here. The new master replaces any master of any kind.
			MasterAsGlobalTimeCanMaster = V4xxMain.Factory.CreateGlobalTimeCanMaster(shortName);
			return MasterAsGlobalTimeCanMaster;
		}

		/// <summary>Creates a 'GlobalTimeEthMaster' and assigns it to the appropriate property of type <see cref="IGlobalTimeDomain"/>. Please note: The existing object gets replaced.</summary>
		/// <param name="shortName">The optional shortName of the new object.</param>
		/// <returns>The created 'GlobalTimeEthMaster' object.</returns>
		public IGlobalTimeEthMaster CreateMasterAsGlobalTimeEthMaster (string shortName=null)
		{
			// Ethernet master created, stored in the shared Master slot and re-parented through
			// the view's setter.
			MasterAsGlobalTimeEthMaster = V4xxMain.Factory.CreateGlobalTimeEthMaster(shortName);
			return MasterAsGlobalTimeEthMaster;
		}

		/// <summary>Creates a 'GlobalTimeFrMaster' and assigns it to the appropriate property of type <see cref="IGlobalTimeDomain"/>. Please note: The existing object gets replaced.</summary>
		/// <param name="shortName">The optional shortName of the new object.</param>
		/// <returns>The created 'GlobalTimeFrMaster' object.</returns>
		public IGlobalTimeFrMaster CreateMasterAsGlobalTimeFrMaster (string shortName=null)
		{
			// FlexRay master created and stored in the same way; the earlier master is simply
			// dropped from the slot.
			MasterAsGlobalTimeFrMaster = V4xxMain.Factory.CreateGlobalTimeFrMaster(shortName);
			return MasterAsGlobalTimeFrMaster;
		}

		/// <summary>Creates a 'UserDefinedGlobalTimeMaster' and assigns it to the appropriate property of type <see cref="IGlobalTimeDomain"/>. Please note: The existing object gets replaced.</summary>
		/// <param name="shortName">The optional shortName of the new object.</param>
		/// <returns>The created 'UserDefinedGlobalTimeMaster' object.</returns>
		public IUserDefinedGlobalTimeMaster CreateMasterAsUserDefinedGlobalTimeMaster (string shortName=null)
		{
			// User-defined master created and stored in the same way, with an optional short name
			// forwarded to the factory.
			MasterAsUserDefinedGlobalTimeMaster = V4xxMain.Factory.CreateUserDefinedGlobalTimeMaster(shortName);
			return MasterAsUserDefinedGlobalTimeMaster;
		}

		/// <summary>Creates a 'NetworkSegmentId' and assigns it to the appropriate property of type <see cref="IGlobalTimeDomain"/>. Please note: The existing object gets replaced.</summary>
		/// <returns>The created 'NetworkSegmentId' object.</returns>
		public INetworkSegmentIdentification CreateNetworkSegmentId ()
		{
			// Replaces any existing segment identification with a new factory object parented to
			// this domain.
			NetworkSegmentId = V4xxMain.Factory.CreateNetworkSegmentIdentification();
			return NetworkSegmentId;
		}

		#endregion

		#region Implementation of IVisitable
		/// <summary>Method to accept an <see cref="IVisitor"/>.</summary>
		/// <param name="visitor"><see cref="IVisitor"/> to call.</param>
		/// <param name="role">In the scope of the parent element, this string specifies how this object presents itself.</param>
		public override void AcceptVisitor (IVisitor visitor, string role = null)
		{
			// A deleted object is neither visited nor descended into, so DeleteChild's IsDeleted
			// flag hides the whole subtree from every visitor.
			if (IsDeleted) {
				return;
			}

			// The visitor sees this domain before any of its children, with role naming the member
			// through which the parent reached it.
			visitor.Visit (this, role);

			// Children sit one level deeper, and each is visited only while CurrentLevel is within
			// MaxLevel. Example: entering at CurrentLevel 2 with MaxLevel 2 raises the level to 3,
			// so the domain itself is visited but none of its children are.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (ShortNameFragments.Count > 0) {
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor (visitor, @"ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (LongName != null) {
					LongName.AcceptVisitor (visitor, @"LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (Desc != null) {
					Desc.AcceptVisitor (visitor, @"Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (AdminData != null) {
					AdminData.AcceptVisitor (visitor, @"AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (Introduction != null) {
					Introduction.AcceptVisitor (visitor, @"Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (Annotations.Count > 0) {
					((IAutosarObjectBase)Annotations).AcceptVisitor (visitor, @"Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (VariationPoint != null) {
					VariationPoint.AcceptVisitor (visitor, @"VariationPoint");
				}
			}
			// Lists are visited only when non-empty, but the Count test reads the property, which
			// creates the list if it did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (CommunicationClusterRefs.Count > 0) {
					((IAutosarObjectBase)CommunicationClusterRefs).AcceptVisitor (visitor, @"CommunicationClusterRefs");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (Gateways.Count > 0) {
					((IAutosarObjectBase)Gateways).AcceptVisitor (visitor, @"Gateways");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (GlobalTimeCorrectionProps != null) {
					GlobalTimeCorrectionProps.AcceptVisitor (visitor, @"GlobalTimeCorrectionProps");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (GlobalTimeDomainPropertys.Count > 0) {
					((IAutosarObjectBase)GlobalTimeDomainPropertys).AcceptVisitor (visitor, @"GlobalTimeDomainPropertys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (GlobalTimeDomainProps != null) {
					GlobalTimeDomainProps.AcceptVisitor (visitor, @"GlobalTimeDomainProps");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (GlobalTimeMasters.Count > 0) {
					((IAutosarObjectBase)GlobalTimeMasters).AcceptVisitor (visitor, @"GlobalTimeMasters");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				// The getter creates this reference on demand, so the null test never fails and
				// the reference is visited, possibly empty, whenever the level allows.
				if (GlobalTimePduRef != null) {
					GlobalTimePduRef.AcceptVisitor (visitor, @"GlobalTimePduRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (GlobalTimePduTriggeringRef != null) {
					GlobalTimePduTriggeringRef.AcceptVisitor (visitor, @"GlobalTimePduTriggeringRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (GlobalTimeSubDomains.Count > 0) {
					((IAutosarObjectBase)GlobalTimeSubDomains).AcceptVisitor (visitor, @"GlobalTimeSubDomains");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (IcvSecureComPropss.Count > 0) {
					((IAutosarObjectBase)IcvSecureComPropss).AcceptVisitor (visitor, @"IcvSecureComPropss");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (Master != null) {
					Master.AcceptVisitor (visitor, @"Master");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (NetworkSegmentId != null) {
					NetworkSegmentId.AcceptVisitor (visitor, @"NetworkSegmentId");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				// Like the two PDU references, this lazily created reference is visited even when
				// it points nowhere.
				if (OffsetTimeDomainRef != null) {
					OffsetTimeDomainRef.AcceptVisitor (visitor, @"OffsetTimeDomainRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (PduTriggerings.Count > 0) {
					((IAutosarObjectBase)PduTriggerings).AcceptVisitor (visitor, @"PduTriggerings");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (Slaves.Count > 0) {
					((IAutosarObjectBase)Slaves).AcceptVisitor (visitor, @"Slaves");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel) {
				if (SubDomainRefs.Count > 0) {
					((IAutosarObjectBase)SubDomainRefs).AcceptVisitor (visitor, @"SubDomainRefs");
				}
			}
			// Restores the level the caller passed in; it must stay paired with the increment
			// above, because later siblings are compared against the same counter.
			visitor.CurrentLevel--;
		}

		#endregion

		#region MetaData


		/// <summary>
		/// Static, so a single descriptor is shared by every GlobalTimeDomain instance; it is built
		/// on the first read of TypeDescriptor and returned unchanged afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary><see cref="ITypeDescriptor"/>.</summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof(GlobalTimeDomain));
					_typeDescriptor.XsdName = @"GLOBAL-TIME-DOMAIN";
					_typeDescriptor.QualifiedName = @"GlobalTimeDomain";
					_typeDescriptor.Description = @"This represents the ability to define a global time domain.";
					_typeDescriptor.RecommendedPackage = @"GlobalTimeDomains";
					// Links to the base class's descriptor, so metadata code can follow
					// BaseTypeDescriptor to the inherited members.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Lists every interface descriptor this type realizes, from the domain
					// interface down to the generic referrable and object interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IHasVariationPointHelper.TypeDescriptor);
					// The property descriptors are not built here but looked up by name in the
					// helpers' descriptors, so each name string must match an entry there; they
					// are added in the order the members are declared.
					_typeDescriptor.PropertyDescriptors.Add (IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"CommunicationClusterRefs"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"DebounceTime"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"DomainId"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"FollowUpTimeoutValue"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"Gateways"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"GlobalTimeCorrectionProps"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"GlobalTimeDomainPropertys"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"GlobalTimeDomainProps"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"GlobalTimeMasters"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"GlobalTimePduRef"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"GlobalTimePduTriggeringRef"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"GlobalTimeSubDomains"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"IcvFreshnessValueId"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"IcvSecureComPropss"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"Master"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"MaxProgressionMismatchThreshold"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"NetworkSegmentId"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"OffsetTimeDomainRef"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"PduTriggerings"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"Slaves"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"SubDomainRefs"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"SyncLossThreshold"]);
					_typeDescriptor.PropertyDescriptors.Add (IGlobalTimeDomainHelper.TypeDescriptor.PropertyDescriptors[@"SyncLossTimeout"]);
				}
				return _typeDescriptor;
			}
		}
		#endregion

		#region IXmlFormat functions

		/// <summary><see cref="ITypeDescriptor"/>.</summary>
		public override ITypeDescriptor GetTypeDescriptor ()
		{
			// Every instance hands out the same shared static descriptor.
			return TypeDescriptor;
		}

		/// <summary>Gets the property value from corresponding property.</summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">if set to <c>true</c> [found].</param>
		/// <returns>returns the value of the property.</returns>
		public override object GetPropertyValue (string propertyName, ref bool found)
		{
			// The base gets the first chance; when it reports found, its value is returned and
			// none of this type's names are checked.
			object base_ = base.GetPropertyValue (propertyName, ref found);
			if (found) {
				return base_;
			}
			if (propertyName == @"VariationPoint") {
				found = true;
				return VariationPoint;
			}
			if (propertyName == @"CommunicationClusterRefs") {
				found = true;
				// Asking for a list or reference by name goes through its getter, which creates it
				// if needed, so the result is never null for those names.
				return CommunicationClusterRefs;
			}
			if (propertyName == @"DebounceTime") {
				found = true;
				// An unset optional number is returned as null rather than through its getter,
				// which would throw; a set one comes back boxed as a double.
				return HasDebounceTime ? (object)DebounceTime : null;
			}
			if (propertyName == @"DomainId") {
				found = true;
				return DomainId;
			}
			if (propertyName == @"FollowUpTimeoutValue") {
				found = true;
				return HasFollowUpTimeoutValue ? (object)FollowUpTimeoutValue : null;
			}
			if (propertyName == @"Gateways") {
				found = true;
				return Gateways;
			}
			if (propertyName == @"GlobalTimeCorrectionProps") {
				found = true;
				return GlobalTimeCorrectionProps;
			}
			if (propertyName == @"GlobalTimeDomainPropertys") {
				found = true;
				return GlobalTimeDomainPropertys;
			}
			if (propertyName == @"GlobalTimeDomainProps") {
				found = true;
				return GlobalTimeDomainProps;
			}
			if (propertyName == @"GlobalTimeMasters") {
				found = true;
				return GlobalTimeMasters;
			}
			if (propertyName == @"GlobalTimePduRef") {
				found = true;
				return GlobalTimePduRef;
			}
			if (propertyName == @"GlobalTimePduTriggeringRef") {
				found = true;
				return GlobalTimePduTriggeringRef;
			}
			if (propertyName == @"GlobalTimeSubDomains") {
				found = true;
				return GlobalTimeSubDomains;
			}
			if (propertyName == @"IcvFreshnessValueId") {
				found = true;
				return IcvFreshnessValueId;
			}
			if (propertyName == @"IcvSecureComPropss") {
				found = true;
				return IcvSecureComPropss;
			}
			if (propertyName == @"Master") {
				found = true;
				return Master;
			}
			if (propertyName == @"MaxProgressionMismatchThreshold") {
				found = true;
				return HasMaxProgressionMismatchThreshold ? (object)MaxProgressionMismatchThreshold : null;
			}
			if (propertyName == @"NetworkSegmentId") {
				found = true;
				return NetworkSegmentId;
			}
			if (propertyName == @"OffsetTimeDomainRef") {
				found = true;
				return OffsetTimeDomainRef;
			}
			if (propertyName == @"PduTriggerings") {
				found = true;
				return PduTriggerings;
			}
			if (propertyName == @"Slaves") {
				found = true;
				return Slaves;
			}
			if (propertyName == @"SubDomainRefs") {
				found = true;
				return SubDomainRefs;
			}
			if (propertyName == @"SyncLossThreshold") {
				found = true;
				return HasSyncLossThreshold ? (object)SyncLossThreshold : null;
			}
			if (propertyName == @"SyncLossTimeout") {
				found = true;
				return HasSyncLossTimeout ? (object)SyncLossTimeout : null;
			}
			// found is set false explicitly so a caller can tell an unknown name from a known
			// property whose value is null.
			found = false;
			return null;
		}

		/// <summary>Sets the value of corresponding property.</summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if found.</returns>
		public override bool SetPropertyValue (string propertyName, object value)
		{
			// The base handles its own names first; only when it returns false are this type's
			// names tried.
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			if (propertyName == @"VariationPoint") {
				// A value of another type becomes null through `as`, which empties the slot
				// instead of throwing.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == @"CommunicationClusterRefs") {
				// Lists are replaced, not merged: the list is cleared first and then refilled in
				// the given order. value must be an IEnumerable of the matching item type.
				CommunicationClusterRefs.Clear();
				foreach (var item in (value as IEnumerable<ICommunicationClusterObjectRef>)) {
					CommunicationClusterRefs.Add (item);
				}
				return true;
			}
			if (propertyName == @"DebounceTime") {
				// null clears the presence flag while the old number stays hidden in the field;
				// anything else must be a boxed double, since unboxing a boxed int or float as
				// double throws InvalidCastException.
				if (value == null) {
					HasDebounceTime = false;
				} else {
					DebounceTime = (double) value;
				}
				return true;
			}
			if (propertyName == @"DomainId") {
				// `as string` turns a non-string value into null, and the assignment still passes
				// through the validating setter.
				DomainId = value as string;
				return true;
			}
			if (propertyName == @"FollowUpTimeoutValue") {
				if (value == null) {
					HasFollowUpTimeoutValue = false;
				} else {
					FollowUpTimeoutValue = (double) value;
				}
				return true;
			}
			if (propertyName == @"Gateways") {
				Gateways.Clear();
				foreach (var item in (value as IEnumerable<IGlobalTimeGateway>)) {
					Gateways.Add (item);
				}
				return true;
			}
			if (propertyName == @"GlobalTimeCorrectionProps") {
				GlobalTimeCorrectionProps = value as IGlobalTimeCorrectionProps;
				return true;
			}
			if (propertyName == @"GlobalTimeDomainPropertys") {
				GlobalTimeDomainPropertys.Clear();
				foreach (var item in (value as IEnumerable<IGlobalTimeDomain_GlobalTimeDomainProperty>)) {
					GlobalTimeDomainPropertys.Add (item);
				}
				return true;
			}
			if (propertyName == @"GlobalTimeDomainProps") {
				GlobalTimeDomainProps = value as IGlobalTimeDomain_GlobalTimeDomainProps;
				return true;
			}
			if (propertyName == @"GlobalTimeMasters") {
				GlobalTimeMasters.Clear();
				foreach (var item in (value as IEnumerable<IGlobalTimeDomain_GlobalTimeMaster>)) {
					GlobalTimeMasters.Add (item);
				}
				return true;
			}
			if (propertyName == @"GlobalTimePduRef") {
				// Reference objects are edited in place, so replacing one by name throws
				// AutosarArgumentOutOfRangeException instead of returning false.
				throw new AutosarArgumentOutOfRangeException ("Object reference property 'GlobalTimeDomain.GlobalTimePduRef' is readonly.");
			}
			if (propertyName == @"GlobalTimePduTriggeringRef") {
				throw new AutosarArgumentOutOfRangeException ("Object reference property 'GlobalTimeDomain.GlobalTimePduTriggeringRef' is readonly.");
			}
			if (propertyName == @"GlobalTimeSubDomains") {
				GlobalTimeSubDomains.Clear();
				foreach (var item in (value as IEnumerable<IGlobalTimeDomainRefConditional>)) {
					GlobalTimeSubDomains.Add (item);
				}
				return true;
			}
			if (propertyName == @"IcvFreshnessValueId") {
				IcvFreshnessValueId = value as string;
				return true;
			}
			if (propertyName == @"IcvSecureComPropss") {
				IcvSecureComPropss.Clear();
				foreach (var item in (value as IEnumerable<ISecOcSecureComPropsRefConditional>)) {
					IcvSecureComPropss.Add (item);
				}
				return true;
			}
			if (propertyName == @"Master") {
				// Any master kind is accepted; a non-master value becomes null and clears the
				// slot.
				Master = value as IGlobalTimeDomain_Master;
				return true;
			}
			if (propertyName == @"MaxProgressionMismatchThreshold") {
				if (value == null) {
					HasMaxProgressionMismatchThreshold = false;
				} else {
					MaxProgressionMismatchThreshold = (double) value;
				}
				return true;
			}
			if (propertyName == @"NetworkSegmentId") {
				NetworkSegmentId = value as INetworkSegmentIdentification;
				return true;
			}
			if (propertyName == @"OffsetTimeDomainRef") {
				throw new AutosarArgumentOutOfRangeException ("Object reference property 'GlobalTimeDomain.OffsetTimeDomainRef' is readonly.");
			}
			if (propertyName == @"PduTriggerings") {
				PduTriggerings.Clear();
				foreach (var item in (value as IEnumerable<IPduTriggeringRefConditional>)) {
					PduTriggerings.Add (item);
				}
				return true;
			}
			if (propertyName == @"Slaves") {
				Slaves.Clear();
				foreach (var item in (value as IEnumerable<IGlobalTimeDomain_Slave>)) {
					Slaves.Add (item);
				}
				return true;
			}
			if (propertyName == @"SubDomainRefs") {
				SubDomainRefs.Clear();
				foreach (var item in (value as IEnumerable<IGlobalTimeDomainObjectRef>)) {
					SubDomainRefs.Add (item);
				}
				return true;
			}
			if (propertyName == @"SyncLossThreshold") {
				if (value == null) {
					HasSyncLossThreshold = false;
				} else {
					SyncLossThreshold = (double) value;
				}
				return true;
			}
			if (propertyName == @"SyncLossTimeout") {
				if (value == null) {
					HasSyncLossTimeout = false;
				} else {
					SyncLossTimeout = (double) value;
				}
				return true;
			}
			// false means neither the base nor this type knows the name; nothing has been changed
			// in that case.
			return false;
		}

		#endregion

		#region IAutosarObjectBase member

		/// <summary>Deletes a child object, contained in this object.</summary>
		/// <param name="objectToBeDeleted">The child <see cref="IAutosarObjectBase"/> to be deleted.</param>
		public override void DeleteChild (IAutosarObjectBase objectToBeDeleted)
		{
			// For a real object, its own children are deleted first by passing null, and then it
			// is flagged IsDeleted, which AcceptVisitor honours. Both steps happen before the
			// search for the member that holds it.
			if (objectToBeDeleted != null) {
				objectToBeDeleted.DeleteChild (null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (((objectToBeDeleted == null) || (ShortNameFragments.Contains (objectToBeDeleted as IShortNameFragment)))) {
				((IAutosarObjectBase)ShortNameFragments).DeleteChild (objectToBeDeleted);
				// With a specific object, the method stops at the first member that holds it;
				// lists are searched with Contains after an `as` cast, which yields null for
				// objects of other types.
				if (objectToBeDeleted != null) return;
			}
			// Single members are compared by reference and emptied through their setters, which
			// leave the removed object's ParentElement untouched.
			if (((objectToBeDeleted == null) || (LongName == objectToBeDeleted))) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (Desc == objectToBeDeleted))) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (((objectToBeDeleted == null) || (Annotations.Contains (objectToBeDeleted as IAnnotation)))) {
				((IAutosarObjectBase)Annotations).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))) {
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (Gateways.Contains (objectToBeDeleted as IGlobalTimeGateway)))) {
				((IAutosarObjectBase)Gateways).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (GlobalTimeCorrectionProps == objectToBeDeleted))) {
				GlobalTimeCorrectionProps = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (GlobalTimeDomainPropertys.Contains (objectToBeDeleted as IGlobalTimeDomain_GlobalTimeDomainProperty)))) {
				((IAutosarObjectBase)GlobalTimeDomainPropertys).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (GlobalTimeDomainProps == objectToBeDeleted))) {
				GlobalTimeDomainProps = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (GlobalTimeMasters.Contains (objectToBeDeleted as IGlobalTimeDomain_GlobalTimeMaster)))) {
				((IAutosarObjectBase)GlobalTimeMasters).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (GlobalTimeSubDomains.Contains (objectToBeDeleted as IGlobalTimeDomainRefConditional)))) {
				((IAutosarObjectBase)GlobalTimeSubDomains).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (IcvSecureComPropss.Contains (objectToBeDeleted as ISecOcSecureComPropsRefConditional)))) {
				((IAutosarObjectBase)IcvSecureComPropss).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (Master == objectToBeDeleted))) {
				Master = null;
				if (objectToBeDeleted != null) return;
			}
			// These two reference lists are asked directly rather than through a cast to
			// IAutosarObjectBase, but they follow the same remove-or-clear rule as the other
			// lists.
			if ((objectToBeDeleted == null) || CommunicationClusterRefs.Contains(objectToBeDeleted as ICommunicationClusterObjectRef)) {
				CommunicationClusterRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || SubDomainRefs.Contains(objectToBeDeleted as IGlobalTimeDomainObjectRef)) {
				SubDomainRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (NetworkSegmentId == objectToBeDeleted))) {
				NetworkSegmentId = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (PduTriggerings.Contains (objectToBeDeleted as IPduTriggeringRefConditional)))) {
				((IAutosarObjectBase)PduTriggerings).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (Slaves.Contains (objectToBeDeleted as IGlobalTimeDomain_Slave)))) {
				((IAutosarObjectBase)Slaves).DeleteChild (objectToBeDeleted);
				// The Slaves branch returns in every case, which ends the null sweep and also any
				// search that found the object among the slaves.
				return;
			}
			// Reached only when a non-null object is held by none of the members tested above; the
			// three single references are not among those members.
			throw new System.ArgumentOutOfRangeException ("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>Writes the xml representation for all elements of this type derived from IXMLFormatFully</summary>
		/// <param name="xmlWriter">The stream writer used to write the document.</param>
		public override void WriteElementsAsXml (System.Xml.XmlWriter xmlWriter)
		{
			// The base elements come first, then this type's elements in a fixed order;
			// ReadElementsFromXml tests for them once each in this same order.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null) {
				xmlWriter.WriteStartElement (@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			// An empty list produces no wrapper element at all, so on reading, an empty list and
			// an absent one end up the same.
			if (CommunicationClusterRefs.Count > 0) {
				xmlWriter.WriteStartElement (@"COMMUNICATION-CLUSTER-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var current in CommunicationClusterRefs) {
					xmlWriter.WriteStartElement (@"COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
					current.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			// Only values whose flag is set are written, formatted by Float64ToString; a hidden
			// number produces no element.
			if (HasDebounceTime) {
				xmlWriter.WriteStartElement (@"DEBOUNCE-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (DomainClassHelpers.Float64ToString (DebounceTime));
				xmlWriter.WriteEndElement ();
			}
			// A null DomainId is left out; any other string, valid or not, is written as-is.
			if (_domainId != null) {
				xmlWriter.WriteStartElement (@"DOMAIN-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (DomainId);
				xmlWriter.WriteEndElement ();
			}
			if (HasFollowUpTimeoutValue) {
				xmlWriter.WriteStartElement (@"FOLLOW-UP-TIMEOUT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (DomainClassHelpers.Float64ToString (FollowUpTimeoutValue));
				xmlWriter.WriteEndElement ();
			}
			if (Gateways.Count > 0) {
				xmlWriter.WriteStartElement (@"GATEWAYS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var current in Gateways) {
					// Each item is cast to the concrete GlobalTimeGateway class, so an item that
					// is not an instance of it makes the cast throw InvalidCastException.
					var item = (GlobalTimeGateway) current;
					xmlWriter.WriteStartElement (@"GLOBAL-TIME-GATEWAY", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			if (GlobalTimeCorrectionProps != null) {
				xmlWriter.WriteStartElement (@"GLOBAL-TIME-CORRECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				GlobalTimeCorrectionProps.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			if (GlobalTimeDomainPropertys.Count > 0) {
				xmlWriter.WriteStartElement (@"GLOBAL-TIME-DOMAIN-PROPERTYS", XmlFormatHelpers.ArNamespaceUrl);
				// Writes the mixed-kind list in runs of consecutive items of the same kind, with
				// the outer loop repeating while the last MoveNext succeeded. Example: [CAN, CAN,
				// ETH, CAN] writes two CAN elements and one ETH element, goes round again for the
				// last CAN, and stops once MoveNext returns false.
				var enumerator15 = GlobalTimeDomainPropertys.GetEnumerator ();
				bool check15 = enumerator15.MoveNext ();

				while (check15) {
					check15 = false;
					// Each inner loop writes consecutive items of one kind and advances the
					// enumerator; its final MoveNext result becomes the outer loop's condition.
					while (enumerator15.Current is ICanGlobalTimeDomainProps) {
						var current = (ICanGlobalTimeDomainProps) enumerator15.Current;
						xmlWriter.WriteStartElement (@"CAN-GLOBAL-TIME-DOMAIN-PROPS", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check15 = enumerator15.MoveNext ();
					}
					while (enumerator15.Current is IEthGlobalTimeDomainProps) {
						var current = (IEthGlobalTimeDomainProps) enumerator15.Current;
						xmlWriter.WriteStartElement (@"ETH-GLOBAL-TIME-DOMAIN-PROPS", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check15 = enumerator15.MoveNext ();
					}
					while (enumerator15.Current is IFrGlobalTimeDomainProps) {
						var current = (IFrGlobalTimeDomainProps) enumerator15.Current;
						xmlWriter.WriteStartElement (@"FR-GLOBAL-TIME-DOMAIN-PROPS", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check15 = enumerator15.MoveNext ();
					}
				}
				xmlWriter.WriteEndElement ();
			}
			if (GlobalTimeDomainProps != null) {
				xmlWriter.WriteStartElement (@"GLOBAL-TIME-DOMAIN-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				// Separate type tests against the concrete classes put the object inside its own
				// kind's element within the GLOBAL-TIME-DOMAIN-PROPS wrapper.
				if (GlobalTimeDomainProps is CanGlobalTimeDomainProps) {
					xmlWriter.WriteStartElement (@"CAN-GLOBAL-TIME-DOMAIN-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					GlobalTimeDomainProps.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				if (GlobalTimeDomainProps is EthGlobalTimeDomainProps) {
					xmlWriter.WriteStartElement (@"ETH-GLOBAL-TIME-DOMAIN-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					GlobalTimeDomainProps.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				if (GlobalTimeDomainProps is FrGlobalTimeDomainProps) {
					xmlWriter.WriteStartElement (@"FR-GLOBAL-TIME-DOMAIN-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					GlobalTimeDomainProps.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			if (GlobalTimeMasters.Count > 0) {
				xmlWriter.WriteStartElement (@"GLOBAL-TIME-MASTERS", XmlFormatHelpers.ArNamespaceUrl);
				// Same run-by-kind pattern as the domain-properties list, here across four master
				// kinds, each under its own element name.
				var enumerator17 = GlobalTimeMasters.GetEnumerator ();
				bool check17 = enumerator17.MoveNext ();

				while (check17) {
					check17 = false;
					while (enumerator17.Current is IGlobalTimeCanMaster) {
						var current = (IGlobalTimeCanMaster) enumerator17.Current;
						xmlWriter.WriteStartElement (@"GLOBAL-TIME-CAN-MASTER", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check17 = enumerator17.MoveNext ();
					}
					while (enumerator17.Current is IGlobalTimeEthMaster) {
						var current = (IGlobalTimeEthMaster) enumerator17.Current;
						xmlWriter.WriteStartElement (@"GLOBAL-TIME-ETH-MASTER", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check17 = enumerator17.MoveNext ();
					}
					while (enumerator17.Current is IGlobalTimeFrMaster) {
						var current = (IGlobalTimeFrMaster) enumerator17.Current;
						xmlWriter.WriteStartElement (@"GLOBAL-TIME-FR-MASTER", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check17 = enumerator17.MoveNext ();
					}
					while (enumerator17.Current is IUserDefinedGlobalTimeMaster) {
						var current = (IUserDefinedGlobalTimeMaster) enumerator17.Current;
						xmlWriter.WriteStartElement (@"USER-DEFINED-GLOBAL-TIME-MASTER", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check17 = enumerator17.MoveNext ();
					}
				}
				xmlWriter.WriteEndElement ();
			}
			// A reference is written only when its TargetPath is non-empty, so an untouched
			// reference created by its getter is left out of the XML.
			if ((GlobalTimePduRef != null) && (!string.IsNullOrEmpty (((IAutosarObjectRef)GlobalTimePduRef).TargetPath))) {
				xmlWriter.WriteStartElement (@"GLOBAL-TIME-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				GlobalTimePduRef.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			if ((GlobalTimePduTriggeringRef != null) && (!string.IsNullOrEmpty (((IAutosarObjectRef)GlobalTimePduTriggeringRef).TargetPath))) {
				xmlWriter.WriteStartElement (@"GLOBAL-TIME-PDU-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
				GlobalTimePduTriggeringRef.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			if (GlobalTimeSubDomains.Count > 0) {
				xmlWriter.WriteStartElement (@"GLOBAL-TIME-SUB-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var current in GlobalTimeSubDomains) {
					// Each item is cast to the concrete GlobalTimeDomainRefConditional class
					// before it is written.
					var item = (GlobalTimeDomainRefConditional) current;
					xmlWriter.WriteStartElement (@"GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			// Tested on the field, like DomainId: a null identifier is omitted, and any other
			// string is written unchanged.
			if (_icvFreshnessValueId != null) {
				xmlWriter.WriteStartElement (@"ICV-FRESHNESS-VALUE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (IcvFreshnessValueId);
				xmlWriter.WriteEndElement ();
			}
			if (IcvSecureComPropss.Count > 0) {
				xmlWriter.WriteStartElement (@"ICV-SECURE-COM-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var current in IcvSecureComPropss) {
					// Each item is cast to the concrete SecOcSecureComPropsRefConditional class
					// before it is written.
					var item = (SecOcSecureComPropsRefConditional) current;
					xmlWriter.WriteStartElement (@"SEC-OC-SECURE-COM-PROPS-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			if (Master != null) {
				xmlWriter.WriteStartElement (@"MASTER", XmlFormatHelpers.ArNamespaceUrl);
				// Master is written inside a MASTER wrapper, with an inner element chosen by the
				// stored object's concrete class.
				if (Master is GlobalTimeCanMaster) {
					xmlWriter.WriteStartElement (@"GLOBAL-TIME-CAN-MASTER", XmlFormatHelpers.ArNamespaceUrl);
					Master.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				if (Master is GlobalTimeEthMaster) {
					xmlWriter.WriteStartElement (@"GLOBAL-TIME-ETH-MASTER", XmlFormatHelpers.ArNamespaceUrl);
					Master.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				if (Master is GlobalTimeFrMaster) {
					xmlWriter.WriteStartElement (@"GLOBAL-TIME-FR-MASTER", XmlFormatHelpers.ArNamespaceUrl);
					Master.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				if (Master is UserDefinedGlobalTimeMaster) {
					xmlWriter.WriteStartElement (@"USER-DEFINED-GLOBAL-TIME-MASTER", XmlFormatHelpers.ArNamespaceUrl);
					Master.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			// Written only while the presence flag is set, and formatted by Float64ToString.
			if (HasMaxProgressionMismatchThreshold) {
				xmlWriter.WriteStartElement (@"MAX-PROGRESSION-MISMATCH-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (DomainClassHelpers.Float64ToString (MaxProgressionMismatchThreshold));
				xmlWriter.WriteEndElement ();
			}
			if (NetworkSegmentId != null) {
				xmlWriter.WriteStartElement (@"NETWORK-SEGMENT-ID", XmlFormatHelpers.ArNamespaceUrl);
				NetworkSegmentId.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			// Same non-empty TargetPath rule as the two PDU references.
			if ((OffsetTimeDomainRef != null) && (!string.IsNullOrEmpty (((IAutosarObjectRef)OffsetTimeDomainRef).TargetPath))) {
				xmlWriter.WriteStartElement (@"OFFSET-TIME-DOMAIN-REF", XmlFormatHelpers.ArNamespaceUrl);
				OffsetTimeDomainRef.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			if (PduTriggerings.Count > 0) {
				xmlWriter.WriteStartElement (@"PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var current in PduTriggerings) {
					// Each item is cast to the concrete PduTriggeringRefConditional class before
					// it is written.
					var item = (PduTriggeringRefConditional) current;
					xmlWriter.WriteStartElement (@"PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			if (Slaves.Count > 0) {
				xmlWriter.WriteStartElement (@"SLAVES", XmlFormatHelpers.ArNamespaceUrl);
				// Same run-by-kind pattern across the four slave kinds; for [CAN, ETH, CAN] it
				// writes CAN and ETH on the first pass and the last CAN on the second.
				var enumerator18 = Slaves.GetEnumerator ();
				bool check18 = enumerator18.MoveNext ();

				while (check18) {
					check18 = false;
					while (enumerator18.Current is IGlobalTimeCanSlave) {
						var current = (IGlobalTimeCanSlave) enumerator18.Current;
						xmlWriter.WriteStartElement (@"GLOBAL-TIME-CAN-SLAVE", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check18 = enumerator18.MoveNext ();
					}
					while (enumerator18.Current is IGlobalTimeEthSlave) {
						var current = (IGlobalTimeEthSlave) enumerator18.Current;
						xmlWriter.WriteStartElement (@"GLOBAL-TIME-ETH-SLAVE", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check18 = enumerator18.MoveNext ();
					}
					while (enumerator18.Current is IGlobalTimeFrSlave) {
						var current = (IGlobalTimeFrSlave) enumerator18.Current;
						xmlWriter.WriteStartElement (@"GLOBAL-TIME-FR-SLAVE", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check18 = enumerator18.MoveNext ();
					}
					while (enumerator18.Current is IUserDefinedGlobalTimeSlave) {
						var current = (IUserDefinedGlobalTimeSlave) enumerator18.Current;
						xmlWriter.WriteStartElement (@"USER-DEFINED-GLOBAL-TIME-SLAVE", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						check18 = enumerator18.MoveNext ();
					}
				}
				xmlWriter.WriteEndElement ();
			}
			if (SubDomainRefs.Count > 0) {
				xmlWriter.WriteStartElement (@"SUB-DOMAIN-REFS", XmlFormatHelpers.ArNamespaceUrl);
				// Plain references are written without a cast, one SUB-DOMAIN-REF element each,
				// inside a single wrapper.
				foreach (var current in SubDomainRefs) {
					xmlWriter.WriteStartElement (@"SUB-DOMAIN-REF", XmlFormatHelpers.ArNamespaceUrl);
					current.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			// The two sync-loss numbers come last, each written only when its flag is set.
			if (HasSyncLossThreshold) {
				xmlWriter.WriteStartElement (@"SYNC-LOSS-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (DomainClassHelpers.Float64ToString (SyncLossThreshold));
				xmlWriter.WriteEndElement ();
			}
			if (HasSyncLossTimeout) {
				xmlWriter.WriteStartElement (@"SYNC-LOSS-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (DomainClassHelpers.Float64ToString (SyncLossTimeout));
				xmlWriter.WriteEndElement ();
			}
		}

		/// <summary>Reads the xml representation for all elements of this type derived from IXMLFormatFully.</summary>
		/// <param name="xmlReader">The stream reader used to read the document.</param>
		public override void ReadElementsFromXml (System.Xml.XmlReader xmlReader)
		{
			// After the base reads its own elements, each block below tests the current node once.
			// A match consumes that element, and a non-match lets the next test see the same node,
			// so absent optional elements are simply skipped.
			base.ReadElementsFromXml(xmlReader);

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT")) {
				// CreateVariationPoint already stores and parents the new object; it then reads
				// its own content, and Read advances the reader for the next test.
				VariationPoint = CreateVariationPoint ();
				VariationPoint.ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"COMMUNICATION-CLUSTER-REFS")) {
				// An empty wrapper element adds nothing; otherwise items are added in document
				// order until the matching end element is reached.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"COMMUNICATION-CLUSTER-REF")) {
							CommunicationClusterRefs.AddNew ().ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"COMMUNICATION-CLUSTER-REFS")) {
							break;
						}
						// Any node other than an item or the closing wrapper goes to
						// HandleUnexpectedXmlNode with the wrapper's name, and then the loop tests
						// the current node again.
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"COMMUNICATION-CLUSTER-REFS");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"DEBOUNCE-TIME")) {
				// An empty element leaves the presence flag unset. Otherwise ReadContentAsDouble
				// parses the text with XML number rules, accepting for example "0.25" or "INF",
				// and the setter marks the value present.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode (xmlReader, this, @"DEBOUNCE-TIME");
					DebounceTime = xmlReader.ReadContentAsDouble ();
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"DOMAIN-ID")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode (xmlReader, this, @"DOMAIN-ID");
					// The text goes through the DomainId setter, so loading a rejected identifier
					// raises the same validator message as setting it in code.
					DomainId = xmlReader.ReadContentAsString ();
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"FOLLOW-UP-TIMEOUT-VALUE")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode (xmlReader, this, @"FOLLOW-UP-TIMEOUT-VALUE");
					FollowUpTimeoutValue = xmlReader.ReadContentAsDouble ();
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GATEWAYS")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-GATEWAY")) {
							// Gateways are created without a short name and then read their own
							// content.
							Gateways.AddNew (null).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"GATEWAYS")) {
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"GATEWAYS");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-CORRECTION-PROPS")) {
				GlobalTimeCorrectionProps = CreateGlobalTimeCorrectionProps ();
				GlobalTimeCorrectionProps.ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-DOMAIN-PROPERTYS")) {
				if (!xmlReader.IsEmptyElement) {
					// The three domain-properties element names are accepted in any order and mix;
					// each becomes a new list item of the matching kind.
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"CAN-GLOBAL-TIME-DOMAIN-PROPS")) {
							GlobalTimeDomainPropertys.AddNewCanGlobalTimeDomainProps ().ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"ETH-GLOBAL-TIME-DOMAIN-PROPS")) {
							GlobalTimeDomainPropertys.AddNewEthGlobalTimeDomainProps ().ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"FR-GLOBAL-TIME-DOMAIN-PROPS")) {
							GlobalTimeDomainPropertys.AddNewFrGlobalTimeDomainProps ().ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"GLOBAL-TIME-DOMAIN-PROPERTYS")) {
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"GLOBAL-TIME-DOMAIN-PROPERTYS");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-DOMAIN-PROPS")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					// The three kind tests run one after another, so if a CAN element and then an
					// ETH element both appear, the second replaces the first. Any node left before
					// the closing GLOBAL-TIME-DOMAIN-PROPS is passed once to
					// HandleUnexpectedXmlNode.
					if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"CAN-GLOBAL-TIME-DOMAIN-PROPS")) {
						GlobalTimeDomainProps = CreateGlobalTimeDomainPropsAsCanGlobalTimeDomainProps ();
						GlobalTimeDomainProps.ReadFromXml (xmlReader);
						xmlReader.Read ();
					}
					if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"ETH-GLOBAL-TIME-DOMAIN-PROPS")) {
						GlobalTimeDomainProps = CreateGlobalTimeDomainPropsAsEthGlobalTimeDomainProps ();
						GlobalTimeDomainProps.ReadFromXml (xmlReader);
						xmlReader.Read ();
					}
					if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"FR-GLOBAL-TIME-DOMAIN-PROPS")) {
						GlobalTimeDomainProps = CreateGlobalTimeDomainPropsAsFrGlobalTimeDomainProps ();
						GlobalTimeDomainProps.ReadFromXml (xmlReader);
						xmlReader.Read ();
					}
					if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != @"GLOBAL-TIME-DOMAIN-PROPS")) {
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"GLOBAL-TIME-DOMAIN-PROPS");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-MASTERS")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-CAN-MASTER")) {
							// Masters are created with a null short name, one per recognized
							// element, and appended in document order.
							GlobalTimeMasters.AddNewGlobalTimeCanMaster (null).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-ETH-MASTER")) {
							GlobalTimeMasters.AddNewGlobalTimeEthMaster (null).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-FR-MASTER")) {
							GlobalTimeMasters.AddNewGlobalTimeFrMaster (null).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"USER-DEFINED-GLOBAL-TIME-MASTER")) {
							GlobalTimeMasters.AddNewUserDefinedGlobalTimeMaster (null).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"GLOBAL-TIME-MASTERS")) {
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"GLOBAL-TIME-MASTERS");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-PDU-REF")) {
				// The reference returned by the getter reads its content in place; the property
				// itself is never replaced while loading.
				GlobalTimePduRef.ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-PDU-TRIGGERING-REF")) {
				GlobalTimePduTriggeringRef.ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-SUB-DOMAINS")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-DOMAIN-REF-CONDITIONAL")) {
							GlobalTimeSubDomains.AddNew ().ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"GLOBAL-TIME-SUB-DOMAINS")) {
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"GLOBAL-TIME-SUB-DOMAINS");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"ICV-FRESHNESS-VALUE-ID")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode (xmlReader, this, @"ICV-FRESHNESS-VALUE-ID");
					// Goes through the validating setter, so a rejected identifier still loads but
					// raises a validator message.
					IcvFreshnessValueId = xmlReader.ReadContentAsString ();
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"ICV-SECURE-COM-PROPSS")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"SEC-OC-SECURE-COM-PROPS-REF-CONDITIONAL")) {
							IcvSecureComPropss.AddNew ().ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"ICV-SECURE-COM-PROPSS")) {
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"ICV-SECURE-COM-PROPSS");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"MASTER")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					// As with the domain properties, the four master tests run in sequence, and a
					// later match replaces an earlier one in the single Master slot.
					if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-CAN-MASTER")) {
						Master = CreateMasterAsGlobalTimeCanMaster (null);
						Master.ReadFromXml (xmlReader);
						xmlReader.Read ();
					}
					if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-ETH-MASTER")) {
						Master = CreateMasterAsGlobalTimeEthMaster (null);
						Master.ReadFromXml (xmlReader);
						xmlReader.Read ();
					}
					if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-FR-MASTER")) {
						Master = CreateMasterAsGlobalTimeFrMaster (null);
						Master.ReadFromXml (xmlReader);
						xmlReader.Read ();
					}
					if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"USER-DEFINED-GLOBAL-TIME-MASTER")) {
						Master = CreateMasterAsUserDefinedGlobalTimeMaster (null);
						Master.ReadFromXml (xmlReader);
						xmlReader.Read ();
					}
					if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != @"MASTER")) {
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"MASTER");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"MAX-PROGRESSION-MISMATCH-THRESHOLD")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode (xmlReader, this, @"MAX-PROGRESSION-MISMATCH-THRESHOLD");
					// Parsed with XML number rules; an empty element leaves the value unset.
					MaxProgressionMismatchThreshold = xmlReader.ReadContentAsDouble ();
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"NETWORK-SEGMENT-ID")) {
				// CreateNetworkSegmentId stores and parents a fresh object, replacing any earlier
				// one before its content is read.
				NetworkSegmentId = CreateNetworkSegmentId ();
				NetworkSegmentId.ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"OFFSET-TIME-DOMAIN-REF")) {
				// The domain reference is filled in place, like the two PDU references.
				OffsetTimeDomainRef.ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"PDU-TRIGGERINGS")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"PDU-TRIGGERING-REF-CONDITIONAL")) {
							PduTriggerings.AddNew ().ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"PDU-TRIGGERINGS")) {
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"PDU-TRIGGERINGS");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"SLAVES")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-CAN-SLAVE")) {
							// Slaves are created with a null short name, one per recognized
							// element of the four kinds, in document order.
							Slaves.AddNewGlobalTimeCanSlave (null).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-ETH-SLAVE")) {
							Slaves.AddNewGlobalTimeEthSlave (null).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"GLOBAL-TIME-FR-SLAVE")) {
							Slaves.AddNewGlobalTimeFrSlave (null).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"USER-DEFINED-GLOBAL-TIME-SLAVE")) {
							Slaves.AddNewUserDefinedGlobalTimeSlave (null).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"SLAVES")) {
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"SLAVES");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"SUB-DOMAIN-REFS")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"SUB-DOMAIN-REF")) {
							// Each SUB-DOMAIN-REF adds a new reference that reads its own content.
							SubDomainRefs.AddNew ().ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"SUB-DOMAIN-REFS")) {
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, @"SUB-DOMAIN-REFS");
					}
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"SYNC-LOSS-THRESHOLD")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode (xmlReader, this, @"SYNC-LOSS-THRESHOLD");
					// A present element sets both the number and its flag; SYNC-LOSS-TIMEOUT, if
					// present, must come after it.
					SyncLossThreshold = xmlReader.ReadContentAsDouble ();
				}
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"SYNC-LOSS-TIMEOUT")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode (xmlReader, this, @"SYNC-LOSS-TIMEOUT");
					// This is the last element this type reads; anything after it is left where
					// the reader stands.
					SyncLossTimeout = xmlReader.ReadContentAsDouble ();
				}
				xmlReader.Read ();
			}
		}

		#endregion
	}
}
