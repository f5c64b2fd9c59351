/*
 * An event-controlled timing element in an AUTOSAR model tree. It holds the describable fields, a
 * repetition count kept as text, and a repetition period. Object-valued setters make this object
 * the child's ParentElement, so every child added through them can reach its parent. Text setters
 * check the value and report problems to the shared validator, but they always store the value.
 * The element can be looked up by short name, walked by visitors, read and written by property
 * name, have children deleted, and be written to or read from XML. Reading and writing use the
 * same fixed order of child elements, after the base class's own elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EventControlledTiming : AutosarObject, IEventControlledTiming
    {
        private IMultiLanguageOverviewParagraph _desc;
        private string _category;
        private IDocumentationBlock _introduction;
        private IAdminData _adminData;
        /// <summary>
        /// Stored as raw text and never parsed here: the setter only checks it with
        /// CheckIntegerFacets, so text that fails the check is still kept and written back out.
        /// </summary>
        private string _numberOfRepetitions;
        private ITimeRangeType _repetitionPeriod;
        /// <summary>
        /// One descriptor is shared by all instances. It is built on the first read of
        /// TypeDescriptor and reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public EventControlledTiming() : base()
        {
        }

        public EventControlledTiming(IAutosarObjectBase parent) : base(parent)
        {
        }

        public IMultiLanguageOverviewParagraph Desc
        {
            get => _desc;
            set
            {
                _desc = value;
                if (value != null) value.ParentElement = this;
            }
        }

        public string Category
        {
            get => _category;
            set
            {
                // A failed facet check is only reported. Execution still reaches the assignment
                // below, so the model keeps the rejected text.
                if (!value.CheckCategoryStringFacets())
                {
                    // The reported path is the ElementPath of the nearest referrable ancestor plus
                    // "/.../". If there is no such ancestor, the ?. yields null, and null +
                    // "/.../" is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value));
                }

                _category = value;
            }
        }

        public IDocumentationBlock Introduction
        {
            get => _introduction;
            set
            {
                _introduction = value;
                if (value != null) value.ParentElement = this;
            }
        }

        public IAdminData AdminData
        {
            get => _adminData;
            set
            {
                _adminData = value;
                if (value != null) value.ParentElement = this;
            }
        }

        public string NumberOfRepetitions
        {
            get => _numberOfRepetitions;
            set
            {
                // The rule is the same as for Category: report through the validator, then store
                // the value anyway.
                if (!value.CheckIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NumberOfRepetitions",
                            value));
                }

                _numberOfRepetitions = value;
            }
        }

        public ITimeRangeType RepetitionPeriod
        {
            get => _repetitionPeriod;
            set
            {
                _repetitionPeriod = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Searches the children in a fixed order (Desc, Introduction, AdminData) and returns the
        /// first non-null match. RepetitionPeriod is not searched. If no child matches, the result
        /// is null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundElement;

                if (Desc != null)
                {
                    foundElement = Desc[shortName];
                    if (foundElement != null) return foundElement;
                }

                if (Introduction != null)
                {
                    foundElement = Introduction[shortName];
                    if (foundElement != null) return foundElement;
                }

                if (AdminData != null)
                {
                    foundElement = AdminData[shortName];
                    if (foundElement != null) return foundElement;
                }

                return null;
            }
        }

        /// <summary>
        /// Each Create method replaces any current child with a new object from the factory. It
        /// goes through the property setter, so the new child's ParentElement is already this
        /// object when it is returned.
        /// </summary>
        public IMultiLanguageOverviewParagraph CreateDesc()
        {
            Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
            return Desc;
        }

        public IDocumentationBlock CreateIntroduction()
        {
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }

        public IAdminData CreateAdminData()
        {
            AdminData = V4xxMain.Factory.CreateAdminData();
            return AdminData;
        }

        public ITimeRangeType CreateRepetitionPeriod()
        {
            RepetitionPeriod = V4xxMain.Factory.CreateTimeRangeType();
            return RepetitionPeriod;
        }

        /// <summary>
        /// A deleted element returns at once, so its whole subtree is skipped. CurrentLevel is
        /// raised before the children are checked against MaxLevel. For example, if CurrentLevel
        /// starts at 0 and MaxLevel is 0, this element is visited, the level becomes 1, and no
        /// child is visited. The decrement at the end restores the level for the caller's next
        /// sibling.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RepetitionPeriod != null)
                RepetitionPeriod.AcceptVisitor(visitor, "RepetitionPeriod");
            visitor.CurrentLevel--;
        }

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor's base descriptor is AutosarObject's, which ties this type
                    // into the descriptor hierarchy. LifeCycleStatus and the XSD name are fixed
                    // strings.
                    _typeDescriptor = new TypeDescriptor(typeof (EventControlledTiming))
                    {
                        XsdName = "EVENT-CONTROLLED-TIMING",
                        QualifiedName = "EventControlledTiming",
                        Description =
                            "Specification of a event driven sending behavior. The PDU is sent n (numberOfRepeat + 1) times separated by the repetitionPeriod. If numberOfRepeats = 0, " +
                            "then the Pdu is sent just once.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };

                    // Property descriptors are taken by name from the interface helper
                    // descriptors. The four describable ones come first, then the two timing ones,
                    // so this list follows the same order as the XML elements.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventControlledTimingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEventControlledTimingHelper.TypeDescriptor.PropertyDescriptors["NumberOfRepetitions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEventControlledTimingHelper.TypeDescriptor.PropertyDescriptors["RepetitionPeriod"]);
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
            // The base class is asked first, so a base property of the same name wins. The switch
            // only runs when the base reports found as false.
            var ret = base.GetPropertyValue(propertyName, ref found);
            if (found) return ret;
            switch (propertyName)
            {
                case "Desc":
                    {
                        found = true;
                        return Desc;
                    }
                case "Category":
                    {
                        found = true;
                        return Category;
                    }
                case "Introduction":
                    {
                        found = true;
                        return Introduction;
                    }
                case "AdminData":
                    {
                        found = true;
                        return AdminData;
                    }
                case "NumberOfRepetitions":
                    {
                        found = true;
                        return NumberOfRepetitions;
                    }
                case "RepetitionPeriod":
                    {
                        found = true;
                        return RepetitionPeriod;
                    }
                default:
                    {
                        // found is set to false for unknown names, so callers can tell a missing
                        // property apart from a property whose value is null.
                        found = false;
                        return null;
                    }
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with reading, the base class gets the first chance. A true result from it means
            // the name has been handled there.
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "Desc":
                    {
                        // The `as` casts turn a value of the wrong type into null. For example,
                        // SetPropertyValue("Desc", "text") sets Desc to null and still returns
                        // true.
                        Desc = value as IMultiLanguageOverviewParagraph;
                        return true;
                    }
                case "Category":
                    {
                        // Passing the value through the Category setter means the facet check and
                        // validator report also apply to values set by name.
                        Category = value as string;
                        return true;
                    }
                case "Introduction":
                    {
                        Introduction = value as IDocumentationBlock;
                        return true;
                    }
                case "AdminData":
                    {
                        AdminData = value as IAdminData;
                        return true;
                    }
                case "NumberOfRepetitions":
                    {
                        NumberOfRepetitions = value as string;
                        return true;
                    }
                case "RepetitionPeriod":
                    {
                        RepetitionPeriod = value as ITimeRangeType;
                        return true;
                    }
                default:
                    {
                        // False only tells the caller that neither the base class nor this class
                        // knows the name. Nothing is changed.
                        return false;
                    }
            }
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, the target clears all of its own children through
            // DeleteChild(null) and is then marked deleted. Visitors skip it after that.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            // With a null argument this last branch always runs, so clearing all children never
            // throws.
            if (objectToBeDeleted == null || RepetitionPeriod == objectToBeDeleted)
            {
                RepetitionPeriod = null;
            }
            else
            {
                // Reached only for a non-null object that is none of the four object children.
                // Category and NumberOfRepetitions are strings, so they can never be passed here.
                throw new System.ArgumentOutOfRangeException(
                    "The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first. Then each set field becomes one element in
            // the AUTOSAR namespace, and fields that are null are left out entirely.
            base.WriteElementsAsXml(xmlWriter);
            if (Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
                Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The field is tested rather than the property; both hold the same value, since the
            // getter only returns the field.
            if (_category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Category);
                xmlWriter.WriteEndElement();
            }
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (AdminData != null)
            {
                xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
                AdminData.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty string still produces an element here, because only null is skipped.
            if (_numberOfRepetitions != null)
            {
                xmlWriter.WriteStartElement("NUMBER-OF-REPETITIONS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NumberOfRepetitions);
                xmlWriter.WriteEndElement();
            }
            if (RepetitionPeriod != null)
            {
                xmlWriter.WriteStartElement("REPETITION-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                RepetitionPeriod.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class has read its elements, the reader is expected to sit on the
            // first of this class's elements. Each block below handles one element only if it is
            // the current node, so an element out of the written order is not consumed by this
            // method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                // CreateDesc already assigns Desc. The outer assignment sets the same object
                // again.
                Desc = CreateDesc();
                Desc.ReadFromXml(xmlReader);
                // After ReadFromXml, this Read moves past the child element, leaving the reader on
                // the next candidate element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                // An empty element such as <CATEGORY/> leaves Category unchanged. Only the Read
                // below runs, stepping over it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "CATEGORY");
                    // ReadContentAsString consumes the text and stops on the closing tag. The Read
                    // after the if then moves beyond that tag.
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = CreateIntroduction();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = CreateAdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMBER-OF-REPETITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "NUMBER-OF-REPETITIONS");
                    // The value goes through the setter, so text that fails the integer check is
                    // reported but still stored.
                    NumberOfRepetitions = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPETITION-PERIOD")
            {
                // As with the other object children, a new period is created and attached before
                // it reads its own content.
                RepetitionPeriod = CreateRepetitionPeriod();
                RepetitionPeriod.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
