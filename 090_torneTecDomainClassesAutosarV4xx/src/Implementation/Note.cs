/*
 * Models a documentation note as an object tree: two string attributes, three optional enum
 * attributes each paired with a "has value" flag, an optional label, an ordered list of mixed
 * content items, and an optional variation point. XML reading and writing handle attributes first,
 * then elements in a fixed order: LABEL, then any run of content items in document order, then
 * VARIATION-POINT. The same state is also reachable by property name through GetPropertyValue and
 * SetPropertyValue, walked by visitors, pruned by DeleteChild and described to generic tools by a
 * static type descriptor built on first use. Objects assigned to Label or VariationPoint get their
 * ParentElement set to this note.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class Note : AutosarObject, IDocumentViewSelectable, IPaginateable, INote, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
    {
        private string _si;
        private string _view;
        private ChapterEnumBreak _break;
        /// <summary>
        /// Flag that makes _break meaningful; _break itself keeps whatever was last stored even
        /// after the flag is cleared, so the enum field alone cannot tell whether a value was set.
        /// </summary>
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        /// <summary>
        /// Same pairing as _hasBreak: only when this is true does the KeepWithPrevious getter
        /// return _keepWithPrevious instead of throwing.
        /// </summary>
        private bool _hasKeepWithPrevious;
        private NoteTypeEnum _noteType;
        /// <summary>
        /// Same pairing for NoteType; cleared by SetPropertyValue("NoteType", null) without
        /// touching _noteType.
        /// </summary>
        private bool _hasNoteType;
        private IMultilanguageLongName _label;
        /// <summary>
        /// Left null until the ChoiceItems getter first runs, which then creates it; code should go
        /// through the property so it never sees null.
        /// </summary>
        private INote_ChoiceItemsCollection _choiceItems;
        private IVariationPoint _variationPoint;

        #region Constructor
        /// <summary>
        /// Creates an instance.
        /// </summary>
        public Note()
        {
        }

        /// <summary>
        /// Creates an instance.
        /// </summary>
        /// <param name="parent">The AUTOSAR parent object.</param>
        public Note(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the SI attribute.
        /// </summary>
        public string Si
        {
            get
            {
                return _si;
            }
            set
            {
                _si = value;
            }
        }

        /// <summary>
        /// Gets or sets the view tokens of this note. Values not matching the view token pattern are reported to the validator.
        /// </summary>
        public string View
        {
            get
            {
                return _view;
            }
            set
            {
                // The check only reports; execution continues and the value is stored even when it
                // fails the token pattern, so an invalid View is kept and later written to XML as
                // is.
                if (!DomainClassHelpers.CheckViewTokensFacets(value))
                {
                    // The element path comes from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value));
                }
                // Assigning null also goes through the check above before being stored; a null
                // View is then skipped by WriteAttributesAsXml.
                _view = value;
            }
        }

        /// <summary>
        /// Gets or sets the optional page break setting.
        /// </summary>
        public ChapterEnumBreak Break
        {
            get
            {
                // Reading an unset optional value throws instead of returning the enum default, so
                // callers must test HasBreak first, as GetPropertyValue and WriteAttributesAsXml
                // do.
                if (!HasBreak)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'Note.Break' failed. " +
                        "A value must be assigned first.");
                }
                return _break;
            }
            set
            {
                _break = value;
                // Setting the value marks it as present; this is the only way the flag becomes
                // true besides assigning HasBreak directly.
                HasBreak = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Break property has been assigned a value.
        /// </summary>
        public bool HasBreak
        {
            get
            {
                return _hasBreak;
            }
            set
            {
                // Setting this to true without assigning Break exposes whatever _break holds,
                // which is the enum default on a fresh note or the last value if it was cleared
                // earlier.
                _hasBreak = value;
            }
        }

        /// <summary>
        /// Gets or sets the optional setting for keeping this block together with the previous one.
        /// </summary>
        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                // Same guard as Break: an unset KeepWithPrevious throws
                // AutosarPropertyValueNotSetException rather than yielding a default.
                if (!HasKeepWithPrevious)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'Note.KeepWithPrevious' failed. " +
                        "A value must be assigned first.");
                }
                return _keepWithPrevious;
            }
            set
            {
                _keepWithPrevious = value;
                // Marks the value present so later reads and XML writing include it.
                HasKeepWithPrevious = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the KeepWithPrevious property has been assigned a value.
        /// </summary>
        public bool HasKeepWithPrevious
        {
            get
            {
                return _hasKeepWithPrevious;
            }
            set
            {
                _hasKeepWithPrevious = value;
            }
        }

        /// <summary>
        /// Gets or sets the optional type of the note.
        /// </summary>
        public NoteTypeEnum NoteType
        {
            get
            {
                // Same guard as Break: check HasNoteType before reading.
                if (!HasNoteType)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'Note.NoteType' failed. " +
                        "A value must be assigned first.");
                }
                return _noteType;
            }
            set
            {
                _noteType = value;
                // Marks the value present; the NOTE-TYPE attribute is written only while this flag
                // is true.
                HasNoteType = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the NoteType property has been assigned a value.
        /// </summary>
        public bool HasNoteType
        {
            get
            {
                return _hasNoteType;
            }
            set
            {
                _hasNoteType = value;
            }
        }

        /// <summary>
        /// Gets or sets the label of the note.
        /// </summary>
        public IMultilanguageLongName Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
                // Only a non-null label is re-parented to this note; assigning null just drops the
                // reference.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <inheritdoc />
        public INote_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                // Created on first access with this note as owner, so asking for Count or
                // enumerating never fails on an empty note.
                if (_choiceItems == null)
                {
                    _choiceItems = new Note_ChoiceItemsCollection(this);
                }
                return _choiceItems;
            }
        }

        /// <summary>
        /// the variation point of the note
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Looks up a referrable child by its short name in the choice items and the variation point.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The content items are searched first, so a match there hides an element with the
                // same short name inside the variation point; the label is never searched.
                var item = ChoiceItems[shortName];
                if (item != null)
                {
                    return item;
                }

                // The variation point is searched only when one is set; with neither a match in
                // the items nor a variation point the result is null.
                if (VariationPoint != null)
                {
                    item = VariationPoint[shortName];
                    if (item != null)
                    {
                        return item;
                    }
                }

                return null;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creation function for Label.
        /// </summary>
        /// <returns>A new instance of 'IMultilanguageLongName'.</returns>
        public IMultilanguageLongName CreateLabel()
        {
            // Replaces any existing label with a fresh factory object; going through the Label
            // setter sets its ParentElement to this note.
            Label = V4xxMain.Factory.CreateMultilanguageLongName();
            return Label;
        }

        /// <summary>
        /// Creates an instance of 'VariationPoint'.
        /// </summary>
        /// <returns>A new instance of 'IVariationPoint'.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point; the setter re-parents the new object to this
            // note.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// This method accepts a visitor that implements the IVisitor interface,
        /// and the visitor per se is responsible for visiting itself.
        /// </summary>
        /// <param name="visitor">An instance of a class that implements IVisitor interface.</param>
        /// <param name="role">The role of this element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A note flagged as deleted is skipped together with its whole subtree, so deleted
            // content never reaches the visitor.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are visited so that they are seen one level
            // deeper; each child is visited only while CurrentLevel <= MaxLevel, so with
            // CurrentLevel 0 and MaxLevel 0 the note itself is visited but after the increment 1 >
            // 0 stops all three children.
            visitor.CurrentLevel++;

            // Visit children
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Label != null)
            {
                Label.AcceptVisitor(visitor, "Label");
            }
            // Empty content collections are not passed to the visitor at all, so no "ChoiceItems"
            // role is reported for a note without items.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ChoiceItems.Count > 0)
            {
                ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Restores the level so that siblings of this note are visited at the same depth as
            // the note.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by all Note instances; filled once by the TypeDescriptor getter and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first read and cached; later reads return the
                // same object, including its interface and property lists.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(
                        typeof(Note))
                                          {
                                              XsdName = "NOTE",
                                              QualifiedName = "Note",
                                              Description = "This represents a note in a documentation, which may be used to highlight specific issues such as hints or caution notes. N.B., Documentation notes can be nested recursively, even if this is not really intended. In case of nested notes e.g. the note icon of inner notes might be omitted while rendering the note.",
                                              BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                                              LifeCycleStatus = "valid"
                                          };

                    // Lists the interfaces the type realizes, so generic tools can look up Note
                    // through their descriptors as well as through Note itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        INoteHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken by name from the interface helpers rather
                    // than created here, so Note shares the same descriptor objects as those
                    // interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        INoteHelper.TypeDescriptor.PropertyDescriptors["NoteType"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        INoteHelper.TypeDescriptor.PropertyDescriptors["Label"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        INoteHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, letting generic code get it from
            // any object without knowing its class.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of an AUTOSAR attribute.
        /// </summary>
        /// <param name="propertyName">The qualified name of the attribute.</param>
        /// <param name="found">True if an attribute with that particular qualified name exists, else false.</param>
        /// <returns>The attribute value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // try base class
            object value = base.GetPropertyValue(propertyName, ref found);
            // Properties known to the base class are answered there first, so a name handled by
            // both is never served by the branches below.
            if (found)
            {
                return value;
            }

            if (propertyName == "Si")
            {
                found = true;
                return Si;
            }
            else if (propertyName == "View")
            {
                found = true;
                return View;
            }
            else if (propertyName == "Break")
            {
                found = true;
                // Unlike the Break getter, an unset optional value yields null instead of an
                // exception, so generic callers can read every property safely and tell "unset"
                // from a real value.
                if (HasBreak)
                {
                    return Break;
                }
                return null;
            }
            else if (propertyName == "KeepWithPrevious")
            {
                found = true;
                // Same null-for-unset rule as Break.
                if (HasKeepWithPrevious)
                {
                    return KeepWithPrevious;
                }
                return null;
            }
            else if (propertyName == "NoteType")
            {
                found = true;
                // Same null-for-unset rule as Break; a set value comes back boxed as NoteTypeEnum.
                if (HasNoteType)
                {
                    return NoteType;
                }
                return null;
            }
            else if (propertyName == "Label")
            {
                found = true;
                return Label;
            }
            else if (propertyName == "ChoiceItems")
            {
                found = true;
                // Returns the live collection, creating it if needed, so changes made by the
                // caller affect this note.
                return ChoiceItems;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // An unknown name reports found as false so the caller can try elsewhere; the null
            // return alone would be ambiguous with an unset property.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of an AUTOSAR string attribute.
        /// </summary>
        /// <param name="propertyName">The qualified name of the attribute.</param>
        /// <param name="value">The attribute value.</param>
        /// <returns>True if an attribute with that particular qualified names exists, else false.</returns>
        /// <remarks>This method should only be used for AUTOSAR string attributes.
        /// In certain cases it is only possible to set one ore more elements as no property
        /// for a particular attribute exists. One such example is <c>DocumentationBlock</c>.</remarks>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // try base class
            if (base.SetPropertyValue(propertyName, value))
            {
                // A name handled by the base class is consumed there and the branches below are
                // skipped.
                return true;
            }

            if (propertyName == "Si")
            {
                // The value is cast with "as", so a non-string value stores null instead of
                // throwing.
                Si = value as string;
                return true;
            }
            if (propertyName == "View")
            {
                // Goes through the View setter, so the pattern check and validator message still
                // happen on this path.
                View = value as string;
                return true;
            }
            if (propertyName == "Break")
            {
                // Null means "unset": only the flag is cleared and the old enum value stays in the
                // field, mirroring GetPropertyValue returning null for an unset value.
                if (value == null)
                {
                    HasBreak = false;
                    return true;
                }
                // A direct cast: a value that is not a boxed ChapterEnumBreak throws
                // InvalidCastException and the property keeps its previous state.
                Break = (ChapterEnumBreak)value;
                return true;
            }
            if (propertyName == "KeepWithPrevious")
            {
                // Same null-clears-the-flag rule as Break.
                if (value == null)
                {
                    HasKeepWithPrevious = false;
                    return true;
                }
                KeepWithPrevious = (KeepWithPreviousEnum)value;
                return true;
            }
            if (propertyName == "NoteType")
            {
                // Same null-clears-the-flag rule as Break.
                if (value == null)
                {
                    HasNoteType = false;
                    return true;
                }
                NoteType = (NoteTypeEnum)value;
                return true;
            }
            if (propertyName == "Label")
            {
                // The "as" cast turns a value of another type into null, which clears the label.
                Label = value as IMultilanguageLongName;
                return true;
            }
            if (propertyName == "ChoiceItems")
            {
                // The existing items are removed before the new sequence is read; if value is null
                // or not an IEnumerable of INote_ChoiceItem, the "as" cast yields null and
                // GetEnumerator throws NullReferenceException after the clear, leaving the
                // collection empty.
                ChoiceItems.Clear();
                IEnumerator<INote_ChoiceItem> ie = (value as IEnumerable<INote_ChoiceItem>).GetEnumerator();
                while (ie.MoveNext())
                {
                    INote_ChoiceItem obj = ie.Current;
                    // Items are appended in enumeration order, which is also the order
                    // WriteElementsAsXml later writes them.
                    ChoiceItems.Add(obj);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value of another type becomes null through the "as" cast and clears the
                // variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // The name matches neither the base class nor any property here; nothing was changed.
            return false;
        }
        
        /// <summary>
        /// Delete method for the child objects.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object that must be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the note drops its reference, the object's own children are deleted with a
            // null argument, which by this class's convention means "all children", and the object
            // is flagged deleted so visitors skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument falls through every branch: the label, all content items and the
            // variation point are cleared in turn, and the method returns from the variation point
            // branch.
            if (objectToBeDeleted == null || Label == objectToBeDeleted)
            {
                Label = null;
                if (objectToBeDeleted != null) return;
            }
            // The "as" cast makes Contains look for null when the object is not a content item, so
            // such objects go on to the variation point check.
            if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as INote_ChoiceItem))
            {
                ChoiceItems.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // With a null argument this branch always runs and ends the method, so the exception
            // below is only reached for a non-null object that matched nothing.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
                        // By this point the object has already been flagged IsDeleted and its own
                        // children deleted, even though it was not found under this note.
                        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        #endregion 

        #region XML Format
        /// <summary>
        /// Writes the objects attributes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAttributesAsXml(
            XmlWriter xmlWriter)
        {
            // Base attributes are written first, so they come before SI, VIEW and the others on
            // the element.
            base.WriteAttributesAsXml(xmlWriter);

            // Attribute Si
            if (Si != null)
            {
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(Si);
                xmlWriter.WriteEndAttribute();
            }
            // Attribute View
            if (View != null)
            {
                xmlWriter.WriteStartAttribute("VIEW");
                xmlWriter.WriteString(View);
                xmlWriter.WriteEndAttribute();
            }
            // Attribute Break
            if (HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
                // Enum member names use underscores while the XML values use hyphens, so a member
                // named like X_Y is written as X-Y; ReadAttributesFromXml applies the reverse
                // replacement.
                xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            // Attribute KeepWithPrevious
            if (HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                // Same underscore-to-hyphen mapping as BREAK, matched by the hyphen-to-underscore
                // step when reading.
                xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            // Attribute NoteType
            if (HasNoteType)
            {
                xmlWriter.WriteStartAttribute("NOTE-TYPE");
                // Written with the plain member name and no character replacement, matching
                // ReadAttributesFromXml, which parses NOTE-TYPE without replacement.
                xmlWriter.WriteString(this.NoteType.ToString());
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Writes the objects elements as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(
            XmlWriter xmlWriter)
        {
            // Base elements are written before LABEL, keeping the element order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // Element Label
            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
                Label.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // ChoiceItems
            if (ChoiceItems.Count > 0)
            {
                // Items are written in collection order by running through the same list of type
                // loops again and again; hasMore records whether a MoveNext in this pass
                // succeeded. For items [P, LIST, P], pass one writes P, skips VERBATIM, writes
                // LIST and stops on the second P; pass two writes that P and MoveNext then returns
                // false.
                IEnumerator<INote_ChoiceItem> en = ChoiceItems.GetEnumerator();
                bool hasMore = en.MoveNext();
                while (hasMore)
                {
                    // Cleared at the start of each pass; if the current item matches none of the
                    // listed types, no loop runs, hasMore stays false and the outer loop ends, so
                    // that item and any after it are not written.
                    hasMore = false;
                    // Each inner loop writes a whole run of consecutive items of one type; an item
                    // that implements more than one listed interface is written by the first loop
                    // that matches it.
                    while (en.Current is IMsrQueryP2)
                    {
                        IMsrQueryP2 obj = (IMsrQueryP2)en.Current;
                        xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                    while (en.Current is IMultiLanguageParagraph)
                    {
                        IMultiLanguageParagraph obj = (IMultiLanguageParagraph)en.Current;
                        xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                    while (en.Current is IMultiLanguageVerbatim)
                    {
                        IMultiLanguageVerbatim obj = (IMultiLanguageVerbatim)en.Current;
                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                    while (en.Current is IList)
                    {
                        IList obj = (IList)en.Current;
                        xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                    while (en.Current is IDefList)
                    {
                        IDefList obj = (IDefList)en.Current;
                        xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                    while (en.Current is ILabeledList)
                    {
                        ILabeledList obj = (ILabeledList)en.Current;
                        xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                    while (en.Current is IMlFormula)
                    {
                        IMlFormula obj = (IMlFormula)en.Current;
                        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                    while (en.Current is IMlFigure)
                    {
                        IMlFigure obj = (IMlFigure)en.Current;
                        xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                    // Notes can be nested; a child note is written through its own WriteAsXml,
                    // which repeats this same process one level down.
                    while (en.Current is INote)
                    {
                        INote obj = (INote)en.Current;
                        xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                    while (en.Current is ITraceableText)
                    {
                        ITraceableText obj = (ITraceableText)en.Current;
                        xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                    while (en.Current is IStructuredReq)
                    {
                        IStructuredReq obj = (IStructuredReq)en.Current;
                        xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
                        obj.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = en.MoveNext();
                    }
                }
            }            
            // Element VariationPoint
            if (VariationPoint != null)
            {
                // Written last, after all content items, matching the order in which
                // ReadElementsFromXml looks for it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the objects attributes from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadAttributesFromXml(
            XmlReader xmlReader)
        {
            // Called with the reader on a single attribute; the base class sees it first, but this
            // method checks the name regardless of what the base did.
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "SI")
            {
                // Goes through the Si setter; an empty attribute yields an empty string, not null.
                Si = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "VIEW")
            {
                // Goes through the View setter, so a value read from a file is also checked
                // against the view token pattern.
                View = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "BREAK")
            {
                ChapterEnumBreak val;
                // Hyphens are turned back into underscores before parsing, reversing
                // WriteAttributesAsXml; if parsing fails the property is not assigned, so HasBreak
                // keeps its previous state.
                if (XmlFormatUtilities.TryParseEnum<ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Break"))
                {
                    Break = val;
                }
                return;
            }
            if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
                KeepWithPreviousEnum val;
                // Same hyphen-to-underscore mapping as BREAK; a value that does not parse leaves
                // KeepWithPrevious unset.
                if (XmlFormatUtilities.TryParseEnum<KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "KeepWithPrevious"))
                {
                    KeepWithPrevious = val;
                }
                return;
            }
            if (xmlReader.LocalName == "NOTE-TYPE")
            {
                NoteTypeEnum val;
                // Parsed without any character replacement, the mirror of how NOTE-TYPE is
                // written.
                if (XmlFormatUtilities.TryParseEnum<NoteTypeEnum>(xmlReader.ReadContentAsString(), out val, this, "NoteType"))
                {
                    NoteType = val;
                }
                return;
            }
        }

        /// <summary>
        /// Reads one or more objects elements from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(
            XmlReader xmlReader)
        {
            // Elements are expected in a fixed order after the base elements: an optional LABEL,
            // any run of content items, then an optional VARIATION-POINT; anything else is left on
            // the reader for the caller.
            base.ReadElementsFromXml(xmlReader);

            // Element Label
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "LABEL")
            {
                // CreateLabel already stores the new label in the property; assigning its result
                // to Label again sets the same object.
                Label = CreateLabel();
                Label.ReadFromXml(xmlReader);
                // Moves the reader one node on, so the next check looks at the node that follows
                // the element ReadFromXml consumed.
                xmlReader.Read();
            }
            // ChoiceItems
            while (true)
            {
                // Content items may appear in any order and any number; each AddNew call appends
                // to ChoiceItems, so the document order is kept and WriteElementsAsXml writes them
                // back in the same order.
                if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "MSR-QUERY-P-2")
                {
                    ChoiceItems.AddNewMsrQueryP2().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "P")
                {
                    ChoiceItems.AddNewMultiLanguageParagraph().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "VERBATIM")
                {
                    ChoiceItems.AddNewMultiLanguageVerbatim().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "LIST")
                {
                    ChoiceItems.AddNewList().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "DEF-LIST")
                {
                    ChoiceItems.AddNewDefList().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "LABELED-LIST")
                {
                    ChoiceItems.AddNewLabeledList().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "FORMULA")
                {
                    ChoiceItems.AddNewMlFormula().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "FIGURE")
                {
                    ChoiceItems.AddNewMlFigure().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "NOTE")
                {
                    // A nested NOTE element becomes a new Note read through this same method, so
                    // nesting of any depth is read recursively.
                    ChoiceItems.AddNewNote().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "TRACE")
                {
                    ChoiceItems.AddNewTraceableText().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "STRUCTURED-REQ")
                {
                    ChoiceItems.AddNewStructuredReq().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                {
                    // The first node that is not a known content element ends the loop, leaving
                    // the reader on that node for the VARIATION-POINT check and the caller.
                    break;
                }
            }
            // Element VariationPoint
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Replaces any existing variation point with a fresh one parented to this note
                // before its content is read.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
