/*
 * Holds one multilingual verbatim block as an object-model node: four string attributes, four
 * optional enum attributes each paired with a presence flag, a lazily created collection of
 * LVerbatim children and an optional variation point. Values come in through the property setters,
 * the name-based SetPropertyValue or the XML readers, and go out through the getters,
 * GetPropertyValue, the visitor walk and the XML writers. Assigning an optional enum sets its Has
 * flag, and its getter throws until that flag is true, so generic code checks the flag first. The
 * static type descriptor is built once and lists the property names that the name-based accessors
 * switch on. Enum members are written to XML with underscores turned into hyphens and read back
 * with the reverse mapping.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    /// <summary>
    /// Implementation of <see cref="IMultiLanguageVerbatim"/>.
    /// </summary>
    public class MultiLanguageVerbatim : AutosarObject, IDocumentViewSelectable, IPaginateable, IMultiLanguageVerbatim, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IBlueprintFormula_MixedContentItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
    {
        #region private variables
        private string _si;
        private string _view;
        private ChapterEnumBreak _break;
        /// <summary>
        /// Presence flag for _break. An enum field always holds some value, so this flag, not
        /// _break itself, decides whether Break counts as set for the getter, GetPropertyValue and
        /// the XML writer.
        /// </summary>
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        /// <summary>
        /// Presence flag for _keepWithPrevious, used the same way as _hasBreak.
        /// </summary>
        private bool _hasKeepWithPrevious;
        private string _allowBreak;
        private FloatEnum _float;
        /// <summary>
        /// Presence flag for _float, used the same way as _hasBreak.
        /// </summary>
        private bool _hasFloat;
        private string _helpEntry;
        private PgwideEnum _pgwide;
        /// <summary>
        /// Presence flag for _pgwide, used the same way as _hasBreak.
        /// </summary>
        private bool _hasPgwide;
        /// <summary>
        /// Stays null until L5s is first read. All access goes through the property, which creates
        /// the collection on demand.
        /// </summary>
        private ILVerbatimCollection _l5s;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by every instance of this class and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region constructors
        /// <summary>
        /// Constructor, no parent is set.
        /// </summary>
        public MultiLanguageVerbatim()
            : base()
        {
        }

        /// <summary>
        /// Constructor for the given parent.
        /// </summary>
        /// <param name="parent">The parent of the created object</param>
        public MultiLanguageVerbatim(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region public properties
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.Si"/>
        /// </summary>
        public string Si
        {
            get
            {
                return this._si;
            }

            set
            {
                this._si = value;
            }
        }
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.View"/>
        /// </summary>
        public string View
        {
            get
            {
                return this._view;
            }

            set
            {
                if (!DomainClassHelpers.CheckViewTokensFacets(value))
                {
                    // A pattern failure is only reported to the validator. The value is still
                    // stored below, so invalid views can be held and written out. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value, null));
                }

                this._view = value;
            }
        }
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.Break"/>
        /// </summary>
        public ChapterEnumBreak Break
        {
            get
            {
                // Break has no null state. Reading it before any assignment, or after HasBreak was
                // set to false, throws. Code that only wants to know whether a value exists should
                // test HasBreak, as GetPropertyValue and WriteAttributesAsXml do.
                if (!this.HasBreak)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiLanguageVerbatim.Break' failed. A value must be assigned first.");
                }

                return this._break;
            }

            set
            {
                this._break = value;
                // Assigning a value is what marks Break as present. The flag is raised after the
                // store, so the getter never sees the flag without a value having been written.
                this.HasBreak = true;
            }
        }
        /// <summary>
        /// See <see cref="IPaginateable.HasBreak"/>
        /// </summary>
        public bool HasBreak
        {
            get
            {
                return this._hasBreak;
            }

            // Setting this to false is how a value is removed; SetPropertyValue does so for null.
            // The old enum value stays in _break but is hidden. Setting true without any
            // assignment exposes default(ChapterEnumBreak).
            set
            {
                this._hasBreak = value;
            }
        }
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.KeepWithPrevious"/>
        /// </summary>
        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                // Same rule as Break: read HasKeepWithPrevious first, or an unset value throws
                // here.
                if (!this.HasKeepWithPrevious)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiLanguageVerbatim.KeepWithPrevious' failed. A value must be assigned first.");
                }

                return this._keepWithPrevious;
            }

            set
            {
                this._keepWithPrevious = value;
                // The flag follows the store, so an assignment always makes the value visible to
                // the getter and the writer.
                this.HasKeepWithPrevious = true;
            }
        }
        /// <summary>
        /// See <see cref="IPaginateable.HasKeepWithPrevious"/>
        /// </summary>
        public bool HasKeepWithPrevious
        {
            get
            {
                return this._hasKeepWithPrevious;
            }

            set
            {
                // Clearing this hides the stored value without resetting it. The name-based setter
                // relies on this when it receives null.
                this._hasKeepWithPrevious = value;
            }
        }
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.AllowBreak"/>
        /// </summary>
        public string AllowBreak
        {
            get
            {
                return this._allowBreak;
            }

            set
            {
                this._allowBreak = value;
            }
        }
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.Float"/>
        /// </summary>
        public FloatEnum Float
        {
            get
            {
                // Same rule as Break: read HasFloat first, or an unset value throws here.
                if (!this.HasFloat)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiLanguageVerbatim.Float' failed. A value must be assigned first.");
                }

                return this._float;
            }

            set
            {
                this._float = value;
                // Assignment marks Float as present; only HasFloat = false removes it again.
                this.HasFloat = true;
            }
        }
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.HasFloat"/>
        /// </summary>
        public bool HasFloat
        {
            get
            {
                return this._hasFloat;
            }

            set
            {
                this._hasFloat = value;
            }
        }
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.HelpEntry"/>
        /// </summary>
        public string HelpEntry
        {
            get
            {
                return this._helpEntry;
            }

            set
            {
                this._helpEntry = value;
            }
        }
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.Pgwide"/>
        /// </summary>
        public PgwideEnum Pgwide
        {
            get
            {
                // Same rule as Break: read HasPgwide first, or an unset value throws here.
                if (!this.HasPgwide)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiLanguageVerbatim.Pgwide' failed. A value must be assigned first.");
                }

                return this._pgwide;
            }

            set
            {
                this._pgwide = value;
                // Assignment marks Pgwide as present; only HasPgwide = false removes it again.
                this.HasPgwide = true;
            }
        }
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.HasPgwide"/>
        /// </summary>
        public bool HasPgwide
        {
            get
            {
                return this._hasPgwide;
            }

            set
            {
                this._hasPgwide = value;
            }
        }
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.L5s"/>
        /// </summary>
        public ILVerbatimCollection L5s
        {
            get
            {
                // Any read creates the collection, including the Count checks in AcceptVisitor and
                // WriteElementsAsXml and the Contains check in DeleteChild. The collection is
                // given this object as its owner.
                if (this._l5s == null)
                {
                    this._l5s = new LVerbatimCollection(this);
                }

                return this._l5s;
            }
        }
        /// <summary>
        /// See <see cref="IHasVariationPoint.VariationPoint"/>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            // The field is replaced before the new value is re-parented. A previous variation
            // point is not changed by this setter, and assigning null only clears the field.
            set
            {
                this._variationPoint = value;
                // When the value is not null, its ParentElement is set to this object, so a
                // variation point assigned here always points back to its holder.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// See <see cref="IAutosarObject.this[String]"/>
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The short-name lookup goes only to the variation point; the L5s children are not
                // searched. Without a variation point the result is null.
                if (this.VariationPoint != null)
                {
                    return this.VariationPoint[shortName];
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// See <see cref="IHasVariationPoint.CreateVariationPoint()"/>
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter so the new object gets this object as its
            // parent. Any variation point already held is replaced, and the new one is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.AcceptVisitor(IVisitor, string)"/>
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object ends the walk here: neither the object nor any of its children
            // reaches the visitor.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The visitor sees this object at the current level, and its children one level
            // deeper. With CurrentLevel 0 and MaxLevel 0, the level becomes 1 after this step,
            // both checks below fail, and only this object is visited. With MaxLevel 1, both kinds
            // of children are visited at level 1.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.L5s.Count > 0)
            {
                // Each child collection or object is passed a role name matching its property
                // name, so the visitor can tell where a child came from.
                this.L5s.AcceptVisitor(visitor, "L5s");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Restores the level raised above, so that the parent's remaining siblings are visited
            // at the same depth as this object.
            visitor.CurrentLevel--;
        }
        #endregion

        #region TypeDescriptor
        /// <summary>
        /// AUTOSAR XML type and attribute descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first read and reused afterwards. Every later call returns the same
                // instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MultiLanguageVerbatim));
                    _typeDescriptor.XsdName = "MULTI-LANGUAGE-VERBATIM";
                    _typeDescriptor.QualifiedName = "MultiLanguageVerbatim";
                    _typeDescriptor.Description = @"This class represents multilingual Verbatim. Verbatim means, that white-space is maintained. When Verbatim is rendered in PDF or Online media, white-space is obeyed. Blanks are rendered as well as newline characters.";
                    // Links to the base descriptor, so code walking the descriptor chain also
                    // finds the properties declared by AutosarObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the descriptors of the
                    // interfaces that declare them, rather than being created here. They are added
                    // in the order the XML writers emit them: eight attributes first, then the L5s
                    // and VariationPoint elements.
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor.PropertyDescriptors["AllowBreak"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor.PropertyDescriptors["Float"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor.PropertyDescriptors["HelpEntry"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor.PropertyDescriptors["Pgwide"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor.PropertyDescriptors["L5s"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetTypeDescriptor()"/>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same one.
            return TypeDescriptor;
        }

        /// <summary>
        /// See <see cref="IAutosarObject.GetPropertyValue(string, ref bool)"/>
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are tried first and win over any same-named entry below. The found
            // flag is needed because null is a valid result here, for example an unset Si.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Si")
            {
                found = true;
                return this.Si;
            }

            if (propertyName == "View")
            {
                found = true;
                return this.View;
            }

            // An unset optional enum gives null with found = true instead of throwing, as the
            // Break getter would. A set value comes back as a boxed ChapterEnumBreak.
            if (propertyName == "Break")
            {
                found = true;
                if (this.HasBreak)
                {
                    return this.Break;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "KeepWithPrevious")
            {
                found = true;
                if (this.HasKeepWithPrevious)
                {
                    return this.KeepWithPrevious;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "AllowBreak")
            {
                found = true;
                return this.AllowBreak;
            }

            if (propertyName == "Float")
            {
                found = true;
                if (this.HasFloat)
                {
                    return this.Float;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "HelpEntry")
            {
                found = true;
                return this.HelpEntry;
            }

            if (propertyName == "Pgwide")
            {
                found = true;
                if (this.HasPgwide)
                {
                    return this.Pgwide;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "L5s")
            {
                found = true;
                // Returns the live collection itself, created if needed, so a caller that changes
                // it changes this object.
                return this.L5s;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            // An unknown name gives null with found = false. The caller then knows the name, not
            // the value, was the problem.
            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="IAutosarObject.SetPropertyValue(string, object)"/>
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance at every name. True means the name was handled,
            // whether there or below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Si")
            {
                // The as-cast turns a non-string value into null instead of throwing, so a value
                // of the wrong type silently clears Si.
                this.Si = value as string;
                return true;
            }

            if (propertyName == "View")
            {
                // Goes through the View setter, so the pattern check and its validator message
                // apply here as well.
                this.View = value as string;
                return true;
            }

            if (propertyName == "Break")
            {
                // Null removes the value by clearing the presence flag. The enum value stored
                // earlier is left in place but hidden.
                if (value == null)
                {
                    this.HasBreak = false;
                    return true;
                }

                // A non-null value is cast back to the enum. A value this cast cannot unbox, such
                // as a string, throws InvalidCastException.
                this.Break = (ChapterEnumBreak)value;
                return true;
            }

            if (propertyName == "KeepWithPrevious")
            {
                if (value == null)
                {
                    this.HasKeepWithPrevious = false;
                    return true;
                }

                this.KeepWithPrevious = (KeepWithPreviousEnum)value;
                return true;
            }

            if (propertyName == "AllowBreak")
            {
                this.AllowBreak = value as string;
                return true;
            }

            if (propertyName == "Float")
            {
                if (value == null)
                {
                    this.HasFloat = false;
                    return true;
                }

                this.Float = (FloatEnum)value;
                return true;
            }

            if (propertyName == "HelpEntry")
            {
                this.HelpEntry = value as string;
                return true;
            }

            if (propertyName == "Pgwide")
            {
                if (value == null)
                {
                    this.HasPgwide = false;
                    return true;
                }

                this.Pgwide = (PgwideEnum)value;
                return true;
            }

            if (propertyName == "L5s")
            {
                // The collection is replaced as a whole: cleared first, then the given items are
                // added in their order, so afterwards it holds exactly that sequence.
                this.L5s.Clear();
                foreach (ILVerbatim newValue in value as IEnumerable<ILVerbatim>)
                {
                    this.L5s.Add(newValue);
                }

                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // Goes through the setter, so a non-null variation point is re-parented to this
                // object. A value of another type becomes null.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }
        #endregion

        #region Children
        /// <summary>
        /// See <see cref="IAutosarObjectBase.DeleteChild(IAutosarObjectBase)"/>
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, the target is told to delete all of its own children (a null
            // argument), and is then marked deleted. This clears the whole subtree below it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.L5s.Contains(objectToBeDeleted as ILVerbatim))
            {
                // An L5s member is removed through the collection, and the method returns. With a
                // null argument the collection is asked to delete all of its children, and the
                // method carries on to the variation point.
                this.L5s.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Reached for a null argument, or when the object is not in L5s. Only the held
            // variation point, or null, is accepted here; any other object reaches the throw
            // below.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region XML
        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.WriteAttributesAsXml(XmlWriter)"/>
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Base attributes come first, so attribute order is base attributes followed by the
            // eight declared here.
            base.WriteAttributesAsXml(xmlWriter);
            // String attributes are left out only when null. An empty string is still written as
            // an empty attribute.
            if (this.Si != null)
            {
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(this.Si);
                xmlWriter.WriteEndAttribute();
            }

            if (this.View != null)
            {
                xmlWriter.WriteStartAttribute("VIEW");
                xmlWriter.WriteString(this.View);
                xmlWriter.WriteEndAttribute();
            }

            // Optional enums are written only when their flag is set, so a cleared value leaves no
            // attribute even though the field still holds something.
            if (this.HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
                // Enum member names are turned into XML tokens by replacing every underscore with
                // a hyphen. ReadAttributesFromXml applies the reverse replacement before parsing.
                xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (this.HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (this.AllowBreak != null)
            {
                xmlWriter.WriteStartAttribute("ALLOW-BREAK");
                xmlWriter.WriteString(this.AllowBreak);
                xmlWriter.WriteEndAttribute();
            }

            if (this.HasFloat)
            {
                xmlWriter.WriteStartAttribute("FLOAT");
                xmlWriter.WriteString(this.Float.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (this.HelpEntry != null)
            {
                xmlWriter.WriteStartAttribute("HELP-ENTRY");
                xmlWriter.WriteString(this.HelpEntry);
                xmlWriter.WriteEndAttribute();
            }

            if (this.HasPgwide)
            {
                xmlWriter.WriteStartAttribute("PGWIDE");
                xmlWriter.WriteString(this.Pgwide.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.WriteElementsAsXml(XmlWriter)"/>
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Each child is wrapped in an L-5 element in the AR namespace and writes its own
            // content inside it. Children appear in collection order.
            if (this.L5s.Count > 0)
            {
                // The foreach casts every item to the concrete LVerbatim class, so the collection
                // is expected to hold only that type.
                foreach (LVerbatim element in this.L5s)
                {
                    xmlWriter.WriteStartElement("L-5", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

            // The variation point is written after all L-5 elements. ReadElementsFromXml expects
            // this order when reading.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.ReadAttributesFromXml(XmlReader)"/>
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Handles one attribute per call, picked by the reader's LocalName. Each match returns
            // at once, and names not listed here are ignored by this class.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "SI")
            {
                this.Si = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "VIEW")
            {
                this.View = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "BREAK")
            {
                ChapterEnumBreak value;
                // Hyphens are turned back into underscores to match enum member names. The parse
                // helper is given this object and the property name. If parsing fails, Break is
                // not assigned, so HasBreak stays as it was.
                if (XmlFormatUtilities.TryParseEnum<ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Break"))
                {
                    this.Break = value;
                }

                return;
            }

            if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
                KeepWithPreviousEnum value;
                // Same mapping and failure rule as BREAK: on a failed parse KeepWithPrevious keeps
                // its earlier state.
                if (XmlFormatUtilities.TryParseEnum<KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "KeepWithPrevious"))
                {
                    this.KeepWithPrevious = value;
                }

                return;
            }

            if (xmlReader.LocalName == "ALLOW-BREAK")
            {
                this.AllowBreak = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "FLOAT")
            {
                FloatEnum value;
                // Same mapping and failure rule as BREAK: on a failed parse Float keeps its
                // earlier state.
                if (XmlFormatUtilities.TryParseEnum<FloatEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Float"))
                {
                    this.Float = value;
                }

                return;
            }

            if (xmlReader.LocalName == "HELP-ENTRY")
            {
                this.HelpEntry = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "PGWIDE")
            {
                PgwideEnum value;
                // Same mapping and failure rule as BREAK: on a failed parse Pgwide keeps its
                // earlier state.
                if (XmlFormatUtilities.TryParseEnum<PgwideEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Pgwide"))
                {
                    this.Pgwide = value;
                }

                return;
            }
        }

        /// <summary>
        /// See <see cref="IMultiLanguageVerbatim.ReadElementsFromXml(XmlReader)"/>
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Reads a run of consecutive L-5 elements, adding one new child per element in
            // document order. The loop stops at the first node that is not an L-5 element.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "L-5")
            {
                ((IXmlFormat)this.L5s.AddNew()).ReadFromXml(xmlReader);
                // Moves the reader on after each child has read itself, so the loop condition
                // tests the following node.
                xmlReader.Read();
            }

            // Checked only after the L-5 run, so a VARIATION-POINT element is recognised only when
            // it follows all L-5 elements, matching the write order.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object and sets its parent. The
                // variation point then reads its own content, and the reader is advanced past it.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
