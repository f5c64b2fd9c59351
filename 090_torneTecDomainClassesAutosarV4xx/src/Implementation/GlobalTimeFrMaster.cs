/*
 * Holds one Flexray global time master entry of an AUTOSAR model: a connector reference, optional
 * ICV and CRC security settings, an optional resume time and sync period, a system-wide-master
 * flag kept as text, and an optional variation point. Each optional value is a stored field paired
 * with a presence flag. Its getter throws while the flag is false, and its setter raises the flag.
 * The same state is reached through typed properties, name-based
 * GetPropertyValue/SetPropertyValue, AcceptVisitor traversal, and XML writing and reading. Both
 * XML paths handle this class's elements in one fixed order after the base class's elements.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents the specialization of the GlobalTimeMaster for Flexray communication.
    /// </summary>
    public class GlobalTimeFrMaster : AutosarIdentifiableObject, IAutosarObject, IGlobalTimeMaster, IHasVariationPoint, IGlobalTimeFrMaster
    {
        /// <summary>
        /// Created lazily by the CommunicationConnectorRef getter and never replaced afterwards, so
        /// every caller gets the same reference object.
        /// </summary>
        private ICommunicationConnectorObjectRef _communicationConnectorRef;
        /// <summary>
        /// Meaningful only while _hasIcvSecured is true; clearing the flag leaves the old value in
        /// place.
        /// </summary>
        private GlobalTimeIcvSupportEnum _icvSecured;
        /// <summary>
        /// Presence flag for _icvSecured. GetPropertyValue, WriteElementsAsXml and the IcvSecured
        /// getter all consult it before touching the value.
        /// </summary>
        private bool _hasIcvSecured;
        /// <summary>
        /// Meaningful only while _hasImmediateResumeTime is true.
        /// </summary>
        private Double _immediateResumeTime;
        private bool _hasImmediateResumeTime;
        /// <summary>
        /// Kept as text rather than bool, with null meaning absent. XML output writes the string
        /// exactly as stored.
        /// </summary>
        private String _isSystemWideGlobalTimeMaster;
        /// <summary>
        /// Meaningful only while _hasSyncPeriod is true.
        /// </summary>
        private Double _syncPeriod;
        private bool _hasSyncPeriod;
        /// <summary>
        /// Child node that the VariationPoint setter reparents to this object.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Meaningful only while _hasCrcSecured is true.
        /// </summary>
        private GlobalTimeCrcSupportEnum _crcSecured;
        private bool _hasCrcSecured;

        /// <summary>
        /// Shared by all instances. It is built on the first read of TypeDescriptor and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region C'tors
        /// <summary>
        /// Creates an object of type GlobalTimeFrMaster.
        /// </summary>
        public GlobalTimeFrMaster()
            : base()
        {
        }

        /// <summary>
        /// Creates an object of type GlobalTimeFrMaster with the given parent.
        /// </summary>
        public GlobalTimeFrMaster(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates an object of type GlobalTimeFrMaster with the given short name.
        /// </summary>
        public GlobalTimeFrMaster(String shortName)
            : base(shortName)
        {
        }
        #endregion

        /// <summary>
        /// Gets the value of the attribute 'COMMUNICATION-CONNECTOR-REF'.
        /// </summary>
        public ICommunicationConnectorObjectRef CommunicationConnectorRef
        {
            get
            {
                // The first read creates the reference with this object as owner, so the getter
                // never returns null. The null checks on it elsewhere therefore always pass.
                if (_communicationConnectorRef == null)
                    _communicationConnectorRef = new CommunicationConnectorObjectRef(this);
                return (_communicationConnectorRef);
            }
        }

        /// <summary>
        /// Gets or sets the value of the element 'ICV-SECURED' which may be null.
        /// </summary>
        public GlobalTimeIcvSupportEnum IcvSecured
        {
            get
            {
                // Throwing here forces callers to check HasIcvSecured first, so the default enum
                // value is never reported as set.
                if (!HasIcvSecured)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeFrMaster.IcvSecured' failed. A value must be assigned first.");
                return (_icvSecured);
            }
            set
            {
                _icvSecured = value;
                // Going through the property rather than the field means any override of
                // HasIcvSecured also sees the change.
                HasIcvSecured = true;
            }
        }

        /// <summary>
        /// Gets or sets whether the element 'ICV-SECURED' is available.
        /// </summary>
        public bool HasIcvSecured
        {
            // Setting this to true directly, without assigning IcvSecured, exposes whatever enum
            // value is stored, which is the enum default on a fresh object.
            get { return _hasIcvSecured; }
            set { _hasIcvSecured = value; }
        }

        /// <summary>
        /// Gets or sets the value of the element 'IMMEDIATE-RESUME-TIME' which may be null.
        /// </summary>
        public Double ImmediateResumeTime
        {
            get
            {
                // Same contract as IcvSecured: read HasImmediateResumeTime first or catch the
                // exception.
                if (!HasImmediateResumeTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeFrMaster.ImmediateResumeTime' failed. A value must be assigned first.");
                return (_immediateResumeTime);
            }
            set
            {
                _immediateResumeTime = value;
                HasImmediateResumeTime = true;
            }
        }

        /// <summary>
        /// Gets or sets whether the element 'IMMEDIATE-RESUME-TIME' is available.
        /// </summary>
        public bool HasImmediateResumeTime
        {
            get { return _hasImmediateResumeTime; }
            // Setting false hides the value from the getter, from reflection and from XML output
            // without erasing it. Setting true again brings the old number back.
            set { _hasImmediateResumeTime = value; }
        }

        /// <summary>
        /// Indicates whether the GlobalTimeMaster is selected as main time source for
        /// CaptureClockSource/LocalClockSource in the EcuC (and thus used to sync
        /// the other clocks).
        /// </summary>
        /// <remarks>
        /// pattern: [01](False;True)
        /// </remarks>
        public String IsSystemWideGlobalTimeMaster
        {
            get { return (_isSystemWideGlobalTimeMaster); }
            set
            {
                // A failed facet check only submits a pattern-constraint message to the validator.
                // The value is still stored on the next line, so invalid text survives and is
                // later written to XML.
                if (!DomainClassHelpers.CheckBooleanFacets(value)) torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsSystemWideGlobalTimeMaster", value));
                _isSystemWideGlobalTimeMaster = (value);
            }
        }

        /// <summary>
        /// Gets or sets the value of the element 'SYNC-PERIOD' which may be null.
        /// </summary>
        public Double SyncPeriod
        {
            get
            {
                if (!HasSyncPeriod)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeFrMaster.SyncPeriod' failed. A value must be assigned first.");
                return (_syncPeriod);
            }
            set
            {
                // Example: on a fresh object, HasSyncPeriod = true with no assignment makes
                // SyncPeriod return 0.0. Assigning 0.5 here stores 0.5 and raises the flag.
                _syncPeriod = value;
                HasSyncPeriod = true;
            }
        }

        /// <summary>
        /// Gets or sets whether the element 'SYNC-PERIOD' is available.
        /// </summary>
        public bool HasSyncPeriod
        {
            get { return _hasSyncPeriod; }
            set { _hasSyncPeriod = value; }
        }

        /// <summary>
        /// Gets or sets the value of the aggregation 'VARIATION-POINT'.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Only a non-null value gets its parent set. Assigning null drops the reference
                // without touching the old child's ParentElement.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets or sets the value of the element 'CRC-SECURED' which may be null.
        /// </summary>
        public GlobalTimeCrcSupportEnum CrcSecured
        {
            get
            {
                if (!HasCrcSecured)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'GlobalTimeFrMaster.CrcSecured' failed. A value must be assigned first.");
                return (_crcSecured);
            }
            set
            {
                _crcSecured = value;
                HasCrcSecured = true;
            }
        }

        /// <summary>
        /// Gets or sets whether the element 'CRC-SECURED' is available.
        /// </summary>
        public bool HasCrcSecured
        {
            get { return _hasCrcSecured; }
            set { _hasCrcSecured = value; }
        }


        /// <summary>
        /// Gets the referred referrable object with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                // Searches the child containers in a fixed order and returns the first non-null
                // hit: Desc, AdminData, Introduction, Annotations, then VariationPoint. Null means
                // no match in any of them.
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null) return result;
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null) return result;
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null) return result;
                }

                // Annotations is read without a null check, unlike the containers above.
                result = Annotations[shortName];
                if (result != null) return result;

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }

                return null;
            }
        }


        /// <summary>
        /// Creates an object of type VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point. The setter also makes this object the new
            // one's parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// Accept a visit from a visitor and perform operations on the model.
        /// </summary>
        /// <param name="visitor">The visitor that provides operations on the model.</param>
        /// <param name="role">Optional parameter to pass the role the visited node has desribed on the parent. </param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // A deleted object is skipped entirely, so neither it nor its children reach the
            // visitor.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // Raising the level before visiting children makes each child compare its own depth
            // against MaxLevel. Example: entered at level 0 with MaxLevel 0, the level becomes 1,
            // every check below fails, and only this node is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                LongName?.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                Desc?.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                AdminData?.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                Introduction?.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference if needed, so this child is always visited
                // whenever the depth allows it.
                CommunicationConnectorRef?.AcceptVisitor(visitor, "CommunicationConnectorRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                VariationPoint?.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restoring the level leaves the visitor at the depth it had on entry, so siblings
            // visited afterwards are measured correctly.
            visitor.CurrentLevel--;
        }



        #region Reflection API
        /// <summary>
        /// Returns the type descriptor of this instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first call fills the descriptor; later calls return the cached one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(GlobalTimeFrMaster));
                    _typeDescriptor.XsdName = @"GLOBAL-TIME-FR-MASTER";
                    _typeDescriptor.QualifiedName = @"GlobalTimeFrMaster";
                    _typeDescriptor.Description = @"This represents the specialization of the GlobalTimeMaster for Flexray communication.";
                    // Property descriptors are borrowed from the interface helpers' descriptors by
                    // name. The names must match the keys those helpers register, or the lookup
                    // fails.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeFrMasterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["IcvSecured"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["ImmediateResumeTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["IsSystemWideGlobalTimeMaster"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor.PropertyDescriptors["SyncPeriod"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeFrMasterHelper.TypeDescriptor.PropertyDescriptors["CrcSecured"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the current value of a property.
        /// </summary>
        public override object GetPropertyValue(String propertyName, ref bool found)
        {
            // The base class handles inherited properties first. Only names it does not recognise
            // fall through to the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "CommunicationConnectorRef")
            {
                found = true;
                return CommunicationConnectorRef;
            }
            if (propertyName == "IcvSecured")
            {
                found = true;
                // An unset optional value is returned as null rather than through the getter,
                // which would throw. Callers see null for absent and a boxed value for present.
                if (HasIcvSecured)
                    return IcvSecured;
                else
                    return null;
            }
            if (propertyName == "ImmediateResumeTime")
            {
                found = true;
                if (HasImmediateResumeTime)
                    return ImmediateResumeTime;
                else
                    return null;
            }
            if (propertyName == "IsSystemWideGlobalTimeMaster")
            {
                found = true;
                return IsSystemWideGlobalTimeMaster;
            }
            if (propertyName == "SyncPeriod")
            {
                found = true;
                if (HasSyncPeriod)
                    return SyncPeriod;
                else
                    return null;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "CrcSecured")
            {
                found = true;
                if (HasCrcSecured)
                    return CrcSecured;
                else
                    return null;
            }

            // Resetting found tells the caller that neither this class nor the base class knows
            // the name.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property to a new value.
        /// </summary>
        public override bool SetPropertyValue(String propertyName, object value)
        {
            // Base-class properties take priority. A true result means the base handled the name.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "CommunicationConnectorRef")
            {
                // The reference object itself cannot be swapped by name. Callers change its target
                // through the object that CommunicationConnectorRef returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'GlobalTimeFrMaster.CommunicationConnectorRef' is readonly.");
            }
            if (propertyName == "IcvSecured")
            {
                // Null clears the presence flag but leaves the stored value, mirroring the null
                // that GetPropertyValue returns for an unset value.
                if (value == null)
                {
                    HasIcvSecured = false;
                    return true;
                }
                // Unboxing requires the exact enum type. Any other boxed type throws
                // InvalidCastException.
                IcvSecured = (GlobalTimeIcvSupportEnum)value;
                return true;
            }
            if (propertyName == "ImmediateResumeTime")
            {
                if (value == null)
                {
                    HasImmediateResumeTime = false;
                    return true;
                }
                // Unboxing needs a boxed Double. Example: passing the int 5 throws
                // InvalidCastException, while 5.0 stores 5.0 and raises HasImmediateResumeTime.
                ImmediateResumeTime = (Double)value;
                return true;
            }
            if (propertyName == "IsSystemWideGlobalTimeMaster")
            {
                // A non-string value turns into null here, which the property then stores as
                // absent.
                IsSystemWideGlobalTimeMaster = value as String;
                return true;
            }
            if (propertyName == "SyncPeriod")
            {
                if (value == null)
                {
                    HasSyncPeriod = false;
                    return true;
                }
                SyncPeriod = (Double)value;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null and detaches the current
                // variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "CrcSecured")
            {
                if (value == null)
                {
                    HasCrcSecured = false;
                    return true;
                }
                CrcSecured = (GlobalTimeCrcSupportEnum)value;
                return true;
            }

            return false;
        }
        #endregion

        #region Factory API

        /// <summary>
        /// Deletes the given object from the model.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children, through the null-argument path, and is
            // then flagged as deleted. After that, the matching slot on this object is cleared.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Reached last for a null argument, so this return ends the delete-all pass. For a
            // specific object that matched, it ends the search.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return; }

            // Reached only when a non-null object matched none of the slots above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion



        #region XML API
        /// <summary>
        /// Writes the contents of this class in XML format.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its own elements first, which fixes their position ahead of
            // this class's elements in the output.
            base.WriteElementsAsXml(xmlWriter);

            // A reference with an empty or null target path is not written at all, so reading the
            // XML back leaves the reference at its default.
            if (CommunicationConnectorRef != null && !String.IsNullOrEmpty(CommunicationConnectorRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)CommunicationConnectorRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HasIcvSecured)
            {
                xmlWriter.WriteStartElement(@"ICV-SECURED", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens. For example,
                // a member named A_B is written as A-B, and ReadElementsFromXml reverses the
                // mapping.
                xmlWriter.WriteString(IcvSecured.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (HasImmediateResumeTime)
            {
                xmlWriter.WriteStartElement(@"IMMEDIATE-RESUME-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // Numbers go through the shared Float64ToString helper rather than a direct
                // ToString call.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(ImmediateResumeTime));
                xmlWriter.WriteEndElement();
            }

            // The backing field is tested against null, so an empty string is still written as an
            // empty element.
            if (_isSystemWideGlobalTimeMaster != null)
            {
                xmlWriter.WriteStartElement(@"IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IsSystemWideGlobalTimeMaster);
                xmlWriter.WriteEndElement();
            }

            if (HasSyncPeriod)
            {
                xmlWriter.WriteStartElement(@"SYNC-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SyncPeriod));
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HasCrcSecured)
            {
                xmlWriter.WriteStartElement(@"CRC-SECURED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CrcSecured.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the contents of this class in XML format.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading follows the same fixed order as writing. Each block below consumes its
            // element only if that element is the current node; otherwise the block is skipped and
            // the node is left for the next check.
            base.ReadElementsFromXml(xmlReader);

            // The reference reads its own content. The extra Read then moves past the element so
            // the next check sees the following sibling.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
            {
                ((IXmlFormat)CommunicationConnectorRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ICV-SECURED")
            {
                // For an empty element, the inner read is skipped and the value stays unset. The
                // trailing Read still steps over the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ICV-SECURED");
                    // The hyphen-to-underscore mapping undoes the one used when writing. If
                    // parsing fails, IcvSecured is not assigned and its presence flag keeps its
                    // previous state.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out GlobalTimeIcvSupportEnum icvSecured, this, "IcvSecured"))
                        IcvSecured = icvSecured;
                }
                // ReadContentAsString stops at the end tag, so this Read moves past it to the next
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMMEDIATE-RESUME-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IMMEDIATE-RESUME-TIME");
                    // Unlike the enum fields, a malformed number is not tried first:
                    // ReadContentAsDouble throws for text it cannot convert.
                    ImmediateResumeTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER");
                    // The text is assigned through the property, so the boolean-facet check and
                    // any validator message also apply to loaded values.
                    IsSystemWideGlobalTimeMaster = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-PERIOD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-PERIOD");
                    SyncPeriod = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creating through the factory attaches a fresh child to this object before its
                // content is filled in from the reader.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRC-SECURED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-SECURED");
                    // Comes after VARIATION-POINT in both read and write order. A CRC-SECURED
                    // element placed earlier in the input is not picked up by this check.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out GlobalTimeCrcSupportEnum crcSecured, this, "CrcSecured"))
                        CrcSecured = crcSecured;
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
