/*
 * Models a choice container definition as a node in an AUTOSAR domain-class tree. It holds
 * optional string attributes (origin, index flag, multiplicities), an optional element-creation
 * child and a collection of parameter-configuration container definitions offered as choices.
 * Setters for boolean and integer strings report malformed values to the shared validator but
 * still store them, so bad input is flagged rather than rejected. Generic access by name
 * (GetPropertyValue, SetPropertyValue) and XML read and write first let the base class handle
 * inherited members; XML elements are written and read in one fixed order. A lazily built static
 * TypeDescriptor publishes the XSD name, realized interfaces and property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to specify a choice-semantics on the container level (on the &quot;definition&quot; side of the target-configuration). The choice semantics can be utilized to emulate inheritance in the M1 model. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class ApmcChoiceContainerDef : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IApmcConfigurationElementDef, IApmcDefinitionElement, IApmcAbstractDefinition, IApmcChoiceContainerDef, IApmcContainerDef, IApmcParamConfContainerDef_Container, IApmcFunctionalClusterDef_Container
    {
        #region Constructors
        public ApmcChoiceContainerDef()
        {
        }

        public ApmcChoiceContainerDef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ApmcChoiceContainerDef(string shortName) : base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The origin of the APMC element. If the element originates from the Autosar standard it has the source 'AUTOSAR_ECUC'. 
        /// </summary>
        /// <value><para>Multiplicity: 0..1.</para></value>
        public string Origin
        {
            get { return _origin; }
            set
            {
                // Origin is stored with no facet check, unlike RequiresIndex and the three
                // multiplicity setters.
                _origin = value;
            }
        }

        /// <summary>
        /// If set to true the APMC container needs to contain an INDEX.
        /// </summary>
        /// <value><para>Data type is boolean string.</para><para>Multiplicity: 0..1.</para></value>
        public string RequiresIndex
        {
            get { return _requiresIndex; }
            set
            {
                // The check only reports: the value is stored on the next step whether it passes
                // or not, so reading the property back after a failed check returns the rejected
                // text.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message carries this object's ElementPath and the property name so the
                    // validator can place the failure in the tree.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value));
                }
                _requiresIndex = value;
            }
        }

        /// <summary>
        /// How the list of Elements shall be created.
        /// </summary>
        /// <value><para>Type of value is APMC-ELEMENT-CREATION-ENUM.</para><para>Multiplicity: 0..1.</para></value>
        public IApmcElementCreationEnum ElementCreation
        {
            get { return _elementCreation; }
            set
            {
                // Assigning a non-null value also sets its ParentElement to this container;
                // assigning null just empties the field, and the previously held object is not
                // detached here.
                _elementCreation = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// This attribute defines the lower level of containers or parameters to be configured. If not present the minimum number of elements to be present is one.
        /// </summary>
        /// <value><para>Data type is positive integer (&gt;= 0) string.</para><para>Multiplicity: 0..1.</para></value>
        public string LowerMultiplicity
        {
            get { return _lowerMultiplicity; }
            set
            {
                // As with RequiresIndex, a value that fails the positive-integer check is reported
                // and then stored anyway.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value));
                }
                _lowerMultiplicity = value;
            }
        }

        /// <summary>
        /// This attribute defines the upper level of containers or parameters to be configured. If not present the maximum number of elements to be present is one.
        /// </summary>
        /// <value><para>Data type is positive integer (&gt;= 0) string.</para><para>Multiplicity: 0..1.</para></value>
        public string UpperMultiplicity
        {
            get { return _upperMultiplicity; }
            set
            {
                // Same report-then-store rule as LowerMultiplicity; nothing here compares the
                // upper bound with the lower one.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value));
                }
                _upperMultiplicity = value;
            }
        }

        /// <summary>
        /// This attribute declares if the upper-multiplicity is infinite.
        /// </summary>
        /// <value><para>Data type is boolean string.</para><para>Multiplicity: 0..1.</para></value>
        public string UpperMultiplicityIsInfinite
        {
            get { return _upperMultiplicityIsInfinite; }
            set
            {
                // Same report-then-store rule as RequiresIndex; nothing here checks this flag
                // against UpperMultiplicity.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityIsInfinite", value));
                }
                _upperMultiplicityIsInfinite = value;
            }
        }


        /// <summary>
        /// Collection of all APMC choice instantiation. This represents existence of single choice instantiation.
        /// </summary>
        /// <value><para>Type of value is APMC-PARAM-CONF-CONTAINER-DEF.</para><para>Multiplicity: 1..*.</para></value>
        public IApmcParamConfContainerDefCollection Choices
        {
            get
            {
                // The collection is created on first read and bound to this container as owner, so
                // callers never get null; even the Count checks in AcceptVisitor and
                // WriteElementsAsXml allocate it.
                if (_choices == null)
                    _choices = new ApmcParamConfContainerDefCollection(this);
                return _choices;
            }
        }
        #endregion

        #region AccessMethods
        /// <summary>
        /// Searches the <see cref="IAutosarReferrable">Referrables</see> with the given <paramref name="shortName"/> and returns it.
        /// If no Referrable is found with the given <paramref name="shortName"/> null is being returned.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        /// <value><para>Type of value is AUTOSAR-REFERRABLE.</para></value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Members are searched in a fixed order and the first hit wins, so a choice whose
                // short name matches something inside Desc or the annotations hides that object.
                IAutosarReferrableObject foundElement = null;

                // Choices is indexed without a null check because its getter creates the
                // collection on demand; Desc, AdminData and Introduction are optional and checked
                // first.
                if ((foundElement = Choices[shortName]) != null)
                    return foundElement;

                if (Desc != null && (foundElement = Desc[shortName]) != null)
                    return foundElement;

                if (AdminData != null && (foundElement = AdminData[shortName]) != null)
                    return foundElement;

                if (Introduction != null && (foundElement = Introduction[shortName]) != null)
                    return foundElement;

                if ((foundElement = Annotations[shortName]) != null)
                    return foundElement;

                // Reached when no member holds the short name; no exception is thrown for a
                // missing name.
                return null;
            }
        }
        #endregion

        #region CreationMethods
        /// <summary>
        /// Creates a new object of type ApmcElementCreationEnum (<see cref="IApmcElementCreationEnum"/>) and assigns it to the property <see cref="ElementCreation">ElementCreation</see>
        /// </summary>
        /// <returns>Object of type ApmcElementCreationEnum (<see cref="IApmcElementCreationEnum"/>).</returns>
        public IApmcElementCreationEnum CreateElementCreation()
        {
            // The factory result replaces any existing ElementCreation and goes through the
            // setter, so its ParentElement is set; the returned object is the one just stored.
            ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();

            return ElementCreation;
        }
        #endregion

        #region Others
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely: it is not visited and the visitor's level is
            // left unchanged.
            if (IsDeleted)
                return;

            // The object itself is visited before any child, giving a pre-order walk; each child
            // gets its property name as role.
            visitor.Visit(this, role);

            // The level is raised once for all children, and each child is entered only while
            // CurrentLevel <= MaxLevel. For example, entering with CurrentLevel 2 and MaxLevel 2
            // makes it 3, so no child is visited; with MaxLevel 3 every present child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");
            // Absent or empty members are skipped, so a visitor never receives a null
            // ElementCreation or an empty Choices collection.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ElementCreation != null)
                ElementCreation.AcceptVisitor(visitor, "ElementCreation");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Choices.Count > 0)
                Choices.AcceptVisitor(visitor, "Choices");
            // The decrement pairs with the earlier increment, so the caller sees the same level it
            // passed in when it visits the next sibling.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by every instance; stays null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then reused; later reads return the
                // same object with no further changes.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApmcChoiceContainerDef));
                    _typeDescriptor.XsdName = "APMC-CHOICE-CONTAINER-DEF";
                    _typeDescriptor.QualifiedName = "ApmcChoiceContainerDef";
                    _typeDescriptor.Description = "This meta-class represents the ability to specify a choice-semantics on the container level (on the \"definition\" side of the target-configuration). The choice semantics can be utilized to emulate inheritance in the M1 model. [LifeCycleStatus = CANDIDATE!!!]";
                    // Inherited properties are described through the base descriptor rather than
                    // being repeated in the list below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcChoiceContainerDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are taken by name from the interface helper descriptors
                    // rather than built here, so this class and those interfaces share the same
                    // descriptor objects; the seven entries match the seven properties this class
                    // declares.
                    _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcChoiceContainerDefHelper.TypeDescriptor.PropertyDescriptors["Choices"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Every instance returns the one static descriptor, so per-object changes to it would
        /// affect all instances.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;
        #endregion

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first; when it recognises the name, its value is returned
            // and the names below are never checked.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            // Names are compared exactly and case-sensitively against the property names, so
            // "origin" falls through to found = false.
            if (propertyName == "Origin")
            {
                found = true;
                return Origin;
            }

            if (propertyName == "RequiresIndex")
            {
                found = true;
                return RequiresIndex;
            }

            if (propertyName == "ElementCreation")
            {
                found = true;
                return ElementCreation;
            }

            if (propertyName == "LowerMultiplicity")
            {
                found = true;
                return LowerMultiplicity;
            }

            if (propertyName == "UpperMultiplicity")
            {
                found = true;
                return UpperMultiplicity;
            }

            if (propertyName == "UpperMultiplicityIsInfinite")
            {
                found = true;
                return UpperMultiplicityIsInfinite;
            }

            // Returning Choices creates an empty collection if none existed yet.
            if (propertyName == "Choices")
            {
                found = true;
                return Choices;
            }

            // found is reset explicitly, so the caller can tell an unknown name from a known
            // property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence, so a name handled by the base class never reaches
            // the assignments below.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Origin")
            {
                // The as-cast turns a value of another type into null instead of throwing, so a
                // wrong-typed value clears the property and still reports true.
                Origin = value as string;
                return true;
            }

            if (propertyName == "RequiresIndex")
            {
                RequiresIndex = value as string;
                return true;
            }

            if (propertyName == "ElementCreation")
            {
                // A value that is not an IApmcElementCreationEnum becomes null, which empties the
                // field through the setter without setting any ParentElement.
                ElementCreation = value as IApmcElementCreationEnum;
                return true;
            }

            if (propertyName == "LowerMultiplicity")
            {
                LowerMultiplicity = value as string;
                return true;
            }

            if (propertyName == "UpperMultiplicity")
            {
                UpperMultiplicity = value as string;
                return true;
            }

            if (propertyName == "UpperMultiplicityIsInfinite")
            {
                UpperMultiplicityIsInfinite = value as string;
                return true;
            }

            // Choices is replaced, not merged: the collection is emptied first, and the value must
            // be an IEnumerable of IApmcParamConfContainerDef whose items are then added in
            // enumeration order.
            if (propertyName == "Choices")
            {
                Choices.Clear();
                IEnumerator<IApmcParamConfContainerDef> enumerator = (value as IEnumerable<IApmcParamConfContainerDef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IApmcParamConfContainerDef current = enumerator.Current;
                    Choices.Add(current);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has all of its own children deleted recursively and is
            // flagged IsDeleted, before it is removed from the member that holds it here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // For a non-null target the first member that holds it is cleared and the method
            // returns; for null every block runs in turn, so all members are cleared.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single-valued members are matched by reference equality and cleared by assigning
            // null through their property.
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
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Clearing ElementCreation through the setter leaves the removed object's
            // ParentElement unchanged.
            if (objectToBeDeleted == null || ElementCreation == objectToBeDeleted)
            {
                ElementCreation = null;
                if (objectToBeDeleted != null) return;
            }

            // This block returns unconditionally, so the null case ends here after the choices are
            // deleted.
            if (objectToBeDeleted == null || Choices.Contains(objectToBeDeleted as IApmcParamConfContainerDef))
            {
                Choices.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that none of the members holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then the seven elements of this class in a
            // fixed order that ReadElementsFromXml expects in the same sequence.
            base.WriteElementsAsXml(xmlWriter);
            // Optional strings are tested on their fields and written only when non-null; an empty
            // string still produces an empty element.
            if (_origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }
            if (_requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            // Only the ELEMENT-CREATION wrapper is written here; the enum object writes its own
            // content inside it.
            if (ElementCreation != null)
            {
                xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
                ElementCreation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_lowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(LowerMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_upperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpperMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_upperMultiplicityIsInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpperMultiplicityIsInfinite);
                xmlWriter.WriteEndElement();
            }
            // The CHOICES wrapper is omitted when the collection is empty, so an empty collection
            // and an absent one give the same output.
            if (Choices.Count > 0)
            {
                xmlWriter.WriteStartElement("CHOICES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IApmcParamConfContainerDef> enumerator = Choices.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires every item to be the concrete ApmcParamConfContainerDef;
                    // any other implementation of the interface raises InvalidCastException here.
                    ApmcParamConfContainerDef child_ = (ApmcParamConfContainerDef)enumerator.Current;
                    // Each choice is wrapped in its own APMC-PARAM-CONF-CONTAINER-DEF element, and
                    // the child writes only its content.
                    xmlWriter.WriteStartElement("APMC-PARAM-CONF-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
                    child_.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes its elements first and leaves the reader on the next node.
            // Each block below is tried once, in write order, and reads only when the current
            // element name matches, so missing optional elements are skipped.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
            {
                // An empty element such as ORIGIN written self-closed leaves Origin unchanged; the
                // single Read below then moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Read steps onto the text node, which CheckTextNode checks;
                    // ReadContentAsString then stops on the end tag, and the outer Read moves past
                    // it.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    // The value goes through the setter, so malformed boolean text read from XML
                    // is reported to the validator and still kept.
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
            {
                // CreateElementCreation already stores the new object, so the assignment stores
                // the same instance again; the object then reads its own content and Read moves
                // past its end tag.
                ElementCreation = CreateElementCreation();
                ElementCreation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
                    // Assigned through the setter, so a failed integer check on file content is
                    // reported, not thrown.
                    LowerMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
                    UpperMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
                    UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHOICES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read moves inside CHOICES; the loop then processes one child node per pass.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-PARAM-CONF-CONTAINER-DEF")
                        {
                            // AddNew appends a fresh choice, which reads its own content; the
                            // following Read moves past that choice's end tag.
                            Choices.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The loop ends only at the CHOICES end tag; any other node goes to
                            // HandleUnexpectedXmlNode, which must move the reader on for the loop
                            // to progress.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CHOICES")
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CHOICES");
                        }
                    }
                }
                // Moves past the CHOICES end tag, or past a self-closed CHOICES element, leaving
                // the reader on the next sibling for the caller.
                xmlReader.Read();
            }
        }

        /// <summary>
        /// Backing fields for the optional attributes; null means absent, and WriteElementsAsXml
        /// omits the matching element in that case.
        /// </summary>
        private string _origin;
        private string _requiresIndex;
        private IApmcElementCreationEnum _elementCreation;
        private string _lowerMultiplicity;
        private string _upperMultiplicity;
        private string _upperMultiplicityIsInfinite;
        /// <summary>
        /// Stays null until the Choices getter first runs.
        /// </summary>
        private IApmcParamConfContainerDefCollection _choices;

      }
}
