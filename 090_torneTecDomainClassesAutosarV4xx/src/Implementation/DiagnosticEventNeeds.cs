/*
 * Models one diagnostic event's configuration needs as an AUTOSAR identifiable element. It holds
 * validated text values, two optional enums tracked by Has flags, lazily created
 * function-inhibition reference holders, and one polymorphic debounce-algorithm child.
 * Named-property access (GetPropertyValue/SetPropertyValue), the indexer, visitor traversal and
 * DeleteChild each try the base-class members first or alongside this class's own.
 * WriteElementsAsXml emits child elements in a fixed order, and ReadElementsFromXml expects that
 * same order because it tests each element name once, in sequence, after the base class has
 * consumed its own elements. The static TypeDescriptor lists the properties in that same order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    /// Specifies the abstract needs on the configuration of the Diagnostic Event Manager for one diagnostic event. Its shortName can be regarded as a symbol identifying the diagnostic event from the viewpoint of the component or module which owns this element. In case the diagnostic event specifies a production error, the shortName shall be the name of the production error.
    ///</summary>
    public class DiagnosticEventNeeds : AutosarIdentifiableObject, IDiagnosticEventNeeds
    {
        #region Private fields
        
        /// <summary>
        /// Backing list for Audiences; stays null until the getter first runs, and is never
        /// replaced after that, only cleared and refilled.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;
        /// <summary>
        /// Text values such as this one are stored even when their format check fails; the failed
        /// check only produces a validator message.
        /// </summary>
        private string _diagRequirement;
        private string _securityAccessLevel;
        private string _considerPtoStatus;
        /// <summary>
        /// Created on first read of DeferringFidRefs with this object as owner, so any code path
        /// that only reads Count still allocates it.
        /// </summary>
        private IFunctionInhibitionNeedsObjectRefCollection _deferringFidRefs;
        /// <summary>
        /// The single debounce child; the three typed properties below are casts over this one
        /// slot, so at most one kind is held at a time.
        /// </summary>
        private IDiagnosticEventNeeds_DiagEventDebounceAlgorithm _diagEventDebounceAlgorithm;
        /// <summary>
        /// Meaningful only while _hasDtcKind is true; clearing the flag leaves the old enum value
        /// here, unreachable through the getter.
        /// </summary>
        private DtcKindEnum _dtcKind;
        /// <summary>
        /// Presence flag for the optional DtcKind; written true by the DtcKind setter and false
        /// only through HasDtcKind or a null passed to SetPropertyValue.
        /// </summary>
        private Boolean _hasDtcKind;
        private string _dtcNumber;
        /// <summary>
        /// Created on first read of InhibitingFidRef, so once read it is never null; an unset
        /// reference is an object with an empty target path.
        /// </summary>
        private IFunctionInhibitionNeedsObjectRef _inhibitingFidRef;
        private IFunctionInhibitionNeedsObjectRefCollection _inhibitingSecondaryFidRefs;
        private string _obdDtcNumber;
        private string _prestoredFreezeframeStoredInNvm;
        /// <summary>
        /// Same presence scheme as _dtcKind: the value counts only while _hasReportBehavior is
        /// true.
        /// </summary>
        private ReportBehaviorEnum _reportBehavior;
        private Boolean _hasReportBehavior;
        private string _udsDtcNumber;
        private string _usesMonitorData;
        /// <summary>
        /// Shared by every instance and filled on the first read of TypeDescriptor, then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion // Private fields

        #region Constructors
        
        ///<summary>
        /// Default constructor.
        ///</summary>
        public DiagnosticEventNeeds()
        { }
        
        
        ///<summary>
        /// Constructor allowing setting the parent of the object.
        ///</summary>
        public DiagnosticEventNeeds(IAutosarObjectBase parent)
            : base(parent)
        { }
        
        
        ///<summary>
        /// Constructor allowing specification of the short name.
        ///</summary>
        public DiagnosticEventNeeds(string shortName)
            : base(shortName)
        { }
        #endregion // Constructors

        #region Implementation of the properties.
        
        /// <summary>
        /// Never returns null: the first read creates an empty list. There is no setter, so
        /// replacing the contents means clearing and adding, which is what SetPropertyValue does.
        /// </summary>
        public IList<DiagnosticAudienceEnum> Audiences
        {
            get
            {
                if (_audiences == null)
                {
                    _audiences = new List<DiagnosticAudienceEnum>();
                }
                return _audiences;
            }
        }

        public string DiagRequirement
        {
            get
            {
                return _diagRequirement;
            }
            set
            {
                // The value is checked against the requirement-id facets, but a failed check only
                // submits a pattern message naming this element's path and the property; the
                // assignment below still happens.
                if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
                {
                    // The message carries ElementPath, the property name and the rejected value,
                    // letting a validator report where the bad text came from.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value, null));
                }
                _diagRequirement = value;
            }
        }

        public string SecurityAccessLevel
        {
            get
            {
                return _securityAccessLevel;
            }
            set
            {
                // SecurityAccessLevel is a positive integer kept as text; the check does not
                // convert it, so the raw string is what gets written back to XML.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value, null));
                }
                _securityAccessLevel = value;
            }
        }

        public string ConsiderPtoStatus
        {
            get
            {
                return _considerPtoStatus;
            }
            set
            {
                // Boolean values are kept as text and only checked against boolean facets; callers
                // compare the string, not a bool.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ConsiderPtoStatus", value, null));
                }
                _considerPtoStatus = value;
            }
        }

        public IFunctionInhibitionNeedsObjectRefCollection DeferringFidRefs
        {
            get
            {
                if (_deferringFidRefs == null)
                {
                    // The owner passed here is this element, the same owner used for the other
                    // reference collection.
                    _deferringFidRefs = new FunctionInhibitionNeedsObjectRefCollection(this);
                }
                return _deferringFidRefs;
            }
        }

        public IDiagnosticEventNeeds_DiagEventDebounceAlgorithm DiagEventDebounceAlgorithm
        {
            get
            {
                return _diagEventDebounceAlgorithm;
            }
            set
            {
                // Store first, then set the parent link on the new child; a null value just
                // empties the slot and skips the parent step.
                _diagEventDebounceAlgorithm = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Typed view over the one debounce slot: returns null when the held algorithm is of
        /// another kind. For example, after assigning a time-based algorithm, this property reads
        /// null while DiagEventDebounceTimeBased returns it.
        /// </summary>
        public IDiagEventDebounceCounterBased DiagEventDebounceCounterBased
        {
            get
            {
                return DiagEventDebounceAlgorithm as IDiagEventDebounceCounterBased;
            }
            set
            {
                // Assigning through any typed view replaces whatever algorithm kind was held
                // before, and the shared setter sets the parent link.
                DiagEventDebounceAlgorithm = value;
            }
        }

        /// <summary>
        /// Same cast-based view as above, for the monitor-internal kind; null when another kind or
        /// nothing is held.
        /// </summary>
        public IDiagEventDebounceMonitorInternal DiagEventDebounceMonitorInternal
        {
            get
            {
                return DiagEventDebounceAlgorithm as IDiagEventDebounceMonitorInternal;
            }
            set
            {
                DiagEventDebounceAlgorithm = value;
            }
        }

        /// <summary>
        /// Same cast-based view, for the time-based kind.
        /// </summary>
        public IDiagEventDebounceTimeBased DiagEventDebounceTimeBased
        {
            get
            {
                return DiagEventDebounceAlgorithm as IDiagEventDebounceTimeBased;
            }
            set
            {
                DiagEventDebounceAlgorithm = value;
            }
        }

        public DtcKindEnum DtcKind
        {
            get
            {
                // Reading an unset optional value throws rather than returning a default; check
                // HasDtcKind first, or use GetPropertyValue, which returns null instead.
                if (!HasDtcKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEventNeeds.DtcKind' failed. A value must be assigned first.");
                }
                return _dtcKind;
            }
            set
            {
                _dtcKind = value;
                // Assigning any value, including the enum's default, marks the property as
                // present, so it will be written to XML.
                HasDtcKind = true;
            }
        }

        /// <summary>
        /// Setting this true without assigning DtcKind makes the getter return whatever is in
        /// _dtcKind, the enum default if never assigned.
        /// </summary>
        public Boolean HasDtcKind
        {
            get
            {
                return _hasDtcKind;
            }
            set
            {
                _hasDtcKind = value;
            }
        }

        public string DtcNumber
        {
            get
            {
                return _dtcNumber;
            }
            set
            {
                // DTC numbers are kept as text and checked only for the positive-integer form; an
                // invalid string is still stored after the message.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DtcNumber", value, null));
                }
                _dtcNumber = value;
            }
        }

        public IFunctionInhibitionNeedsObjectRef InhibitingFidRef
        {
            get
            {
                // Lazy creation means this getter never returns null; later null checks on
                // InhibitingFidRef are always true once it has been read.
                if (_inhibitingFidRef == null)
                {
                    _inhibitingFidRef = new FunctionInhibitionNeedsObjectRef(this);
                }
                return _inhibitingFidRef;
            }
        }

        public IFunctionInhibitionNeedsObjectRefCollection InhibitingSecondaryFidRefs
        {
            get
            {
                if (_inhibitingSecondaryFidRefs == null)
                {
                    // Created on demand like DeferringFidRefs, with this element as owner.
                    _inhibitingSecondaryFidRefs = new FunctionInhibitionNeedsObjectRefCollection(this);
                }
                return _inhibitingSecondaryFidRefs;
            }
        }

        public string ObdDtcNumber
        {
            get
            {
                return _obdDtcNumber;
            }
            set
            {
                // Same positive-integer text check as DtcNumber, reported under the name
                // ObdDtcNumber.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ObdDtcNumber", value, null));
                }
                _obdDtcNumber = value;
            }
        }

        public string PrestoredFreezeframeStoredInNvm
        {
            get
            {
                return _prestoredFreezeframeStoredInNvm;
            }
            set
            {
                // Boolean-as-text check; failure reports and still stores.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PrestoredFreezeframeStoredInNvm", value, null));
                }
                _prestoredFreezeframeStoredInNvm = value;
            }
        }

        public ReportBehaviorEnum ReportBehavior
        {
            get
            {
                // Same presence rule as DtcKind: throws until a value is assigned or
                // HasReportBehavior is set true.
                if (!HasReportBehavior)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEventNeeds.ReportBehavior' failed. A value must be assigned first.");
                }
                return _reportBehavior;
            }
            set
            {
                _reportBehavior = value;
                // Any assignment marks the value present, so it is serialized from then on.
                HasReportBehavior = true;
            }
        }

        public Boolean HasReportBehavior
        {
            get
            {
                return _hasReportBehavior;
            }
            set
            {
                _hasReportBehavior = value;
            }
        }

        public string UdsDtcNumber
        {
            get
            {
                return _udsDtcNumber;
            }
            set
            {
                // Positive-integer text check, reported under UdsDtcNumber.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UdsDtcNumber", value, null));
                }
                _udsDtcNumber = value;
            }
        }

        public string UsesMonitorData
        {
            get
            {
                return _usesMonitorData;
            }
            set
            {
                // Boolean-as-text check, reported under UsesMonitorData.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UsesMonitorData", value, null));
                }
                _usesMonitorData = value;
            }
        }

        #endregion // Properties

        #region Methods

        #region Indexers

        /// <summary>
        /// Resolves a short name among this element's referrable children. The debounce algorithm
        /// is tried first, then Desc, AdminData, Introduction and Annotations, and the first
        /// non-null hit wins; null means no match. The function-inhibition references are not
        /// searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The algorithm is compared by its own short name; the other children are asked
                // through their own indexers, which may search deeper.
                if (DiagEventDebounceAlgorithm != null && DiagEventDebounceAlgorithm.ShortName == shortName)
                {
                    return DiagEventDebounceAlgorithm;
                }
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is read without a null check, unlike Desc, AdminData and
                // Introduction above.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }
        #endregion // Indexers
        
        ///<summary>
        /// Creates an object of type 'DiagEventDebounceCounterBased' implementing the interface 'IDiagEventDebounceCounterBased' and assigns it to the property 'DiagEventDebounceAlgorithm' of the current object.
        ///</summary>
        ///<param name="shortName">Optional parameter. If not <c>null</c>, it determines the short name of the element to be created.</param>
        public IDiagEventDebounceCounterBased CreateDiagEventDebounceAlgorithmAsDiagEventDebounceCounterBased(string shortName = null)
        {
            // The factory builds the object with the optional short name; assigning through the
            // property sets its parent link and replaces any algorithm already held. The same
            // object is returned so the caller can fill it in.
            IDiagEventDebounceCounterBased newObject = V4xxMain.Factory.CreateDiagEventDebounceCounterBased(shortName);
            DiagEventDebounceAlgorithm = newObject;
            return newObject;
        }
        
        ///<summary>
        /// Creates an object of type 'DiagEventDebounceMonitorInternal' implementing the interface 'IDiagEventDebounceMonitorInternal' and assigns it to the property 'DiagEventDebounceAlgorithm' of the current object.
        ///</summary>
        ///<param name="shortName">Optional parameter. If not <c>null</c>, it determines the short name of the element to be created.</param>
        public IDiagEventDebounceMonitorInternal CreateDiagEventDebounceAlgorithmAsDiagEventDebounceMonitorInternal(string shortName = null)
        {
            // Same create-and-attach pattern for the monitor-internal kind; an existing algorithm
            // of any kind is replaced.
            IDiagEventDebounceMonitorInternal newObject = V4xxMain.Factory.CreateDiagEventDebounceMonitorInternal(shortName);
            DiagEventDebounceAlgorithm = newObject;
            return newObject;
        }
        
        ///<summary>
        /// Creates an object of type 'DiagEventDebounceTimeBased' implementing the interface 'IDiagEventDebounceTimeBased' and assigns it to the property 'DiagEventDebounceAlgorithm' of the current object.
        ///</summary>
        ///<param name="shortName">Optional parameter. If not <c>null</c>, it determines the short name of the element to be created.</param>
        public IDiagEventDebounceTimeBased CreateDiagEventDebounceAlgorithmAsDiagEventDebounceTimeBased(string shortName = null)
        {
            // Same create-and-attach pattern for the time-based kind.
            IDiagEventDebounceTimeBased newObject = V4xxMain.Factory.CreateDiagEventDebounceTimeBased(shortName);
            DiagEventDebounceAlgorithm = newObject;
            return newObject;
        }
        
        #region Visitor pattern support

        ///<summary>
        /// Allows an object of type IVisitor to navigate the object tree.
        ///</summary>
        ///<param name="visitor">An object of type IVisitor.</param>
        ///<param name="role">The role of the current object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // An element marked deleted is neither visited itself nor traversed, so DeleteChild
            // effectively removes whole subtrees from visitor walks.
            if (IsDeleted)
            {
                return;
            }
            // The node is visited before its children, and the level is raised before any child
            // check, so children are tested against MaxLevel at the parent's level plus one. With
            // MaxLevel 0, only this node is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is guarded separately by the same level test, so every branch below is
            // skipped together once the depth limit is reached.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Reading Count here creates the reference collection on first traversal if it did not
            // exist.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DeferringFidRefs.Count > 0)
            {
                ((IAutosarObjectBase)DeferringFidRefs).AcceptVisitor(visitor, "DeferringFidRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DiagEventDebounceAlgorithm != null)
            {
                ((IAutosarObjectBase)DiagEventDebounceAlgorithm).AcceptVisitor(visitor, "DiagEventDebounceAlgorithm");
            }
            // The getter creates the reference on demand, so this branch runs whenever the level
            // allows, even when no target has been set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && InhibitingFidRef != null)
            {
                ((IAutosarObjectBase)InhibitingFidRef).AcceptVisitor(visitor, "InhibitingFidRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && InhibitingSecondaryFidRefs.Count > 0)
            {
                ((IAutosarObjectBase)InhibitingSecondaryFidRefs).AcceptVisitor(visitor, "InhibitingSecondaryFidRefs");
            }
            // Restores the level raised above, so the caller's walk continues at the right depth
            // for this node's siblings.
            visitor.CurrentLevel--;

        }
        #endregion // Visitor pattern support

        #region XML read/write support methods
        
        ///<summary>
        /// Gets the type descriptor of the element as an object of type ITypeDescriptor.
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field; later calls return the
                // same descriptor with the same property order.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEventNeeds));
                    // XML element name used for this type; it matches the upper-case hyphenated
                    // naming the write and read methods use for child elements.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-EVENT-NEEDS";
                    _typeDescriptor.QualifiedName = "DiagnosticEventNeeds";
                    _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Diagnostic Event Manager for one diagnostic event. Its shortName can be regarded as a symbol identifying the diagnostic event from the viewpoint of the component or module which owns this element. In case the diagnostic event specifies a production error, the shortName shall be the name of the production error.";
                    // Links to the base class descriptor so inherited properties are described
                    // there, not repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Records every interface the class realizes, from the most specific down to
                    // the general object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name: the first
                    // three come from the capability-element interface, the rest from the
                    // event-needs interface. The order matches the order used by
                    // WriteElementsAsXml.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["ConsiderPtoStatus"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["DeferringFidRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["DiagEventDebounceAlgorithm"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["DtcKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["DtcNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["InhibitingFidRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["InhibitingSecondaryFidRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["ObdDtcNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["PrestoredFreezeframeStoredInNvm"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["ReportBehavior"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["UdsDtcNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor.PropertyDescriptors["UsesMonitorData"]);
                }
                return _typeDescriptor;
            }
        }

        ///<summary>
        /// Gets the type descriptor of the element as an object of type ITypeDescriptor.
        ///</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance route to the shared static descriptor, so overrides in base-typed code
            // return this class's description.
            return TypeDescriptor;
        }
        
        ///<summary>
        /// Gets the value of a property, identified by its name, as an object.
        ///</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first; only names the base does not know fall
            // through to the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "Audiences")
            {
                found = true;
                return this.Audiences;
            }
            if (propertyName == "DiagRequirement")
            {
                found = true;
                return this.DiagRequirement;
            }
            if (propertyName == "SecurityAccessLevel")
            {
                found = true;
                return this.SecurityAccessLevel;
            }
            if (propertyName == "ConsiderPtoStatus")
            {
                found = true;
                return this.ConsiderPtoStatus;
            }
            if (propertyName == "DeferringFidRefs")
            {
                found = true;
                return this.DeferringFidRefs;
            }
            if (propertyName == "DiagEventDebounceAlgorithm")
            {
                found = true;
                return this.DiagEventDebounceAlgorithm;
            }
            if (propertyName == "DtcKind")
            {
                found = true;
                // For optional enums, an absent value is returned as null instead of throwing,
                // unlike the DtcKind getter.
                if (HasDtcKind)
                {
                    return this.DtcKind;
                }
                return null;
            }
            if (propertyName == "DtcNumber")
            {
                found = true;
                return this.DtcNumber;
            }
            if (propertyName == "InhibitingFidRef")
            {
                found = true;
                // Returns the reference holder itself, creating it if needed, not its target path.
                return this.InhibitingFidRef;
            }
            if (propertyName == "InhibitingSecondaryFidRefs")
            {
                found = true;
                return this.InhibitingSecondaryFidRefs;
            }
            if (propertyName == "ObdDtcNumber")
            {
                found = true;
                return this.ObdDtcNumber;
            }
            if (propertyName == "PrestoredFreezeframeStoredInNvm")
            {
                found = true;
                return this.PrestoredFreezeframeStoredInNvm;
            }
            if (propertyName == "ReportBehavior")
            {
                found = true;
                if (HasReportBehavior)
                {
                    return this.ReportBehavior;
                }
                return null;
            }
            if (propertyName == "UdsDtcNumber")
            {
                found = true;
                return this.UdsDtcNumber;
            }
            if (propertyName == "UsesMonitorData")
            {
                found = true;
                return this.UsesMonitorData;
            }
            // Signals to the caller that no property of that name exists here or in the base
            // class.
            found = false;
            return null;
        }
        
        ///<summary>
        /// Sets the value of a property with a specified name.
        ///</summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets first chance; true from it means the property was handled there.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Audiences")
            {
                // Collection properties are replaced by clearing and copying. The value must be an
                // enumerable of the enum type; any other type turns into null through the as-cast,
                // and GetEnumerator then throws a NullReferenceException.
                Audiences.Clear();
                IEnumerator<DiagnosticAudienceEnum> enumerator = (value as IEnumerable<DiagnosticAudienceEnum>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    DiagnosticAudienceEnum item = enumerator.Current;
                    Audiences.Add(item);
                }
                return true;
            }
            if (propertyName == "DiagRequirement")
            {
                // The as-cast turns a non-string into null, which then goes through the normal
                // setter and its format check.
                this.DiagRequirement = value as string;
                return true;
            }
            if (propertyName == "SecurityAccessLevel")
            {
                this.SecurityAccessLevel = value as string;
                return true;
            }
            if (propertyName == "ConsiderPtoStatus")
            {
                this.ConsiderPtoStatus = value as string;
                return true;
            }
            if (propertyName == "DeferringFidRefs")
            {
                DeferringFidRefs.Clear();
                // Same clear-and-copy replacement as Audiences, with the same requirement that
                // value be an enumerable of the reference type.
                IEnumerator<IFunctionInhibitionNeedsObjectRef> enumerator = (value as IEnumerable<IFunctionInhibitionNeedsObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IFunctionInhibitionNeedsObjectRef item = enumerator.Current;
                    DeferringFidRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "DiagEventDebounceAlgorithm")
            {
                // A value of the wrong type becomes null through the as-cast and clears the
                // debounce slot.
                this.DiagEventDebounceAlgorithm = value as IDiagnosticEventNeeds_DiagEventDebounceAlgorithm;
                return true;
            }
            if (propertyName == "DtcKind")
            {
                // Null means "unset": only the presence flag is cleared, and the old enum value
                // stays in the field.
                if (value == null)
                {
                    HasDtcKind = false;
                    return true;
                }
                // The unboxing cast expects a boxed DtcKindEnum; a value of another type can throw
                // InvalidCastException here.
                this.DtcKind = (DtcKindEnum)value;
                return true;
            }
            if (propertyName == "DtcNumber")
            {
                this.DtcNumber = value as string;
                return true;
            }
            if (propertyName == "InhibitingFidRef")
            {
                // The single reference cannot be replaced by name; callers change the object
                // returned by InhibitingFidRef instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventNeeds.InhibitingFidRef' is readonly.");
            }
            if (propertyName == "InhibitingSecondaryFidRefs")
            {
                // Same clear-and-copy replacement as the other reference collection.
                InhibitingSecondaryFidRefs.Clear();
                IEnumerator<IFunctionInhibitionNeedsObjectRef> enumerator = (value as IEnumerable<IFunctionInhibitionNeedsObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IFunctionInhibitionNeedsObjectRef item = enumerator.Current;
                    InhibitingSecondaryFidRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "ObdDtcNumber")
            {
                this.ObdDtcNumber = value as string;
                return true;
            }
            if (propertyName == "PrestoredFreezeframeStoredInNvm")
            {
                this.PrestoredFreezeframeStoredInNvm = value as string;
                return true;
            }
            if (propertyName == "ReportBehavior")
            {
                if (value == null)
                {
                    HasReportBehavior = false;
                    return true;
                }
                // Same rules as DtcKind: null clears the flag, and any other value must unbox to
                // ReportBehaviorEnum.
                this.ReportBehavior = (ReportBehaviorEnum)value;
                return true;
            }
            if (propertyName == "UdsDtcNumber")
            {
                this.UdsDtcNumber = value as string;
                return true;
            }
            if (propertyName == "UsesMonitorData")
            {
                this.UsesMonitorData = value as string;
                return true;
            }
            // False tells the caller that neither this class nor the base class handled the name.
            return false;
        }
        
        ///<summary>
        /// Deletes a child of the current element identified by means of a reference.
        ///</summary>
        ///<param name="objectToBeDeleted">The element to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // With a non-null argument, the child first recursively clears its own children and is
            // marked deleted, then the first slot holding it is emptied and the method returns.
            // With null, every branch below runs, so all children are removed, and the final
            // branch returns without throwing.
            if (objectToBeDeleted != null)
            {
                // Call DeleteChild method of child in order to delete all objects referenced by this child.
                objectToBeDeleted.DeleteChild(null);
                // Mark object as deleted.
                objectToBeDeleted.IsDeleted = true;
            }

            // Find element in collection 'ShortNameFragments'
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // Stop at the first slot that held the object; only the null case continues on to
                // clear the remaining slots.
                if (objectToBeDeleted != null) return;
            }
            // Find element 'LongName'
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            // Find element 'Desc'
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            // Find element 'AdminData'
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            // Find element 'Introduction'
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Find element in collection 'Annotations'
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The as-cast yields null for objects of other types, so only function-inhibition
            // references can match this collection.
            if (objectToBeDeleted == null || DeferringFidRefs.Contains(objectToBeDeleted as IFunctionInhibitionNeedsObjectRef))
            {
                ((IAutosarObjectBase)DeferringFidRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Same lookup for the secondary references; the single InhibitingFidRef is not among
            // the slots this method clears.
            if (objectToBeDeleted == null || InhibitingSecondaryFidRefs.Contains(objectToBeDeleted as IFunctionInhibitionNeedsObjectRef))
            {
                ((IAutosarObjectBase)InhibitingSecondaryFidRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Find element 'DiagEventDebounceAlgorithm'
            if (objectToBeDeleted == null || DiagEventDebounceAlgorithm == objectToBeDeleted)
            {
                // Going through the property clears the slot; the setter skips the parent step for
                // null.
                DiagEventDebounceAlgorithm = null;
                // Returns in both cases, so a null-argument pass ends here without reaching the
                // exception.
                return;
            }
            // Reached only with a non-null object that matched no slot; the object has already
            // been marked deleted by then.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        ///<summary>
        /// Writes XML subelements using an object of type XmlWriter.
        ///</summary>
        ///<param name="xmlWriter">The object of type XmlWriter performing the writing operation.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Call the serialization method of the base class.
            base.WriteElementsAsXml(xmlWriter);
            
            // Write properties
            if (Audiences.Count > 0)
            {
                // Collections are written as a wrapper element with one child per entry, and only
                // when non-empty, so an empty list leaves no trace in the XML.
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DiagnosticAudienceEnum element in Audiences)
                {
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
                    // Enum names are written with underscores turned into hyphens, so a member
                    // named A_B becomes A-B; ReadElementsFromXml reverses this.
                    xmlWriter.WriteString(element.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement(); // Collection end tag
            }
            // Tests the backing field, so a null value is omitted, while an empty string still
            // produces an empty element.
            if (_diagRequirement != null)
            {
                xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DiagRequirement);
                xmlWriter.WriteEndElement();
            }
            if (_securityAccessLevel != null)
            {
                xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SecurityAccessLevel);
                xmlWriter.WriteEndElement();
            }
            if (_considerPtoStatus != null)
            {
                xmlWriter.WriteStartElement("CONSIDER-PTO-STATUS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ConsiderPtoStatus);
                xmlWriter.WriteEndElement();
            }
            // Reading Count here allocates the collection if it was never touched.
            if (DeferringFidRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DEFERRING-FID-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IFunctionInhibitionNeedsObjectRef element in DeferringFidRefs)
                {
                    xmlWriter.WriteStartElement("DEFERRING-FID-REF", XmlFormatHelpers.ArNamespaceUrl);
                    // Each entry writes its own content inside the per-entry element this method
                    // opens and closes.
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement(); // Collection end tag
            }
            // The algorithm is wrapped twice: an outer element for the property and an inner one
            // named after the concrete class.
            if (DiagEventDebounceAlgorithm != null)
            {
                xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-ALGORITHM", XmlFormatHelpers.ArNamespaceUrl);
                // The tests are against the concrete classes, not the interfaces, so an algorithm
                // object of any other class writes an empty wrapper element.
                if (DiagEventDebounceAlgorithm is DiagEventDebounceCounterBased)
                {
                    xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-COUNTER-BASED", XmlFormatHelpers.ArNamespaceUrl);
                    DiagEventDebounceAlgorithm.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (DiagEventDebounceAlgorithm is DiagEventDebounceMonitorInternal)
                {
                    xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL", XmlFormatHelpers.ArNamespaceUrl);
                    DiagEventDebounceAlgorithm.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (DiagEventDebounceAlgorithm is DiagEventDebounceTimeBased)
                {
                    xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-TIME-BASED", XmlFormatHelpers.ArNamespaceUrl);
                    DiagEventDebounceAlgorithm.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement(); // Object end tag;
            }
            // Written only when the presence flag is set, using the same underscore-to-hyphen
            // mapping as the audiences.
            if (HasDtcKind)
            {
                xmlWriter.WriteStartElement("DTC-KIND", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DtcKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (_dtcNumber != null)
            {
                xmlWriter.WriteStartElement("DTC-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DtcNumber);
                xmlWriter.WriteEndElement();
            }
            // The reference is written only when it has a target path; the getter creates an empty
            // reference, so an unset one produces no element.
            if (InhibitingFidRef != null && !String.IsNullOrEmpty(InhibitingFidRef.TargetPath))
            {
                xmlWriter.WriteStartElement("INHIBITING-FID-REF", XmlFormatHelpers.ArNamespaceUrl);
                InhibitingFidRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (InhibitingSecondaryFidRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("INHIBITING-SECONDARY-FID-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Same wrapper-and-entries layout as the deferring references, under the secondary
                // names.
                foreach (IFunctionInhibitionNeedsObjectRef element in InhibitingSecondaryFidRefs)
                {
                    xmlWriter.WriteStartElement("INHIBITING-SECONDARY-FID-REF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement(); // Collection end tag
            }
            if (_obdDtcNumber != null)
            {
                xmlWriter.WriteStartElement("OBD-DTC-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ObdDtcNumber);
                xmlWriter.WriteEndElement();
            }
            if (_prestoredFreezeframeStoredInNvm != null)
            {
                xmlWriter.WriteStartElement("PRESTORED-FREEZEFRAME-STORED-IN-NVM", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PrestoredFreezeframeStoredInNvm);
                xmlWriter.WriteEndElement();
            }
            // Optional enum written only when present, with underscores mapped to hyphens.
            if (HasReportBehavior)
            {
                xmlWriter.WriteStartElement("REPORT-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ReportBehavior.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (_udsDtcNumber != null)
            {
                xmlWriter.WriteStartElement("UDS-DTC-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UdsDtcNumber);
                xmlWriter.WriteEndElement();
            }
            // The last element written; the read side checks for the same element last.
            if (_usesMonitorData != null)
            {
                xmlWriter.WriteStartElement("USES-MONITOR-DATA", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UsesMonitorData);
                xmlWriter.WriteEndElement();
            }
        }
        
        ///<summary>
        /// Reads XML subelements using an object of type XmlReader.
        ///</summary>
        ///<param name="xmlReader">The object of type XmlReader performing the reading operation.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Call the deserialization method of the base class.
            base.ReadElementsFromXml(xmlReader);
            
            // Each block handles one optional element only if the reader is on it, in the same
            // order the writer uses. No block loops back, so an element that appears before its
            // expected position is not read by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
            {
                // An empty AUDIENCES element has no children; skipping the loop leaves the single
                // Read below to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper start tag onto its first child, or onto its end tag
                    // when there are none.
                    xmlReader.Read();
                    while (true)
                    {
                        // The loop ends only on the wrapper's end tag; each pass consumes one
                        // entry or hands the node to the unexpected-node handler.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
                        {
                            // An empty AUDIENCE element adds nothing and is just stepped over.
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                DiagnosticAudienceEnum tempAudiencesValue;
                                // Hyphens are turned back into underscores to match enum names;
                                // only a successful parse adds an entry, so unparsable text adds
                                // nothing.
                                if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempAudiencesValue, this, "Audiences"))
                                {
                                    Audiences.Add(tempAudiencesValue);
                                }
                            }
                            // Moves past the AUDIENCE end tag, or past the empty element itself.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
                        {
                            break;
                        }
                        else
                        {
                            // The loop relies on this helper to move the reader past the
                            // unexpected node; it only ends on the closing AUDIENCES tag.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
                        }
                    }
                }
                // Moves past the wrapper end tag or the empty wrapper, leaving the reader on the
                // next sibling for the following block.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text content; CheckTextNode is given the element name so it
                    // can report a non-text node.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
                    // ReadContentAsString leaves the reader on the end tag, which the Read below
                    // steps past. The value goes through the setter, so its format check runs
                    // during loading.
                    DiagRequirement = xmlReader.ReadContentAsString();
                }
                // Runs for both empty and non-empty elements, so the reader always ends just past
                // this element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
                    SecurityAccessLevel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSIDER-PTO-STATUS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONSIDER-PTO-STATUS");
                    ConsiderPtoStatus = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFERRING-FID-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFERRING-FID-REF")
                        {
                            // AddNew appends a fresh reference that reads its own content; the
                            // following Read moves past the entry's end tag.
                            DeferringFidRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DEFERRING-FID-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEFERRING-FID-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-ALGORITHM")
            {
                // An empty wrapper leaves the algorithm slot untouched and is just stepped over
                // below.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The three kind checks are independent ifs, not else-ifs; if more than one
                    // inner element appears, each is read and the last one kept, so counter-based
                    // followed by time-based leaves the time-based one.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-COUNTER-BASED")
                    {
                        // The create method already attaches the new object; the assignment here
                        // sets the same object again before it reads its content.
                        DiagEventDebounceAlgorithm = CreateDiagEventDebounceAlgorithmAsDiagEventDebounceCounterBased();
                        DiagEventDebounceAlgorithm.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL")
                    {
                        DiagEventDebounceAlgorithm = CreateDiagEventDebounceAlgorithmAsDiagEventDebounceMonitorInternal();
                        DiagEventDebounceAlgorithm.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-TIME-BASED")
                    {
                        DiagEventDebounceAlgorithm = CreateDiagEventDebounceAlgorithmAsDiagEventDebounceTimeBased();
                        DiagEventDebounceAlgorithm.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the kind elements, the reader must be on the wrapper's end tag;
                    // anything else goes to the unexpected-node handler.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DIAG-EVENT-DEBOUNCE-ALGORITHM")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAG-EVENT-DEBOUNCE-ALGORITHM");
                    }
                }
                // Steps past the wrapper end tag or the empty wrapper.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DTC-KIND");
                    DtcKindEnum tempDtcKindValue;
                    // Only a successful parse assigns the value; otherwise HasDtcKind stays as it
                    // was, so the element is treated as absent.
                    if (XmlFormatUtilities.TryParseEnum<DtcKindEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempDtcKindValue, this, "DtcKind"))
                    {
                        DtcKind = tempDtcKindValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-NUMBER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DTC-NUMBER");
                    DtcNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // No empty-element check here: the reference reads itself, created on demand by the
            // getter, and the Read below moves past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INHIBITING-FID-REF")
            {
                InhibitingFidRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INHIBITING-SECONDARY-FID-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INHIBITING-SECONDARY-FID-REF")
                        {
                            // Same add-and-read pattern as the deferring references.
                            InhibitingSecondaryFidRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INHIBITING-SECONDARY-FID-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INHIBITING-SECONDARY-FID-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-DTC-NUMBER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "OBD-DTC-NUMBER");
                    ObdDtcNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRESTORED-FREEZEFRAME-STORED-IN-NVM")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRESTORED-FREEZEFRAME-STORED-IN-NVM");
                    PrestoredFreezeframeStoredInNvm = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPORT-BEHAVIOR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REPORT-BEHAVIOR");
                    ReportBehaviorEnum tempReportBehaviorValue;
                    // Same hyphen-to-underscore parse as DtcKind; a failed parse leaves
                    // ReportBehavior unset.
                    if (XmlFormatUtilities.TryParseEnum<ReportBehaviorEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempReportBehaviorValue, this, "ReportBehavior"))
                    {
                        ReportBehavior = tempReportBehaviorValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDS-DTC-NUMBER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDS-DTC-NUMBER");
                    UdsDtcNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USES-MONITOR-DATA")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "USES-MONITOR-DATA");
                    // The last expected element; the reader is then left on whatever follows, for
                    // the caller to handle.
                    UsesMonitorData = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

        }
        #endregion // XML read/write support methods
        
        #endregion // Methods
    }
}
