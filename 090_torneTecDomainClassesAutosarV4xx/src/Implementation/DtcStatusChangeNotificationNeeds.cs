#region Using

using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the needs of a software-component interested to get information regarding any DTC status change.
    /// </summary>
    public class DtcStatusChangeNotificationNeeds : AutosarIdentifiableObject, IDtcStatusChangeNotificationNeeds
    {

        #region Private fields

        private IList<DiagnosticAudienceEnum> _audiences;
        private string _diagRequirement;
        private string _securityAccessLevel;
        private DtcFormatTypeEnum _dtcFormatType;
        private global::System.Boolean _hasDtcFormatType;
        private DiagnosticClearDtcNotificationEnum _notificationTime;
        private global::System.Boolean _hasNotificationTime;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DtcStatusChangeNotificationNeeds()
            : base()
        {
        }

        /// <summary>
        /// Constructor with parent.
        /// </summary>
        public DtcStatusChangeNotificationNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor with shortName.
        /// </summary>
        public DtcStatusChangeNotificationNeeds(string shortName)
            : base(shortName)
        {
        }

        #region Properties

        /// <summary>
        /// Possible diagnostic audiences: development, manufacturing, service, after sales, retail. It determines for which production process the requirement is relevant. It is introduced to make sure the proper level of risk mitigation is implemented for a given DiagnosticRequirement.
        /// <para>
        /// An 'IList&lt;DiagnosticAudienceEnum&gt;' is returned and can be handled using the methods from the 'System.Collections.Generic.ICollection&lt;DiagnosticAudienceEnum&gt;' and 'System.Collections.Generic.IList&lt;DiagnosticAudienceEnum&gt;' interfaces (e.g. IList.Add(), IList.RemoveAt(), ICollection.Contains(), ICollection.Clear(), etc.).
        /// </para>
        /// </summary>
        public IList<DiagnosticAudienceEnum> Audiences
        {
            get
            {
                // The list is created lazily on first access, so Audiences never returns null. An
                // empty list means no audiences, and WriteElementsAsXml then writes no AUDIENCES
                // element.
                if (_audiences == null)
                {
                    _audiences = new List<DiagnosticAudienceEnum>();
                }
                return _audiences;
            }
        }

        /// <summary>
        /// The diagRequirement, as defined in the Diagnostic Requirement Document (DRD), which motivates the need.
        /// </summary>
        public string DiagRequirement
        {
            get
            {
                return this._diagRequirement;
            }
            set
            {
                // When the value fails the pattern check, a message is sent to the validator, but
                // the value is still stored. Validation reports problems and never rejects the
                // value.
                if (!value.CheckDiagRequirementIdStringFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DiagRequirement", value, null));
                }
                this._diagRequirement = value;
            }
        }

        /// <summary>
        /// Security access levels meant for enabling of operations. This may be either the value of the security level or a symbolic reference to the value of the security level.
        /// </summary>
        public string SecurityAccessLevel
        {
            get
            {
                return this._securityAccessLevel;
            }
            set
            {
                // The value is checked against the positive-integer facets. As with
                // DiagRequirement, a failed check only submits a message and does not stop the
                // assignment.
                if (!value.CheckPositiveIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SecurityAccessLevel", value, null));
                }
                this._securityAccessLevel = value;
            }
        }

        /// <summary>
        /// Optionally defines whether a group of DTCs notify state changes, or whether single DTCs notify state changes.
        /// </summary>
        public DtcFormatTypeEnum DtcFormatType
        {
            get
            {
                // Optional value: reading it before anything has been assigned throws. Check
                // HasDtcFormatType first, or assign a value first.
                if (!this.HasDtcFormatType)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'DtcStatusChangeNotificationNeeds.DtcFormatType' failed. A value must be assigned first.");
                }
                return this._dtcFormatType;
            }
            set
            {
                this._dtcFormatType = value;
                // Assigning a value always marks the property as present. Setting HasDtcFormatType
                // to false makes the property count as unset again, and the stored value is left
                // in place.
                this.HasDtcFormatType = true;
            }
        }

        /// <summary>
        /// Optionally defines whether a group of DTCs notify state changes, or whether single DTCs notify state changes.
        /// </summary>
        public bool HasDtcFormatType
        {
            get
            {
                return this._hasDtcFormatType;
            }
            set
            {
                this._hasDtcFormatType = value;
            }
        }

        /// <summary>
        /// Notification time for when the //DTCStatusChanged function will be called by the BSW module. For the NOTIFY_ALWAYS_MODIFIABLE notification time, this update is synchronous with respect to changes in the DTC status bits, and notifications are sent before any nonvolatile memory write operations. For the MONITOR_SAVED_AND_EMISSION_RELATED notification time, notifications are sent after any nonvolatile memory write operations. For the NOTIFY_ALWAYS_CONFIRMED notification time, this update is asynchronous with respect to the status bits' actual values. The update notifies the SW-C every maximum cycle time (configuration of the DEM).
        /// </summary>
        public DiagnosticClearDtcNotificationEnum NotificationTime
        {
            get
            {
                if (!this.HasNotificationTime)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'DtcStatusChangeNotificationNeeds.NotificationTime' failed. A value must be assigned first.");
                }
                return this._notificationTime;
            }
            set
            {
                this._notificationTime = value;
                // Assigning a value marks NotificationTime as present. HasNotificationTime = false
                // unsets it again without clearing the stored value.
                this.HasNotificationTime = true;
            }
        }

        /// <summary>
        /// Notification time for when the //DTCStatusChanged function will be called by the BSW module. For the NOTIFY_ALWAYS_MODIFIABLE notification time, this update is synchronous with respect to changes in the DTC status bits, and notifications are sent before any nonvolatile memory write operations. For the MONITOR_SAVED_AND_EMISSION_RELATED notification time, notifications are sent after any nonvolatile memory write operations. For the NOTIFY_ALWAYS_CONFIRMED notification time, this update is asynchronous with respect to the status bits' actual values. The update notifies the SW-C every maximum cycle time (configuration of the DEM).
        /// </summary>
        public bool HasNotificationTime
        {
            get
            {
                return this._hasNotificationTime;
            }
            set
            {
                this._hasNotificationTime = value;
            }
        }

        /// <summary>
        /// Returns a referenced model graph element by its shortName if available or null otherwise.
        /// </summary>
        /// <param name="shortName">The sortName of the referenced element.</param>
        /// <returns>The referenced element by its shortName if available, null otherwise.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                // Looks in Desc, then AdminData, then Introduction, then Annotations, and returns
                // the first match. Annotations is used without a null check, unlike the others.
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }

        #endregion

        #region IAutosarObject members

        /// <summary>
        /// Calls the Visit method of an implementation of an IVisitor interface.
        /// <para>
        /// See the GoF Visitor pattern for more details.
        /// </para>
        /// </summary>
        /// <param name="visitor">The implementation of the IVisitor interface, e.g. SimpleFileWritingVisitor.</param>
        /// <param name="role">The role of the object instance.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are left out of the traversal.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The depth is raised before the children are visited and restored at the end, so
            // MaxLevel limits how deep the visit goes. Each child is visited only while
            // CurrentLevel <= MaxLevel.
            visitor.CurrentLevel++;

            #region Children

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            #endregion

            // Must match the increment above. An exception thrown by a child's visit would leave
            // the level raised.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Descriptor

        /// <summary>
        /// The type descriptor of the DtcStatusChangeNotificationNeeds class.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first use and cached in a static field. There
                // is no locking, so concurrent first calls may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DtcStatusChangeNotificationNeeds))
                    {
                        XsdName = "DTC-STATUS-CHANGE-NOTIFICATION-NEEDS",
                        QualifiedName = "DtcStatusChangeNotificationNeeds",
                        Description = "This meta-class represents the needs of a software-component interested to get information regarding any DTC status change.",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDtcStatusChangeNotificationNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Audiences, DiagRequirement and SecurityAccessLevel reuse the property
                    // descriptors from IDiagnosticCapabilityElement. Only DtcFormatType and
                    // NotificationTime come from this type's own interface.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDtcStatusChangeNotificationNeedsHelper.TypeDescriptor.PropertyDescriptors["DtcFormatType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDtcStatusChangeNotificationNeedsHelper.TypeDescriptor.PropertyDescriptors["NotificationTime"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of the implementing element's type.
        /// </summary>
        /// <returns>The type descriptor of the implementing element's type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of an instance property. The name of the property is given.
        /// </summary>
        /// <param name="propertyName">The name of the property which value should be returned.</param>
        /// <param name="found">Indicates that the property has been found.</param>
        /// <returns>The property value which may also be null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence: a name the base class resolves is never
            // looked up in this class's own switch.
            var result = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return result;
            }
            else
            {
                switch (propertyName)
                {
                    case "Audiences":
                        found = true;
                        return this.Audiences;
                    case "DiagRequirement":
                        found = true;
                        return this.DiagRequirement;
                    case "SecurityAccessLevel":
                        found = true;
                        return this.SecurityAccessLevel;
                    case "DtcFormatType":
                        found = true;
                        // Checks the flag first because the getter throws when no value has been
                        // set. An unset optional property is reported as null with found set to
                        // true.
                        return (this.HasDtcFormatType ? (object)this.DtcFormatType : null);
                    case "NotificationTime":
                        found = true;
                        return (this.HasNotificationTime ? (object)this.NotificationTime : null);
                    default:
                        found = false;
                        return null;
                }
            }
        }

        /// <summary>
        /// Sets the value of an instance property. The name of the property and a new value is given.
        /// </summary>
        /// <param name="propertyName">The name of the property which value should be set.</param>
        /// <param name="value">The property's value that should be set (possibly an enum literal).</param>
        /// <returns>True, if the property's value could be set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base-class properties are tried first. Only names the base class does not handle
            // reach the switch below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Audiences":
                    // The existing list is emptied before the new items are copied in, so the
                    // result replaces the old audiences rather than adding to them.
                    this.Audiences.Clear();
                    // If value is not an IEnumerable<DiagnosticAudienceEnum>, the "as" cast yields
                    // null and the foreach throws NullReferenceException.
                    foreach (DiagnosticAudienceEnum item in (value as IEnumerable<DiagnosticAudienceEnum>))
                    {
                        this.Audiences.Add(item);
                    }
                    return true;
                case "DiagRequirement":
                    this.DiagRequirement = (value as string);
                    return true;
                case "SecurityAccessLevel":
                    this.SecurityAccessLevel = (value as string);
                    return true;
                case "DtcFormatType":
                    // A null value clears the optional flag instead of throwing. This mirrors
                    // GetPropertyValue, which returns null when no value is set.
                    if (value == null)
                    {
                        this.HasDtcFormatType = false;
                        return true;
                    }
                    // Any non-null value that is not a boxed DtcFormatTypeEnum throws
                    // InvalidCastException when it is unboxed.
                    this.DtcFormatType = (DtcFormatTypeEnum)value;
                    return true;
                case "NotificationTime":
                    if (value == null)
                    {
                        this.HasNotificationTime = false;
                        return true;
                    }
                    this.NotificationTime = (DiagnosticClearDtcNotificationEnum)value;
                    return true;
            }
            return false; //Executed, if property was not found.
        }

        #endregion

        #region Deletion of child model graph elements

        /// <summary>
        /// Physically deletes a child model graph element.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to remove all of its own children. The child is then
                // flagged as deleted, so AcceptVisitor skips it from then on.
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
            // Reached only when a non-null object is not one of this element's children. By this
            // point the object has already been flagged IsDeleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region XML handling

        /// <summary>
        /// Writes the instance's specific elements as XML to the given writer.
        /// </summary>
        /// <param name="xmlWriter">The writer to which the XML should be written to.</param>
        public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.Audiences.Count > 0)
            {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl); // AUDIENCES start
                foreach (var item1 in this.Audiences)
                {
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl); // AUDIENCE start
                    // Enum member names use underscores where the XML literal uses hyphens, so
                    // each audience is written with "_" turned into "-". ReadElementsFromXml
                    // reverses this before parsing, and the two conversions must stay in step.
                    xmlWriter.WriteString(item1.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement(); // AUDIENCE end
                }
                xmlWriter.WriteEndElement(); // AUDIENCES end
            }

            // The backing fields are tested rather than the properties. A null string means the
            // value is absent, and its element is not written.
            if (this._diagRequirement != null)
            {
                xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl); // DIAG-REQUIREMENT start
                xmlWriter.WriteString(this.DiagRequirement);
                xmlWriter.WriteEndElement(); // DIAG-REQUIREMENT end
            }

            if (this._securityAccessLevel != null)
            {
                xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl); // SECURITY-ACCESS-LEVEL start
                xmlWriter.WriteString(this.SecurityAccessLevel);
                xmlWriter.WriteEndElement(); // SECURITY-ACCESS-LEVEL end
            }

            // The flag is checked first because the DtcFormatType getter throws when no value has
            // been set.
            if (this.HasDtcFormatType)
            {
                xmlWriter.WriteStartElement("DTC-FORMAT-TYPE", XmlFormatHelpers.ArNamespaceUrl); // DTC-FORMAT-TYPE start
                xmlWriter.WriteString(this.DtcFormatType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement(); // DTC-FORMAT-TYPE end
            }

            if (this.HasNotificationTime)
            {
                xmlWriter.WriteStartElement("NOTIFICATION-TIME", XmlFormatHelpers.ArNamespaceUrl); // NOTIFICATION-TIME start
                // Unlike the other enum properties, NotificationTime is written without the "_" to
                // "-" replacement. The reader likewise parses it without the reverse replacement,
                // so the name round-trips unchanged. Adding the replacement on only one side would
                // break reading back.
                xmlWriter.WriteString(this.NotificationTime.ToString());
                xmlWriter.WriteEndElement(); // NOTIFICATION-TIME end
            }

        }

        /// <summary>
        /// Reads the instance's specific elements from the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The reader from which the instance's data is read.</param>
        public override void ReadElementsFromXml(global::System.Xml.XmlReader xmlReader)
        {
            // Child elements are read in a fixed order: AUDIENCES, DIAG-REQUIREMENT,
            // SECURITY-ACCESS-LEVEL, DTC-FORMAT-TYPE, NOTIFICATION-TIME. Each block runs only if
            // the reader is on that element, so an element that appears out of this order is not
            // picked up by these blocks. This order must match WriteElementsAsXml.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Runs until the matching AUDIENCES end element. Items are appended to any
                    // audiences already in the list, which is not cleared first.
                    while (true)
                    {
                        if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCE"))
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                DiagnosticAudienceEnum currentValue;
                                // Text that does not parse as a DiagnosticAudienceEnum is skipped
                                // rather than added. TryParseEnum is handed this object and the
                                // property name, so the failure can be reported against this element.
                                if (xmlReader.ReadContentAsString().Replace("-", "_").TryParseEnum(out currentValue, this, "Audiences"))
                                {
                                    this.Audiences.Add(currentValue);
                                }
                            }
                            // Moves past the closing AUDIENCE tag, or past an empty AUDIENCE
                            // element.
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "AUDIENCES"))
                            {
                                break;
                            }
                            // Any other node inside AUDIENCES is handed to the shared handler. The
                            // loop relies on that handler advancing the reader, otherwise it would
                            // never reach the closing tag.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
                        }
                    }
                }
                // Called on both paths. For an empty <AUDIENCES/> it moves past the element
                // itself, and otherwise it moves past the closing </AUDIENCES> tag.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-REQUIREMENT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "DIAG-REQUIREMENT");
                    this.DiagRequirement = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the element itself when it is empty. On an empty
                // element the property keeps its previous value.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "SECURITY-ACCESS-LEVEL");
                    this.SecurityAccessLevel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DTC-FORMAT-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "DTC-FORMAT-TYPE");
                    DtcFormatTypeEnum currentValue;
                    // If parsing fails, DtcFormatType keeps its previous value and
                    // HasDtcFormatType is left as it was.
                    if (xmlReader.ReadContentAsString().Replace("-", "_").TryParseEnum(out currentValue, this, "DtcFormatType"))
                    {
                        this.DtcFormatType = currentValue;
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NOTIFICATION-TIME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "NOTIFICATION-TIME");
                    DiagnosticClearDtcNotificationEnum currentValue;
                    // No "-" to "_" replacement is made here, to match WriteElementsAsXml, which
                    // writes NotificationTime exactly as the enum name.
                    if (xmlReader.ReadContentAsString().TryParseEnum(out currentValue, this, "NotificationTime"))
                    {
                        this.NotificationTime = currentValue;
                    }
                }
                xmlReader.Read();
            }

        }

        #endregion

    }
}
