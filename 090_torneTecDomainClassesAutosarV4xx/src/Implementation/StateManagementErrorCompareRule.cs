/*
 * Models a compare rule for error handling as a node in the AUTOSAR V4 object tree. It holds an
 * optional compare type enum and one optional compare value child, which can be any of twelve
 * value specification kinds. All twelve typed accessors and all twelve CreateCompareValueAs
 * methods read or replace the single CompareValue slot, and its setter links the child back to
 * this object as its parent. WriteElementsAsXml and ReadElementsFromXml handle COMPARE-TYPE before
 * COMPARE-VALUE and pick the child element by its name. Access by property name, visitor
 * traversal, short-name lookup, deletion and the static TypeDescriptor all go through the same two
 * properties.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class StateManagementErrorCompareRule : AutosarObject, IStateManagementErrorCompareRule
    {
        /// <summary>
        /// Creates a rule with no parent; CompareType is unset and CompareValue is null until
        /// assigned.
        /// </summary>
        public StateManagementErrorCompareRule() {}

        /// <summary>
        /// Passes the parent to the base object, so the rule is attached to the tree from the
        /// start.
        /// </summary>
        public StateManagementErrorCompareRule(IAutosarObjectBase parent) : base (parent) {}

        /// <summary>
        /// Optional enum property whose presence is tracked separately in HasCompareType, because
        /// an enum field always holds some value and cannot show "unset" on its own.
        /// </summary>
        public StateManagementCompareEnum CompareType
        {
            get
            {
                // Reading before any assignment throws instead of returning the enum's default, so
                // callers must check HasCompareType first.
                if (!HasCompareType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'StateManagementErrorCompareRule.CompareType' failed. A value must be assigned first.");
                }
                return _compareType;
            }
            set
            {
                _compareType = value;
                // Setting the flag here is what makes the getter succeed; any assignment, even of
                // the default enum value, counts as present.
                HasCompareType = true;
            }
        }

        private StateManagementCompareEnum _compareType;

        /// <summary>
        /// Public flag that the getter, GetPropertyValue and WriteElementsAsXml consult to decide
        /// whether a compare type exists.
        /// </summary>
        public bool HasCompareType
        {
            get
            {
                return _hasCompareType;
            }
            // Setting false hides the stored value without erasing it, so the getter throws again;
            // setting true without an assignment exposes whatever _compareType last held,
            // initially the enum default.
            set {
                _hasCompareType = value;
            }
        }

        private bool _hasCompareType;

        /// <summary>
        /// Single storage slot behind all twelve typed properties and all twelve create methods;
        /// null means no compare value.
        /// </summary>
        public IStateManagementCompareCondition_CompareValue CompareValue
        {
            get
            {
                return _compareValue;
            }
            set
            {
                _compareValue = value;
                // The parent link is set only on the new value and only when it is not null;
                // assigning null just empties the slot.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        private IStateManagementCompareCondition_CompareValue _compareValue;

        /// <summary>
        /// Each typed property views the one CompareValue slot: the getter returns it only when it
        /// is of that kind and null otherwise, and the setter replaces it whatever kind was there,
        /// so setting one typed property changes what all the others return.
        /// </summary>
        public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
            get
            {
                return CompareValue as IApplicationAssocMapValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }
        public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
            get
            {
                return CompareValue as IApplicationRuleBasedValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }
        public IApplicationValueSpecification ApplicationValueSpecification
        {
            get
            {
                return CompareValue as IApplicationValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }
        public IArrayValueSpecification ArrayValueSpecification
        {
            get
            {
                return CompareValue as IArrayValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }
        public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
            get
            {
                return CompareValue as ICompositeRuleBasedValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }
        public IConstantReference ConstantReference
        {
            get
            {
                return CompareValue as IConstantReference;
            }
            set
            {
                CompareValue = value;
            }
        }
        public INotAvailableValueSpecification NotAvailableValueSpecification
        {
            get
            {
                return CompareValue as INotAvailableValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }
        public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
            get
            {
                return CompareValue as INumericalRuleBasedValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }
        public INumericalValueSpecification NumericalValueSpecification
        {
            get
            {
                return CompareValue as INumericalValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }
        public IRecordValueSpecification RecordValueSpecification
        {
            get
            {
                return CompareValue as IRecordValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }
        public IReferenceValueSpecification ReferenceValueSpecification
        {
            get
            {
                return CompareValue as IReferenceValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }
        public ITextValueSpecification TextValueSpecification
        {
            get
            {
                return CompareValue as ITextValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        /// <summary>
        /// Each create method gets a fresh instance from the factory, stores it through the
        /// CompareValue setter so it is parented to this rule, and returns it for the caller to
        /// fill in; any earlier compare value is replaced.
        /// </summary>
        public IApplicationAssocMapValueSpecification CreateCompareValueAsApplicationAssocMapValueSpecification()
        {
            IApplicationAssocMapValueSpecification child = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            CompareValue = child;
            return child;
        }
        public IApplicationRuleBasedValueSpecification CreateCompareValueAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification child = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            CompareValue = child;
            return child;
        }
        public IApplicationValueSpecification CreateCompareValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification child = V4xxMain.Factory.CreateApplicationValueSpecification();
            CompareValue = child;
            return child;
        }
        public IArrayValueSpecification CreateCompareValueAsArrayValueSpecification()
        {
            IArrayValueSpecification child = V4xxMain.Factory.CreateArrayValueSpecification();
            CompareValue = child;
            return child;
        }
        public ICompositeRuleBasedValueSpecification CreateCompareValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification child = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            CompareValue = child;
            return child;
        }
        public IConstantReference CreateCompareValueAsConstantReference()
        {
            IConstantReference child = V4xxMain.Factory.CreateConstantReference();
            CompareValue = child;
            return child;
        }
        public INotAvailableValueSpecification CreateCompareValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification child = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            CompareValue = child;
            return child;
        }
        public INumericalRuleBasedValueSpecification CreateCompareValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification child = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            CompareValue = child;
            return child;
        }
        public INumericalValueSpecification CreateCompareValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification child = V4xxMain.Factory.CreateNumericalValueSpecification();
            CompareValue = child;
            return child;
        }
        public IRecordValueSpecification CreateCompareValueAsRecordValueSpecification()
        {
            IRecordValueSpecification child = V4xxMain.Factory.CreateRecordValueSpecification();
            CompareValue = child;
            return child;
        }
        public IReferenceValueSpecification CreateCompareValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification child = V4xxMain.Factory.CreateReferenceValueSpecification();
            CompareValue = child;
            return child;
        }
        public ITextValueSpecification CreateCompareValueAsTextValueSpecification()
        {
            ITextValueSpecification child = V4xxMain.Factory.CreateTextValueSpecification();
            CompareValue = child;
            return child;
        }

        /// <summary>
        /// Short-name lookup is passed on to the compare value, the only child; with no compare
        /// value the result is null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (CompareValue != null)
                {
                    return CompareValue[shortName];
                }
                return null;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtrees are skipped entirely, without a Visit call for
            // this rule.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The depth counter goes up before the child check, so the child is visited at level
            // parent+1; for example with MaxLevel 0 the counter becomes 1, which exceeds 0, and
            // the compare value is not visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && CompareValue != null)
                CompareValue.AcceptVisitor(visitor, "CompareValue");
            // Restores the counter so sibling objects visited after this one see the same level
            // this rule started with.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Metadata for this class, built on first access and then reused from the static field for
        /// every later call.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StateManagementErrorCompareRule));
                    _typeDescriptor.XsdName = "STATE-MANAGEMENT-ERROR-COMPARE-RULE";
                    _typeDescriptor.QualifiedName = "StateManagementErrorCompareRule";
                    _typeDescriptor.Description = "This meta-class represents the configuration of a compare rule for the processing of an error submission. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // Records each interface this class realizes, so generic code can treat the
                    // rule as a compare condition and formula part as well.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementErrorCompareRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareFormulaPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The two property descriptors are taken from the compare condition's
                    // descriptor by key, so the names "CompareType" and "CompareValue" must exist
                    // there or the indexer lookup fails.
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementCompareConditionHelper.TypeDescriptor.PropertyDescriptors["CompareType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementCompareConditionHelper.TypeDescriptor.PropertyDescriptors["CompareValue"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Shared by all instances; null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Name-based read that the base class gets first; found reports whether the name was
        /// recognized, apart from whether a value exists.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if ((propertyName == "CompareType"))
            {
                found = true;
                // An unset compare type yields null with found true, instead of the exception the
                // CompareType getter would throw.
                if (HasCompareType)
                {
                    return CompareType;
                }
                else
                {
                    return null;
                }
            }
            else if ((propertyName == "CompareValue"))
            {
                found = true;
                return CompareValue;
            }
            else
            {
                // Unknown names clear found, so callers can tell an unknown property from a known
                // one that is null.
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Name-based write, returning true when the name was handled here or by the base class.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "CompareType"))
            {
                // A null value marks the compare type as unset but leaves the old enum value
                // stored in the field.
                if (value == null)
                {
                    HasCompareType = false;
                    return true;
                }
                else
                {
                    // Unboxing cast: a value that is not this enum type throws
                    // InvalidCastException rather than returning false.
                    CompareType = ((StateManagementCompareEnum)(value));
                    return true;
                }
            }
            if ((propertyName == "CompareValue"))
            {
                // The "as" cast turns a value of any unrelated type into null, so such a call
                // clears the compare value and still returns true.
                CompareValue = (value as IStateManagementCompareCondition_CompareValue);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the compare value from this rule; a null argument clears the slot, and a
        /// non-null one must be the current compare value.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first cascades the deletion through its own subtree (passing null) and
                // is then flagged, which makes AcceptVisitor skip it from now on.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // The match is by reference, so an equal but different object does not count as the
            // child.
            if ((objectToBeDeleted == null)
                        || (CompareValue == objectToBeDeleted))
            {
                CompareValue = null;
            }
            else
            {
                // By this point the passed object has already been cascaded and flagged as
                // deleted, even though it is not this rule's child.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the child elements in the fixed order COMPARE-TYPE then COMPARE-VALUE, matching
        /// the order ReadElementsFromXml expects; unset parts are left out.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first so they precede this class's elements in the output.
            base.WriteElementsAsXml(xmlWriter);
            if (HasCompareType)
            {
                xmlWriter.WriteStartElement("COMPARE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names use underscores where the XML text uses hyphens; a member named
                // FOO_BAR, for example, is written as FOO-BAR, and ReadElementsFromXml applies the
                // reverse mapping.
                xmlWriter.WriteString(this.CompareType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (CompareValue != null)
            {
                xmlWriter.WriteStartElement("COMPARE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // The wrapper element name is chosen by testing the concrete class; a compare
                // value whose class matches none of the twelve tests is written as an empty
                // COMPARE-VALUE element.
                if (CompareValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Closes COMPARE-VALUE, opened before the type tests, so the element is balanced
                // whichever branch ran.
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the optional COMPARE-TYPE and COMPARE-VALUE elements at the reader's current
        /// position; each check depends on the previous step having advanced the reader past its
        /// own element.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes its own elements first, leaving the reader on the first
            // element of this class or beyond it.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "COMPARE-TYPE")))
            {
                // An empty COMPARE-TYPE element has no text, so it leaves the compare type unset
                // and is only skipped.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMPARE-TYPE");
                    StateManagementCompareEnum enumVal;
                    // Text that does not parse as an enum member leaves CompareType unchanged; the
                    // parse call is given this object and the property name so it can report the
                    // failure.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumVal, this, "CompareType"))
                    {
                        CompareType = enumVal;
                    }
                }
                // Moves past the end tag or the empty element so the COMPARE-VALUE check sees the
                // next sibling.
                xmlReader.Read();
            }
            // Read sub-elements
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "COMPARE-VALUE")))
            {
                // An empty COMPARE-VALUE element leaves CompareValue as it was and is only
                // skipped.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // The twelve checks are separate ifs, not else-ifs, so after one child is read
                    // the following checks test the next node; if several known child elements
                    // appear, the last one read ends up in CompareValue.
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")))
                    {
                        // The create call already stores the new child in CompareValue; the child
                        // then reads its own content, and the following Read moves past its end
                        // tag.
                        CompareValue = CreateCompareValueAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")))
                    {
                        CompareValue = CreateCompareValueAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")))
                    {
                        CompareValue = CreateCompareValueAsApplicationValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")))
                    {
                        CompareValue = CreateCompareValueAsArrayValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")))
                    {
                        CompareValue = CreateCompareValueAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "CONSTANT-REFERENCE")))
                    {
                        CompareValue = CreateCompareValueAsConstantReference();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")))
                    {
                        CompareValue = CreateCompareValueAsNotAvailableValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")))
                    {
                        CompareValue = CreateCompareValueAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")))
                    {
                        CompareValue = CreateCompareValueAsNumericalValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")))
                    {
                        CompareValue = CreateCompareValueAsRecordValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")))
                    {
                        CompareValue = CreateCompareValueAsReferenceValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == XmlNodeType.Element)
                                && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")))
                    {
                        CompareValue = CreateCompareValueAsTextValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the known kinds, the reader must sit on the COMPARE-VALUE end tag;
                    // anything else, such as an unknown child element, is passed to the
                    // unexpected-node handler.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement)
                                || (xmlReader.LocalName != "COMPARE-VALUE")))
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPARE-VALUE");
                    }
                }
                // Steps past the COMPARE-VALUE end tag or empty element so the caller continues
                // with the next sibling.
                xmlReader.Read();
            }
        }
    }
}
