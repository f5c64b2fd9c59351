/*
 * Implements two AUTOSAR model classes: a typed reference to a diagnostic storage condition group,
 * and an identifiable element that records the needs for setting a storage condition. Both expose
 * their properties by name through GetPropertyValue and SetPropertyValue. These ask the base class
 * first and only then fall back to the class's own fields. Both describe themselves through a
 * static TypeDescriptor that is built on first access. Enum values go to XML with underscores
 * turned into hyphens and are read back with the reverse replacement: the reference uses the
 * attributes DEST and BLUEPRINT-VALUE, and the needs element uses child elements in a fixed order.
 * The needs element also takes part in visitor traversal bounded by the visitor's level limit and
 * in child deletion, and its optional InitialStatus is paired with a HasInitialStatus flag that
 * guards reads and writes.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;

using System.Collections;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference whose resolved target is exposed as IDiagnosticStorageConditionGroup. Dest records
    /// which subtype the reference points to and decides whether Target hands back the base target.
    /// </summary>
    public class DiagnosticStorageConditionGroupObjectRef : AutosarObjectRef, IDiagnosticStorageConditionGroupObjectRef
    {
        public DiagnosticStorageConditionGroupObjectRef()
        {
        }

        public DiagnosticStorageConditionGroupObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region IImplementationStorage

        /// <summary>
        /// Subtype tag of the referenced element; Target returns a value only while this holds
        /// DIAGNOSTIC_STORAGE_CONDITION_GROUP.
        /// </summary>
        private DiagnosticStorageConditionGroupSubtypesEnum _dest;

        public DiagnosticStorageConditionGroupSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }
        #endregion IImplementationStorage

        #region IRefStorage

        /// <summary>
        /// Optional attribute text; it stays null unless set, and null keeps it out of the XML
        /// output.
        /// </summary>
        private string _blueprintValue;

        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        #endregion IRefStorage

        #region IAutosarObjectRefStorage

        /// <summary>
        /// Typed view over the base TargetAsReferrable, filtered by Dest.
        /// </summary>
        public  IDiagnosticStorageConditionGroup Target
        {
            get
            {
                // If Dest holds any other subtype, null is returned even when a base target
                // exists, and a base target of another type also gives null through the as cast.
                if (Dest == DiagnosticStorageConditionGroupSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION_GROUP)
                    return base.TargetAsReferrable as IDiagnosticStorageConditionGroup;
                return null;
            }
            set
            {
                // The base target is stored first, and Dest is then forced to the one subtype so
                // that the getter can return it; this happens even when value is null.
                base.TargetAsReferrable = value;

                Dest = DiagnosticStorageConditionGroupSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION_GROUP;

            }
        }

        #endregion IAutosarObjectRefStorage

        #region IAutosarObjectStorage

        /// <summary>
        /// A reference has no child objects, so only this node is visited, and a deleted reference
        /// is skipped entirely.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion IAutosarObjectStorage
        /// <summary>
        /// Cached descriptor shared by all instances; it is filled once by the TypeDescriptor
        /// getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access only; later calls return the same instance with its
                // interface and property lists already filled.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticStorageConditionGroupObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticStorageConditionGroupObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticStorageConditionGroupObjectRef";
                    // Chaining to the base descriptor lets inherited properties be found through
                    // the base type rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";


                    // Register the interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStorageConditionGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Register property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticStorageConditionGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so a base property named Dest or BlueprintValue
            // would shadow the ones below.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return baseValue;
            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }

            // found is reset because the base call may have left it in any state; null with found
            // false means the name is unknown.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once any level has consumed the name; false tells the caller that the
        /// property does not exist on this type.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Dest")
            {
                // Unboxing requires a boxed DiagnosticStorageConditionGroupSubtypesEnum; any other
                // object makes the cast throw.
                Dest = (DiagnosticStorageConditionGroupSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string is stored as null.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Base attributes are written first, then DEST and the optional BLUEPRINT-VALUE.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // Output the XML
            xmlWriter.WriteStartAttribute("DEST");
            // For example, DIAGNOSTIC_STORAGE_CONDITION_GROUP is written as
            // DIAGNOSTIC-STORAGE-CONDITION-GROUP; ReadAttributesFromXml reverses the mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

        }
        /// <summary>
        /// Handles the attribute the reader is currently on, so it runs once per attribute. Base
        /// handling runs first and the name checks below pick out this class's attributes.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                // Hyphens go back to underscores before parsing. Dest is assigned only when
                // TryParseEnum succeeds, so unparseable text leaves the previous value in place.
                if (XmlFormatUtilities.TryParseEnum<DiagnosticStorageConditionGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticStorageConditionGroupSubtypesEnum tempDest, this, "Dest"))
                    Dest = tempDest;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The text is stored as read, without validation.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }

        }
    }

    /// <summary>
    /// A concrete class which corresponds to the interface class DiagnosticStorageConditionNeeds
    /// </summary>
    public class DiagnosticStorageConditionNeeds : AutosarIdentifiableObject, IDiagnosticStorageConditionNeeds
    {
        public DiagnosticStorageConditionNeeds()
        {
        }

        public DiagnosticStorageConditionNeeds(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates the element with its short name passed through to the identifiable base.
        /// </summary>
        public DiagnosticStorageConditionNeeds(string shortName) : base(shortName)
        {
        }

        #region IImplementationStorage

        #region IDiagnosticCapabilityElementStorage

        /// <summary>
        /// Created on first read of Audiences, so the getter never returns null.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;

        public IList<DiagnosticAudienceEnum> Audiences
        {
            get
            {
                if (_audiences == null)
                    _audiences = new List<DiagnosticAudienceEnum>();
                return _audiences;
            }
        }

        private string _diagRequirement;

        public string DiagRequirement
        {
            get
            {
                return _diagRequirement;
            }
            set
            {
                // The facet check only reports: a failing value is submitted to the validator with
                // the element path and then stored anyway.
                if (!(DomainClassHelpers.CheckDiagRequirementIdStringFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value, null));
                }
                _diagRequirement = value;

            }
        }

        /// <summary>
        /// Held as text; its setter checks it against positive-integer facets rather than
        /// converting it to a number.
        /// </summary>
        private string _securityAccessLevel;

        public string SecurityAccessLevel
        {
            get
            {
                return _securityAccessLevel;
            }
            set
            {
                // As with DiagRequirement, a failed check submits a pattern message but does not
                // block the assignment.
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value, null));
                }
                _securityAccessLevel = value;

            }
        }

        #endregion IDiagnosticCapabilityElementStorage

        #region IDiagnosticStorageConditionNeedsStorage

        /// <summary>
        /// Meaningful only while HasInitialStatus is true; otherwise it keeps whatever value was
        /// last assigned, or the enum default.
        /// </summary>
        private StorageConditionStatusEnum _initialStatus;

        public StorageConditionStatusEnum InitialStatus
        {
            get
            {
                // An unset optional value throws instead of returning the enum default; callers
                // check HasInitialStatus first, as GetPropertyValue and WriteElementsAsXml do.
                if (!HasInitialStatus)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticStorageConditionNeeds.InitialStatus' failed. A value must be assigned first.");
                }
                return _initialStatus;
            }
            set
            {
                _initialStatus = value;
                // Any assignment marks the value as present, so a later XML write includes
                // INITIAL-STATUS.
                HasInitialStatus = true;
            }
        }

        private bool _hasInitialStatus;

        /// <summary>
        /// Setting this to false makes the value absent without clearing the stored field; setting
        /// it back to true exposes that old field value again.
        /// </summary>
        public bool HasInitialStatus
        {
            get
            {
                return _hasInitialStatus;
            }
            set
            {
                _hasInitialStatus = value;
            }
        }

        #endregion IDiagnosticStorageConditionNeedsStorage

        #region ISwcServiceDependency_ServiceNeedsStorage
        #endregion ISwcServiceDependency_ServiceNeedsStorage

        #region IBswModuleDependency_ServiceItemStorage
        #endregion IBswModuleDependency_ServiceItemStorage

        #region IBswServiceDependency_ServiceNeedsStorage
        #endregion IBswServiceDependency_ServiceNeedsStorage

        #endregion IImplementationStorage

        #region IAutosarObjectStorage

        /// <summary>
        /// Looks up a referrable descendant by short name in Desc, AdminData, Introduction and then
        /// Annotations, and returns the first match. Short name fragments and LongName are not
        /// searched, and null means there is no match in any of them.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject aret;
                if (Desc != null)
                {
                    aret = Desc[shortName];
                    if (aret != null)
                        return aret;
                }
                if (AdminData != null)
                {
                    aret = AdminData[shortName];
                    if (aret != null)
                        return aret;
                }
                if (Introduction != null)
                {
                    aret = Introduction[shortName];
                    if (aret != null)
                        return aret;
                }
                // Annotations is read without a null check, the same way AcceptVisitor and
                // DeleteChild use its Count and Contains.
                aret = Annotations[shortName];
                if (aret != null)
                    return aret;


                return null;
            }
        }

        /// <summary>
        /// Visits this node, then its children one level deeper, using the property name as the
        /// role so the visitor knows where each child sits.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited, so the MaxLevel checks compare
            // against the child depth. For example, with MaxLevel 0 and CurrentLevel 0, the level
            // becomes 1 and no child is visited.
            visitor.CurrentLevel++;
            // Empty collections and null members are skipped, so the visitor never receives an
            // empty container.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                (ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                (LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                (Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                (AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                (Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                (Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
            }
            // Restoring the level keeps sibling traversals at the depth they started with.
            visitor.CurrentLevel--;
        }

        #endregion IAutosarObjectStorage
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticStorageConditionNeeds));
                    // Unlike the reference class, this XsdName is the hyphenated XML element name.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-STORAGE-CONDITION-NEEDS";
                    _typeDescriptor.QualifiedName = "DiagnosticStorageConditionNeeds";
                    _typeDescriptor.Description = "This meta-class represents the needs of a software-component to provide the capability to set a storage condition.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";


                    // Register the interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStorageConditionNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Register property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
                    // Each property descriptor is shared from the interface helper that declares
                    // the property, so this class adds no descriptor objects of its own.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticStorageConditionNeedsHelper.TypeDescriptor.PropertyDescriptors["InitialStatus"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Own properties are resolved only after the base reports that it did not know the name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }

            if (propertyName == "Audiences")
            {
                found = true;
                // Returns the live list, so changes the caller makes to it change this element.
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
            if (propertyName == "InitialStatus")
            {
                found = true;
                // An unset InitialStatus gives null with found true, which tells "known but
                // absent" apart from an unknown name and avoids the throwing getter.
                if (HasInitialStatus)
                    return InitialStatus;
                return null;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Assigns one property by name after the base declines it; the per-property conversions
        /// below set what value must hold.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Audiences")
            {
                // The list is cleared and refilled, so the result equals the given sequence; value
                // must be an IEnumerable of DiagnosticAudienceEnum.
                Audiences.Clear();
                foreach (DiagnosticAudienceEnum vval in value as IEnumerable<DiagnosticAudienceEnum>)
                {
                    Audiences.Add(vval);
                }
                return true;
            }
            if (propertyName == "DiagRequirement")
            {
                // Goes through the property setter, so pattern validation runs here as well.
                DiagRequirement = value as String;
                return true;
            }
            if (propertyName == "SecurityAccessLevel")
            {
                SecurityAccessLevel = value as String;
                return true;
            }
            if (propertyName == "InitialStatus")
            {
                // Null clears the optional value by resetting the flag; any other value must be a
                // boxed StorageConditionStatusEnum and sets the flag through the setter.
                if (value == null)
                {
                    HasInitialStatus = false;
                    return true;
                }
                InitialStatus = (StorageConditionStatusEnum)value;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Detaches one child, or every child when given null, and throws when a non-null object is
        /// not found among them.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The removed object first deletes its own children and is marked deleted, so
                // later visitor passes skip it even if it is still referenced elsewhere.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                (ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                (Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that matched none of the members above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Child elements follow the base output in the order ReadElementsFromXml expects:
        /// AUDIENCES, DIAG-REQUIREMENT, SECURITY-ACCESS-LEVEL, INITIAL-STATUS.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // An empty list writes no AUDIENCES wrapper at all.
            if (Audiences.Count > 0)
            {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DiagnosticAudienceEnum val in Audiences)
                {
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
                    // Each enum name is written with hyphens in place of underscores; reading
                    // reverses this.
                    xmlWriter.WriteString(val.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // The backing fields are tested so that absent text properties write no empty element.
            if(_diagRequirement!=null)
            {
                xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DiagRequirement);
                xmlWriter.WriteEndElement();
            }
            if(_securityAccessLevel!=null)
            {
                xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SecurityAccessLevel);
                xmlWriter.WriteEndElement();
            }
            // The flag guards the write because the InitialStatus getter throws when no value is
            // set.
            if (HasInitialStatus)
            {
                xmlWriter.WriteStartElement("INITIAL-STATUS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(InitialStatus.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each block consumes its element and leaves the reader on the next sibling, so the blocks
        /// must stay in the same order as the write. A missing element is skipped because its name
        /// check fails.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // An empty AUDIENCES element has no children to read; the Read at the end of the block
            // moves past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the AUDIENCES start tag to its first child.
                    xmlReader.Read();

                    while (true)
                    {
                        // Loops over the children until the closing AUDIENCES tag; anything that
                        // is neither an AUDIENCE element nor that end tag goes to the
                        // unexpected-node handler.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                // Moves onto the text node; ReadContentAsString then consumes the
                                // text and stops on the AUDIENCE end tag.
                                xmlReader.Read();
                                // Hyphens become underscores before parsing, so "A-B" is matched
                                // against the name A_B; entries that fail to parse are left out of
                                // the list.
                                if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticAudienceEnum tempAudiences, this, "Audiences"))
                                    Audiences.Add(tempAudiences);
                            }
                            // Moves past the AUDIENCE end tag, or past a self-closing AUDIENCE, to
                            // the next sibling.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
                        }
                    }
                }
                // Moves past the AUDIENCES end tag, or past the empty element, so the
                // DIAG-REQUIREMENT check sees the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
                    // Assigned through the setter, so a loaded value that fails the facet check is
                    // reported and still kept.
                    DiagRequirement = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
                    // Kept as text; the setter's positive-integer check reports a failing value
                    // and stores it anyway.
                    SecurityAccessLevel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-STATUS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-STATUS");
                    // Assignment through the setter also sets HasInitialStatus; a value that fails
                    // to parse leaves the flag and the field unchanged.
                    if (XmlFormatUtilities.TryParseEnum<StorageConditionStatusEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out StorageConditionStatusEnum tempInitialStatus, this, "InitialStatus"))
                        InitialStatus = tempInitialStatus;
                }
                xmlReader.Read();
            }

        }
    }
}
