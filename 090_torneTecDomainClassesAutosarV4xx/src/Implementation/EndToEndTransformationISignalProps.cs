/*
 * Represents the ISignal-specific settings of an end-to-end transformer as one node in an AUTOSAR
 * object tree. The node holds four describable members (Desc, Category, Introduction, AdminData)
 * and a collection of conditional variants that is created on first use. Setters and Create
 * methods attach each child by setting its ParentElement to this object. Short-name lookup,
 * visitor traversal, reflective get and set, deletion, and XML writing and reading all walk the
 * members in one fixed order: Desc, Category, Introduction, AdminData, then the variants. The XML
 * reader tests each element once in that sequence, so input elements must come in the same order
 * the writer emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Holds all the ISignal specific attributes for the EndToEndTransformer.
    /// </summary>
    public class EndToEndTransformationISignalProps : AutosarObject, IEndToEndTransformationISignalProps
    {
        #region fields ------------------------------------------------------------------------

        /// <summary>
        /// Each child field is attached through its property setter, which also sets the child's
        /// ParentElement to this object.
        /// </summary>
        private IMultiLanguageOverviewParagraph _desc;
        private string _category;
        private IDocumentationBlock _introduction;
        private IAdminData _adminData;
        /// <summary>
        /// Stays null until the EndToEndTransformationISignalPropsVariants getter first runs.
        /// Members should go through that getter, which never returns null.
        /// </summary>
        private IEndToEndTransformationISignalPropsConditionalCollection _endToEndTransformationISignalPropsVariants;
        /// <summary>
        /// Shared by all instances and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region constructors and destructors --------------------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndTransformationISignalProps"/> class. 
        /// </summary>
        public EndToEndTransformationISignalProps()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndTransformationISignalProps"/> class with the given parent.
        /// </summary>
        public EndToEndTransformationISignalProps(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region properties --------------------------------------------------------------------

        /// <summary>
        /// The setter stores the value and re-parents a non-null value to this object. It does not
        /// touch the previously held paragraph.
        /// </summary>
        public IMultiLanguageOverviewParagraph Desc
        {
            get
            {
                return _desc;
            }
            set
            {
                _desc = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string Category
        {
            get
            {
                return _category;
            }
            set
            {
                // An invalid category is reported to the validator but is still stored. Without a
                // referrable ancestor the path is just "/.../".
                if (!value.CheckCategoryStringFacets())
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value, null));
                _category = value;
            }
        }

        /// <summary>
        /// Works like Desc: the setter stores the block and, if it is not null, makes this object
        /// its parent.
        /// </summary>
        public IDocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }
            set
            {
                _introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Works like Desc: a non-null value becomes a child of this object when assigned.
        /// </summary>
        public IAdminData AdminData
        {
            get
            {
                return _adminData;
            }
            set
            {
                _adminData = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The collection is created lazily with this object as its owner. The indexer,
        /// AcceptVisitor, DeleteChild and the XML methods call Count, Contains or AddNew without a
        /// null check, and they rely on this getter.
        /// </summary>
        public IEndToEndTransformationISignalPropsConditionalCollection EndToEndTransformationISignalPropsVariants
        {
            get
            {
                if (_endToEndTransformationISignalPropsVariants == null)
                {
                    _endToEndTransformationISignalPropsVariants = new EndToEndTransformationISignalPropsConditionalCollection(this);
                }
                return _endToEndTransformationISignalPropsVariants;
            }
        }

        #endregion

        #region implemented interfaces -------------------------------------------------------

        /// <summary>
        /// Gets an object identified by its short name.<br/> The returned object can be null if there is no such child.
        /// </summary>
        /// <param name="shortName">The short name of the child.</param>
        /// <returns>An IAutosarReferrableObject.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Children are searched in a fixed order, and the first non-null match wins. For
            // example, if Desc and a variant both resolve "X", Desc's result is returned. Category
            // is a string and is not searched.
            get
            {
            IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // No null check is needed here because the getter always yields a collection. It
                // may be empty, in which case the lookup simply finds nothing.
                result = EndToEndTransformationISignalPropsVariants[shortName];
                if (result != null)
                {
                    return result;
                }

            // Reached when no child resolves the short name. This includes the case where every
            // member is null and the variants collection is empty.
            return null;
            }
        }

        /// <summary>
        /// Replaces any existing Desc with a fresh factory object. Assigning through the property
        /// sets the new object's parent.
        /// </summary>
        public IMultiLanguageOverviewParagraph CreateDesc() 
        {
            this.Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
            return this.Desc;
        }

        /// <summary>
        /// Replaces the current Introduction with a new factory-built block, parented to this
        /// object through the setter.
        /// </summary>
        public IDocumentationBlock CreateIntroduction() 
        {
            this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return this.Introduction;
        }

        /// <summary>
        /// Replaces the current AdminData with a new factory-built instance, parented to this
        /// object through the setter.
        /// </summary>
        public IAdminData CreateAdminData() 
        {
            this.AdminData = V4xxMain.Factory.CreateAdminData();
            return this.AdminData;
        }

        #endregion

        #region overridden methods -----------------------------------------------------------

        /// <summary>
        /// Accepts a visitor. Calls the visitor method <code>Visit(this)</code>. Implements the Visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this class member in the member class.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped together with its whole subtree, and the visitor is not
            // called for it.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The depth is raised before the children are visited. Each child runs only while
            // CurrentLevel <= MaxLevel. For example, with MaxLevel 0 this node is visited, the
            // level becomes 1, and no children are visited.
            visitor.CurrentLevel++;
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
            // An empty variants collection is not handed to the visitor at all.
            if (visitor.CurrentLevel <= visitor.MaxLevel && EndToEndTransformationISignalPropsVariants.Count > 0) 
            {
                EndToEndTransformationISignalPropsVariants.AcceptVisitor(visitor, "EndToEndTransformationISignalPropsVariants");
            }
            // Restoring the level keeps sibling nodes at the same depth as this one.
            visitor.CurrentLevel--;
        }

        #endregion

        #region type descriptor -----------------------------------------------------------

        /// <summary>
        /// Gets the type descriptor of the object.
        /// </summary>
        /// <value>ITypeDescriptor object.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access. It chains the AutosarObject base descriptor and lists
                // four realized interfaces. The four describable property descriptors are reused
                // from IDescribableHelper, and one variants descriptor is added.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EndToEndTransformationISignalProps));
                    _typeDescriptor.XsdName = "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS";
                    _typeDescriptor.QualifiedName = "EndToEndTransformationISignalProps";
                    _typeDescriptor.Description = "Holds all the ISignal specific attributes for the EndToEndTransformer.";
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // add realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEndToEndTransformationISignalPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);

                    // add property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationISignalPropsHelper.TypeDescriptor.PropertyDescriptors["EndToEndTransformationISignalPropsVariants"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the object. In contrast to the static property TypeDescriptor
        /// this is the virtual method that returns the corresponding object instance.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Lets code that holds only an instance reach the static descriptor through a virtual
            // call.
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance to resolve the name. A name it resolves shadows
            // any member of the same name here.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            if (propertyName == "Desc")
            {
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
            if (propertyName == "EndToEndTransformationISignalPropsVariants")
            {
                found = true;
                return EndToEndTransformationISignalPropsVariants;
            }

            // Unknown names report found = false and return null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with GetPropertyValue, the base class handles the name first. A true result from
            // it ends the call.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Desc")
            {
                // The as-cast turns a value of the wrong type into null. That clears Desc while
                // still returning true.
                Desc = value as IMultiLanguageOverviewParagraph; 
                return true;
            }

            if (propertyName == "Category")
            {
                // A non-string value becomes null, and null is passed on to the Category setter.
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
            if (propertyName == "EndToEndTransformationISignalPropsVariants")
            {
                // The variants are replaced wholesale. The collection is cleared first, then each
                // item of the supplied sequence is added in order.
                EndToEndTransformationISignalPropsVariants.Clear();
                foreach (IEndToEndTransformationISignalPropsConditional o in value as IEnumerable<IEndToEndTransformationISignalPropsConditional>)
                {
                    EndToEndTransformationISignalPropsVariants.Add(o);
                }
                return true;
            }

            // False tells the caller that neither the base class nor this class knows the property
            // name.
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before detaching a child, its own children are deleted recursively
            // (DeleteChild(null)) and the child is marked deleted.
            if (objectToBeDeleted != null) 
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument, no branch returns early. Every member is cleared, the variants
            // collection is told to delete all its children, and the method returns there.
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
            // The as-cast hands null to Contains when the object is not a conditional variant, so
            // such an object falls through to the exception.
            if (objectToBeDeleted == null || EndToEndTransformationISignalPropsVariants.Contains(objectToBeDeleted as IEndToEndTransformationISignalPropsConditional)) 
            {
                EndToEndTransformationISignalPropsVariants.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that is not held by any member. By then that
            // object has already been cleared and marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Elements from the base class are written before this class's own elements.
            base.WriteElementsAsXml(xmlWriter);

            // Elements are emitted in the order DESC, CATEGORY, INTRODUCTION, ADMIN-DATA, then
            // variants. ReadElementsFromXml expects them in that order. Null members and an empty
            // collection produce no element.
            if (Desc != null) 
            {
                xmlWriter.WriteStartElement("DESC" , XmlFormatHelpers.ArNamespaceUrl);
                Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); 
            }
            // The check reads the field directly. An unset Category writes nothing, while an empty
            // string writes an empty CATEGORY element.
            if (_category != null) 
            {
                xmlWriter.WriteStartElement("CATEGORY" , XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Category);
                xmlWriter.WriteEndElement();
            }
            if (Introduction != null) 
            {
                xmlWriter.WriteStartElement("INTRODUCTION" , XmlFormatHelpers.ArNamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); 
            }
            if (AdminData != null) 
            {
                xmlWriter.WriteStartElement("ADMIN-DATA" , XmlFormatHelpers.ArNamespaceUrl);
                AdminData.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); 
            }
            if (EndToEndTransformationISignalPropsVariants.Count > 0) 
            {
                xmlWriter.WriteStartElement("END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS" , XmlFormatHelpers.ArNamespaceUrl);
                // Each variant is wrapped in its own CONDITIONAL element inside one VARIANTS
                // container element.
                foreach (var autosarObjectBase in EndToEndTransformationISignalPropsVariants)
                {
                    // The cast requires each item to be the concrete
                    // EndToEndTransformationISignalPropsConditional class, not only the interface.
                    var e = (EndToEndTransformationISignalPropsConditional)autosarObjectBase;
                    xmlWriter.WriteStartElement("END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL" , XmlFormatHelpers.ArNamespaceUrl);
                    e.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement(); 
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class consumes its elements, the reader is expected to sit on this
            // class's first element, if there is one.
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is tested once, in schema order. An element that appears out
            // of order is left unread by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") 
            {
                Desc = CreateDesc();
                // The child reads its own element. The following Read moves past that element's
                // end so that the next check sees the next sibling.
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") 
            {

                // An empty CATEGORY element leaves Category unchanged. Otherwise the reader moves
                // onto the text node, which CheckTextNode validates before it is read as a string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                    Category = xmlReader.ReadContentAsString();
                }
                // Moves past the CATEGORY end tag, or past the element itself when it was empty.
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

            // An empty VARIANTS element adds no variants. The outer Read at the end still steps
            // past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only at the matching VARIANTS end tag. Each CONDITIONAL
                    // element creates and fills a new collection entry, and any other node is
                    // passed to HandleUnexpectedXmlNode.
                    while (true) 
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL") 
                        {
                            // AddNew creates the entry inside the collection first, then the entry
                            // fills itself from the reader.
                            IEndToEndTransformationISignalPropsConditional e = (IEndToEndTransformationISignalPropsConditional)EndToEndTransformationISignalPropsVariants.AddNew();
                            e.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } 
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS")
                        {
                            break;
                        }
                        else 
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS");
                        }
                    }
                }
                // Steps past the VARIANTS end tag, or past the empty element, leaving the reader
                // on whatever follows this object's content.
                xmlReader.Read();
            }
        }

        #endregion

    }
} 
