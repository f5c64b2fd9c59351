/*
 * Represents an AUTOSAR OBD ratio denominator needs element. It holds a list of audiences, a
 * diagnostic requirement string, a security access level string and an optional denominator
 * condition, on top of inherited identifiable data such as names, description, admin data,
 * introduction and annotations. Every by-name lookup, by-name property access, XML write and XML
 * read handles the inherited part through the base class first and only then this class's own four
 * properties. The XML reader expects its four elements in the same fixed order the writer emits.
 * Visitor traversal and child deletion cover only the inherited child objects, because the own
 * properties are plain values.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ObdRatioDenominatorNeeds : AutosarIdentifiableObject, IObdRatioDenominatorNeeds
    {
        #region Constructors

        public ObdRatioDenominatorNeeds()
        {
           
        }

        public ObdRatioDenominatorNeeds(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ObdRatioDenominatorNeeds(string shortName) : base(shortName)
        {
        }

        #endregion


        #region Members

        /// <summary>
        /// Stays null until the Audiences getter first runs and creates the list.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;
        private string _diagRequirement;
        private string _securityAccessLevel;
        private DiagnosticDenominatorConditionEnum _denominatorCondition;
        /// <summary>
        /// Marks whether _denominatorCondition holds an assigned value, since the enum's default
        /// value cannot signal absence.
        /// </summary>
        private bool _hasDenominatorCondition;


        #endregion

        #region Properties

        /// <summary>
        /// Creates the list on first read, so callers never see null. There is no setter, so the
        /// contents are changed by mutating the returned list.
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
            get => _diagRequirement;
            // The value is stored whether or not the check passes. A failed check only submits a
            // pattern-constraint message to the validator.
            set
            {
                if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value, null));
                }

                _diagRequirement = value;
            }
        }

        public string SecurityAccessLevel
        {
            get => _securityAccessLevel;
            // Kept as a string rather than a number. The helper check only decides whether a
            // validator message is submitted, and the value is stored in either case.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value, null));
                }

                _securityAccessLevel = value;
            }
        }

        public DiagnosticDenominatorConditionEnum DenominatorCondition
        {

            // Throws until a value has been assigned. Callers should test HasDenominatorCondition
            // first, or use GetPropertyValue, which yields null instead of throwing.
            get
            {
                if (!HasDenominatorCondition)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ObdRatioDenominatorNeeds.DenominatorCondition' failed. A value must be assigned first.");
                }

                return _denominatorCondition;
            }
            // Assigning stores the value and marks it present in one step.
            set
            {
                _denominatorCondition = value;
                HasDenominatorCondition = true;
            }
        }

        /// <summary>
        /// Setting this to false hides the stored value without clearing the field. Setting it to
        /// true without an assignment makes the getter return whatever the field holds, initially
        /// the enum's default.
        /// </summary>
        public bool HasDenominatorCondition
        {
            get => _hasDenominatorCondition;
            set => _hasDenominatorCondition = value;
        }

        #endregion

        #region ReferrableObject Overrides for Property[Name] Access

        /// <summary>
        /// Looks for a referrable child by short name in Desc, AdminData, Introduction and then
        /// Annotations, and returns the first non-null match, or null if none matches. The four own
        /// properties are values and are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject subObject;

                if (Desc != null)
                {
                    subObject = ((IAutosarObject)Desc)[shortName];
                    if (subObject != null)
                    {
                        return subObject;
                    }
                }

                if (AdminData != null)
                {
                    subObject = ((IAutosarObject)AdminData)[shortName];
                    if (subObject != null)
                    {
                        return subObject;
                    }
                }

                if (Introduction != null)
                {
                    subObject = ((IAutosarObject)Introduction)[shortName];
                    if (subObject != null)
                    {
                        return subObject;
                    }
                }

                subObject = Annotations[shortName];
                if (subObject != null)
                {
                    return subObject;
                }

                return null;
            }
        }

        #endregion

        #region IAutosarObjectBase Overrides

        /// <summary>
        /// Does nothing for a deleted object. Otherwise it visits itself, raises the level and
        /// visits each inherited child only while the level stays within MaxLevel. For example,
        /// with CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1 and no child is
        /// visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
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
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            // Restores the level raised above, so siblings visited after this object see the same
            // depth. The early return for a deleted object happens before the increment, which
            // keeps the count balanced.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Autosar Meta Model

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built once on first access, then cached in the static field. It links the base
        /// descriptor, lists the realized interfaces and borrows the four property descriptors from
        /// the interface helpers.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ObdRatioDenominatorNeeds))
                    {
                        XsdName = "OBD-RATIO-DENOMINATOR-NEEDS",
                        QualifiedName = "ObdRatioDenominatorNeeds",
                        Description = "This meta-class shall be used to indicate that a software-component wants to access the in-use-monitoring performance ration denominator.",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };

                    // realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IObdRatioDenominatorNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // attributes
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
                    // These property descriptor names match the strings handled in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IObdRatioDenominatorNeedsHelper.TypeDescriptor.PropertyDescriptors["DenominatorCondition"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion

        #region IAutosarObjectBase Overrides for Autosar Meta Model

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gives the base class the first chance. Own names are matched only when the base reports
        /// the name as not found, and 'found' tells callers whether a null result means "unknown
        /// name" or "no value".
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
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

            if (propertyName == "DenominatorCondition")
            {
                found = true;
                // When no condition is set, this returns a null nullable enum instead of calling
                // the throwing getter. For example, on a fresh object the result is found = true
                // with a null value.
                return HasDenominatorCondition ? DenominatorCondition : (DiagnosticDenominatorConditionEnum?)null;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled, either by the base class or here, and false for
        /// unknown names.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Audiences")
            {
                // Replaces the contents rather than the list instance, so references obtained
                // earlier from Audiences stay valid. The value must be a non-null
                // IEnumerable<DiagnosticAudienceEnum>, and the list is cleared before copying.
                Audiences.Clear();
                foreach (var item in value as IEnumerable<DiagnosticAudienceEnum>)
                {
                    Audiences.Add(item);
                }

                return true;
            }

            if (propertyName == "DiagRequirement")
            {
                // A non-string value becomes null through 'as' and still passes through the
                // validating setter.
                DiagRequirement = value as string;
                return true;
            }

            if (propertyName == "SecurityAccessLevel")
            {
                SecurityAccessLevel = value as string;
                return true;
            }

            if (propertyName == "DenominatorCondition")
            {
                // Null clears the presence flag, mirroring the null that GetPropertyValue returns
                // for an unset condition. Any other value must unbox to
                // DiagnosticDenominatorConditionEnum.
                if (value == null)
                {
                    HasDenominatorCondition = false;
                }
                else
                {
                    DenominatorCondition = (DiagnosticDenominatorConditionEnum) value;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// First asks the target to delete all of its own children, by calling it with null, and
        /// marks the target deleted. A non-null target is then removed from the first slot that
        /// holds it. A null argument clears every slot in turn, ending with Annotations. A target
        /// found in no slot causes ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            objectToBeDeleted?.DeleteChild(null);
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.IsDeleted = true;
            }

            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object) LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object) Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object) AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object) Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// The base class writes the inherited elements first, then this method writes the own
        /// elements in a fixed order that ReadElementsFromXml depends on. Enum names are written
        /// with underscores turned into hyphens, so a member named X_Y is written as X-Y.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // An empty list writes no AUDIENCES element at all, so an empty list and a list never
            // filled read back the same.
            if (Audiences.Count > 0)
            {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in Audiences)
                {
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(item.ToString().Replace('_', '-'));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Only null is skipped. An empty string is still written, as an empty element.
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

            // The flag test comes first, so the throwing getter is reached only when a value is
            // present.
            if (HasDenominatorCondition)
            {
                xmlWriter.WriteStartElement("DENOMINATOR-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DenominatorCondition.ToString().Replace('_', '-'));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each own element is optional, but each is checked only once and in writer order. An
        /// element that appears out of order is not consumed here and leaves the reader where it
        /// stands.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the AUDIENCES start tag to its first child. The loop then
                    // consumes AUDIENCE items until the matching end tag.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCE"))
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                // Reverses the writer's conversion by turning hyphens back into
                                // underscores. A value that does not parse is not added to the
                                // list.
                                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticAudienceEnum parsedEnumValue, this, "Audiences"))
                                {
                                    Audiences.Add(parsedEnumValue);
                                }
                            }

                            // For a non-empty item the reader now sits on the end tag, and for an
                            // empty item on the element itself. A single Read passes either one.
                            xmlReader.Read(); // Read past the end tag.
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AUDIENCES"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
                        }
                    }
                }

                // Steps past the AUDIENCES end tag, or past the element itself when it is empty,
                // so the next check sees the following sibling.
                xmlReader.Read(); // Read past the end tag.
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-REQUIREMENT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
                    // Assigning through the property runs the same validation as code callers, so
                    // invalid file text produces a validator message but is still loaded.
                    DiagRequirement = xmlReader.ReadContentAsString();
                }

                xmlReader.Read(); // Read past the end tag.
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
                    SecurityAccessLevel = xmlReader.ReadContentAsString();
                }

                xmlReader.Read(); // Read past the end tag.
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DENOMINATOR-CONDITION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DENOMINATOR-CONDITION");
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticDenominatorConditionEnum parsedEnumValue, this, "DenominatorCondition"))
                    {
                        // The value is assigned only on a successful parse. A failed parse leaves
                        // HasDenominatorCondition as it was.
                        DenominatorCondition = parsedEnumValue;
                    }
                }

                xmlReader.Read(); // Read past the end tag.
            }
        }

        #endregion
    }
}
