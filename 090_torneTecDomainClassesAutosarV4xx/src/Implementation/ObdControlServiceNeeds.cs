/*
 * Holds one OBD control service need: a list of diagnostic audiences, three string values checked
 * by facet validators, and the naming and documentation children inherited from the base class.
 * Generic tooling reaches the four own properties by name through GetPropertyValue and
 * SetPropertyValue, which always ask the base class first. XML is written and read in one fixed
 * sequence: base elements, then AUDIENCES, DIAG-REQUIREMENT, SECURITY-ACCESS-LEVEL and TEST-ID.
 * The reader only recognises these elements in that order. AcceptVisitor, DeleteChild and the
 * shortName indexer walk the inherited children, and a static type descriptor is built once on
 * first request.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using Implementation = torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Specifies the abstract needs of a component or module on the configuration of OBD
    /// Service 08 (request control of on-board system) in relation to a particular
    /// test-Identifier (TID) supported by this component or module.
    /// </summary>
    public class ObdControlServiceNeeds : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDiagnosticCapabilityElement, IServiceNeeds, IObdControlServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
        /// <summary>
        /// Stays null until the Audiences getter first runs, which replaces it with an empty list.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;

        /// <summary>
        /// Null means not set, and the XML writer then omits DIAG-REQUIREMENT; an empty string is
        /// still written as an empty element.
        /// </summary>
        private string _diagRequirement;

        /// <summary>
        /// Null means not set; kept as the raw string, so the text is stored as given.
        /// </summary>
        private string _securityAccessLevel;

        /// <summary>
        /// Null means not set; like SecurityAccessLevel it is stored as text, not converted to a
        /// number.
        /// </summary>
        private string _testId;

        /// <summary>
        /// Shared by every instance and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="ObdControlServiceNeeds" /> class.
        /// </summary>
        public ObdControlServiceNeeds()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ObdControlServiceNeeds" /> class.
        /// </summary>
        /// <param name="parent">The parent instance of type <see cref="IAutosarObjectBase" />.</param>
        public ObdControlServiceNeeds(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ObdControlServiceNeeds" /> class with the specified value.
        /// </summary>
        /// <param name="shortName">The shortName of this element.</param>
        public ObdControlServiceNeeds(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Never returns null, because the list is created on demand. There is no setter, so
        /// callers change the contents in place; SetPropertyValue replaces the whole contents.
        /// </summary>
        public IList<DiagnosticAudienceEnum> Audiences
        {
            get
            {
                if (this._audiences == null)
                {
                    this._audiences = new List<DiagnosticAudienceEnum>();
                }

                return this._audiences;
            }
        }

        public string DiagRequirement
        {
            get
            {
                return this._diagRequirement;
            }

            // A value that fails the facet check is still stored; the failure is only reported to
            // the validator as a pattern-constraint message carrying this element's path and the
            // property name.
            set
            {
                if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DiagRequirement", value));
                }

                this._diagRequirement = value;
            }
        }

        public string SecurityAccessLevel
        {
            get
            {
                return this._securityAccessLevel;
            }

            // Same pattern as DiagRequirement, but checked with the positive-integer facet. A
            // value the check rejects is reported and then kept unchanged.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SecurityAccessLevel", value));
                }

                this._securityAccessLevel = value;
            }
        }

        public string TestId
        {
            get
            {
                return this._testId;
            }

            // Checked with the same positive-integer facet as SecurityAccessLevel; a rejected
            // value is reported and still stored.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "TestId", value));
                }

                this._testId = value;
            }
        }

        /// <summary>
        /// Looks up a referrable child by shortName in Desc, AdminData, Introduction and
        /// Annotations, in that order, and returns the first hit. ShortNameFragments and LongName
        /// are not searched. Returns null when no child matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                IAutosarReferrableObject elementFound;

                // Search this prop if existing
                if (Desc != null)
                {
                    elementFound = Desc[shortName];
                    if (elementFound != null)
                    {
                        return elementFound;
                    }
                }

                // Search this prop if existing
                if (AdminData != null)
                {
                    elementFound = AdminData[shortName];
                    if (elementFound != null)
                    {
                        return elementFound;
                    }
                }

                // Search this prop if existing
                if (Introduction != null)
                {
                    elementFound = Introduction[shortName];
                    if (elementFound != null)
                    {
                        return elementFound;
                    }
                }

                // Annotations is used without a null test here, as in AcceptVisitor and
                // DeleteChild.
                elementFound = Annotations[shortName];
                if (elementFound != null)
                {
                    return elementFound;
                }

                return null;
            }
        }

        /// <summary>
        /// A deleted object is skipped together with all its children. Otherwise this object is
        /// visited at the current level, the level is raised by one, and each child is visited only
        /// while the raised level is within MaxLevel. For example, with CurrentLevel 0 and MaxLevel
        /// 0, only this object is visited, because the level becomes 1 before any child is checked.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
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
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            // Restores the level, so the next sibling is visited at the same depth as this object.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Hides the base class's static descriptor with one for this type. The object is built
        /// once and then reused.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Implementation::TypeDescriptor(typeof(ObdControlServiceNeeds));

                    _typeDescriptor.XsdName = "OBD-CONTROL-SERVICE-NEEDS";
                    _typeDescriptor.QualifiedName = "ObdControlServiceNeeds";
                    _typeDescriptor.Description = "Specifies the abstract needs of a component or module on the configuration of OBD Service 08 (request control of on-board system) in relation to a particular test-Identifier (TID) supported by this component or module.";

                    // Links to the base descriptor, so inherited properties are described there
                    // and not repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IObdControlServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation::IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken by name from the interface helper
                    // descriptors. This class adds none of its own, so these names must match the
                    // names used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IObdControlServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["TestId"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first through the ref flag, so a name it knows is answered
        /// there. An unknown name sets found to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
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

            if (propertyName == "TestId")
            {
                found = true;
                return this.TestId;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once any level handles the name, and false for a name that neither the base
        /// class nor this class knows.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Audiences")
            {
                // The list is cleared before copying, so an empty sequence leaves Audiences empty.
                // A value that is not an IEnumerable of DiagnosticAudienceEnum becomes null under
                // the as cast before GetEnumerator is called on it.
                this.Audiences.Clear();
                var typedValue = (value as IEnumerable<DiagnosticAudienceEnum>).GetEnumerator();
                while (typedValue.MoveNext())
                {
                    DiagnosticAudienceEnum singleValue = typedValue.Current;
                    this.Audiences.Add(singleValue);
                }
                return true;
            }

            if (propertyName == "DiagRequirement")
            {
                // A non-string value becomes null through the as cast. Assigning through the
                // property runs the facet check, and null then means not set.
                this.DiagRequirement = value as string;
                return true;
            }

            if (propertyName == "SecurityAccessLevel")
            {
                this.SecurityAccessLevel = value as string;
                return true;
            }

            if (propertyName == "TestId")
            {
                this.TestId = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// For a non-null argument, the object first has all of its own children deleted by the
        /// null call and is marked deleted. It is then detached from whichever slot of this object
        /// holds it, and the search stops at the first match. A null argument clears every child
        /// slot in turn and returns after Annotations. An object found in no slot raises
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (! (objectToBeDeleted is null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // The as cast gives null for objects that are not short-name fragments, so those
            // objects fall through to the later checks.
            if (objectToBeDeleted is null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (! (objectToBeDeleted is null)) return;
            }

            if (objectToBeDeleted is null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (! (objectToBeDeleted is null)) return;
            }

            if (objectToBeDeleted is null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (! (objectToBeDeleted is null)) return;
            }

            if (objectToBeDeleted is null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (! (objectToBeDeleted is null)) return;
            }

            if (objectToBeDeleted is null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (! (objectToBeDeleted is null)) return;
            }

            if (objectToBeDeleted is null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base elements are written first, then these four elements in the order the reader
        /// expects. Each element is optional and is omitted when unset or empty.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.Audiences.Count > 0)
            {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (var item in this.Audiences)
                {
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
                    // Underscores in enum member names become hyphens in XML; the reader reverses
                    // this before parsing. A member named A_B would be written as A-B.
                    xmlWriter.WriteString(item.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Tests the backing field rather than the property, so an unset value writes nothing.
            if (this._diagRequirement != null)
            {
                xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DiagRequirement);
                xmlWriter.WriteEndElement();
            }

            if (this._securityAccessLevel != null)
            {
                xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SecurityAccessLevel);
                xmlWriter.WriteEndElement();
            }

            if (this._testId != null)
            {
                xmlWriter.WriteStartElement("TEST-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TestId);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each element is optional but is recognised only at this point in the sequence. An
        /// element that arrives out of order is left at the reader for the caller. After each
        /// recognised element, the reader is moved past it.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps inside AUDIENCES to its first child node.
                    xmlReader.Read();

                    // Loops until the closing AUDIENCES tag. Any node other than an AUDIENCE
                    // element is handed to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCE"))
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                // Moves onto the text node. ReadContentAsString then reads the
                                // text and stops at the AUDIENCE end tag.
                                xmlReader.Read();
                                // Hyphens are turned back into underscores before parsing. A value
                                // that TryParseEnum rejects is not added. An empty AUDIENCE
                                // element adds nothing.
                                if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticAudienceEnum oStActualVal, this, "Audiences"))
                                {
                                    this.Audiences.Add(oStActualVal);
                                }
                            }

                            // Moves past the AUDIENCE end tag, or past the empty element itself,
                            // to the next sibling.
                            xmlReader.Read();
                            continue;
                        }

                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AUDIENCES"))
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
                    }
                }

                // Steps past the closing AUDIENCES tag, or past an empty AUDIENCES element.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-REQUIREMENT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the reader is on a text node before the content is read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
                    // Assigning through the property runs the facet check on the loaded text. An
                    // empty element skips this, so the value stays null rather than becoming an
                    // empty string.
                    this.DiagRequirement = xmlReader.ReadContentAsString();
                }

                // Moves past the end tag or the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
                    // Goes through the positive-integer check like any other assignment, and the
                    // text is stored as read.
                    this.SecurityAccessLevel = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TEST-ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TEST-ID");
                    // Same read pattern as the other two strings. Being last in the sequence, it
                    // leaves the reader after this element for the caller.
                    this.TestId = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
    }
}
