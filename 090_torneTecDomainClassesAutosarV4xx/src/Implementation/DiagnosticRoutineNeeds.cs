/*
 * Holds a set of diagnostic settings on top of the identifiable fields inherited from
 * AutosarIdentifiableObject: an audience list, a requirement id, a security access level, an
 * optional routine type and a routine id. The string setters run a facet check and, when it fails,
 * submit a pattern-constraint message to the shared validator, but they store the value anyway.
 * Generic tooling reaches the properties through the lazily built static type descriptor and the
 * name-keyed GetPropertyValue/SetPropertyValue pair. AcceptVisitor, the short-name indexer and
 * DeleteChild work only on the child objects held by the base class. WriteElementsAsXml emits the
 * optional elements in a fixed order after the base elements, and ReadElementsFromXml expects that
 * same order, consuming each element only when the reader is currently on it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specifies the general needs on the configuration of the Diagnostic Communication Manager (Dcm) which are not related to a particular item (e.g. a PID). The main use case is the mapping of service ports to the Dcm which are not related to a particular item.
    /// </summary>
    public class DiagnosticRoutineNeeds : AutosarIdentifiableObject, IDiagnosticRoutineNeeds
    {

        #region Private Members

        /// <summary>
        /// Created on the first read of Audiences, so it stays null until someone asks for the
        /// list; the writer reads the property, so writing also creates it.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;

        /// <summary>
        /// Null means not set; the writer tests this field rather than the property, so only a null
        /// value leaves DIAG-REQUIREMENT out of the output.
        /// </summary>
        private string _diagRequirement;

        /// <summary>
        /// Kept as a string even though its setter checks positive-integer facets; a value that
        /// fails the check is still stored and written.
        /// </summary>
        private string _securityAccessLevel;

        /// <summary>
        /// Only meaningful while _hasDiagRoutineType is true; clearing the flag leaves the old
        /// value here, but the getter then refuses to return it.
        /// </summary>
        private DiagnosticRoutineTypeEnum _diagRoutineType;

        /// <summary>
        /// Presence flag for the value-typed routine type, which cannot be null itself; the
        /// DiagRoutineType setter sets it, and it is cleared only through HasDiagRoutineType or
        /// SetPropertyValue with null.
        /// </summary>
        private bool _hasDiagRoutineType;

        private string _ridNumber;

        /// <summary>
        /// Shared by all instances and filled on the first TypeDescriptor access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="DiagnosticRoutineNeeds"/> class.    
        /// </summary>
        public DiagnosticRoutineNeeds()
            : base()
        {
        }

        /// <summary>
        /// Creates a new child instance of the <see cref="DiagnosticRoutineNeeds"/> class.    
        /// </summary>
        /// <param name="parent">The parent of this new instance.</param>
        public DiagnosticRoutineNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new root instance of the <see cref="DiagnosticRoutineNeeds"/> class.
        /// </summary>
        /// <param name="shortName">The short name of this new instance.</param>
        public DiagnosticRoutineNeeds(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties

        public IList<DiagnosticAudienceEnum> Audiences
        {
            get
            {
                // Because of this lazy creation the getter never returns null, so callers can Add
                // or Clear without a check.
                if (_audiences == null)
                    _audiences = new List<DiagnosticAudienceEnum>();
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
                // Validation here only reports: a failed check submits a pattern-constraint
                // message through FoundationMain.Validator, and the assignment below happens
                // either way. This also runs while reading XML, because ReadElementsFromXml
                // assigns through this setter.
                if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value));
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
                // Same reporting-only positive-integer check as RidNumber; the value is stored
                // even after a message has been submitted.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value));
                }
                _securityAccessLevel = value;
            }
        }

        public DiagnosticRoutineTypeEnum DiagRoutineType
        {
            get
            {
                // Reading before any assignment, or after HasDiagRoutineType was set to false,
                // throws instead of returning the enum default; GetPropertyValue checks the flag
                // first to avoid this.
                if (!HasDiagRoutineType)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticRoutineNeeds.DiagRoutineType' failed. A value must be assigned first.");
                return _diagRoutineType;
            }
            set
            {
                _diagRoutineType = value;
                // Any assignment, including the enum's default value, marks the property as
                // present, so it will be written to XML.
                HasDiagRoutineType = true;
            }
        }

        /// <summary>
        /// Indicates whether the optional property DiagRoutineType is set.
        /// </summary>
        /// <remarks>You must only assign a value if this property is set to true.</remarks>
        public bool HasDiagRoutineType
        {
            get
            {
                return _hasDiagRoutineType;
            }
            set
            {
                _hasDiagRoutineType = value;
            }
        }

        public string RidNumber
        {
            get
            {
                return _ridNumber;
            }
            set
            {
                // For example, a value that fails CheckPositiveIntegerFacets is reported with the
                // property name "RidNumber" and this object's ElementPath, then stored unchanged.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RidNumber", value));
                }
                _ridNumber = value;
            }
        }

        /// <summary>
        /// Finds a child object by its short name.
        /// </summary>
        /// <param name="shortName">The requested ShortName.</param>
        /// <returns>If the child is present, the instance of the child object found; otherwise, null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the inherited children in a fixed order (Desc, AdminData, Introduction,
                // then Annotations) and returns the first non-null hit, so a short name found in
                // two of them resolves to the earlier one. The optional children are null-checked
                // first; Annotations is queried without a check. This class's own properties hold
                // no referrable objects, so they are not searched.
                IAutosarReferrableObject autosarReferrableObject;
                if (Desc != null)
                {
                    autosarReferrableObject = Desc[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }
                if (AdminData != null)
                {
                    autosarReferrableObject = AdminData[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }
                if (Introduction != null)
                {
                    autosarReferrableObject = Introduction[shortName];
                    if (autosarReferrableObject != null)
                        return autosarReferrableObject;
                }
                autosarReferrableObject = Annotations[shortName];
                if (autosarReferrableObject != null)
                    return autosarReferrableObject;

                return null;
            }
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Dispatches a <see cref="IVisitor"/> object to this object. Visitor are an implementation of the VisitorPattern.
        /// </summary>
        /// <param name="visitor">The object providing the visit method which will be called by this object.</param>
        /// <param name="role">Additional name information which contains the information how the caller reached this object from its parent object. Might be null.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, because the children
            // below are never reached.
            if (IsDeleted)
                return;
            // The visitor sees this object before any of its children.
            visitor.Visit(this, role);
            // CurrentLevel is the depth of the children about to be visited. For example, with
            // CurrentLevel 0 and MaxLevel 0 the increment makes it 1, every guard below fails, and
            // only this object is visited; with MaxLevel 1 the direct children are visited as
            // well.
            visitor.CurrentLevel++;
            // Each child is visited only when it is present or non-empty, and the role string
            // passed down names the property through which it was reached. The strings, flag and
            // enum list of this class are not objects and are not dispatched.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Restores the depth for the caller; without it, the siblings visited after this
            // object would count as one level deeper and could be cut off by MaxLevel.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the meta-information for this Autosar data type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and then reused by every instance and every
                // GetTypeDescriptor call.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRoutineNeeds));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ROUTINE-NEEDS";
                    _typeDescriptor.QualifiedName = "DiagnosticRoutineNeeds";
                    _typeDescriptor.Description = "Specifies the general needs on the configuration of the Diagnostic Communication Manager (Dcm) which are not related to a particular item (e.g. a PID). The main use case is the mapping of service ports to the Dcm which are not related to a particular item.";
                    // Links to the base descriptor, so inherited properties are described there
                    // and not repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors come from the interface helpers that define them:
                    // the first three from the diagnostic capability element descriptor, and
                    // DiagRoutineType and RidNumber from the routine needs descriptor. The keys
                    // are the same names handled by GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineNeedsHelper.TypeDescriptor.PropertyDescriptors["DiagRoutineType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineNeedsHelper.TypeDescriptor.PropertyDescriptors["RidNumber"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-information for this Autosar element.
        /// </summary>
        /// <returns>The type descriptor containing semantic information for this AUTOSAR element.</returns>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

        /// <summary>
        /// Gets the value of a property by name.
        /// </summary>
        /// <param name="propertyName">Name of the requested property.</param>
        /// <param name="found">True, if a property with the specified name is found.</param>
        /// <returns>Value of the requested property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is answered there and never
            // reaches the switch below; found tells the two cases apart.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            switch (propertyName)
            {
                case "Audiences":
                    found = true;
                    // Returns the live list, not a copy, so changes made through the returned
                    // value affect this object.
                    return Audiences;
                case "DiagRequirement":
                    found = true;
                    return DiagRequirement;
                case "SecurityAccessLevel":
                    found = true;
                    return SecurityAccessLevel;
                case "DiagRoutineType":
                    found = true;
                    // Uses the presence flag instead of the getter, so an unset routine type gives
                    // null with found set to true rather than an exception.
                    return (HasDiagRoutineType) ? (object)DiagRoutineType : null;
                case "RidNumber":
                    found = true;
                    return RidNumber;
            }
            // An unknown name gives null with found false, which distinguishes it from a known
            // property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property by name.
        /// </summary>
        /// <param name="propertyName">Name of the requested property.</param>
        /// <param name="value">New value of the requested property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As in GetPropertyValue, the base class gets the first chance; the return value tells
            // whether either class handled the name.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Audiences":
                    // Replaces the contents in place: existing entries are removed and each
                    // element of the supplied sequence is added, so the list instance stays the
                    // same.
                    Audiences.Clear();
                    foreach (DiagnosticAudienceEnum item in value as System.Collections.Generic.IEnumerable<DiagnosticAudienceEnum>)
                        Audiences.Add(item);
                    return true;
                case "DiagRequirement":
                    // Goes through the validating setter; a value that is not a string becomes
                    // null through the as cast, which clears the property.
                    DiagRequirement = value as string;
                    return true;
                case "SecurityAccessLevel":
                    SecurityAccessLevel = value as string;
                    return true;
                case "DiagRoutineType":
                    // Null unsets the optional routine type by clearing the presence flag; any
                    // other value is cast to the enum and assigned, which sets the flag.
                    if (value == null)
                        HasDiagRoutineType = false;
                    else
                        DiagRoutineType = (DiagnosticRoutineTypeEnum)value;
                    return true;
                case "RidNumber":
                    RidNumber = value as string;
                    return true;
            }
            return false;
        }


        /// <summary>
        /// This method deletes a child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object which has to be deleted. This object has to be identical with one of the child objects. If 'null' all child objects are deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child is first emptied recursively, by calling its own DeleteChild with
            // null, and is then flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // With a specific child, the first slot that holds it handles the deletion and
                // returns, so later slots are not examined.
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are compared with == against the argument and removed by
            // setting the slot to null.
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
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                // This branch returns in both modes, which ends the null case once every slot has
                // been cleared.
                return;
            }
            // Reached only for a non-null object that matched no slot.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the XML child elements of a Autosar Xml element. The base version must be called after attribute and element are finished.
        /// </summary>
        /// <param name="xmlWriter">The source XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first, so the inherited content comes before this
            // class's elements, in the order the reader expects.
            base.WriteElementsAsXml(xmlWriter);

            // An empty list writes nothing, not even an empty AUDIENCES wrapper; on reading, a
            // missing wrapper leaves the list empty, so both cases come back the same way.
            if (Audiences.Count > 0)
            {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DiagnosticAudienceEnum value in Audiences)
                {
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
                    // Enum member names use underscores where the XML values use hyphens; for
                    // example, a member named A_B is written as A-B, and ReadElementsFromXml
                    // reverses the replacement.
                    xmlWriter.WriteString(value.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Presence is tested on the field, so a value that failed validation is still written
            // as long as it is not null.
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
            // The routine type is written as its plain enum name, without the underscore
            // replacement used for audiences; the reader parses it unchanged in the same way.
            if (HasDiagRoutineType)
            {
                xmlWriter.WriteStartElement("DIAG-ROUTINE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DiagRoutineType.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_ridNumber != null)
            {
                xmlWriter.WriteStartElement("RID-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RidNumber);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the Xml elements from the given Xml reader. The base version must be called after attribute reading.
        /// </summary>
        /// <param name="xmlReader">The source XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base call the reader should be on the first element that belongs to this
            // class. Each block below consumes its element only if the current node matches, so
            // the elements must appear in the order WriteElementsAsXml uses; an element out of
            // that order is not picked up by these checks.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCES"))
            {
                // A self-closing AUDIENCES has no children; only the final Read below is needed to
                // step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        // Each AUDIENCE element adds at most one value; a self-closing AUDIENCE
                        // adds nothing.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCE"))
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                DiagnosticAudienceEnum parsedEnum;
                                // ReadContentAsString reads the text and leaves the reader on the
                                // closing AUDIENCE tag. Hyphens are turned back into underscores
                                // before parsing, and a value that TryParseEnum rejects is not
                                // added.
                                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "Audiences"))
                                    Audiences.Add(parsedEnum);
                            }
                            // Steps past the closing tag, or past a self-closing AUDIENCE, to the
                            // next sibling.
                            xmlReader.Read();
                        }
                        else
                        {
                            // The loop ends only at the closing AUDIENCES tag; any other node is
                            // handed to HandleUnexpectedXmlNode with this object and the wrapper
                            // name.
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AUDIENCES"))
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
                        }
                    }
                }
                // Moves past the closing or self-closing AUDIENCES tag, so the next block sees the
                // following element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-REQUIREMENT"))
            {
                // A self-closing element leaves the property unchanged; the Read after the block
                // steps past it in either case.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The reader now stands on the element's content, which CheckTextNode inspects
                    // with this object and the element name before the text is read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
                    // Assigned through the property, so the pattern check runs and may submit a
                    // message, while the value is still kept.
                    DiagRequirement = xmlReader.ReadContentAsString();
                }
                // ReadContentAsString stops on the closing tag; this Read moves past it to the
                // next element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
                    SecurityAccessLevel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-ROUTINE-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-ROUTINE-TYPE");
                    DiagnosticRoutineTypeEnum parsedEnum;
                    // Parsed without any hyphen replacement, matching the writer; when parsing
                    // fails the setter is not called, so HasDiagRoutineType keeps its earlier
                    // state.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out parsedEnum, this, "DiagRoutineType"))
                        DiagRoutineType = parsedEnum;
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RID-NUMBER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RID-NUMBER");
                    // Also assigned through a validating setter, with the same positive-integer
                    // check that SecurityAccessLevel uses.
                    RidNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
