/*
 * Models one rollout step of a vehicle update campaign as an identifiable AUTOSAR object. It holds
 * a list of safety-condition strings, a lazily created collection of UCM steps and an optional
 * violated-safety-condition behavior guarded by a has-value flag. The indexer, the visitor walk
 * and child deletion each extend the inherited children (naming parts, Desc, AdminData,
 * Introduction, Annotations) with the UCM step collection. Name-based property access and XML
 * writing and reading also cover the safety conditions and the behavior value. The static type
 * descriptor is built once on first access, and XML reading expects the three element groups in
 * the same order that writing emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// This meta-class represents the ability to define a rollout-condition for a vehicle update campaign.
    /// </summary>
    public class VehicleRolloutStep : AutosarIdentifiableObject, IVehicleRolloutStep
    {
        /// <summary>
        /// Created on the first read of SafetyConditions, so an untouched step carries no list; all
        /// shown access to it goes through that property.
        /// </summary>
        private IList<string> _safetyConditions;
        /// <summary>
        /// Also created on first access, with this step passed as the owner of the new
        /// UcmStepCollection.
        /// </summary>
        private IUcmStepCollection _ucmProcessings;
        /// <summary>
        /// Holds the last assigned behavior; it is only meaningful while
        /// _hasViolatedSafetyConditionBehavior is true, and clearing that flag leaves the old value
        /// here.
        /// </summary>
        private ViolatedSafetyConditionBehaviorEnum _violatedSafetyConditionBehavior;
        /// <summary>
        /// Set by the ViolatedSafetyConditionBehavior setter; cleared through
        /// HasViolatedSafetyConditionBehavior or by SetPropertyValue with null.
        /// </summary>
        private bool _hasViolatedSafetyConditionBehavior;

        public VehicleRolloutStep()
        : base()
        { }

        public VehicleRolloutStep(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public VehicleRolloutStep(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Returns the same list instance on every call after the first, so callers can add to it
        /// or clear it in place; duplicates and empty strings are kept as given.
        /// </summary>
        public IList<string> SafetyConditions
        {
            get
            {
                if (_safetyConditions == null)
                {
                    _safetyConditions = new List<string>();
                }

                return _safetyConditions;
            }
        }

        /// <summary>
        /// Lazily created like SafetyConditions, so even reads such as the indexer or the Count
        /// check in AcceptVisitor create the empty collection.
        /// </summary>
        public IUcmStepCollection UcmProcessings
        {
            get
            {
                if (_ucmProcessings == null)
                {
                    _ucmProcessings = new UcmStepCollection(this);
                }
                return _ucmProcessings;
            }
        }

        
        /// <summary>
        /// This attribute defines what shall happen if the safety-constraints on
        /// the rollout are violated after the rollout was already started.
        /// </summary>
        public ViolatedSafetyConditionBehaviorEnum ViolatedSafetyConditionBehavior
        {
            // Throws while unset, so the enum's default member is never handed out as if it had
            // been assigned; check HasViolatedSafetyConditionBehavior first, or use
            // GetPropertyValue, which yields null instead.
            get
            {
                if (!this.HasViolatedSafetyConditionBehavior)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'VehicleRolloutStep.ViolatedSafetyConditionBehavior' failed. A value must be assigned first.");
                }

                return _violatedSafetyConditionBehavior;
            }

            set
            {
                _violatedSafetyConditionBehavior = value;
                // Assigning any value, including the enum's default member, marks the property as
                // set.
                this.HasViolatedSafetyConditionBehavior = true;
            }
        }
        
        public bool HasViolatedSafetyConditionBehavior
        {
            get
            {
                return _hasViolatedSafetyConditionBehavior;
            }

            // Setting false hides the value without touching the stored enum, so a later true
            // exposes the previous value again.
            set
            {
                _hasViolatedSafetyConditionBehavior = value;
            }
        }

        /// <summary>
        /// Searches this step's own children in a fixed order: UcmProcessings, then Desc,
        /// AdminData, Introduction and finally Annotations. It returns the first non-null hit, so a
        /// name present in more than one place resolves to the UCM step. It returns null when none
        /// of them knows the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject found;

                found = this.UcmProcessings[shortName];
                if (found != null)
                {
                    return found;
                }

                if (this.Desc != null)
                {
                    found = this.Desc[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }

                if (this.AdminData != null)
                {
                    found = this.AdminData[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }

                if (this.Introduction != null)
                {
                    found = this.Introduction[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }

                found = this.Annotations[shortName];
                if (found != null)
                {
                    return found;
                }

                return null;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted step is not visited, and neither is anything below it.
            if (this.IsDeleted)
            {
                return;
            }

            // The step is visited before its children, and the level is then raised so each child
            // is compared with MaxLevel one level deeper. If the level on entry already equals
            // MaxLevel, the increment takes it past the limit and only this step is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }

            // The UCM steps are walked last. SafetyConditions and the behavior value are plain
            // data and are not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.UcmProcessings.Count > 0)
                {
                    ((IAutosarObjectBase)this.UcmProcessings).AcceptVisitor(visitor, "UcmProcessings");
                }
            }

            // Restores the level so that siblings visited after this step see the depth they were
            // called with.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by all instances and filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access from the base descriptor, the realized interfaces and
                // three property descriptors borrowed by name from IVehicleRolloutStepHelper.
                // Those name strings must match the helper's entries.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(VehicleRolloutStep));
                    _typeDescriptor.XsdName = "VEHICLE-ROLLOUT-STEP";
                    _typeDescriptor.QualifiedName = "VehicleRolloutStep";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a rollout-condition for a vehicle update campaign.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IVehicleRolloutStepHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IVehicleRolloutStepHelper.TypeDescriptor.PropertyDescriptors["SafetyConditions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVehicleRolloutStepHelper.TypeDescriptor.PropertyDescriptors["UcmProcessings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVehicleRolloutStepHelper.TypeDescriptor.PropertyDescriptors["ViolatedSafetyConditionBehavior"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Virtual counterpart of the static TypeDescriptor, so code holding a base-class reference
        /// still receives this class's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return VehicleRolloutStep.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object ret;

            // The base class is asked first, so names it knows take precedence; the three own
            // properties are checked only when it reports not found.
            ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }

            if (propertyName == "SafetyConditions")
            {
                found = true;
                return this.SafetyConditions;
            }
            else
            if (propertyName == "UcmProcessings")
            {
                found = true;
                return this.UcmProcessings;
            }
            else
            if (propertyName == "ViolatedSafetyConditionBehavior")
            {
                found = true;
                // An unset behavior comes back as null with found still true, telling callers that
                // the property exists but holds no value; a set value is returned boxed.
                if (this.HasViolatedSafetyConditionBehavior)
                {
                    return this.ViolatedSafetyConditionBehavior;
                }
                else
                {
                    return null;
                }
            }

            // An unknown name reports found as false and returns null.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled, either by the base or here, and false otherwise.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "SafetyConditions")
            {
                // The collection is replaced, not merged: it is cleared and refilled from the
                // given sequence in order. The list instance itself stays the same, so references
                // obtained from SafetyConditions remain valid.
                this.SafetyConditions.Clear();

                var enumeration = (value as IEnumerable<string>).GetEnumerator();
                while (enumeration.MoveNext())
                {
                    var item = enumeration.Current;
                    this.SafetyConditions.Add(item);
                }
                return true;
            }

            if (propertyName == "UcmProcessings")
            {
                // The UCM steps are replaced in place in the same way, with each item going
                // through the collection's Add.
                this.UcmProcessings.Clear();

                var enumeration = (value as IEnumerable<IUcmStep>).GetEnumerator();
                while (enumeration.MoveNext())
                {
                    var item = enumeration.Current;
                    this.UcmProcessings.Add(item);
                }
                return true;
            }

            if (propertyName == "ViolatedSafetyConditionBehavior")
            {
                // Null clears the optional value, mirroring the null that GetPropertyValue returns
                // when unset. Any other value must be a boxed ViolatedSafetyConditionBehaviorEnum
                // for the cast to succeed.
                if (value == null)
                {
                    this.HasViolatedSafetyConditionBehavior = false;
                }
                else
                {
                    this.ViolatedSafetyConditionBehavior = (ViolatedSafetyConditionBehaviorEnum)value;
                }
                return true;
            }

            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The given child is first asked to delete all of its own children and is then
                // flagged as deleted, before the slot below that holds it is cleared.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.UcmProcessings.Contains(objectToBeDeleted as IUcmStep)))
            {
                ((IAutosarObjectBase)this.UcmProcessings).DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that none of the slots holds.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first. Each group below is written only when it has
            // content, and in the order that ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);

            if (this.SafetyConditions.Count > 0)
            {
                xmlWriter.WriteStartElement("SAFETY-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);

                var enumeration = this.SafetyConditions.GetEnumerator();
                while (enumeration.MoveNext())
                {
                    var cur = enumeration.Current;
                    xmlWriter.WriteStartElement("SAFETY-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(cur);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.UcmProcessings.Count > 0)
            {
                xmlWriter.WriteStartElement("UCM-PROCESSINGS", XmlFormatHelpers.ArNamespaceUrl);

                var enumeration = this.UcmProcessings.GetEnumerator();
                while (enumeration.MoveNext())
                {
                    // Items are cast to the concrete UcmStep, so every entry must be a UcmStep
                    // instance when writing. The UCM-STEP wrapper is written here, and the step
                    // writes its own content inside it.
                    UcmStep cur = (UcmStep)enumeration.Current;
                    xmlWriter.WriteStartElement("UCM-STEP", XmlFormatHelpers.ArNamespaceUrl);
                    cur.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.HasViolatedSafetyConditionBehavior)
            {
                xmlWriter.WriteStartElement("VIOLATED-SAFETY-CONDITION-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens, so a member named A_B is
                // written as A-B; reading reverses this.
                xmlWriter.WriteString(this.ViolatedSafetyConditionBehavior.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Continues from where the base reading stopped. Each optional group is picked up only
            // if it is the current element, in the order that WriteElementsAsXml uses, so a group
            // appearing out of that order is not matched by these checks.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SAFETY-CONDITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the wrapper. The loop only ends at the closing SAFETY-CONDITIONS
                    // tag, so any other node has to be moved past by HandleUnexpectedXmlNode for
                    // the loop to finish.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SAFETY-CONDITION")
                        {
                            // An empty SAFETY-CONDITION still adds an entry, holding an empty
                            // string.
                            var tmp = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                tmp = xmlReader.ReadContentAsString();
                            }
                            this.SafetyConditions.Add(tmp);

                            // After ReadContentAsString, the reader sits on the closing
                            // SAFETY-CONDITION tag and this Read moves past it; for an empty
                            // element, it moves past the element itself.
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SAFETY-CONDITIONS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SAFETY-CONDITIONS");
                    }
                }
                // Moves past the closing SAFETY-CONDITIONS tag, or past the wrapper itself when it
                // was empty, so the next check sees the following element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UCM-PROCESSINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each UCM-STEP first creates a new entry in the collection, and that
                        // entry then reads its own content from the current element.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UCM-STEP")
                        {
                            ((IXmlFormat)this.UcmProcessings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "UCM-PROCESSINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UCM-PROCESSINGS");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VIOLATED-SAFETY-CONDITION-BEHAVIOR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VIOLATED-SAFETY-CONDITION-BEHAVIOR");
                    ViolatedSafetyConditionBehaviorEnum enumTmp;
                    // Hyphens are turned back into underscores before parsing. If TryParseEnum
                    // fails, the property keeps whatever state it had before.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumTmp, this, "ViolatedSafetyConditionBehavior"))
                    {
                        this.ViolatedSafetyConditionBehavior = enumTmp;
                    }
                }
                // Moves past the closing tag, or past the element when it was empty.
                xmlReader.Read();
            }
        }
    }
}
