/*
 * Holds one configuration record of wakeup and sleep timings and switches as an identifiable model
 * object, with eleven own values that can be read and written directly, by name through
 * GetPropertyValue and SetPropertyValue, or through XML. Five double values each pair a backing
 * field with a Has flag. Setting the value raises the flag, and reading while the flag is down
 * throws. The flag alone decides whether GetPropertyValue returns the number or null and whether
 * WriteElementsAsXml emits the element. The six string values count as present whenever they are
 * non-null, and their setters report bad text to a shared validator but store it anyway.
 * ReadElementsFromXml consumes child elements in the same fixed order that WriteElementsAsXml
 * produces them, always after the base class handles its own part, while AcceptVisitor, the
 * indexer and DeleteChild deal only with the structured children ShortNameFragments, LongName,
 * Desc, AdminData, Introduction and Annotations.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Derives from AutosarIdentifiableObject, which supplies ElementPath, IsDeleted and the six
    /// structured children used below, and whose property and XML methods each override here calls
    /// before handling its own eleven values.
    /// </summary>
    public class EthernetWakeupSleepOnDatalineConfig : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IEthernetWakeupSleepOnDatalineConfig
    {
        /// <summary>
        /// Every Has flag starts false and every string starts null, so a fresh object writes none
        /// of its own XML elements and throws on a read of any of the five numeric properties.
        /// </summary>
        public EthernetWakeupSleepOnDatalineConfig()
        {
        }
        /// <summary>
        /// Passes the parent object to the base constructor; this class adds no state of its own at
        /// construction, so all own values start unset as with the parameterless constructor.
        /// </summary>
        public EthernetWakeupSleepOnDatalineConfig(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        /// <summary>
        /// Passes the short name to the base constructor; the eleven own values again start unset.
        /// </summary>
        public EthernetWakeupSleepOnDatalineConfig(string shortName) : 
                base(shortName)
        {
        }
        /// <summary>
        /// Holds the number only; it means something only while _hasSleepModeExecutionDelay is
        /// true, because 0.0 is also what the field holds when nothing was ever assigned.
        /// </summary>
        private double _sleepModeExecutionDelay;
        public double SleepModeExecutionDelay
        {
            get
            {
                // Presence is decided by the flag, not by the stored number: a stored 0.0 with the
                // flag down still counts as unset, so a caller must test
                // HasSleepModeExecutionDelay first or be ready for
                // AutosarPropertyValueNotSetException.
                if (HasSleepModeExecutionDelay == false)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'EthernetWakeupSleepOnDatalineConfig.SleepModeExecutionD" +
                            "elay\' failed. A value must be assigned first.");
                }
                return _sleepModeExecutionDelay;
            }
            set
            {
                _sleepModeExecutionDelay = value;
                // Raising the flag is what makes the number visible to the getter, to
                // GetPropertyValue and to WriteElementsAsXml; for example, assigning 0.5 makes the
                // next XML write emit SLEEP-MODE-EXECUTION-DELAY with that value.
                HasSleepModeExecutionDelay = true;
            }
        }
        private bool _hasSleepModeExecutionDelay;
        /// <summary>
        /// The flag can be set on its own: setting it false hides the number without resetting the
        /// field, and setting it true on a never-assigned value exposes the default 0.0 as if it
        /// had been set.
        /// </summary>
        public bool HasSleepModeExecutionDelay
        {
            get
            {
                return _hasSleepModeExecutionDelay;
            }
            set
            {
                _hasSleepModeExecutionDelay = value;
            }
        }
        /// <summary>
        /// Same flag-guarded storage as _sleepModeExecutionDelay, paired with
        /// _hasSleepRepetitionDelayOfSleepRequest.
        /// </summary>
        private double _sleepRepetitionDelayOfSleepRequest;
        public double SleepRepetitionDelayOfSleepRequest
        {
            get
            {
                // Throws rather than returning the default 0.0 when the value was never assigned
                // or was cleared through the flag or through SetPropertyValue with null.
                if (HasSleepRepetitionDelayOfSleepRequest == false)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'EthernetWakeupSleepOnDatalineConfig.SleepRepetitionDelayO" +
                            "fSleepRequest\' failed. A value must be assigned first.");
                }
                return _sleepRepetitionDelayOfSleepRequest;
            }
            set
            {
                _sleepRepetitionDelayOfSleepRequest = value;
                // Raised on every assignment, including an assignment of 0.0, so an explicit zero
                // is still written to XML.
                HasSleepRepetitionDelayOfSleepRequest = true;
            }
        }
        private bool _hasSleepRepetitionDelayOfSleepRequest;
        /// <summary>
        /// Lowering this flag is how SetPropertyValue with null clears the value; the old number
        /// stays in the field.
        /// </summary>
        public bool HasSleepRepetitionDelayOfSleepRequest
        {
            get
            {
                return _hasSleepRepetitionDelayOfSleepRequest;
            }
            set
            {
                _hasSleepRepetitionDelayOfSleepRequest = value;
            }
        }
        /// <summary>
        /// Kept as text rather than as an integer, so the exact string read from XML is what gets
        /// written back; the setter's facet check reports problems but does not convert or trim.
        /// </summary>
        private string _sleepRepetitionsOfSleepRequest;
        public string SleepRepetitionsOfSleepRequest
        {
            get
            {
                return _sleepRepetitionsOfSleepRequest;
            }
            set
            {
                // The check does not return early: if the validator call comes back, the rejected
                // text is still stored and later written out, and the message carries ElementPath
                // plus the property name so it can be traced to this object.
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SleepRepetitionsOfSleepRequest", value, null));
                }
                _sleepRepetitionsOfSleepRequest = value;
            }
        }
        /// <summary>
        /// Boolean-like text stored as a string; null means absent, and WriteElementsAsXml skips
        /// the element in that case.
        /// </summary>
        private string _wakeupForwardLocalEnabled;
        public string WakeupForwardLocalEnabled
        {
            get
            {
                return _wakeupForwardLocalEnabled;
            }
            set
            {
                // Same report-then-store rule as for SleepRepetitionsOfSleepRequest, but against
                // the boolean facets; the stored text is never normalized, so whatever spelling
                // was assigned is what gets serialized.
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WakeupForwardLocalEnabled", value, null));
                }
                _wakeupForwardLocalEnabled = value;
            }
        }
        /// <summary>
        /// Same string storage as _wakeupForwardLocalEnabled; presence is tested by null, not by a
        /// flag.
        /// </summary>
        private string _wakeupForwardRemoteEnabled;
        public string WakeupForwardRemoteEnabled
        {
            get
            {
                return _wakeupForwardRemoteEnabled;
            }
            set
            {
                // The validator message names WakeupForwardRemoteEnabled, so each of the
                // boolean-like properties reports under its own name even though the check is
                // shared.
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WakeupForwardRemoteEnabled", value, null));
                }
                _wakeupForwardRemoteEnabled = value;
            }
        }
        /// <summary>
        /// Flag-guarded like the other doubles; paired with _hasWakeupLocalDetectionTime.
        /// </summary>
        private double _wakeupLocalDetectionTime;
        public double WakeupLocalDetectionTime
        {
            get
            {
                // Reading before any assignment, or after the flag was lowered, throws instead of
                // giving 0.0.
                if (HasWakeupLocalDetectionTime == false)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'EthernetWakeupSleepOnDatalineConfig.WakeupLocalDetection" +
                            "Time\' failed. A value must be assigned first.");
                }
                return _wakeupLocalDetectionTime;
            }
            set
            {
                _wakeupLocalDetectionTime = value;
                // Assigning through this setter, whether from code, SetPropertyValue or
                // ReadElementsFromXml, is the only path in this class that raises the flag besides
                // setting HasWakeupLocalDetectionTime directly.
                HasWakeupLocalDetectionTime = true;
            }
        }
        private bool _hasWakeupLocalDetectionTime;
        /// <summary>
        /// Lowered by SetPropertyValue when it is given null for WakeupLocalDetectionTime.
        /// </summary>
        public bool HasWakeupLocalDetectionTime
        {
            get
            {
                return _hasWakeupLocalDetectionTime;
            }
            set
            {
                _hasWakeupLocalDetectionTime = value;
            }
        }
        /// <summary>
        /// Flag-guarded like the other doubles; paired with _hasWakeupLocalDurationTime.
        /// </summary>
        private double _wakeupLocalDurationTime;
        public double WakeupLocalDurationTime
        {
            get
            {
                // Same unset rule as the other numeric getters: the flag, not the stored value,
                // decides whether reading is allowed.
                if (HasWakeupLocalDurationTime == false)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'EthernetWakeupSleepOnDatalineConfig.WakeupLocalDuration" +
                            "Time\' failed. A value must be assigned first.");
                }
                return _wakeupLocalDurationTime;
            }
            set
            {
                _wakeupLocalDurationTime = value;
                // Raising the flag here makes WriteElementsAsXml emit WAKEUP-LOCAL-DURATION-TIME.
                HasWakeupLocalDurationTime = true;
            }
        }
        private bool _hasWakeupLocalDurationTime;
        /// <summary>
        /// Setting true without assigning a value would expose the default 0.0.
        /// </summary>
        public bool HasWakeupLocalDurationTime
        {
            get
            {
                return _hasWakeupLocalDurationTime;
            }
            set
            {
                _hasWakeupLocalDurationTime = value;
            }
        }
        /// <summary>
        /// Boolean-like text; null means the element is left out of the XML.
        /// </summary>
        private string _wakeupLocalEnabled;
        public string WakeupLocalEnabled
        {
            get
            {
                return _wakeupLocalEnabled;
            }
            set
            {
                // Reports a failed boolean facet check under the name WakeupLocalEnabled and then
                // stores the value regardless.
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WakeupLocalEnabled", value, null));
                }
                _wakeupLocalEnabled = value;
            }
        }
        /// <summary>
        /// Same string storage as the other boolean-like properties.
        /// </summary>
        private string _wakeupRemoteEnabled;
        public string WakeupRemoteEnabled
        {
            get
            {
                return _wakeupRemoteEnabled;
            }
            set
            {
                // Reports a failed boolean facet check under the name WakeupRemoteEnabled and then
                // stores the value regardless.
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WakeupRemoteEnabled", value, null));
                }
                _wakeupRemoteEnabled = value;
            }
        }
        /// <summary>
        /// Flag-guarded like the other doubles; paired with
        /// _hasWakeupRepetitionDelayOfWakeupRequest.
        /// </summary>
        private double _wakeupRepetitionDelayOfWakeupRequest;
        public double WakeupRepetitionDelayOfWakeupRequest
        {
            get
            {
                // Throws when unset, so GetPropertyValue checks the flag first and returns null
                // instead of calling this getter.
                if (HasWakeupRepetitionDelayOfWakeupRequest == false)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'EthernetWakeupSleepOnDatalineConfig.WakeupRepetitionDelay" +
                            "OfWakeupRequest\' failed. A value must be assigned first.");
                }
                return _wakeupRepetitionDelayOfWakeupRequest;
            }
            set
            {
                _wakeupRepetitionDelayOfWakeupRequest = value;
                // An assignment always raises the flag, even when the same number is stored again.
                HasWakeupRepetitionDelayOfWakeupRequest = true;
            }
        }
        private bool _hasWakeupRepetitionDelayOfWakeupRequest;
        /// <summary>
        /// Lowered by SetPropertyValue on null; the field keeps its last number.
        /// </summary>
        public bool HasWakeupRepetitionDelayOfWakeupRequest
        {
            get
            {
                return _hasWakeupRepetitionDelayOfWakeupRequest;
            }
            set
            {
                _hasWakeupRepetitionDelayOfWakeupRequest = value;
            }
        }
        /// <summary>
        /// Kept as text so the XML content round-trips unchanged; checked against the
        /// positive-integer facets like SleepRepetitionsOfSleepRequest.
        /// </summary>
        private string _wakeupRepetitionsOfWakeupRequest;
        public string WakeupRepetitionsOfWakeupRequest
        {
            get
            {
                return _wakeupRepetitionsOfWakeupRequest;
            }
            set
            {
                // A rejected value is reported under the name WakeupRepetitionsOfWakeupRequest and
                // still stored.
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WakeupRepetitionsOfWakeupRequest", value, null));
                }
                _wakeupRepetitionsOfWakeupRequest = value;
            }
        }
        /// <summary>
        ///   Default indexer implementation to select child object
        ///   </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, AdminData, Introduction and then Annotations, returning the first
            // non-null hit, so if two of them answer the same short name the earlier one wins;
            // ShortNameFragments, LongName and the eleven own values are not searched.
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
                // Each single-valued child may be absent, so it is tested for null before its own
                // short-name indexer is used.
                if (Desc != null)
                {
                    // The cast to IAutosarObject is what gives access to the child's short-name
                    // indexer.
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is the last place searched, after all three single-valued children.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                // null means no searched child answered the name.
                return null;
            }
        }
        /// <summary>
        ///   Implements the <b>Visitor</b> pattern to support traversal of objects by acceptance of a visitor.
        ///   </summary>
        ///   <param name="visitor">IVisitor</param> object to be accepted
        ///   <param name="role">Current tag or role of this object, e.g. when called by a parent</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor is not
            // told about it.
            if (IsDeleted)
            {
                return;
            }
            // The visitor sees this object before any of its children, so the walk is pre-order.
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end, so siblings share
            // one depth; for example, with this object at level 0 and MaxLevel 1 the children are
            // visited at level 1, while with MaxLevel 0 none of them are.
            ++visitor.CurrentLevel;
            // Collections are entered only when they hold at least one item, and each call passes
            // a role string naming the child's slot so the visitor can tell the slots apart.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            // Single-valued children are entered only when present; the same depth limit is tested
            // again before each one.
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            // Annotations is the last child visited, so the visit order is ShortNameFragments,
            // LongName, Desc, AdminData, Introduction, Annotations.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IAnnotation>)Annotations).Count > 0)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Restoring the level leaves the caller's remaining siblings at the depth they expect.
            --visitor.CurrentLevel;
        }
        /// <summary>
        ///   The type descriptor item for this type.
        ///   </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first read and then reused by every later read and by every
                // instance through GetTypeDescriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EthernetWakeupSleepOnDatalineConfig));
                    // The XSD name is the element tag form of this type, in the same upper-case,
                    // hyphenated style as the property tags written by WriteElementsAsXml.
                    _typeDescriptor.XsdName = "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG";
                    _typeDescriptor.QualifiedName = "EthernetWakeupSleepOnDatalineConfig";
                    _typeDescriptor.Description = "EthernetWakeupSleepOnDatalineConfigSet is the main element that aggregates different" +
                            " config set regarding the wakeup and sleep on data line. An EthernetWakeupSleep" +
                            "OnDatalineConfigSet could aggregate multiple different configurations regarding" +
                            " the wakeup and sleep on dataline (EthernetWakeupSleepOnDatalineConfig).";
                    // Links to the base type's descriptor; only the six interface descriptors and
                    // the eleven own property descriptors are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    // The property descriptors below are looked up by the same names that
                    // GetPropertyValue and SetPropertyValue compare against, so renaming a
                    // property means changing all three places.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["SleepModeExecutionDelay"]);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["SleepRepetitionDelayOfSleepRequest"]);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["SleepRepetitionsOfSleepRequest"]);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["WakeupForwardLocalEnabled"]);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["WakeupForwardRemoteEnabled"]);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["WakeupLocalDetectionTime"]);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["WakeupLocalDurationTime"]);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["WakeupLocalEnabled"]);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["WakeupRemoteEnabled"]);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["WakeupRepetitionDelayOfWakeupRequest"]);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor.PropertyDescriptors["WakeupRepetitionsOfWakeupRequest"]);
                }
                // Returns the cached descriptor on every call after the first.
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Shared by all instances; null until TypeDescriptor is first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        ///   Gets the type descriptor item for this type. The method is unified with the corresponding property 'TypeDescriptor'.
        ///   </summary>
        /// <returns>
        /// The type descriptor item for this type.
        /// </returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Lets code holding only an instance reach the static descriptor.
            return TypeDescriptor;
        }
        /// <summary>
        ///   Called to get the value of a read/write property.
        ///   </summary>
        ///   <param name="propertyName">Name of the property value to be read</param>
        ///   <param name="found">true if property name is known and value is set</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;
            // The base class gets the first chance at the name, so a name it recognizes is
            // answered there and never reaches the checks below.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return result;
            }
            // For the numeric properties found is set true even when the value is unset, and null
            // is returned; that separates a known but unset property (found true, null) from an
            // unknown name (found false, null), and avoids the getter's exception.
            if (propertyName == "SleepModeExecutionDelay")
            {
                found = true;
                if ((this.HasSleepModeExecutionDelay == true))
                {
                    // Returned as a boxed double.
                    return SleepModeExecutionDelay;
                }
                return null;
            }
            if (propertyName == "SleepRepetitionDelayOfSleepRequest")
            {
                found = true;
                if ((this.HasSleepRepetitionDelayOfSleepRequest == true))
                {
                    return SleepRepetitionDelayOfSleepRequest;
                }
                return null;
            }
            // String properties need no flag: null already means absent and is returned as is,
            // with found still true.
            if (propertyName == "SleepRepetitionsOfSleepRequest")
            {
                found = true;
                return SleepRepetitionsOfSleepRequest;
            }
            if (propertyName == "WakeupForwardLocalEnabled")
            {
                found = true;
                return WakeupForwardLocalEnabled;
            }
            if (propertyName == "WakeupForwardRemoteEnabled")
            {
                found = true;
                return WakeupForwardRemoteEnabled;
            }
            if (propertyName == "WakeupLocalDetectionTime")
            {
                found = true;
                if ((this.HasWakeupLocalDetectionTime == true))
                {
                    return WakeupLocalDetectionTime;
                }
                return null;
            }
            if (propertyName == "WakeupLocalDurationTime")
            {
                found = true;
                if ((this.HasWakeupLocalDurationTime == true))
                {
                    return WakeupLocalDurationTime;
                }
                return null;
            }
            if (propertyName == "WakeupLocalEnabled")
            {
                found = true;
                return WakeupLocalEnabled;
            }
            if (propertyName == "WakeupRemoteEnabled")
            {
                found = true;
                return WakeupRemoteEnabled;
            }
            if (propertyName == "WakeupRepetitionDelayOfWakeupRequest")
            {
                found = true;
                if ((this.HasWakeupRepetitionDelayOfWakeupRequest == true))
                {
                    return WakeupRepetitionDelayOfWakeupRequest;
                }
                return null;
            }
            if (propertyName == "WakeupRepetitionsOfWakeupRequest")
            {
                found = true;
                return WakeupRepetitionsOfWakeupRequest;
            }
            // Marks the name as unknown to both this class and its base.
            found = false;
            return null;
        }
        /// <summary>
        ///   Called to set the value of a single-valued, read/write property.
        ///   </summary>
        ///   <param name="propertyName">Name of the property value to be set</param>
        ///   <param name="value">
        ///     The new value for the property. Must not be NULL for <b>IAutosarReferrableObject</b> types.
        ///     </param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A true result from the base means it handled the name, so nothing here runs.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if (propertyName == "SleepModeExecutionDelay")
            {
                // null clears a numeric property by lowering its flag; the old number stays in the
                // field but is no longer visible or written.
                if (value == null)
                {
                    HasSleepModeExecutionDelay = false;
                    return true;
                }
                // Unboxing needs a boxed double exactly: a boxed int such as 5 makes this cast
                // throw InvalidCastException instead of converting to 5.0.
                SleepModeExecutionDelay = ((double)(value));
                return true;
            }
            if (propertyName == "SleepRepetitionDelayOfSleepRequest")
            {
                if (value == null)
                {
                    HasSleepRepetitionDelayOfSleepRequest = false;
                    return true;
                }
                SleepRepetitionDelayOfSleepRequest = ((double)(value));
                return true;
            }
            if (propertyName == "SleepRepetitionsOfSleepRequest")
            {
                // The as-cast turns any non-string value, for example a boxed 3, into null, which
                // clears the property instead of throwing; the facet check in the setter then runs
                // on that null.
                SleepRepetitionsOfSleepRequest = (value as string);
                return true;
            }
            if (propertyName == "WakeupForwardLocalEnabled")
            {
                WakeupForwardLocalEnabled = (value as string);
                return true;
            }
            if (propertyName == "WakeupForwardRemoteEnabled")
            {
                WakeupForwardRemoteEnabled = (value as string);
                return true;
            }
            if (propertyName == "WakeupLocalDetectionTime")
            {
                if (value == null)
                {
                    HasWakeupLocalDetectionTime = false;
                    return true;
                }
                // Assigning through the property raises HasWakeupLocalDetectionTime, so the value
                // becomes visible at once.
                WakeupLocalDetectionTime = ((double)(value));
                return true;
            }
            if (propertyName == "WakeupLocalDurationTime")
            {
                if (value == null)
                {
                    HasWakeupLocalDurationTime = false;
                    return true;
                }
                WakeupLocalDurationTime = ((double)(value));
                return true;
            }
            if (propertyName == "WakeupLocalEnabled")
            {
                WakeupLocalEnabled = (value as string);
                return true;
            }
            if (propertyName == "WakeupRemoteEnabled")
            {
                WakeupRemoteEnabled = (value as string);
                return true;
            }
            if (propertyName == "WakeupRepetitionDelayOfWakeupRequest")
            {
                if (value == null)
                {
                    HasWakeupRepetitionDelayOfWakeupRequest = false;
                    return true;
                }
                WakeupRepetitionDelayOfWakeupRequest = ((double)(value));
                return true;
            }
            if (propertyName == "WakeupRepetitionsOfWakeupRequest")
            {
                WakeupRepetitionsOfWakeupRequest = (value as string);
                return true;
            }
            // false tells the caller the name is unknown here and in the base, and no value was
            // changed.
            return false;
        }
        /// <summary>
        ///   Deletes the 'part' given as parameter that is owned (composite aggregation) by <c>this</c> object.
        ///   </summary>
        ///   <param name="objectToBeDeleted">
        ///     An <b>IAutosarObject</b> that is owned by the current object.
        ///     </param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first deletes its own children (by passing null) and is marked deleted
            // before it is detached below, so AcceptVisitor skips it even if another reference to
            // it remains.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (((System.Collections.Generic.ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment) == true))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific object, the first matching slot ends the method.
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are matched by reference identity, not equality, so only the
            // exact instance held here is cleared.
            if (objectToBeDeleted == null || ((object)LongName == (object)objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((object)Desc == (object)objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((object)this.AdminData == (object)objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((object)Introduction == (object)objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Annotations is the last slot, so both the null case and a match here leave the
            // method at this point.
            if (objectToBeDeleted == null || (((System.Collections.Generic.ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation) == true))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object found in none of the six slots; by then it has
            // already been marked deleted and emptied of its own children.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        ///   Writes all relevant elements as child elements to the current XML element.
        ///   This method is used solely by any XML serialization method and is not intended
        ///   to be called by users of this API.
        ///   </summary>
        ///   <param name="xmlWriter">The XML stream writer to write to.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first, then the eleven own elements in a fixed order that
            // ReadElementsFromXml expects when loading.
            base.WriteElementsAsXml(xmlWriter);
            // Numbers are written only when their flag is up and are formatted by
            // DomainClassHelpers.Float64ToString.
            if (HasSleepModeExecutionDelay == true)
            {
                xmlWriter.WriteStartElement("SLEEP-MODE-EXECUTION-DELAY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SleepModeExecutionDelay));
                xmlWriter.WriteEndElement();
            }
            if (HasSleepRepetitionDelayOfSleepRequest == true)
            {
                xmlWriter.WriteStartElement("SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SleepRepetitionDelayOfSleepRequest));
                xmlWriter.WriteEndElement();
            }
            // Strings are tested on the backing field and written verbatim; an empty string is not
            // null, so it still produces an element with no text.
            if (_sleepRepetitionsOfSleepRequest != null)
            {
                xmlWriter.WriteStartElement("SLEEP-REPETITIONS-OF-SLEEP-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SleepRepetitionsOfSleepRequest);
                xmlWriter.WriteEndElement();
            }
            if (_wakeupForwardLocalEnabled != null)
            {
                xmlWriter.WriteStartElement("WAKEUP-FORWARD-LOCAL-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(WakeupForwardLocalEnabled);
                xmlWriter.WriteEndElement();
            }
            if (_wakeupForwardRemoteEnabled != null)
            {
                xmlWriter.WriteStartElement("WAKEUP-FORWARD-REMOTE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(WakeupForwardRemoteEnabled);
                xmlWriter.WriteEndElement();
            }
            // Unset numbers produce no element at all, not an empty one, so reading them back
            // leaves the flag down.
            if (HasWakeupLocalDetectionTime == true)
            {
                xmlWriter.WriteStartElement("WAKEUP-LOCAL-DETECTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(WakeupLocalDetectionTime));
                xmlWriter.WriteEndElement();
            }
            if (HasWakeupLocalDurationTime == true)
            {
                xmlWriter.WriteStartElement("WAKEUP-LOCAL-DURATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(WakeupLocalDurationTime));
                xmlWriter.WriteEndElement();
            }
            if (_wakeupLocalEnabled != null)
            {
                xmlWriter.WriteStartElement("WAKEUP-LOCAL-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(WakeupLocalEnabled);
                xmlWriter.WriteEndElement();
            }
            if (_wakeupRemoteEnabled != null)
            {
                xmlWriter.WriteStartElement("WAKEUP-REMOTE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(WakeupRemoteEnabled);
                xmlWriter.WriteEndElement();
            }
            if (HasWakeupRepetitionDelayOfWakeupRequest == true)
            {
                xmlWriter.WriteStartElement("WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(WakeupRepetitionDelayOfWakeupRequest));
                xmlWriter.WriteEndElement();
            }
            // WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST is written last, matching the last block of
            // ReadElementsFromXml.
            if (_wakeupRepetitionsOfWakeupRequest != null)
            {
                xmlWriter.WriteStartElement("WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(WakeupRepetitionsOfWakeupRequest);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        ///   Reads all relevant XML child elements of the current XML element.
        ///   This method is used solely by any XML deserialization method and is not intended
        ///   to be called by users of this API.
        ///   </summary>
        ///   <param name="xmlReader">The XML stream reader to read from.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Each block below reads at most one element and only if it is the current node, so
            // elements are taken in the order WriteElementsAsXml writes them; an element that
            // appears out of that order is not read by this method.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SLEEP-MODE-EXECUTION-DELAY"))
            {
                // A self-closing element such as an empty SLEEP-MODE-EXECUTION-DELAY assigns
                // nothing and leaves the flag down; the single Read below then steps past it.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Moves from the start tag onto its content, which CheckTextNode is given
                    // together with this object and the element name before parsing.
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLEEP-MODE-EXECUTION-DELAY");
                    // ReadContentAsDouble parses the text with XML number rules and leaves the
                    // reader on the end tag; assigning through the property raises the flag.
                    SleepModeExecutionDelay = xmlReader.ReadContentAsDouble();
                }
                // Steps past the end tag, or past the empty element, onto the next sibling so the
                // next block can test it.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST");
                    SleepRepetitionDelayOfSleepRequest = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SLEEP-REPETITIONS-OF-SLEEP-REQUEST"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLEEP-REPETITIONS-OF-SLEEP-REQUEST");
                    // String content goes through the property setter, so the facet check and any
                    // validator message apply to loaded data as well.
                    SleepRepetitionsOfSleepRequest = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "WAKEUP-FORWARD-LOCAL-ENABLED"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKEUP-FORWARD-LOCAL-ENABLED");
                    // Boolean-like text is stored exactly as read; no conversion to a bool happens
                    // here.
                    WakeupForwardLocalEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "WAKEUP-FORWARD-REMOTE-ENABLED"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKEUP-FORWARD-REMOTE-ENABLED");
                    WakeupForwardRemoteEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "WAKEUP-LOCAL-DETECTION-TIME"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKEUP-LOCAL-DETECTION-TIME");
                    // Parsed as a double and assigned through the property, which raises
                    // HasWakeupLocalDetectionTime.
                    WakeupLocalDetectionTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "WAKEUP-LOCAL-DURATION-TIME"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKEUP-LOCAL-DURATION-TIME");
                    WakeupLocalDurationTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "WAKEUP-LOCAL-ENABLED"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKEUP-LOCAL-ENABLED");
                    // Loaded through the setter, so a rejected boolean text is reported under
                    // WakeupLocalEnabled and still kept.
                    WakeupLocalEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "WAKEUP-REMOTE-ENABLED"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKEUP-REMOTE-ENABLED");
                    WakeupRemoteEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST");
                    // Parsed as a double and assigned through the property, which raises
                    // HasWakeupRepetitionDelayOfWakeupRequest.
                    WakeupRepetitionDelayOfWakeupRequest = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST");
                    // Loaded through the setter, so the positive-integer check reports a rejected
                    // value while the text is still kept.
                    WakeupRepetitionsOfWakeupRequest = xmlReader.ReadContentAsString();
                }
                // After this last block the reader rests on whatever node follows this object's
                // own elements.
                xmlReader.Read();
            }
        }
    }
}
