/*
 * Represents one end-to-end protection settings element for a service method. It holds a list of
 * data IDs, three length bounds and a source ID as numeric text, an optional update period, and
 * two references. The list and both references are created lazily, so their getters never return
 * null. Callers can reach the same data either through the typed properties or by property name
 * through GetPropertyValue and SetPropertyValue. WriteElementsAsXml and ReadElementsFromXml handle
 * the child elements in one fixed sequence, after the base class has handled the inherited ones.
 * AcceptVisitor walks the inherited children and then the two references.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///  This element allows to protect a method, a field setter or a field getter with an E2E profile.
    /// </summary>
    public class End2EndMethodProtectionProps : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IEnd2EndMethodProtectionProps
    {

        #region Private data members

        /// <summary>
        /// Stays null until DataIds is first read; every other member goes through that getter
        /// rather than this field.
        /// </summary>
        private System.Collections.Generic.IList<string> _dataIds;
        /// <summary>
        /// Holds the length as text, as it appears in XML; null means absent, and
        /// WriteElementsAsXml then omits the element.
        /// </summary>
        private string _dataLength;
        /// <summary>
        /// A double cannot express "not set", so this value only counts while _hasDataUpdatePeriod
        /// is true.
        /// </summary>
        private double _dataUpdatePeriod;
        private bool _hasDataUpdatePeriod;
        /// <summary>
        /// Created on first access by the E2EProfileConfigurationRef getter, with this object as
        /// the reference's owner.
        /// </summary>
        private IE2EProfileConfigurationObjectRef _e2EProfileConfigurationRef;
        private string _maxDataLength;
        private IServiceMethodDeploymentObjectRef _methodRef;
        private string _minDataLength;
        private string _sourceId;
        /// <summary>
        /// Static, so one descriptor is shared by every instance; the TypeDescriptor getter builds
        /// it on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Private data members

        #region Constructor

        /// <summary>
        ///  Default constructor.
        /// </summary>
        public End2EndMethodProtectionProps()
        {
        }

        /// <summary>
        ///  Creates an instance of the class End2EndMethodProtectionProps with the given parent element.
        /// </summary>
        /// <param name="parent">
        ///  The parent of the created object.
        /// </param>
        public End2EndMethodProtectionProps(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        ///  Creates an instance of the class End2EndMethodProtectionProps with the given identifier (short name).
        /// </summary>
        /// <param name="shortName">
        ///  The id (short name) of the created object.
        /// </param>
        public End2EndMethodProtectionProps(string shortName)
            : base(shortName)
        {
        }

        #endregion Constructor

        #region Public methods

        /// <summary>
        ///  A list of DataIds that are protected along with this method.
        /// </summary>
        public System.Collections.Generic.IList<string> DataIds
        {
            get
            {
                // Reading the property creates an empty list, so callers can Add to it directly.
                // For the same reason, WriteElementsAsXml tests Count rather than null.
                if (_dataIds == null)
                {
                    _dataIds = new System.Collections.Generic.List<string>();
                }
                return _dataIds;
            }
        }

        /// <summary>
        ///  Defines a 'fixed' length in bits of the part of the message that is in scope of the protection.
        /// </summary>
        public string DataLength
        {
            get
            {
                return _dataLength;
            }
            set
            {
                // A value that fails the positive-integer facet check is reported to the validator
                // but still stored on the next line, so bad text survives into the model and into
                // XML.
                if (!value.CheckPositiveIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DataLength", value));
                }
                _dataLength = value;
            }
        }

        /// <summary>
        ///  The dataUpdatePeriod describes the worst case update period of protected data. It is an
        ///  information from the dependent modules that allows to decode the received e2e security
        ///  counter and CRC into a monotonic timestamp variable.
        /// </summary>
        public double DataUpdatePeriod
        {
            get
            {
                // Throws rather than returning 0.0, so an unset period cannot be mistaken for a
                // zero period. Callers test HasDataUpdatePeriod first, as GetPropertyValue and
                // WriteElementsAsXml do.
                if (!this.HasDataUpdatePeriod)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'End2EndMethodProtectionProps.DataUpdatePeriod' failed. A value must be assigned first.");
                }
                return _dataUpdatePeriod;
            }
            set
            {
                // Storing the value also raises the flag. Clearing the flag later does not reset
                // this field, so raising the flag again directly would bring back the old number.
                _dataUpdatePeriod = value;
                this.HasDataUpdatePeriod = true;
            }
        }

        /// <summary>
        ///  Returns true if the optional property DataUpdatePeriod is set.
        /// </summary>
        public bool HasDataUpdatePeriod
        {
            get
            {
                return _hasDataUpdatePeriod;
            }
            // This is a public setter, so code can mark the period as unset without touching the
            // stored double; SetPropertyValue does exactly this when it receives null.
            set
            {
                _hasDataUpdatePeriod = value;
            }
        }

        /// <summary>
        ///  Reference to the E2EProfileConfiguration to be used for this method.
        /// </summary>
        public IE2EProfileConfigurationObjectRef E2EProfileConfigurationRef
        {
            get
            {
                // The reference is created on demand, so it is never null to callers. Whether it
                // is actually in use is told by its TargetPath, as WriteElementsAsXml shows.
                if (_e2EProfileConfigurationRef == null)
                {
                    _e2EProfileConfigurationRef = new E2EProfileConfigurationObjectRef(this);
                }
                return _e2EProfileConfigurationRef;
            }
        }

        /// <summary>
        ///  Defines a maximum length in bits of the part of message that is in scope of the protection.
        ///  If the maximum is equal to the minimum then the message has a fixed length. If the maximum
        ///  is different to the minimum, then the message is considered to have a dynamic length.
        /// </summary>
        public string MaxDataLength
        {
            get
            {
                return _maxDataLength;
            }
            set
            {
                // The same report-but-keep validation applies as for DataLength. Nothing here
                // compares MaxDataLength with MinDataLength, so a maximum below the minimum is
                // accepted.
                if (!value.CheckPositiveIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxDataLength", value));
                }
                _maxDataLength = value;
            }
        }

        /// <summary>
        ///  Reference to the ServiceMethod, ServiceSetter or ServiceGetter on which the E2E protection
        ///  is performed.
        /// </summary>
        public IServiceMethodDeploymentObjectRef MethodRef
        {
            get
            {
                // Lazily created like E2EProfileConfigurationRef, with this object as the owner.
                if (_methodRef == null)
                {
                    _methodRef = new ServiceMethodDeploymentObjectRef(this);
                }
                return _methodRef;
            }
        }

        /// <summary>
        ///  Defines a minimum length in bits of the part of message that is in scope of the protection.
        ///  If the minimum is equal to the maximum, the message has a fixed length. If the maximum is
        ///  different to the minimum, then the message is considered to have a dynamic length.
        /// </summary>
        public string MinDataLength
        {
            get
            {
                return _minDataLength;
            }
            set
            {
                // Only the facet check runs here; MinDataLength is never compared with
                // MaxDataLength or DataLength.
                if (!value.CheckPositiveIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MinDataLength", value));
                }
                _minDataLength = value;
            }
        }

        /// <summary>
        ///  The sourceId describes the receiver side address(es) of protected data. It is an information
        ///  from the dependent modules that allows to identify the source of the received e2e security
        ///  counter and CRC for protection. Hence the receiver can associate this protected method.
        /// </summary>
        public string SourceId
        {
            get
            {
                return _sourceId;
            }
            set
            {
                // The source ID goes through the same positive-integer facet check as the lengths,
                // with the same report-but-keep behavior.
                if (!value.CheckPositiveIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SourceId", value));
                }
                _sourceId = value;
            }
        }

        /// <summary>
        ///  Overridden indexer for retrieving an element by its short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;
                // Searches Desc, AdminData, Introduction and then Annotations, and the first
                // non-null hit wins. The two references and DataIds are not searched, so a short
                // name is found only among these inherited children.
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                        return child;
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                        return child;
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                        return child;
                }
                // Annotations is dereferenced without the null check that the three optional
                // children above get.
                child = Annotations[shortName];
                if (child != null)
                    return child;
                return null; // nothing found
            }
        }

        #endregion Public methods

        #region Protected methods

        /// <summary>
        ///  Accepts visitors
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped together with their whole subtree, because the visitor
            // is never called for them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<End2EndMethodProtectionProps>(this, role);
            // The node itself is visited at the caller's level, and its children one level deeper.
            // For example, starting at level 0 with MaxLevel 0, this node is visited, CurrentLevel
            // becomes 1, and every child check below fails.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // This check always passes, because the getter creates the reference; the
                // reference is visited even when its TargetPath is empty.
                if (this.E2EProfileConfigurationRef != null)
                {
                    this.E2EProfileConfigurationRef.AcceptVisitor(visitor, "E2EProfileConfigurationRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MethodRef != null)
                {
                    this.MethodRef.AcceptVisitor(visitor, "MethodRef");
                }
            }
            // Restores the level so that siblings of this node are visited at the caller's depth;
            // it must stay paired with the increment above.
            visitor.CurrentLevel--;
        }

        #endregion Protected methods

        #region internal

        /// <summary>
        ///  Returns a type descriptor for this class.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once, on first access; later calls return the same populated object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(End2EndMethodProtectionProps));
                    _typeDescriptor.XsdName = "END-2-END-METHOD-PROTECTION-PROPS";
                    _typeDescriptor.QualifiedName = "End2EndMethodProtectionProps";
                    _typeDescriptor.Description = @"This element allows to protect a method, a field setter or a field getter with an E2E profile.";
                    // Linking to the base descriptor lets inherited properties be described there
                    // instead of being repeated in this list.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEnd2EndMethodProtectionPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are taken by name from the interface helper's
                    // descriptor, so these strings must match the helper's entries exactly.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEnd2EndMethodProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["DataIds"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEnd2EndMethodProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["DataLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEnd2EndMethodProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["DataUpdatePeriod"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEnd2EndMethodProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["E2EProfileConfigurationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEnd2EndMethodProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["MaxDataLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEnd2EndMethodProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEnd2EndMethodProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["MinDataLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEnd2EndMethodProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["SourceId"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary> Gets the type descriptor for this instance.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so all instances report the same object.
            return TypeDescriptor;
        }

        /// <summary>
        ///  Returns the value of the given property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves its own property names first; only names it does not handle
            // reach the checks below.
            object baseProp = base.GetPropertyValue(propertyName, ref found);
            if (found) return baseProp; // propery was handle by base class.
            if (propertyName == "DataIds")
            {
                found = true;
                // read only inferable property
                return this.DataIds;
            }
            if (propertyName == "DataLength")
            {
                found = true;
                return this.DataLength;
            }
            if (propertyName == "DataUpdatePeriod")
            {
                found = true;
                // Returns null for an unset period instead of letting the getter throw; this
                // matches SetPropertyValue, which treats null as unset.
                if (this.HasDataUpdatePeriod)
                {
                    return this.DataUpdatePeriod;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "E2EProfileConfigurationRef")
            {
                found = true;
                // read only inferable property
                return this.E2EProfileConfigurationRef;
            }
            if (propertyName == "MaxDataLength")
            {
                found = true;
                return this.MaxDataLength;
            }
            if (propertyName == "MethodRef")
            {
                found = true;
                // read only inferable property
                return this.MethodRef;
            }
            if (propertyName == "MinDataLength")
            {
                found = true;
                return this.MinDataLength;
            }
            if (propertyName == "SourceId")
            {
                found = true;
                return this.SourceId;
            }
            // An unknown name gives found = false, which lets callers tell it apart from a known
            // property whose value is null.
            found = false;
            return null;
        }

        /// <summary> Sets the given property to the given value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names handled by the base class never reach the branches below.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "DataIds")
            {
                // Replaces the contents rather than appending. If value is null or not a sequence
                // of strings, the "as" cast yields null and the foreach throws after the list has
                // already been cleared.
                this.DataIds.Clear();
                foreach (string val in value as System.Collections.Generic.IEnumerable<string>)
                {
                    this.DataIds.Add(val);
                }
                return true;
            }
            if (propertyName == "DataLength")
            {
                // The "as" cast turns a non-string value into null, and the result still goes
                // through the setter's facet check and report.
                this.DataLength = value as string;
                return true;
            }
            if (propertyName == "DataUpdatePeriod")
            {
                if (value == null)
                {
                    // Null only lowers the flag; the previous double stays in the field.
                    this.HasDataUpdatePeriod = false;
                    return true;
                }
                // This is an unboxing cast, so value must be a boxed double. For example, 0.5 is
                // stored, while a boxed int 1 throws InvalidCastException.
                this.DataUpdatePeriod = (double)value;
                return true;
            }
            if (propertyName == "E2EProfileConfigurationRef")
            {
                // The reference objects cannot be replaced by name; get the reference through
                // GetPropertyValue and change that object instead.
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'End2EndMethodProtectionProps.E2EProfileConfigurationRef' is readonly.");
            }
            if (propertyName == "MaxDataLength")
            {
                this.MaxDataLength = value as string;
                return true;
            }
            if (propertyName == "MethodRef")
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'End2EndMethodProtectionProps.MethodRef' is readonly.");
            }
            if (propertyName == "MinDataLength")
            {
                this.MinDataLength = value as string;
                return true;
            }
            if (propertyName == "SourceId")
            {
                this.SourceId = value as string;
                return true;
            }
            // Returns false for a name that neither the base class nor this class knows, leaving
            // the decision to the caller.
            return false;
        }

        /// <summary>
        /// Deletes the given child.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to delete.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first clears its own children and is flagged as deleted, so
                // AcceptVisitor skips it even if it is still referenced elsewhere.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
                this.Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that is none of the inherited children above. The
            // two references and the DataIds strings are not handled here, so passing a reference
            // object throws.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        ///  Writes the supported child elements into the given XmlWriter.
        /// </summary>
        /// <remarks>
        ///  See inherited class for usage instructions.
        /// </remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The order below must match
            // ReadElementsFromXml, which expects each element at most once and in this sequence.
            base.WriteElementsAsXml(xmlWriter);
            // An empty list writes nothing, so an empty list and one that was never touched give
            // the same XML.
            if (this.DataIds.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-IDS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (string item in this.DataIds)
                {
                    xmlWriter.WriteStartElement("DATA-ID", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(item);
                    xmlWriter.WriteEndElement();
                } // foreach
                xmlWriter.WriteEndElement();
            }
            // Tests the field, so null omits the element, while an empty string writes an empty
            // DATA-LENGTH element.
            if (_dataLength != null)
            {
                xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DataLength);
                xmlWriter.WriteEndElement();
            }
            if (this.HasDataUpdatePeriod)
            {
                xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                // The period is formatted with the project's Float64ToString helper; reading
                // parses it back with ReadContentAsDouble.
                xmlWriter.WriteString(torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.Float64ToString(this.DataUpdatePeriod));
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because the getter creates the reference, so an empty
            // TargetPath is what keeps an unused reference out of the XML.
            if (this.E2EProfileConfigurationRef != null 
             && !string.IsNullOrEmpty(this.E2EProfileConfigurationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("E-2-E-PROFILE-CONFIGURATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.E2EProfileConfigurationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_maxDataLength != null)
            {
                xmlWriter.WriteStartElement("MAX-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxDataLength);
                xmlWriter.WriteEndElement();
            }
            // As with the profile reference, a METHOD-REF element appears only when a target path
            // has been set.
            if (this.MethodRef != null 
             && !string.IsNullOrEmpty(this.MethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.MethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_minDataLength != null)
            {
                xmlWriter.WriteStartElement("MIN-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MinDataLength);
                xmlWriter.WriteEndElement();
            }
            // SOURCE-ID is written last, which matches the last check in ReadElementsFromXml.
            if (_sourceId != null)
            {
                xmlWriter.WriteStartElement("SOURCE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SourceId);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary> Reads child elements from Xml.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is checked exactly once, in the write order. An element that
            // appears out of that order is not consumed here and is left at the reader's position.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps inside DATA-IDS. The loop then takes DATA-ID children until the
                    // matching end tag, and any other node goes to HandleUnexpectedXmlNode.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ID")
                        {
                            // An empty DATA-ID element still adds an entry, as String.Empty.
                            string value = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                // ReadContentAsString stops on the DATA-ID end tag, and the Read
                                // after Add moves past it. For an empty element, that Read moves
                                // past the element itself.
                                value = xmlReader.ReadContentAsString();
                            }
                            // Entries are appended to whatever the list already holds, so reading
                            // into an object that already has IDs accumulates them.
                            this.DataIds.Add(value);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-IDS")
                            {
                                break;
                            }
                            xmlReader.HandleUnexpectedXmlNode(this, "DATA-IDS");
                        }
                    }
                }
                // Moves past either the DATA-IDS end tag or the self-closing DATA-IDS element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "DATA-LENGTH");
                    // Assigning through the property means facet validation messages are raised
                    // during reading too.
                    this.DataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-UPDATE-PERIOD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "DATA-UPDATE-PERIOD");
                    // Going through the setter also raises HasDataUpdatePeriod, so an empty
                    // DATA-UPDATE-PERIOD element leaves the period unset.
                    this.DataUpdatePeriod = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-PROFILE-CONFIGURATION-REF")
            {
                // The reference parses its own element; the Read that follows moves on from
                // wherever ReadFromXml leaves the reader.
                this.E2EProfileConfigurationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "MAX-DATA-LENGTH");
                    this.MaxDataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-REF")
            {
                // The reference object already exists through the lazy getter, so it reads its
                // content in place rather than being replaced.
                this.MethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "MIN-DATA-LENGTH");
                    this.MinDataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "SOURCE-ID");
                    // SOURCE-ID is the last element this class reads; anything after it is left
                    // for the caller.
                    this.SourceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion internal
    }
}
