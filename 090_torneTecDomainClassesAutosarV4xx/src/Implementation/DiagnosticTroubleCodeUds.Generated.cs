/*
 * Holds one diagnostic trouble code element as a node in an object tree that can be searched by
 * short name, walked by a visitor, read and written by property name, pruned child by child, and
 * written to or read from AUTOSAR XML. Each single-valued child sits in a field whose setter makes
 * this object the child's parent. The reference and the two collections are created on first read,
 * so their getters never return null. Name lookup, the visitor walk, deletion and XML writing and
 * reading all pass through the members in one fixed order, after the inherited ones. XML reading
 * depends on that order: each element is consumed only if it is at the reader's current position.
 * The static type descriptor is built on first access and shared by all instances.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element is used to describe diagnostic trouble codes (DTCs).
    /// </summary>
    public class DiagnosticTroubleCodeUds : AutosarIdentifiableObject, IDiagnosticTroubleCodeUds
    {
        #region Private members

        /// <summary>
        /// Shared by all instances; stays null until TypeDescriptor is first read, and that getter
        /// fills it and returns the same object on every later call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Backing fields for the children; for single-valued members, null means the element is
        /// absent, and the visitor, writer and deleter all test for that.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IBooleanValueVariationPoint _considerPtoStatus;
        /// <summary>
        /// No setter assigns this field; the DtcPropsRef getter creates it on first read, so once
        /// the property has been read it is never null again.
        /// </summary>
        private IDiagnosticTroubleCodePropsObjectRef _dtcPropsRef;
        /// <summary>
        /// Plain text value with no parent link, unlike the other members; null means no
        /// EVENT-OBD-READINESS-GROUP text element is written.
        /// </summary>
        private string _eventObdReadinessGroup;
        /// <summary>
        /// Created on first read of EventReadinessGroups with this object as owner; until then it
        /// is null.
        /// </summary>
        private IEventObdReadinessGroupCollection _eventReadinessGroups;
        private IPositiveIntegerValueVariationPoint _functionalUnit;
        private IPositiveIntegerValueVariationPoint _obdDtcValue3Byte;
        private IDiagnosticUdsSeverityEnumValueVariationPoint _severity;
        /// <summary>
        /// Created on first read of TroubleCodePropss, the same way as the readiness group
        /// collection.
        /// </summary>
        private IDiagnosticTroubleCodePropsRefConditionalCollection _troubleCodePropss;
        private IPositiveIntegerValueVariationPoint _udsDtcValue;
        private IDiagnosticWwhObdDtcClassEnumValueVariationPoint _wwhObdDtcClass;

        #endregion

        #region Constructor

        /// <summary>
        /// The default constructor for the DiagnosticTroubleCodeUds class.
        /// </summary>
        public DiagnosticTroubleCodeUds()
            : base()
        {
        }

        /// <summary>
        /// Constructor that sets the containing parent to the provided instance.
        /// </summary>
        /// <param name="parent">
        /// The element that contains this instance.
        /// </param>
        public DiagnosticTroubleCodeUds(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor that sets the name to the provided value.
        /// </summary>
        /// <param name="shortName">
        /// The name of the element.
        /// </param>
        public DiagnosticTroubleCodeUds(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Setting a non-null value points its ParentElement at this object; the object it
            // replaces keeps its old ParentElement, and assigning null only clears the field.
            set { _variationPoint = value; if (value != null) value.ParentElement = this; }
        }

        /// <inheritdoc/>
        public IBooleanValueVariationPoint ConsiderPtoStatus
        {
            get { return _considerPtoStatus; }
            set { _considerPtoStatus = value; if (value != null) value.ParentElement = this; }
        }

        /// <inheritdoc/>
        public IDiagnosticTroubleCodePropsObjectRef DtcPropsRef
        {
            // Reading creates an empty reference owned by this object, so callers, the visitor and
            // the writer always get a non-null value; whether a target is set shows only in
            // TargetPath.
            get { if (_dtcPropsRef == null) { _dtcPropsRef = new DiagnosticTroubleCodePropsObjectRef(this); } return _dtcPropsRef; }
        }

        /// <inheritdoc/>
        public string EventObdReadinessGroup
        {
            get { return _eventObdReadinessGroup; }
            // Stored as given; there is no child object to reparent.
            set { _eventObdReadinessGroup = value; }
        }

        /// <inheritdoc/>
        public IEventObdReadinessGroupCollection EventReadinessGroups
        {
            // Created on demand, so every lookup, visit, write or property access materializes an
            // empty collection even on a new element.
            get { if (_eventReadinessGroups == null) { _eventReadinessGroups = new EventObdReadinessGroupCollection(this); } return _eventReadinessGroups; }
        }

        /// <inheritdoc/>
        public IPositiveIntegerValueVariationPoint FunctionalUnit
        {
            get { return _functionalUnit; }
            set { _functionalUnit = value; if (value != null) value.ParentElement = this; }
        }

        /// <inheritdoc/>
        public IPositiveIntegerValueVariationPoint ObdDtcValue3Byte
        {
            get { return _obdDtcValue3Byte; }
            set { _obdDtcValue3Byte = value; if (value != null) value.ParentElement = this; }
        }

        /// <inheritdoc/>
        public IDiagnosticUdsSeverityEnumValueVariationPoint Severity
        {
            get { return _severity; }
            set { _severity = value; if (value != null) value.ParentElement = this; }
        }

        /// <inheritdoc/>
        public IDiagnosticTroubleCodePropsRefConditionalCollection TroubleCodePropss
        {
            // Created on demand with this object as owner, the same as EventReadinessGroups.
            get { if (_troubleCodePropss == null) { _troubleCodePropss = new DiagnosticTroubleCodePropsRefConditionalCollection(this); } return _troubleCodePropss; }
        }

        /// <inheritdoc/>
        public IPositiveIntegerValueVariationPoint UdsDtcValue
        {
            get { return _udsDtcValue; }
            set { _udsDtcValue = value; if (value != null) value.ParentElement = this; }
        }

        /// <inheritdoc/>
        public IDiagnosticWwhObdDtcClassEnumValueVariationPoint WwhObdDtcClass
        {
            get { return _wwhObdDtcClass; }
            set { _wwhObdDtcClass = value; if (value != null) value.ParentElement = this; }
        }

        /// <summary>
        /// Searches children for an element with the given short name and returns the first hit, so
        /// a name found in Desc hides the same name in TroubleCodePropss. The members searched are
        /// Desc, AdminData, Introduction, Annotations, VariationPoint and the two collections; the
        /// value-type members, DtcPropsRef and LongName are not.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                // The three optional inherited members are skipped when absent rather than
                // queried.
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
                // Annotations is queried without a null test, unlike the three members above.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Reading the property here creates the collection if it did not exist yet.
                result = EventReadinessGroups[shortName];
                if (result != null)
                {
                    return result;
                }
                result = TroubleCodePropss[shortName];
                if (result != null)
                {
                    return result;
                }
                // No searched member resolved the name.
                return null;
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing value with a fresh factory object through the setter, so the
            // new object's parent is set; the replaced object is not marked deleted. The other
            // Create methods follow the same pattern.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <inheritdoc/>
        public IBooleanValueVariationPoint CreateConsiderPtoStatus()
        {
            // Fresh boolean variation point, parented to this object through the property setter.
            ConsiderPtoStatus = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return ConsiderPtoStatus;
        }

        /// <inheritdoc/>
        public IPositiveIntegerValueVariationPoint CreateFunctionalUnit()
        {
            // FunctionalUnit, ObdDtcValue3Byte and UdsDtcValue all use the same positive-integer
            // factory method.
            FunctionalUnit = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return FunctionalUnit;
        }

        /// <inheritdoc/>
        public IPositiveIntegerValueVariationPoint CreateObdDtcValue3Byte()
        {
            ObdDtcValue3Byte = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return ObdDtcValue3Byte;
        }

        /// <inheritdoc/>
        public IDiagnosticUdsSeverityEnumValueVariationPoint CreateSeverity()
        {
            // Severity uses its own enum factory method; the result is parented through the
            // setter.
            Severity = V4xxMain.Factory.CreateDiagnosticUdsSeverityEnumValueVariationPoint();
            return Severity;
        }

        /// <inheritdoc/>
        public IPositiveIntegerValueVariationPoint CreateUdsDtcValue()
        {
            UdsDtcValue = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return UdsDtcValue;
        }

        /// <inheritdoc/>
        public IDiagnosticWwhObdDtcClassEnumValueVariationPoint CreateWwhObdDtcClass()
        {
            // Same pattern for the WWH-OBD class value.
            WwhObdDtcClass = V4xxMain.Factory.CreateDiagnosticWwhObdDtcClassEnumValueVariationPoint();
            return WwhObdDtcClass;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.AcceptVisitor"/> for more details.
        /// </summary>
        /// <param name="visitor">
        /// See <see cref="IAutosarObjectBase.AcceptVisitor"/> for more details.
        /// </param>
        /// <param name="role">
        /// See <see cref="IAutosarObjectBase.AcceptVisitor"/> for more details.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped with its whole subtree: Visit is not called and no
            // child is visited.
            if (IsDeleted)
            {
                return;
            }
            // Pre-order walk: the visitor sees this element before any child, and the role names
            // the member that holds it.
            visitor.Visit(this, role);
            // Children are compared against MaxLevel at one level deeper. Example: with
            // CurrentLevel 0 and MaxLevel 0, the increment makes it 1, every child test fails, and
            // only this element is visited.
            visitor.CurrentLevel++;
            // Each child is visited only while depth allows; collections only when non-empty,
            // single members only when non-null, in the same order that the XML writer uses.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ConsiderPtoStatus != null)
            {
                ((IAutosarObjectBase)ConsiderPtoStatus).AcceptVisitor(visitor, "ConsiderPtoStatus");
            }
            // This test never fails, because the getter creates the reference, so an unset
            // reference is still visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DtcPropsRef != null)
            {
                ((IAutosarObjectBase)DtcPropsRef).AcceptVisitor(visitor, "DtcPropsRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IEventObdReadinessGroup>)EventReadinessGroups).Count > 0)
            {
                ((IAutosarObjectBase)EventReadinessGroups).AcceptVisitor(visitor, "EventReadinessGroups");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && FunctionalUnit != null)
            {
                ((IAutosarObjectBase)FunctionalUnit).AcceptVisitor(visitor, "FunctionalUnit");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ObdDtcValue3Byte != null)
            {
                ((IAutosarObjectBase)ObdDtcValue3Byte).AcceptVisitor(visitor, "ObdDtcValue3Byte");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Severity != null)
            {
                ((IAutosarObjectBase)Severity).AcceptVisitor(visitor, "Severity");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IDiagnosticTroubleCodePropsRefConditional>)TroubleCodePropss).Count > 0)
            {
                ((IAutosarObjectBase)TroubleCodePropss).AcceptVisitor(visitor, "TroubleCodePropss");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && UdsDtcValue != null)
            {
                ((IAutosarObjectBase)UdsDtcValue).AcceptVisitor(visitor, "UdsDtcValue");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && WwhObdDtcClass != null)
            {
                ((IAutosarObjectBase)WwhObdDtcClass).AcceptVisitor(visitor, "WwhObdDtcClass");
            }
            // Restores the depth so that the parent's later children are measured from the
            // original level.
            visitor.CurrentLevel--;
        }

        #endregion

        #region ITypeProvider implementation

        /// <summary>
        /// Builds the metadata for this type once: the XML tag name, qualified name, recommended
        /// package, base type, the interfaces realized and the property descriptors. Property
        /// descriptors are looked up by the same names that GetPropertyValue and SetPropertyValue
        /// compare against.
        /// </summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy build; later calls skip straight to the return.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticTroubleCodeUds));
                    // The tag name used for this element in AUTOSAR XML.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-TROUBLE-CODE-UDS";
                    _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeUds";
                    _typeDescriptor.Description = "This element is used to describe diagnostic trouble codes (DTCs).";
                    _typeDescriptor.RecommendedPackage = "DiagnosticTroubleCodes";
                    // Links to the base descriptor so that inherited properties are described
                    // there rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Each entry is the descriptor of an interface this type is declared to
                    // realize, taken from that interface's helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeHelper.TypeDescriptor);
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
                    // VariationPoint's descriptor comes from the IHasVariationPointHelper
                    // descriptor; every other property below comes from
                    // IDiagnosticTroubleCodeUdsHelper.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor.PropertyDescriptors["ConsiderPtoStatus"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor.PropertyDescriptors["DtcPropsRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor.PropertyDescriptors["EventObdReadinessGroup"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor.PropertyDescriptors["EventReadinessGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor.PropertyDescriptors["FunctionalUnit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor.PropertyDescriptors["ObdDtcValue3Byte"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor.PropertyDescriptors["Severity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor.PropertyDescriptors["TroubleCodePropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor.PropertyDescriptors["UdsDtcValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor.PropertyDescriptors["WwhObdDtcClass"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, not a per-instance one.
            return TypeDescriptor;
        }

        /// <summary>
        /// Reflective getter by name. The base class is asked first and its answer wins, so a name
        /// it knows is never matched here. Names are compared with string ==, which is ordinal and
        /// case-sensitive, so "severity" is not found.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                // Inherited property matched; its value may itself be null.
                return result;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ConsiderPtoStatus")
            {
                found = true;
                return ConsiderPtoStatus;
            }
            // Returns the lazily created reference, so asking for it by name creates it.
            if (propertyName == "DtcPropsRef")
            {
                found = true;
                return DtcPropsRef;
            }
            if (propertyName == "EventObdReadinessGroup")
            {
                found = true;
                return EventObdReadinessGroup;
            }
            // Returns the live collection, creating it if needed, not a copy.
            if (propertyName == "EventReadinessGroups")
            {
                found = true;
                return EventReadinessGroups;
            }
            if (propertyName == "FunctionalUnit")
            {
                found = true;
                return FunctionalUnit;
            }
            if (propertyName == "ObdDtcValue3Byte")
            {
                found = true;
                return ObdDtcValue3Byte;
            }
            if (propertyName == "Severity")
            {
                found = true;
                return Severity;
            }
            if (propertyName == "TroubleCodePropss")
            {
                found = true;
                return TroubleCodePropss;
            }
            if (propertyName == "UdsDtcValue")
            {
                found = true;
                return UdsDtcValue;
            }
            if (propertyName == "WwhObdDtcClass")
            {
                found = true;
                return WwhObdDtcClass;
            }

            // found false with null means the name is unknown; found true with null means the
            // property exists but is unset.
            found = false;
            return null;
        }

        /// <summary>
        /// Reflective setter by name; returns true when the name was handled here or in the base
        /// class, which is tried first. Values are converted with as, so a value of the wrong type
        /// clears the property instead of throwing: passing a string for Severity sets Severity to
        /// null.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ConsiderPtoStatus")
            {
                ConsiderPtoStatus = value as IBooleanValueVariationPoint;
                return true;
            }
            if (propertyName == "DtcPropsRef")
            {
                // The reference cannot be replaced by name; this throws instead of returning
                // false. Its target is changed through the object the DtcPropsRef getter returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeUds.DtcPropsRef' is readonly.");
            }
            if (propertyName == "EventObdReadinessGroup")
            {
                // A non-string value becomes null, which stops the element from being written to
                // XML.
                EventObdReadinessGroup = value as string;
                return true;
            }
            if (propertyName == "EventReadinessGroups")
            {
                ((ICollection<IEventObdReadinessGroup>)EventReadinessGroups).Clear();
                // The collection is replaced wholesale: emptied above, then refilled in the
                // enumeration order of value. A null or non-matching value reaches GetEnumerator
                // as null, so the call throws after the collection has already been cleared.
                IEnumerator<IEventObdReadinessGroup> enumerator = (value as IEnumerable<IEventObdReadinessGroup>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IEventObdReadinessGroup obj = enumerator.Current;
                    ((ICollection<IEventObdReadinessGroup>)EventReadinessGroups).Add(obj);
                }
                // Items are added as they stand; whether Add reparents them depends on the
                // collection.
                return true;
            }
            if (propertyName == "FunctionalUnit")
            {
                FunctionalUnit = value as IPositiveIntegerValueVariationPoint;
                return true;
            }
            if (propertyName == "ObdDtcValue3Byte")
            {
                ObdDtcValue3Byte = value as IPositiveIntegerValueVariationPoint;
                return true;
            }
            if (propertyName == "Severity")
            {
                Severity = value as IDiagnosticUdsSeverityEnumValueVariationPoint;
                return true;
            }
            if (propertyName == "TroubleCodePropss")
            {
                ((ICollection<IDiagnosticTroubleCodePropsRefConditional>)TroubleCodePropss).Clear();
                // Same clear-then-refill replacement as EventReadinessGroups, with the same
                // behavior when value is null or of another type.
                IEnumerator<IDiagnosticTroubleCodePropsRefConditional> enumerator = (value as IEnumerable<IDiagnosticTroubleCodePropsRefConditional>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDiagnosticTroubleCodePropsRefConditional obj = enumerator.Current;
                    ((ICollection<IDiagnosticTroubleCodePropsRefConditional>)TroubleCodePropss).Add(obj);
                }
                return true;
            }
            if (propertyName == "UdsDtcValue")
            {
                UdsDtcValue = value as IPositiveIntegerValueVariationPoint;
                return true;
            }
            if (propertyName == "WwhObdDtcClass")
            {
                WwhObdDtcClass = value as IDiagnosticWwhObdDtcClassEnumValueVariationPoint;
                return true;
            }

            // Tells the caller that neither this class nor its base knows the name.
            return false;
        }

        #endregion

        #region IHasParent implementation

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null object first has its own children deleted, then is marked deleted so that
            // visitor walks skip it. Both steps happen before this method checks which member
            // holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument every branch runs in turn and all children are cleared. With a
            // non-null argument, the first member that holds it is cleared and the method returns.
            // The as cast yields null for objects of another type.
            if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // == on these interface-typed operands compares references, so only the exact instance
            // held here matches.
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
            // The collection removes the item itself; with null it is told to delete all of its
            // items.
            if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ConsiderPtoStatus == objectToBeDeleted)
            {
                ConsiderPtoStatus = null;
                if (objectToBeDeleted != null) return;
            }
            // Same handling for readiness groups; DtcPropsRef has no branch anywhere in this
            // method.
            if (objectToBeDeleted == null || ((ICollection<IEventObdReadinessGroup>)EventReadinessGroups).Contains(objectToBeDeleted as IEventObdReadinessGroup))
            {
                ((IAutosarObjectBase)EventReadinessGroups).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || FunctionalUnit == objectToBeDeleted)
            {
                FunctionalUnit = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ObdDtcValue3Byte == objectToBeDeleted)
            {
                ObdDtcValue3Byte = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Severity == objectToBeDeleted)
            {
                Severity = null;
                if (objectToBeDeleted != null) return;
            }
            // Same handling for the props reference collection.
            if (objectToBeDeleted == null || ((ICollection<IDiagnosticTroubleCodePropsRefConditional>)TroubleCodePropss).Contains(objectToBeDeleted as IDiagnosticTroubleCodePropsRefConditional))
            {
                ((IAutosarObjectBase)TroubleCodePropss).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || UdsDtcValue == objectToBeDeleted)
            {
                UdsDtcValue = null;
                if (objectToBeDeleted != null) return;
            }
            // Last member: a null argument ends here after every member has been cleared.
            if (objectToBeDeleted == null || WwhObdDtcClass == objectToBeDeleted)
            {
                WwhObdDtcClass = null;
                return;
            }
            // Reached only for a non-null object held by no member checked above, including
            // DtcPropsRef.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion IHasParent

        #region ISerializeToXmlHelper implementation

        #region Methods needed for AUTOSAR XML format

        /// <summary>
        /// Writes all XML elements related to this and child objects.
        /// </summary>
        /// <param name="xmlWriter">
        /// The target XML writer.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then this type's elements in the order
            // ReadElementsFromXml expects; each optional element is left out when it is null or
            // empty.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ConsiderPtoStatus != null)
            {
                xmlWriter.WriteStartElement("CONSIDER-PTO-STATUS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ConsiderPtoStatus).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because the getter creates the reference, so TargetPath
            // decides: a reference with a null or empty path writes nothing.
            if (DtcPropsRef != null && !string.IsNullOrEmpty(DtcPropsRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DTC-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DtcPropsRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Only null is left out; an empty string still writes an empty
            // EVENT-OBD-READINESS-GROUP element.
            if (_eventObdReadinessGroup != null)
            {
                xmlWriter.WriteStartElement("EVENT-OBD-READINESS-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(EventObdReadinessGroup);
                xmlWriter.WriteEndElement();
            }
            // The wrapper is written only when the collection has items, so an empty collection
            // and a missing one give the same XML.
            if (((ICollection<IEventObdReadinessGroup>)EventReadinessGroups).Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-READINESS-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                // foreach casts each item to the concrete EventObdReadinessGroup class; an item of
                // any other implementing type throws InvalidCastException.
                foreach (EventObdReadinessGroup item in ((IEnumerable<IEventObdReadinessGroup>)EventReadinessGroups))
                {
                    // Item elements use the same tag as the single text element above; the reader
                    // tells them apart by whether they are inside the wrapper.
                    xmlWriter.WriteStartElement("EVENT-OBD-READINESS-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (FunctionalUnit != null)
            {
                xmlWriter.WriteStartElement("FUNCTIONAL-UNIT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)FunctionalUnit).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ObdDtcValue3Byte != null)
            {
                xmlWriter.WriteStartElement("OBD-DTC-VALUE-3-BYTE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ObdDtcValue3Byte).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Severity != null)
            {
                xmlWriter.WriteStartElement("SEVERITY", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Severity).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((ICollection<IDiagnosticTroubleCodePropsRefConditional>)TroubleCodePropss).Count > 0)
            {
                xmlWriter.WriteStartElement("TROUBLE-CODE-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete DiagnosticTroubleCodePropsRefConditional
                // class, as in the loop above.
                foreach (DiagnosticTroubleCodePropsRefConditional item in ((IEnumerable<IDiagnosticTroubleCodePropsRefConditional>)TroubleCodePropss))
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-TROUBLE-CODE-PROPS-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (UdsDtcValue != null)
            {
                xmlWriter.WriteStartElement("UDS-DTC-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)UdsDtcValue).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (WwhObdDtcClass != null)
            {
                xmlWriter.WriteStartElement("WWH-OBD-DTC-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)WwhObdDtcClass).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads XML elements from the current node of the given <see cref="XmlReader"/> instance.
        /// </summary>
        /// <param name="xmlReader">
        /// The given <see cref="XmlReader"/> instance.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Inherited elements are consumed first. After that, each element is checked once, in
            // the order the writer uses, at the reader's current position. An absent element, or
            // one that appears out of order, is not consumed here. After each child reads itself,
            // Read steps past it to the next sibling.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates a new child, replacing any earlier value, before reading into it.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSIDER-PTO-STATUS")
            {
                ConsiderPtoStatus = CreateConsiderPtoStatus();
                ((IXmlFormat)ConsiderPtoStatus).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Reads into the lazily created reference instead of replacing it, because the
            // property has no setter.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-PROPS-REF")
            {
                ((IXmlFormat)DtcPropsRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-OBD-READINESS-GROUP")
            {
                // For an empty element there is no text; the single Read below steps past it and
                // leaves the value unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves to the text node. ReadContentAsString then consumes the text and stops
                    // on the end tag, and the Read below moves past that end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-OBD-READINESS-GROUP");
                    EventObdReadinessGroup = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-READINESS-GROUPS")
            {
                // An empty wrapper has no end tag, so the loop is skipped and the Read below steps
                // past the wrapper.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Runs until the wrapper's end tag. Each item element adds a new collection
                    // entry and reads into it; any other node goes to HandleUnexpectedXmlNode
                    // along with the wrapper name.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-OBD-READINESS-GROUP")
                        {
                            ((IXmlFormat)EventReadinessGroups.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-READINESS-GROUPS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-READINESS-GROUPS");
                        }
                    }
                }
                // Steps past the wrapper's end tag, or past the empty wrapper.
                xmlReader.Read();
            }
            // The remaining single-valued members follow the same create, read and step-past
            // pattern.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTIONAL-UNIT")
            {
                FunctionalUnit = CreateFunctionalUnit();
                ((IXmlFormat)FunctionalUnit).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-DTC-VALUE-3-BYTE")
            {
                ObdDtcValue3Byte = CreateObdDtcValue3Byte();
                ((IXmlFormat)ObdDtcValue3Byte).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEVERITY")
            {
                Severity = CreateSeverity();
                ((IXmlFormat)Severity).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Same wrapper-and-items pattern as EVENT-READINESS-GROUPS, with
            // DIAGNOSTIC-TROUBLE-CODE-PROPS-REF-CONDITIONAL as the item tag.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TROUBLE-CODE-PROPSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-TROUBLE-CODE-PROPS-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)TroubleCodePropss.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TROUBLE-CODE-PROPSS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TROUBLE-CODE-PROPSS");
                        }
                    }
                }
                // Steps past the wrapper's end tag, or past the empty wrapper.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDS-DTC-VALUE")
            {
                UdsDtcValue = CreateUdsDtcValue();
                ((IXmlFormat)UdsDtcValue).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Last element read here; whatever follows it is left at the reader's position for the
            // caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WWH-OBD-DTC-CLASS")
            {
                WwhObdDtcClass = CreateWwhObdDtcClass();
                ((IXmlFormat)WwhObdDtcClass).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion Methods needed for AUTOSAR XML format

        #endregion ISerializeToXmlHelper implementation
    }
}
