/*
 * Holds the describing data of one SOME/IP transformation ISignal props element (Desc, Category,
 * Introduction, AdminData) and a lazily created collection of conditional variants, and makes each
 * attached child point back to this object as its parent. Other code reaches the children by short
 * name through the indexer, walks them with a depth-limited visitor, reads and sets them by
 * property name, and detaches them through DeleteChild. WriteElementsAsXml and ReadElementsFromXml
 * handle the same children in one fixed sequence: DESC, CATEGORY, INTRODUCTION, ADMIN-DATA, then
 * the variants wrapper. The reader only picks up an element when it appears at its place in that
 * sequence. A static TypeDescriptor is built on first use and lists the realized interfaces and
 * properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The class SOMEIPTransformationISignalProps specifies ISignal specific configuration properties for SOME/IP transformer attributes.
    /// </summary>
    public class SomeipTransformationISignalProps : AutosarObject, ISomeipTransformationISignalProps
    {
        /// <summary />
        public SomeipTransformationISignalProps()
        {
        }

        /// <summary />
        public SomeipTransformationISignalProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary />
        public IMultiLanguageOverviewParagraph Desc
        {
            get
            {
                return _desc;
            }

            set
            {
                // The field is stored before the parent link is set, so a null value clears Desc
                // and leaves the old child's ParentElement as it was.
                _desc = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary />
        public string Category
        {
            get
            {
                return _category;
            }

            set
            {
                // A category that fails the facet check is only reported; it is still stored
                // below. Without a referrable ancestor the path is just "/.../".
                if (!DomainClassHelpers.CheckCategoryStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "Category",
                            value,
                            null));
                }

                _category = value;
            }
        }

        /// <summary />
        public IDocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }

            set
            {
                // Same pattern as Desc: a non-null block is adopted by setting its ParentElement
                // to this object.
                _introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary />
        public IAdminData AdminData
        {
            get
            {
                return _adminData;
            }

            set
            {
                // Same pattern as Desc: a non-null AdminData gets this object as its
                // ParentElement, and null only clears the field.
                _adminData = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary />
        public ISomeipTransformationISignalPropsConditionalCollection SomeipTransformationISignalPropsVariants
        {
            get
            {
                // The collection is created on first read, so this getter never returns null. Even
                // the Count checks in AcceptVisitor and WriteElementsAsXml create it.
                if (_someipTransformationISignalPropsVariants == null)
                {
                    _someipTransformationISignalPropsVariants = new SomeipTransformationISignalPropsConditionalCollection(this);
                }

                return _someipTransformationISignalPropsVariants;
            }
        }

        /// <summary />
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, Introduction, AdminData, then the
                // variants. The first non-null match is returned, so when two children hold the
                // same short name, the earlier one in this order wins.
                IAutosarReferrableObject obj;

                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // No null check is needed here, because the property getter always supplies a
                // collection.
                obj = SomeipTransformationISignalPropsVariants[shortName];
                if (obj != null)
                {
                    return obj;
                }

                // Null means that no child found the short name.
                return null;
            }
        }

        /// <summary />
        public IMultiLanguageOverviewParagraph CreateDesc()
        {
            // Replaces any current Desc with a new factory object without marking the old one
            // deleted. Assigning through the setter makes this object its parent.
            Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
            return Desc;
        }

        /// <summary />
        public IDocumentationBlock CreateIntroduction()
        {
            // Replaces any current Introduction with a new factory block and adopts it through the
            // setter.
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }

        /// <summary />
        public IAdminData CreateAdminData()
        {
            // Replaces any current AdminData with a new factory object and adopts it through the
            // setter.
            AdminData = V4xxMain.Factory.CreateAdminData();
            return AdminData;
        }

        /// <summary />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited, and neither is anything below it.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are checked, so they are compared against
            // MaxLevel at one deeper. For example, with CurrentLevel 0 and MaxLevel 0, the level
            // becomes 1 and no child is visited, only this object.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            // An empty variants collection gets no visit call.
            if (visitor.CurrentLevel <= visitor.MaxLevel && SomeipTransformationISignalPropsVariants.Count > 0)
            {
                SomeipTransformationISignalPropsVariants.AcceptVisitor(visitor, "SomeipTransformationISignalPropsVariants");
            }

            // Restores the level so the caller's next sibling is visited at the same depth as this
            // object.
            --visitor.CurrentLevel;
        }

        /// <summary />
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in the static field. Every instance shares this single
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipTransformationISignalProps));
                    _typeDescriptor.XsdName = "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS";
                    _typeDescriptor.QualifiedName = "SOMEIPTransformationISignalProps";
                    _typeDescriptor.Description = "The class SOMEIPTransformationISignalProps specifies ISignal specific configuration properties for SOME/IP transformer attributes.";
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipTransformationISignalPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helpers and added in the
                    // same order that GetPropertyValue and the XML writer use.
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationISignalPropsHelper.TypeDescriptor.PropertyDescriptors["SomeipTransformationISignalPropsVariants"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are tried first, so a base property with the same name takes
            // precedence over the ones below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Desc")
            {
                // found is set separately from the return value because a matched property may
                // itself be null.
                found = true;
                return Desc;
            }

            if (propertyName == "Category")
            {
                found = true;
                return Category;
            }

            if (propertyName == "Introduction")
            {
                found = true;
                return Introduction;
            }

            if (propertyName == "AdminData")
            {
                found = true;
                return AdminData;
            }

            if (propertyName == "SomeipTransformationISignalPropsVariants")
            {
                found = true;
                return SomeipTransformationISignalPropsVariants;
            }

            // An unknown name reports found as false and returns null.
            found = false;
            return null;
        }

        /// <summary />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first here as well. A true result means the name was
            // handled, not that the value had the right type.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Desc")
            {
                // The value is converted with "as", so a value of another type is stored as null
                // and the method still returns true.
                Desc = value as IMultiLanguageOverviewParagraph;
                return true;
            }

            if (propertyName == "Category")
            {
                Category = value as string;
                return true;
            }

            if (propertyName == "Introduction")
            {
                Introduction = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "AdminData")
            {
                AdminData = value as IAdminData;
                return true;
            }

            if (propertyName == "SomeipTransformationISignalPropsVariants")
            {
                // The existing variants are cleared before copying, so afterwards the collection
                // holds exactly the items of value. The loop dereferences tmpCollection, so value
                // must be an enumerable of ISomeipTransformationISignalPropsConditional.
                var tmpCollection = value as System.Collections.Generic.IEnumerable<ISomeipTransformationISignalPropsConditional>;
                SomeipTransformationISignalPropsVariants.Clear();
                foreach (var item in tmpCollection)
                {
                    SomeipTransformationISignalPropsVariants.Add(item);
                }

                return true;
            }

            return false;
        }

        /// <summary />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the target delete its own children first. It is then flagged
                // IsDeleted, which also makes AcceptVisitor skip it, before it is unlinked below.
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

            if (null == objectToBeDeleted || SomeipTransformationISignalPropsVariants.Contains(objectToBeDeleted as ISomeipTransformationISignalPropsConditional))
            {
                // The collection's DeleteChild receives the same argument, either null for all
                // children or the one variant that was found.
                SomeipTransformationISignalPropsVariants.DeleteChild(objectToBeDeleted);
                return;
            }

            // Only a non-null object found in none of the branches above gets here.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The order of the blocks below must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Desc).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field is tested rather than the property. A null category writes nothing, while
            // an empty string writes an empty CATEGORY element.
            if (null != _category)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Category);
                xmlWriter.WriteEndElement();
            }

            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Introduction).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (AdminData != null)
            {
                xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AdminData).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SomeipTransformationISignalPropsVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete conditional class and wrapped in its own
                // CONDITIONAL element. The item writes its own content inside that element.
                foreach (SomeipTransformationISignalPropsConditional item in SomeipTransformationISignalPropsVariants)
                {
                    xmlWriter.WriteStartElement("SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base reads its elements, the reader must sit on this class's first child
            // element. Each block reads its element only if the current node matches, so an
            // element out of sequence is not taken up here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                // CreateDesc already assigns Desc, so this assignment stores the same object
                // again.
                Desc = CreateDesc();
                ((IXmlFormat)Desc).ReadFromXml(xmlReader);
                // Moves past the child element so the next check sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                // An empty CATEGORY element leaves Category unchanged instead of setting it to an
                // empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                    // The read text goes through the property setter, so it also passes the facet
                    // check on Category.
                    Category = xmlReader.ReadContentAsString();
                }

                // Moves past the CATEGORY end tag, or past the empty element when there is no
                // content.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = CreateIntroduction();
                ((IXmlFormat)Introduction).ReadFromXml(xmlReader);
                // Moves past the INTRODUCTION element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = CreateAdminData();
                ((IXmlFormat)AdminData).ReadFromXml(xmlReader);
                // Moves past the ADMIN-DATA element so the variants check sees the following
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each CONDITIONAL element adds one new variant through AddNew, which the
                    // variant then fills. Any other node except the wrapper's end tag is passed to
                    // HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL")
                        {
                            IXmlFormat item = SomeipTransformationISignalPropsVariants.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS")
                            {
                                break;
                            }

                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS");
                        }
                    }
                }

                // Moves past the wrapper's end tag, or past the wrapper itself when it is an empty
                // element.
                xmlReader.Read();
            }
        }

        /// <summary />
        private IMultiLanguageOverviewParagraph _desc;

        /// <summary />
        private string _category;

        /// <summary />
        private IDocumentationBlock _introduction;

        /// <summary />
        private IAdminData _adminData;

        /// <summary />
        private ISomeipTransformationISignalPropsConditionalCollection _someipTransformationISignalPropsVariants;

        /// <summary />
        private static ITypeDescriptor _typeDescriptor;
    }
}
