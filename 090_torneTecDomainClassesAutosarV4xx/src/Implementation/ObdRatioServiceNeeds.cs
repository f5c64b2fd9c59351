/*
 * Holds one OBD ratio service-needs element of the model and moves it between memory, a visitor
 * walk and XML. Child collections and object references are created on first read, so their
 * getters never return null. Each of the two optional enum values pairs a backing field with a Has
 * flag, and the getters, the name-based property access and the XML writer all consult that flag.
 * GetPropertyValue and SetPropertyValue ask the base class first and only then match this type's
 * own property names. WriteElementsAsXml and ReadElementsFromXml handle the same elements in the
 * same order after the base class's elements, and the reader depends on that order because it
 * tests for each element name once, in sequence.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specifies the abstract needs of a component or module on the configuration of
    /// OBD Services in relation to a particular "ratio monitoring" which is
    /// supported by this component or module.
    /// </summary>
    public class ObdRatioServiceNeeds : AutosarIdentifiableObject, IObdRatioServiceNeeds
    {
        #region Private fields

        /// <summary>
        /// Stays null until the Audiences getter first runs. The XML writer and the visitor-free
        /// paths all go through that getter, so reading the property allocates the list even when
        /// nothing is ever added.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;
        /// <summary>
        /// Holds whatever was last assigned, including a value that failed the facet check, because
        /// the setter only reports failures and never rejects them.
        /// </summary>
        private string _diagRequirement;
        private string _securityAccessLevel;
        /// <summary>
        /// Meaningful only while _hasConnectionType is true. Clearing the flag leaves the old value
        /// here, but the getter then throws and the XML writer skips the element.
        /// </summary>
        private ObdRatioConnectionKindEnum _connectionType;
        private bool _hasConnectionType;
        /// <summary>
        /// Same pairing as the connection type: the value counts only while _hasDenominatorGroup is
        /// true.
        /// </summary>
        private DiagnosticDenominatorConditionEnum _denominatorGroup;
        private bool _hasDenominatorGroup;
        private string _iumprGroup;
        /// <summary>
        /// These three reference holders are created lazily with this object as parent, so
        /// AcceptVisitor, WriteElementsAsXml and ReadElementsFromXml can use them without null
        /// checks.
        /// </summary>
        private IDiagnosticEventNeedsObjectRef _rateBasedMonitoredEventRef;
        private IFunctionInhibitionNeedsObjectRef _usedFidRef;
        private IFunctionInhibitionNeedsObjectRefCollection _usedSecondaryFidRefs;

        #endregion

        #region Constructors

        /// <summary>
        /// Non argument constructor
        /// </summary>
        public ObdRatioServiceNeeds()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent object</param>
        public ObdRatioServiceNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shortName">ShortName of the object</param>
        public ObdRatioServiceNeeds(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IObdRatioServiceNeeds members

        /// <summary>
        /// This represents the information to which audiences this object is related
        /// with the purpose of diagnostics.
        /// </summary>
        public IList<DiagnosticAudienceEnum> Audiences
        {
            get
            {
                // Creates the list on first access. The stored list itself is returned, so callers
                // can add to it directly and their changes are the object's state.
                if (_audiences == null)
                {
                    _audiences = new List<DiagnosticAudienceEnum>();
                }
                return _audiences;
            }
        }

        /// <summary>DiagRequirement</summary>
        public string DiagRequirement
        {
            get
            {
                return _diagRequirement;
            }
            set
            {
                // A value that fails the diagnostic-requirement facet check is reported to the
                // validator as a pattern failure and then stored anyway. This lets
                // ReadElementsFromXml keep an invalid value from a file while still producing a
                // message.
                if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value, null));
                }

                _diagRequirement = value;
            }
        }

        /// <summary>SecurityAccessLevel</summary>
        public string SecurityAccessLevel
        {
            get
            {
                return _securityAccessLevel;
            }
            set
            {
                // Positive-integer facets are checked on the string form, and a failing value is
                // still kept after the report, for the same reason as DiagRequirement.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value, null));
                }

                _securityAccessLevel = value;
            }
        }

        /// <summary>ConnectionType</summary>
        public ObdRatioConnectionKindEnum ConnectionType
        {
            get
            {
                // Reading before any assignment throws instead of returning the enum's default
                // value. Callers should test HasConnectionType first, as GetPropertyValue and
                // WriteElementsAsXml do.
                if (!HasConnectionType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ObdRatioServiceNeeds.ConnectionType' failed. A value must be assigned first.");
                }

                return _connectionType;
            }
            set
            {
                _connectionType = value;
                // Every assignment marks the value as present. The only way to unset it is to
                // assign false to HasConnectionType, which SetPropertyValue does when it is given
                // null.
                HasConnectionType = true;
            }
        }

        /// <summary>Returns/sets if there is a value for the optional <c>ConnectionType</c> property.</summary>
        public bool HasConnectionType
        {
            get
            {
                return _hasConnectionType;
            }
            set
            {
                // Setting true without a prior assignment makes the getter return whatever the
                // backing field holds, which is the enum's default for a fresh object.
                _hasConnectionType = value;
            }
        }

        /// <summary>DenominatorGroup</summary>
        public DiagnosticDenominatorConditionEnum DenominatorGroup
        {
            get
            {
                // Same rule as ConnectionType: unset means the getter throws rather than returning
                // a default.
                if (!HasDenominatorGroup)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ObdRatioServiceNeeds.DenominatorGroup' failed. A value must be assigned first.");
                }

                return _denominatorGroup;
            }
            set
            {
                _denominatorGroup = value;
                // Assigning a value is what marks it as present; SetPropertyValue with null is the
                // path that clears it.
                HasDenominatorGroup = true;
            }
        }

        /// <summary>Returns/sets if there is a value for the optional <c>DenominatorGroup</c> property.</summary>
        public bool HasDenominatorGroup
        {
            get
            {
                return _hasDenominatorGroup;
            }
            set
            {
                _hasDenominatorGroup = value;
            }
        }

        /// <summary>IumprGroup</summary>
        public string IumprGroup
        {
            get
            {
                return _iumprGroup;
            }
            set
            {
                // Unlike DiagRequirement and SecurityAccessLevel, this string is stored without
                // any facet check.
                _iumprGroup = value;
            }
        }

        /// <summary>RateBasedMonitoredEvent: ADiagnosticEventNeeds</summary>
        public IDiagnosticEventNeedsObjectRef RateBasedMonitoredEventRef
        {
            get
            {
                // Creates an empty reference owned by this object on first read, so the property
                // never yields null. The XML writer leaves it out until its TargetPath is
                // non-empty.
                if (_rateBasedMonitoredEventRef == null)
                {
                    _rateBasedMonitoredEventRef = new DiagnosticEventNeedsObjectRef(this);
                }

                return _rateBasedMonitoredEventRef;
            }
        }

        /// <summary>UsedFid: AFunctionInhibitionNeeds</summary>
        public IFunctionInhibitionNeedsObjectRef UsedFidRef
        {
            get
            {
                // Lazily created like RateBasedMonitoredEventRef, with the same rule that the
                // writer skips it while it has no target path.
                if (_usedFidRef == null)
                {
                    _usedFidRef = new FunctionInhibitionNeedsObjectRef(this);
                }

                return _usedFidRef;
            }
        }

        /// <summary>UsedSecondaryFid: AFunctionInhibitionNeeds</summary>
        public IFunctionInhibitionNeedsObjectRefCollection UsedSecondaryFidRefs
        {
            get
            {
                // Created empty on first read; the writer and the visitor both skip it while it
                // holds no references.
                if (_usedSecondaryFidRefs == null)
                {
                    _usedSecondaryFidRefs = new FunctionInhibitionNeedsObjectRefCollection(this);
                }

                return _usedSecondaryFidRefs;
            }
        }

        #endregion

        #region Overrides of AutosarObject

        /// <summary>
        /// Looks for a referrable object by short name in Desc, AdminData, Introduction and
        /// Annotations, in that order, and returns the first non-null hit. The OBD-specific
        /// properties and the references are not searched, and null means no match in any of the
        /// four.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject returnObject;

                if (Desc != null)
                {
                    returnObject = Desc[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }

                if (AdminData != null)
                {
                    returnObject = AdminData[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }

                if (Introduction != null)
                {
                    returnObject = Introduction[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }

                // Annotations is read without a null check here, just as in AcceptVisitor and
                // DeleteChild.
                returnObject = Annotations[shortName];
                if (returnObject != null)
                {
                    return returnObject;
                }

                return null;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, so the visitor never
            // sees children of deleted objects.
            if (IsDeleted)
            {
                return;
            }

            // The visitor sees this object before any of its children, at the current level.
            visitor.Visit(this, role);

            // Children are visited one level deeper, and each child is guarded by the MaxLevel
            // test. For example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1 here,
            // every test fails, and only this object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // The reference getters create their objects on demand, so these null tests always
            // pass. Both references are therefore visited even when they have no target, and
            // reading them here allocates them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && RateBasedMonitoredEventRef != null)
            {
                RateBasedMonitoredEventRef.AcceptVisitor(visitor, "RateBasedMonitoredEventRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && UsedFidRef != null)
            {
                UsedFidRef.AcceptVisitor(visitor, "UsedFidRef");
            }

            // The secondary references are visited only when at least one exists.
            if (visitor.CurrentLevel <= visitor.MaxLevel && UsedSecondaryFidRefs.Count > 0)
            {
                UsedSecondaryFidRefs.AcceptVisitor(visitor, "UsedSecondaryFidRefs");
            }

            // Restores the level the caller started with, so the next sibling is visited at the
            // same depth. It must stay paired with the increment above.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Static members

        /// <summary>
        /// Built on the first read of TypeDescriptor and then shared by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Returns the type descriptor for this class.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ObdRatioServiceNeeds));
                    _typeDescriptor.XsdName = "OBD-RATIO-SERVICE-NEEDS";
                    _typeDescriptor.QualifiedName = "ObdRatioServiceNeeds";
                    _typeDescriptor.Description =
                        "Specifies the abstract needs of a component or module on the configuration of OBD Services" +
                        " in relation to a particular \"ratio monitoring\" which is supported by this component or" +
                        " module.";
                    // Links to the base class's descriptor and records the interfaces this class
                    // realizes, so descriptor lookups can find inherited members.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IObdRatioServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers that declare them:
                    // first the three diagnostic-capability properties, then the six OBD ratio
                    // properties. This is the same sequence the XML writer and reader use.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IObdRatioServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["ConnectionType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IObdRatioServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["DenominatorGroup"]);
                    _typeDescriptor.PropertyDescriptors.Add(IObdRatioServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["IumprGroup"]);
                    _typeDescriptor.PropertyDescriptors.Add(IObdRatioServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["RateBasedMonitoredEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IObdRatioServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["UsedFidRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IObdRatioServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["UsedSecondaryFidRefs"]);
                }

                return _typeDescriptor;
            }
        }

        #endregion

        #region Overrides of AutosarObject

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so a caller holding only a base-typed
            // reference still gets this class's descriptor.
            return TypeDescriptor;
        }

        #endregion

        #region Overrides of AutosarObject

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue;

            // Base properties win: a name that the base class resolves is never matched against
            // this class's names.
            returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

            if (propertyName == "Audiences")
            {
                found = true;
                return Audiences;
            }

            if (propertyName == "DiagRequirement")
            {
                found = true;
                return DiagRequirement;
            }

            if (propertyName == "SecurityAccessLevel")
            {
                found = true;
                return SecurityAccessLevel;
            }

            // An unset optional enum is returned as null instead of calling the getter, which
            // would throw; a set value is returned boxed. So after
            // SetPropertyValue("ConnectionType", null), this returns null with found set to true.
            if (propertyName == "ConnectionType")
            {
                found = true;
                if (HasConnectionType)
                {
                    return ConnectionType;
                }
                else
                {
                    return null;
                }
            }

            // Same null-for-unset rule as ConnectionType.
            if (propertyName == "DenominatorGroup")
            {
                found = true;
                if (HasDenominatorGroup)
                {
                    return DenominatorGroup;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "IumprGroup")
            {
                found = true;
                return IumprGroup;
            }

            // Reading a reference by name creates it if it does not exist yet, because the lazy
            // getter runs.
            if (propertyName == "RateBasedMonitoredEventRef")
            {
                found = true;
                return RateBasedMonitoredEventRef;
            }

            if (propertyName == "UsedFidRef")
            {
                found = true;
                return UsedFidRef;
            }

            if (propertyName == "UsedSecondaryFidRefs")
            {
                found = true;
                return UsedSecondaryFidRefs;
            }

            // Only a name unknown to both the base class and this class reaches this line.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base-class names are handled first; a true result from the base ends the call before
            // this class's names are checked.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Audiences")
            {
                // The stored list is cleared and refilled item by item rather than replaced, so
                // code already holding the Audiences list sees the new contents.
                var list = value as IEnumerable<DiagnosticAudienceEnum>;
                Audiences.Clear();
                foreach (DiagnosticAudienceEnum item in list)
                {
                    Audiences.Add(item);
                }
                return true;
            }

            if (propertyName == "DiagRequirement")
            {
                // A value that is not a string becomes null through the as cast. That null is then
                // passed to the setter and stored after the facet check.
                DiagRequirement = value as string;
                return true;
            }

            if (propertyName == "SecurityAccessLevel")
            {
                SecurityAccessLevel = value as string;
                return true;
            }

            if (propertyName == "ConnectionType")
            {
                // Null clears the presence flag and leaves the field untouched. Any other value
                // must unbox to the enum type, otherwise the cast throws InvalidCastException.
                if (value == null)
                {
                    HasConnectionType = false;
                    return true;
                }
                else
                {
                    ConnectionType = (ObdRatioConnectionKindEnum) value;
                    return true;
                }
            }

            if (propertyName == "DenominatorGroup")
            {
                if (value == null)
                {
                    HasDenominatorGroup = false;
                    return true;
                }
                else
                {
                    DenominatorGroup = (DiagnosticDenominatorConditionEnum) value;
                    return true;
                }
            }

            if (propertyName == "IumprGroup")
            {
                IumprGroup = value as string;
                return true;
            }

            // The single references cannot be replaced by name. Callers change them through the
            // objects returned by the getters.
            if (propertyName == "RateBasedMonitoredEventRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'ObdRatioServiceNeeds.RateBasedMonitoredEventRef' is readonly.");
            }

            if (propertyName == "UsedFidRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'ObdRatioServiceNeeds.UsedFidRef' is readonly.");
            }

            if (propertyName == "UsedSecondaryFidRefs")
            {
                // As with Audiences, the existing collection is cleared and refilled rather than
                // swapped for the given one.
                var list = value as IEnumerable<IFunctionInhibitionNeedsObjectRef>;
                UsedSecondaryFidRefs.Clear();
                foreach (IFunctionInhibitionNeedsObjectRef item in list)
                {
                    UsedSecondaryFidRefs.Add(item);
                }
                return true;
            }

            // False tells the caller that neither the base class nor this class knows the name.
            return false;
        }

        #endregion

        #region AUTOSAR serialization/deserialization

        /// <summary>Deletes a child element from the collection of child objects.</summary>
        /// <param name="objectToBeDeleted">Object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has its own children deleted by passing null down, and is
            // marked deleted before it is unlinked from this object.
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

            // Single-valued children are matched by reference identity and removed by assigning
            // null.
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

            // The as cast yields null for an object of another type, and that null is what
            // Contains receives in that case.
            if (objectToBeDeleted == null || UsedSecondaryFidRefs.Contains(objectToBeDeleted as IFunctionInhibitionNeedsObjectRef))
            {
                UsedSecondaryFidRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            // This is reached only when a non-null object matches none of this object's own
            // children. Single references and Audiences are not removable through this method.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>Writes child elements as AUTOSAR XML.</summary>
        /// <param name="xmlWriter">The <see cref = "XmlWriter"/> to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The blocks below must keep this order, because the
            // reader expects each element at most once and in exactly this sequence.
            base.WriteElementsAsXml(xmlWriter);

            // An empty list writes no AUDIENCES element at all, so an empty list and one never
            // touched look the same in the file.
            if (Audiences.Count > 0)
            {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (DiagnosticAudienceEnum item in Audiences)
                {
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
                    // Enum names become XML tokens by turning underscores into hyphens, and the
                    // reader reverses this. For example, a member named X_Y is written as X-Y and
                    // read back as X_Y.
                    xmlWriter.WriteString(item.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement(); // AUDIENCE
                }
                
                xmlWriter.WriteEndElement(); // AUDIENCES
            }

            // The backing fields are tested rather than the properties. A null value writes
            // nothing, while an empty string still produces the element.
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

            // Optional enums are written only while their Has flag is set, whatever the stored
            // field holds.
            if (this.HasConnectionType)
            {
                xmlWriter.WriteStartElement("CONNECTION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ConnectionType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (this.HasDenominatorGroup)
            {
                xmlWriter.WriteStartElement("DENOMINATOR-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DenominatorGroup.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (_iumprGroup != null)
            {
                xmlWriter.WriteStartElement("IUMPR-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IumprGroup);
                xmlWriter.WriteEndElement();
            }

            // The getter always returns an object, so the TargetPath test is what decides. A
            // reference without a target path is left out of the file.
            if (RateBasedMonitoredEventRef != null && !String.IsNullOrEmpty(RateBasedMonitoredEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("RATE-BASED-MONITORED-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                RateBasedMonitoredEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (UsedFidRef != null && !String.IsNullOrEmpty(UsedFidRef.TargetPath))
            {
                xmlWriter.WriteStartElement("USED-FID-REF", XmlFormatHelpers.ArNamespaceUrl);
                UsedFidRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The wrapper element is written only when there is at least one reference, with one
            // child element per reference in collection order.
            if (UsedSecondaryFidRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("USED-SECONDARY-FID-REFS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (IFunctionInhibitionNeedsObjectRef item in UsedSecondaryFidRefs)
                {
                    xmlWriter.WriteStartElement("USED-SECONDARY-FID-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // ref
                }
                
                xmlWriter.WriteEndElement(); // refs
            }
        }

        /// <summary>Reads child elements from the AUTOSAR XmlReader.</summary>
        /// <param name="xmlReader">The <see cref = "XmlReader"/> to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base elements are read, each block below consumes its element only when
            // the current node carries that name. An element that appears out of this order is
            // left unconsumed by this method.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
            {
                // A self-closing AUDIENCES element skips straight to the Read below, which moves
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
                        {
                            // Moves from the AUDIENCE start tag to its text. The Read after the
                            // value consumes the end tag. An empty or self-closing AUDIENCE
                            // element adds nothing and is only stepped past.
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                DiagnosticAudienceEnum tempEnumValue;
                                // Hyphens are turned back into underscores before parsing. A token
                                // that TryParseEnum rejects is left out of the list.
                                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnumValue, this, "Audiences"))
                                {
                                    Audiences.Add(tempEnumValue);
                                }
                            }
                            xmlReader.Read();
                        }
                        else
                        {
                            // Any other node inside the list is passed to HandleUnexpectedXmlNode,
                            // which has to advance the reader or this loop would not end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
                        }
                    }
                }

                // Steps past the AUDIENCES end tag, or past the element itself when it was empty.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto its content, which CheckTextNode then
                    // examines. ReadContentAsString stops at the end tag, and the Read below
                    // consumes that tag. Assigning through the property runs the facet check, so
                    // an invalid value in the file is reported and kept.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
                    DiagRequirement = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Same read pattern as DIAG-REQUIREMENT; the setter's positive-integer check
                    // reports a bad value without dropping it.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
                    SecurityAccessLevel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTION-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONNECTION-TYPE");

                    ObdRatioConnectionKindEnum tempEnumValue;
                    // A token that fails to parse leaves ConnectionType unset, because only a
                    // successful parse assigns the value and sets the presence flag.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnumValue, this, "ConnectionType"))
                    {
                        ConnectionType = tempEnumValue;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DENOMINATOR-GROUP")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DENOMINATOR-GROUP");

                    DiagnosticDenominatorConditionEnum tempEnumValue;
                    // Same rule as CONNECTION-TYPE: a rejected token leaves DenominatorGroup
                    // unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnumValue, this, "DenominatorGroup"))
                    {
                        DenominatorGroup = tempEnumValue;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IUMPR-GROUP")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IUMPR-GROUP");
                    // Stored without validation, since the IumprGroup setter performs no check.
                    IumprGroup = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RATE-BASED-MONITORED-EVENT-REF")
            {
                // The reference reads its own element through the lazily created holder. The Read
                // afterwards moves on to the next sibling.
                RateBasedMonitoredEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-FID-REF")
            {
                UsedFidRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-SECONDARY-FID-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "USED-SECONDARY-FID-REFS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-SECONDARY-FID-REF")
                        {
                            // Each USED-SECONDARY-FID-REF element is read into a reference
                            // obtained from AddNew, in file order, and the following Read steps
                            // past that element.
                            UsedSecondaryFidRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Unexpected nodes are handled as in AUDIENCES and must advance the
                            // reader for the loop to end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "USED-SECONDARY-FID-REFS");
                        }
                    }
                }

                // Consumes the collection's end tag, or the element itself when it was
                // self-closing.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
