/*
 * Models a documentation paragraph that keeps per-language paragraph entries in L1s. It also has
 * optional attribute values: two view-selection strings, two pagination enums, a help entry, and
 * an optional variation-point child. The two enums pair a value field with a Has flag, so "unset"
 * stays distinct from the enum's default, and their getters throw while unset. Traversal,
 * short-name lookup, deletion and XML element handling take L1s first and then the variation
 * point. The attribute values travel as XML attributes, one per ReadAttributesFromXml call.
 * Get/SetPropertyValue map names onto the same members and use null for an unset enum.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;
    
    /// <summary>
    ///  This is the content model of a multilingual paragraph in a documentation.
    /// </summary>
    [Serializable]
    [AutosarReferrableClassAttribute(false, false)]
    public class MultiLanguageParagraph : AutosarObject, IDocumentViewSelectable, IPaginateable, IMultiLanguageParagraph, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
    {
        //-----------------------------------------------------------------
        #region Private Declarations
        
        private string _si;
        private string _view;
        private ChapterEnumBreak _break;
        /// <summary>
        /// Starts false, so Break reads as unset until a value is assigned. Break's setter raises
        /// the flag, while HasBreak can also be cleared directly without touching _break.
        /// </summary>
        private bool _hasBreak = new bool();
        private KeepWithPreviousEnum _keepWithPrevious;
        /// <summary>
        /// Starts false for the same reason: KeepWithPrevious counts as unset until assigned.
        /// </summary>
        private bool _hasKeepWithPrevious = new bool();
        private string _helpEntry;
        private ILParagraphCollection _l1s;
        /// <summary>
        /// Optional single child; null means this paragraph has no variation point.
        /// </summary>
        private IVariationPoint _variationPoint;
        #endregion //  Private Declarations
        
        //-----------------------------------------------------------------
        #region Constructors
        
        public MultiLanguageParagraph()
            : base()
        {
        }
        
        public MultiLanguageParagraph(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion //  Constructors

        #region IMultiLanguageParagraph
        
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
        
        public string View
        {
            get
            {
                return _view;
            }
            set
            {
                // The value is checked against the view-token facets, but a failure only submits a
                // validator message. The value is stored either way, so invalid text stays
                // readable and is written to XML.
                if (!DomainClassHelpers.CheckViewTokensFacets(value)) 
                {
                    // The message path comes from the nearest referrable ancestor; without one it
                    // is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value, null));
                }

                _view = value;
            }
        }
        
        public ChapterEnumBreak Break
        {
            get
            {
                // An unset value throws here instead of returning the enum default. Callers test
                // HasBreak first, as GetPropertyValue and WriteAttributesAsXml do.
                if (!HasBreak) throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'MultiLanguageParagraph.Break' failed. A value must be assigned first.");
                return _break;
            }
            set
            {
                _break = value;
                // Assigning any value, including the enum's zero-valued member, marks the property
                // as set.
                HasBreak = true;
            }
        }
        
        public bool HasBreak
        {
            get
            {
                return _hasBreak;
            }
            set
            {
                // Setting true without ever assigning Break makes the getter return
                // default(ChapterEnumBreak), the zero-valued member.
                _hasBreak = value;
            }
        }
        
        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                if (!HasKeepWithPrevious) throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'MultiLanguageParagraph.KeepWithPrevious' failed. A value must be assigned first.");
                return _keepWithPrevious;
            }
            set
            {
                _keepWithPrevious = value;
                // Same rule as Break: any assignment, even of the zero-valued member, marks the
                // value as set.
                HasKeepWithPrevious = true;
            }
        }
        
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
        
        /// <summary>
        /// Created lazily with this object as owner, so the property never yields null.
        /// </summary>
        public ILParagraphCollection L1s { get { if (_l1s == null) _l1s = new LParagraphCollection(this); return _l1s; } }
        
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // A new variation point is given this paragraph as ParentElement. Assigning null
                // only drops the reference, and the previous object's parent is left as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion //  IMultiLanguageParagraph
        
        //-----------------------------------------------------------------
        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                IAutosarReferrableObject result;
                // L1s is searched first. The variation point is asked only when no entry matched,
                // and null is returned when neither knows the name.
                result = L1s[shortName];
                if (result != null) return result;
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }
                return null;
            }
        }
        
        //-----------------------------------------------------------------
        public IVariationPoint CreateVariationPoint()
        {
            // The factory result goes through the VariationPoint setter, so its parent is set and
            // any earlier variation point is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        //-----------------------------------------------------------------
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Both child groups are tested against the same raised level. With CurrentLevel 2 and
            // MaxLevel 2 on entry, the level becomes 3, and neither L1s nor the variation point is
            // visited, though this paragraph itself is.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (L1s.Count > 0) L1s.AcceptVisitor(visitor, "L1s"); 
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint"); 
            }
            visitor.CurrentLevel--;
        }
        
        //-----------------------------------------------------------------
        #region TypeDescriptor
        
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once and cached for all instances. The seven property descriptors are
                    // borrowed from the interface helpers that declare them: Si and View, Break
                    // and KeepWithPrevious, HelpEntry and L1s, and VariationPoint.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(MultiLanguageParagraph));
                    _typeDescriptor.XsdName = "MULTI-LANGUAGE-PARAGRAPH";
                    _typeDescriptor.QualifiedName = "MultiLanguageParagraph";
                    _typeDescriptor.Description = @"This is the content model of a multilingual paragraph in a documentation.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor.PropertyDescriptors["HelpEntry"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor.PropertyDescriptors["L1s"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
=> TypeDescriptor;
        #endregion //  TypeDescriptor

        //-----------------------------------------------------------------
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names known to the base class win. Only names it does not recognise reach the switch
            // below.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found) return obj;
            switch (propertyName)
            {
                case "Si":
                    found = true;
                    return Si;
                case "View":
                    found = true;
                    return View;
                case "Break":
                    found = true;
                    // An unset enum comes back as null with found still true, which avoids the
                    // throwing getter. A set value is returned boxed.
                    if (HasBreak) return Break;
                    return null;
                case "KeepWithPrevious":
                    found = true;
                    if (HasKeepWithPrevious) return KeepWithPrevious;
                    return null;
                case "HelpEntry":
                    found = true;
                    return HelpEntry;
                case "L1s":
                    found = true;
                    return L1s;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
            }
            found = false;
            return null;
        }
    
        //-----------------------------------------------------------------
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Try setter of the base class if property was not found
            if (base.SetPropertyValue(propertyName, value)) return true;

            // Set the new value
            switch (propertyName)
            {
                case "Si":
                    // A value that is not a string becomes null through the as-cast and so clears
                    // Si.
                    Si = value as string;
                    return true;
                case "View":
                    View = value as string;
                    return true;
                case "Break":
                    // Null clears only the flag. The stored enum keeps its old value but stays
                    // unreachable until a value is assigned again.
                    if (value == null)
                    {
                        HasBreak = false;
                        return true;
                    }
                    // A non-null value is unboxed to ChapterEnumBreak, and the setter marks it as
                    // set.
                    Break = (ChapterEnumBreak)value;
                    return true;
                case "KeepWithPrevious":
                    if (value == null)
                    {
                        HasKeepWithPrevious = false;
                        return true;
                    }
                    KeepWithPrevious = (KeepWithPreviousEnum)value;
                    return true;
                case "HelpEntry":
                    HelpEntry = value as string;
                    return true;
                case "L1s":
                {
                    // Replaces the whole contents: old entries are cleared, then each element of
                    // value is added in order. The value must be a sequence of ILParagraph.
                    L1s.Clear();
                    IEnumerator<ILParagraph> enumerator = (value as IEnumerable<ILParagraph>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ILParagraph arObject = enumerator.Current;
                        L1s.Add(arObject);
                    }
                    return true;
                }
                case "VariationPoint":
                    // Goes through the setter, so a non-null IVariationPoint is parented to this
                    // paragraph. Null, or a value of any other type, removes the variation point.
                    VariationPoint = value as IVariationPoint;
                    return true;
            }
            return false;
        }

        //-----------------------------------------------------------------
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first removes its own children by way of a null argument, and only
                // then is flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null || L1s.Contains(objectToBeDeleted as ILParagraph))) { L1s.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // A non-null object lands here only when it is not an L1s entry. If it is not the
            // current variation point either, the exception below follows.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) 
            {
                VariationPoint = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        //-----------------------------------------------------------------
        #region Serializer
        
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // Each attribute is written only when it has a value. Null strings and unset enums are
            // left out, so a later read leaves them null or unset.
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
                // Enum member names are written with underscores turned into hyphens, so a member
                // named A_B appears as "A-B". ReadAttributesFromXml reverses this.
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

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (L1s.Count > 0)
            {
                IEnumerator<ILParagraph> enumerator = L1s.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Entries must be the concrete LParagraph type for this cast. Each is wrapped
                    // in its own L-1 element.
                    LParagraph item = (LParagraph)enumerator.Current;
                    xmlWriter.WriteStartElement("L-1", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // L-1
                }
            }
            // The variation point is written after all L-1 elements, which is the order
            // ReadElementsFromXml expects.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIATION-POINT
            }
        }
        
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called with the reader on a single attribute, after the base class has seen it. The
            // local name selects the property, and names not listed are ignored.
            switch (xmlReader.LocalName)
            {
                case "SI":
                    Si = xmlReader.ReadContentAsString();
                    return;
                case "VIEW":
                    View = xmlReader.ReadContentAsString();
                    return;
                case "BREAK":
                    {
                        ChapterEnumBreak enumValue;
                        // Hyphens become underscores before parsing. When TryParseEnum fails,
                        // Break is not assigned and HasBreak keeps its previous state.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),out enumValue, this, "Break")) Break = enumValue;
                        return;
                    }
                case "KEEP-WITH-PREVIOUS":
                    {
                        KeepWithPreviousEnum enumValue;
                        // Same conversion as BREAK. A value that fails to parse leaves
                        // KeepWithPrevious untouched.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),out enumValue, this, "KeepWithPrevious")) KeepWithPrevious = enumValue;
                        return;
                    }
                case "HELP-ENTRY":
                    HelpEntry = xmlReader.ReadContentAsString();
                    return;
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Reads a contiguous run of L-1 elements, one new collection entry per element, and
            // advances past each one.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "L-1")
            {
                ((IXmlFormat)L1s.AddNew()).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // At most one VARIATION-POINT is read, and only directly after the L-1 run. An element
            // in any other position ends reading here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and parents the new object, so it belongs
                // to this paragraph before it reads its content.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion //  Serializer
    }
}
