/*
 * Models a documentation chapter: the attributes Si, View, Break, KeepWithPrevious and HelpEntry,
 * an ordered collection of mixed block content (ChoiceItems) and an optional variation point, all
 * sitting on top of inherited identifiable members such as Desc, AdminData and Annotations. These
 * members are reached through typed properties, through name-keyed GetPropertyValue and
 * SetPropertyValue described by the static TypeDescriptor, through visitor traversal, child
 * deletion and short-name lookup, and through XML reading and writing. The property-access and XML
 * overrides call the base class first, so inherited members are handled before Chapter's own.
 * Optional enums are kept as value-plus-flag pairs, so unset values can be left out of the XML and
 * reported by name as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This implementation class implements the interface <see cref="IChapter"/>.
    /// </summary>
    public class Chapter : AutosarIdentifiableObject, IChapter
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Chapter"/> class.
        /// </summary>
        public Chapter()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Chapter"/> class.
        /// </summary>
        public Chapter(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Chapter"/> class.
        /// </summary>
        /// <param name="shortName">Short Name</param>
        public Chapter(string shortName) : base(shortName) { }
        #endregion

        #region Properties
        #region Si
        /// <summary>
        /// Backing field for SI; null means the attribute is absent, and WriteAttributesAsXml emits
        /// SI only when it is non-null.
        /// </summary>
        private string _si;

        /// <summary>
        /// Gets or sets the Si.
        /// </summary>
        public string Si
        {
            get
            {
                return _si;
            }
            set
            {
                // Unlike View, Si is not checked: any string, null included, is stored as given.
                _si = value;
            }
        }
        #endregion

        #region View
        /// <summary>
        /// Backing field for VIEW; as with Si, a null value leaves the attribute out of the XML
        /// output.
        /// </summary>
        private string _view;

        /// <summary>
        /// Gets or sets the View.
        /// </summary>
        public string View
        {
            get
            {
                return _view;
            }
            set
            {
                // The token check only reports. When CheckViewTokensFacets returns false, a
                // pattern-constraint message is sent to the shared validator. That message carries
                // this element's path, the property name and the rejected value. The assignment
                // below still runs, so a failing View is kept and later written to XML.
                if (!DomainClassHelpers.CheckViewTokensFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "View", value, null));
                }
                _view = value;
            }
        }
        #endregion

        #region Break
        /// <summary>
        /// Break is optional, so its value lives in _break while _hasBreak records whether it was
        /// ever assigned. An enum field alone could not tell "unset" apart from its default member.
        /// </summary>
        private ChapterEnumBreak _break;
        private bool _hasBreak;

        /// <summary>
        /// Gets or sets the Break.
        /// </summary>
        public ChapterEnumBreak Break
        {
            get
            {
                // Reading an unset Break throws AutosarPropertyValueNotSetException rather than
                // returning the default member. For that reason GetPropertyValue and
                // WriteAttributesAsXml test HasBreak before touching the getter.
                if (!this.HasBreak)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Chapter.Break' failed. A value must be assigned first.");
                }
                else
                {
                    return _break;
                }
            }
            set
            {
                _break = value;
                // Any assignment, including the default enum member, marks Break as present, so it
                // will be written as a BREAK attribute.
                this.HasBreak = true;
            }
        }

        /// <summary>
        /// Gets or sets if <see cref="Break"/> has been set.
        /// </summary>
        public bool HasBreak
        {
            get
            {
                return this._hasBreak;
            }
            set
            {
                // Clearing the flag does not reset _break. Setting HasBreak back to true without
                // assigning Break exposes whatever value was stored last.
                this._hasBreak = value;
            }
        }
        #endregion

        #region KeepWithPrevious
        /// <summary>
        /// The same value-plus-flag pair as Break, here for the optional KEEP-WITH-PREVIOUS
        /// attribute.
        /// </summary>
        private KeepWithPreviousEnum _keepWithPrevious;
        private bool _hasKeepWithPrevious;

        /// <summary>
        /// Gets or sets the KeepWithPrevious.
        /// </summary>
        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                // Throws when unset, exactly like Break; GetPropertyValue turns this case into a
                // null result instead.
                if (!this.HasKeepWithPrevious)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Chapter.KeepWithPrevious' failed. A value must be assigned first.");
                }
                else
                {
                    return _keepWithPrevious;
                }
            }
            set
            {
                _keepWithPrevious = value;
                // Marks the property present, which is what makes WriteAttributesAsXml emit
                // KEEP-WITH-PREVIOUS.
                this.HasKeepWithPrevious = true;
            }
        }

        /// <summary>
        /// Gets or sets if <see cref="KeepWithPrevious"/> has been set.
        /// </summary>
        public bool HasKeepWithPrevious
        {
            get
            {
                return this._hasKeepWithPrevious;
            }
            set
            {
                // As with HasBreak, false only hides the stored enum value; the value itself is
                // not reset.
                this._hasKeepWithPrevious = value;
            }
        }
        #endregion

        #region HelpEntry
        /// <summary>
        /// Backing field for HELP-ENTRY; it is stored without any check, and null leaves the
        /// attribute out of the XML.
        /// </summary>
        private string _helpEntry;

        /// <summary>
        /// Gets or sets the HelpEntry.
        /// </summary>
        public string HelpEntry
        {
            get
            {
                return _helpEntry;
            }
            set
            {
                _helpEntry = value;
            }
        }
        #endregion

        #region ChoiceItems
        /// <summary>
        /// Created on first access, so the collection is never null once read. There is no setter;
        /// SetPropertyValue replaces the contents rather than the instance.
        /// </summary>
        private IChapter_ChoiceItemsCollection _choiceItems;

        /// <summary>
        /// A collection of meta-class Chapter_ChoiceItem.
        /// </summary>
        public IChapter_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    // The collection is created with this chapter as its owner.
                    _choiceItems = new Chapter_ChoiceItemsCollection(this);
                }
                return _choiceItems;
            }
        }
        #endregion

        #region VariationPoint
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets the VariationPoint.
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
                // The new point is linked back to this chapter as its parent. A replaced point
                // keeps whatever ParentElement it had, and assigning null just drops the
                // reference.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        #endregion

        #region AutosarObject helpers
        /// <summary>
        /// Resolves a short name by asking the children in a fixed order (Desc, AdminData,
        /// Introduction, Annotations, ChoiceItems, VariationPoint) and returns the first non-null
        /// hit. A null result means no child resolved the name. ShortNameFragments and LongName are
        /// not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null) return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null) return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null) return result;
                }
                // Annotations and ChoiceItems are queried without a null test. The ChoiceItems
                // getter creates its collection on demand, so a lookup can allocate an empty
                // collection.
                result = Annotations[shortName];
                if (result != null) return result;
                result = ChoiceItems[shortName];
                if (result != null) return result;
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }
                return null;
            }
        }
        #endregion

        #region Change object tree
        /// <summary>
        /// Create a new element of type VARIATION-POINT.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh one from the V4xx factory. Going
            // through the property setter makes this chapter the new point's parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region IVisitable Members

        /// <summary>
        /// Visits this chapter, then its children one level deeper. Children come in the same order
        /// the XML writer uses: inherited members first, then choice items, then the variation
        /// point. A deleted object is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // CurrentLevel is raised before the children and lowered at the end, so siblings see
            // the same depth. Example: entering with CurrentLevel 2 and MaxLevel 2 visits this
            // chapter and raises the level to 3. Every guard below then fails, so no children are
            // visited.
            visitor.CurrentLevel++;
            // Each child is visited only when the depth limit allows and the child exists or is
            // non-empty. The string passed is the role under which the visitor sees that child.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ChoiceItems.Count > 0)
            {
                ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the depth the caller had; the caller's own depth guards for later siblings
            // depend on it.
            visitor.CurrentLevel--;
        }

        #endregion

        #region AutosarObjectBase members
        #region TypeDescriptor
        /// <summary>
        /// Shared by all Chapter instances; filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Hides the base class's static TypeDescriptor with one describing Chapter. The base
        /// descriptor is not replaced but linked in as BaseTypeDescriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only while the field is null; later reads return the
                // cached object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Chapter));
                    _typeDescriptor.XsdName = "CHAPTER";
                    _typeDescriptor.QualifiedName = "Chapter";
                    _typeDescriptor.Description = "This meta-class represents a chapter of a document. Chapters are the primary structuring element in documentation.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Records the interfaces Chapter realizes, alongside the link to the base
                    // type's descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IChapterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Chapter's property descriptors are not built here but taken by name from the
                    // interface descriptor that declares each property, so the same descriptor
                    // objects are shared. These names are also the keys accepted by
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
                    _typeDescriptor.PropertyDescriptors.Add(IChapterHelper.TypeDescriptor.PropertyDescriptors["HelpEntry"]);
                    _typeDescriptor.PropertyDescriptors.Add(IChapterHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so a caller holding only a base-typed reference still
        /// gets Chapter's metadata through this override.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region GetPropertyValue
        /// <summary>
        /// Looks a property up by name. The base class is asked first and its result wins when it
        /// sets found; otherwise Chapter's own names are matched. The found flag lets a known but
        /// empty property returning null be told apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "Si")
            {
                found = true;
                return Si;
            }
            if (propertyName == "View")
            {
                found = true;
                return View;
            }
            if (propertyName == "Break")
            {
                found = true;
                // An unset Break is reported as null instead of being read through the throwing
                // getter. A set value comes back boxed as ChapterEnumBreak.
                if (HasBreak)
                {
                    return Break;
                }
                return null;
            }
            if (propertyName == "KeepWithPrevious")
            {
                found = true;
                if (HasKeepWithPrevious)
                {
                    return KeepWithPrevious;
                }
                return null;
            }
            if (propertyName == "HelpEntry")
            {
                found = true;
                return HelpEntry;
            }
            if (propertyName == "ChoiceItems")
            {
                found = true;
                return ChoiceItems;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // Reached when neither the base class nor Chapter recognized the name.
            found = false;
            return null;
        }

        #endregion
        #region SetPropertyValue

        /// <summary>
        /// Sets a property by name and returns whether the name was recognized. The base class gets
        /// the first chance, so a name it handles never reaches the branches below.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Si")
            {
                // The as cast turns a value of any non-string type into null, so a wrong type
                // clears Si instead of failing.
                Si = value as string;
                return true;
            }

            if (propertyName == "View")
            {
                View = value as string;
                return true;
            }

            if (propertyName == "Break")
            {
                // A null value clears the presence flag; the old enum stays in _break but can no
                // longer be read. Any other value is unboxed, so a value of an incompatible type
                // throws InvalidCastException.
                if (value == null)
                {
                    HasBreak = false;
                    return true;
                }
                Break = (ChapterEnumBreak)value;
                return true;
            }

            if (propertyName == "KeepWithPrevious")
            {
                // The same rule as Break: null clears the flag, anything else is unboxed.
                if (value == null)
                {
                    HasKeepWithPrevious = false;
                    return true;
                }
                KeepWithPrevious = (KeepWithPreviousEnum)value;
                return true;
            }

            if (propertyName == "HelpEntry")
            {
                HelpEntry = value as string;
                return true;
            }

            // Replaces the whole collection: a null value only clears the items, and a value that
            // is not an IEnumerable of IChapter_ChoiceItem throws InvalidCastException before the
            // items are cleared.
            if (propertyName == "ChoiceItems")
            {
                IEnumerable<IChapter_ChoiceItem> localEnum = (IEnumerable<IChapter_ChoiceItem>)value;
                this.ChoiceItems.Clear();
                if (localEnum != null)
                {
                    // Items are added one by one in enumeration order, and WriteElementsAsXml
                    // later writes them in that same order.
                    IEnumerator<IChapter_ChoiceItem> objects = (localEnum).GetEnumerator();
                    while (objects.MoveNext())
                    {
                        IChapter_ChoiceItem item = objects.Current;
                        this.ChoiceItems.Add(item);
                    }
                }
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the as cast and so removes the
                // variation point. A non-null point is linked to this chapter by the setter.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        #endregion
        #region DeleteChild

        /// <summary>
        /// Removes one child, or every child when the argument is null. For a non-null argument,
        /// the child first clears its own subtree through the same null call and is flagged
        /// IsDeleted. Only then is the slot holding it in this chapter cleared. Flagged objects are
        /// skipped by AcceptVisitor.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collections receive the argument unchanged, while single-valued children below
                // are cleared by assigning null.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
            if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as IChapter_ChoiceItem))
            {
                ChoiceItems.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached only when a non-null object matched none of the children. By then it has
            // already had its own children removed and been flagged deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion


        #region WriteAsXml: Attributes
        /// <summary>
        /// Writes all attributes of the current element to XML
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Inherited attributes are written first, then Chapter's in a fixed order. Each one is
            // emitted only when present: null strings and unset enums are left out.
            base.WriteAttributesAsXml(xmlWriter);
            if (Si != null)
            {
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(Si);
                xmlWriter.WriteEndAttribute();
            }
            if (View != null)
            {
                xmlWriter.WriteStartAttribute("VIEW");
                xmlWriter.WriteString(View);
                xmlWriter.WriteEndAttribute();
            }
            if (HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
                // Enum member names become attribute text by replacing underscores with hyphens,
                // the reverse of the mapping in ReadAttributesFromXml. For example, a member named
                // like A_B would be written as "A-B".
                xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HelpEntry != null)
            {
                xmlWriter.WriteStartAttribute("HELP-ENTRY");
                xmlWriter.WriteString(HelpEntry);
                xmlWriter.WriteEndAttribute();
            }
        }
        #endregion
        #region WriteAsXml: Elements
        /// <summary>
        /// Writes all elements of the current element to XML
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then the choice items, then VARIATION-POINT;
            // ReadElementsFromXml reads them in the same order.
            base.WriteElementsAsXml(xmlWriter);
            if (ChoiceItems.Count > 0)
            {
                // Writes the choice items in collection order without grouping them by type. Each
                // inner loop writes a run of consecutive items of one type and advances the
                // enumerator. The outer loop repeats the pass while the last MoveNext succeeded.
                // Example: items P, LIST, P are written as P and LIST in the first pass, then the
                // final P in a second pass.
                IEnumerator<IChapter_ChoiceItem> enumObj = ChoiceItems.GetEnumerator();
                bool mayWriteObject = enumObj.MoveNext();
                while (mayWriteObject)
                {
                    mayWriteObject = false;
                    // The type tests run in a fixed order and the first matching interface decides
                    // the element name. An item that implements several of these interfaces is
                    // written under the earliest one listed.
                    while (enumObj.Current is IMsrQueryP1)
                    {
                        IMsrQueryP1 refVal744 = (IMsrQueryP1)enumObj.Current;
                        // Each item gets a wrapper element named for its kind in the AUTOSAR
                        // namespace, and the item writes its own content inside it.
                        xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal744).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IMsrQueryP2)
                    {
                        IMsrQueryP2 refVal745 = (IMsrQueryP2)enumObj.Current;
                        xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal745).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IMultiLanguageParagraph)
                    {
                        IMultiLanguageParagraph refVal746 = (IMultiLanguageParagraph)enumObj.Current;
                        xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal746).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IMultiLanguageVerbatim)
                    {
                        IMultiLanguageVerbatim refVal747 = (IMultiLanguageVerbatim)enumObj.Current;
                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal747).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IList)
                    {
                        IList refVal748 = (IList)enumObj.Current;
                        xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal748).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IDefList)
                    {
                        IDefList refVal749 = (IDefList)enumObj.Current;
                        xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal749).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is ILabeledList)
                    {
                        ILabeledList refVal750 = (ILabeledList)enumObj.Current;
                        xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal750).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IMlFormula)
                    {
                        IMlFormula refVal751 = (IMlFormula)enumObj.Current;
                        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal751).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IMlFigure)
                    {
                        IMlFigure refVal752 = (IMlFigure)enumObj.Current;
                        xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal752).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is INote)
                    {
                        INote refVal753 = (INote)enumObj.Current;
                        xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal753).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is ITraceableText)
                    {
                        ITraceableText refVal754 = (ITraceableText)enumObj.Current;
                        xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal754).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IStructuredReq)
                    {
                        IStructuredReq refVal755 = (IStructuredReq)enumObj.Current;
                        xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal755).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is ITable)
                    {
                        ITable refVal756 = (ITable)enumObj.Current;
                        xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal756).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is ITraceableTable)
                    {
                        ITraceableTable refVal757 = (ITraceableTable)enumObj.Current;
                        xmlWriter.WriteStartElement("TRACEABLE-TABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal757).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IPrms)
                    {
                        IPrms refVal758 = (IPrms)enumObj.Current;
                        xmlWriter.WriteStartElement("PRMS", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal758).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is ITopic1)
                    {
                        ITopic1 refVal759 = (ITopic1)enumObj.Current;
                        xmlWriter.WriteStartElement("TOPIC-1", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal759).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IMsrQueryTopic1)
                    {
                        IMsrQueryTopic1 refVal760 = (IMsrQueryTopic1)enumObj.Current;
                        xmlWriter.WriteStartElement("MSR-QUERY-TOPIC-1", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal760).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    // A nested chapter is written through its own WriteAsXml, so chapters can nest
                    // inside chapters to any depth.
                    while (enumObj.Current is IChapter)
                    {
                        IChapter refVal761 = (IChapter)enumObj.Current;
                        xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal761).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                    while (enumObj.Current is IMsrQueryChapter)
                    {
                        IMsrQueryChapter refVal762 = (IMsrQueryChapter)enumObj.Current;
                        xmlWriter.WriteStartElement("MSR-QUERY-CHAPTER", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)refVal762).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        mayWriteObject = enumObj.MoveNext();
                    }
                }
            }
            // The optional variation point is written last, after all choice items.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        #endregion
        #region ReadFromXml: Attributes
        /// <summary>
        /// Matches the attribute under the reader by its local name after the base class has had
        /// its turn. A name that matches none of Chapter's attributes is left untouched here.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "SI")
            {
                Si = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "VIEW")
            {
                // VIEW text goes through the View setter, so a value failing the token check is
                // reported to the validator but still kept.
                View = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "BREAK")
            {
                ChapterEnumBreak xConvertedBREAK;
                // Hyphens are turned back into underscores to match enum member names. If
                // TryParseEnum fails, Break is not assigned, so HasBreak stays false on a freshly
                // created chapter. The chapter and the property name are passed along with the
                // text.
                if (XmlFormatUtilities.TryParseEnum<ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-", "_"), out xConvertedBREAK, this, "Break"))
                {
                    Break = xConvertedBREAK;
                };
                return;
            }
            if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
                KeepWithPreviousEnum xConvertedKEEPWITHPREVIOUS;
                // Uses the same hyphen-to-underscore conversion and the same keep-unset-on-failure
                // rule as BREAK.
                if (XmlFormatUtilities.TryParseEnum<KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out xConvertedKEEPWITHPREVIOUS, this, "KeepWithPrevious"))
                {
                    KeepWithPrevious = xConvertedKEEPWITHPREVIOUS;
                };
                return;
            }
            if (xmlReader.LocalName == "HELP-ENTRY")
            {
                HelpEntry = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion

        #region ReadFromXml: Elements
        /// <summary>
        /// Reads child elements in the order the writer produces them. The base class reads the
        /// inherited ones, then any number of choice items in any mix, then an optional
        /// VARIATION-POINT.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each pass tests the current node. A matching element name appends a new item of that
            // kind to ChoiceItems, lets it read itself and advances the reader. The element names
            // are the same ones WriteElementsAsXml uses, so items come back in their written
            // order.
            while (true)
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-1")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMsrQueryP1()).ReadFromXml(xmlReader);
                    // Advances the reader after the child has finished reading, so the next pass
                    // tests the following node.
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-2")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMsrQueryP2()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMultiLanguageParagraph()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMultiLanguageVerbatim()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
                {
                    ((IXmlFormat)ChoiceItems.AddNewList()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
                {
                    ((IXmlFormat)ChoiceItems.AddNewDefList()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
                {
                    ((IXmlFormat)ChoiceItems.AddNewLabeledList()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMlFormula()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMlFigure()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
                {
                    ((IXmlFormat)ChoiceItems.AddNewNote()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
                {
                    ((IXmlFormat)ChoiceItems.AddNewTraceableText()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
                {
                    ((IXmlFormat)ChoiceItems.AddNewStructuredReq()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TABLE")
                {
                    ((IXmlFormat)ChoiceItems.AddNewTable()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACEABLE-TABLE")
                {
                    ((IXmlFormat)ChoiceItems.AddNewTraceableTable()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRMS")
                {
                    ((IXmlFormat)ChoiceItems.AddNewPrms()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOPIC-1")
                {
                    ((IXmlFormat)ChoiceItems.AddNewTopic1()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-TOPIC-1")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMsrQueryTopic1()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHAPTER")
                {
                    ((IXmlFormat)ChoiceItems.AddNewChapter()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-CHAPTER")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMsrQueryChapter()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                // The first node that matches none of the names ends the loop; because every test
                // requires an element node, any other node type ends it too.
                break;
            }
            // Only one VARIATION-POINT is read, and only directly after the choice items.
            // CreateVariationPoint replaces any existing point and makes this chapter its parent
            // before the point reads its content.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

        #endregion
    }
}
