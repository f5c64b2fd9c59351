/*
 * Holds the data of one item in a labeled list: the text attributes Si, View and HelpEntry, the
 * optional enum settings Break and KeepWithPrevious with their Has flags, an item label, an
 * ordered collection of mixed content items, and an optional variation point. Data enters from an
 * XmlReader through ReadAttributesFromXml and ReadElementsFromXml, and leaves through
 * WriteAttributesAsXml and WriteElementsAsXml; enum names are mapped between underscores and
 * hyphens on the way. Generic code reaches the same values by name through GetPropertyValue and
 * SetPropertyValue, described by the lazily built TypeDescriptor. Assigned child objects are
 * parented to this item. Lookup, visiting, deletion, reading and writing all walk the children in
 * the order ItemLabel, ChoiceItems, VariationPoint.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// this represents an item of a labeled list.
    /// </summary>
    public class LabeledItem : Foundation.Implementation.AutosarObject, ILabeledItem
    {
    
        
        /// <summary>
        /// Stored exactly as given with no check, unlike View, and written as the SI attribute only
        /// when not null.
        /// </summary>
        private string _si;
  
        
        /// <summary>
        /// Keeps the assigned value even when the View setter's token check fails; the failed check
        /// only submits a validator message.
        /// </summary>
        private string _view;
  
        
        private ChapterEnumBreak _break;
      
        
        /// <summary>
        /// Records whether _break holds an assigned value, because an enum field always has some
        /// value and cannot mark absence itself; the Break getter, GetPropertyValue and
        /// WriteAttributesAsXml all consult this flag instead of the field.
        /// </summary>
        private bool _hasBreak;
  
        
        private KeepWithPreviousEnum _keepWithPrevious;
      
        
        /// <summary>
        /// Plays the same role for _keepWithPrevious that _hasBreak plays for _break.
        /// </summary>
        private bool _hasKeepWithPrevious;
  
        
        private string _helpEntry;
  
        
        private IMultiLanguageOverviewParagraph _itemLabel;
  
        
        /// <summary>
        /// Stays null until the ChoiceItems getter first runs, so code in this class reads the
        /// collection through ChoiceItems rather than through this field.
        /// </summary>
        private ILabeledItem_ChoiceItemsCollection _choiceItems;
  
        
        private IVariationPoint _variationPoint;

        
        /// <summary>
        /// Shared by every instance and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
  
        /// <summary>
        /// Creates an instance.
        /// </summary>
        public LabeledItem()
      
        {
      }

        /// <summary>
        /// Creates an instance with a given parent
        /// </summary>
        /// <param name="parent">the parent of type <c>IAutosarObjectBase</c> passed to the constructor</param>
        public LabeledItem(IAutosarObjectBase parent) : base (parent)
      
        {
        }

    
    
        public string Si
      
        {
            get {
                return _si;
            }
            set {
                _si = value;
            }
        }
    
            
        public string View
      
        {
            get {
                return _view;
            }
            set {
                // CheckViewTokensFacets decides validity. On failure a pattern-constraint message
                // is submitted, whose path is the nearest referrable ancestor's ElementPath plus
                // "/.../", or just "/.../" when there is no such ancestor, since the
                // null-conditional yields null and string concatenation treats null as empty.
                if (!DomainClassHelpers.CheckViewTokensFacets(value)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value, null));
                }
                // The value is stored whether or not the check passed, so an invalid view is kept
                // and is still written out as the VIEW attribute.
                _view = value;
            }
        }
    
            
        public ChapterEnumBreak Break
      
        {
            get {
                // Reading before any assignment throws; callers that may meet an unset value
                // should test HasBreak first or use GetPropertyValue, which returns null in that
                // case instead.
                if (!HasBreak) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LabeledItem.Break' failed. A value must be assigned first.");
                }
                return _break;
            }
            set {
                _break = value;
                // Assigning any value, including the enum's default, marks the property as set.
                HasBreak = true;
            }
        }
      
        public bool HasBreak
        {
            get {
                return _hasBreak;
            }
            // Setting false hides the stored value without resetting it, so setting true again
            // later re-exposes the old _break value.
            set {
                _hasBreak = value;
            }
        }
    
            
        public KeepWithPreviousEnum KeepWithPrevious
      
        {
            get {
                // Throws like the Break getter when nothing has been assigned; check
                // HasKeepWithPrevious first.
                if (!HasKeepWithPrevious) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LabeledItem.KeepWithPrevious' failed. A value must be assigned first.");
                }
                return _keepWithPrevious;
            }
            set {
                _keepWithPrevious = value;
                // Any assignment, even of the default member, marks the property as set.
                HasKeepWithPrevious = true;
            }
        }
      
        public bool HasKeepWithPrevious
        {
            get {
                return _hasKeepWithPrevious;
            }
            set {
                // Clearing the flag leaves _keepWithPrevious untouched, so the old value returns
                // if the flag is set again.
                _hasKeepWithPrevious = value;
            }
        }
    
            
        public string HelpEntry
      
        {
            get {
                return _helpEntry;
            }
            set {
                _helpEntry = value;
            }
        }
    
            
        public IMultiLanguageOverviewParagraph ItemLabel
      
        {
            get {
                return _itemLabel;
            }
            set {
                _itemLabel = value;
                // The child is reparented to this item so that ancestor lookups starting from the
                // child reach it; assigning null only drops the reference held here.
                if (value != null) {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
            }
        }
    
            
        public ILabeledItem_ChoiceItemsCollection ChoiceItems
      
        {
            get {
                // Lazy creation means this getter never returns null; AcceptVisitor, the indexer
                // and WriteElementsAsXml read it, so they create the empty collection as a side
                // effect.
                if (_choiceItems == null) {
                    _choiceItems = new torneTec.DomainClasses.Autosar.V4xx.Implementation.LabeledItem_ChoiceItemsCollection(this);
                }
                return _choiceItems;
            }
        }
    
            
        public IVariationPoint VariationPoint
      
        {
            get {
                return _variationPoint;
            }
            set {
                _variationPoint = value;
                // As with ItemLabel, a non-null variation point gets this item as its parent.
                if (value != null) {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
            }
        }

    
        /// <summary>
        /// Returns the child with the given ShortName or null if nothing found.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
      
        {
            get {
                // Children are searched in the fixed order ItemLabel, ChoiceItems, VariationPoint
                // and the first non-null match wins, so a short name found under both ItemLabel
                // and VariationPoint resolves to the one under ItemLabel.
                if (ItemLabel != null) {
                    IAutosarReferrableObject search = ((IAutosarObject) ItemLabel)[shortName];
                    if (search != null) {
                        return search;
                    }
                }

                {
                    // No null test is needed here, because ChoiceItems creates its collection on
                    // demand.
                    IAutosarReferrableObject search = this.ChoiceItems[shortName];
                    if (search != null) {
                        return search;
                    }
                }

                if (VariationPoint != null) {
                    IAutosarReferrableObject search = ((IAutosarObject) VariationPoint)[shortName];
                    if (search != null) {
                        return search;
                    }
                }
                // Null means none of the three child branches found the name.
                return null;
            }
        }
    
        /// <summary>
        /// Creates an object of <c>MultiLanguageOverviewParagraph</c> and sets the property
        /// <c>ItemLabel</c> implicitly.
        /// </summary>
        public IMultiLanguageOverviewParagraph CreateItemLabel()
        {
            // Assigning through the ItemLabel setter parents the new object to this item and
            // replaces any previous label.
            this.ItemLabel = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
            return this.ItemLabel;
        }
    
        /// <summary>
        /// Creates an object of <c>VariationPoint</c> and sets the property
        /// <c>VariationPoint</c> implicitly.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter, so the new object is parented here and any
            // previous variation point is replaced.
            this.VariationPoint =  V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
    
    
        /// <summary>
        /// Visitor pattern support.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted item is skipped with its whole subtree, and the visitor is not even called
            // for the item itself.
            if (IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so each child is
            // visited one level deeper and the visitor's level is back at its entry value on
            // return. Example: with CurrentLevel 0 and MaxLevel 0, this item is visited, the level
            // becomes 1, every child check fails, and the level returns to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (ItemLabel != null)
                {
                    ((IAutosarObjectBase) ItemLabel).AcceptVisitor(visitor, "ItemLabel");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                // An empty collection is not visited at all, so visitors meet the ChoiceItems role
                // only when items exist.
                if (ChoiceItems.Count > 0)
                {
                    ((IAutosarObjectBase) ChoiceItems).AcceptVisitor(visitor, "ChoiceItems");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (VariationPoint != null)
                {
                    ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            visitor.CurrentLevel--;
        }
    
        /// <summary>
        /// Provides type system information.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get {
                // Built on first access and then reused; the descriptor links this type to
                // AutosarObject as its base and to each interface descriptor it realizes.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(LabeledItem))
                    {
                        XsdName = "LABELED-ITEM",
                        QualifiedName = "LabeledItem",
                        Description = "this represents an item of a labeled list.",
                        BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILabeledItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper descriptors rather
                    // than created here, in the same order that GetPropertyValue tests names and
                    // the writers emit attributes and elements.
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILabeledItemHelper.TypeDescriptor.PropertyDescriptors["HelpEntry"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILabeledItemHelper.TypeDescriptor.PropertyDescriptors["ItemLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILabeledItemHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// Returns metatype information for the current instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
    
        /// <summary>
        /// Gets the property value for the given property name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is answered there and never
            // reaches the checks below; each match here sets found to true, and an unknown name
            // leaves it false.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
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
                // An unset optional enum yields null while found stays true, so callers can tell a
                // known but unset property from an unknown name, without the exception the Break
                // getter would throw.
                if (!HasBreak) {
                    return null;
                }
                return Break;
            }
            if (propertyName == "KeepWithPrevious")
            {
                found = true;
                if (!HasKeepWithPrevious) {
                    return null;
                }
                return KeepWithPrevious;
            }
            if (propertyName == "HelpEntry")
            {
                found = true;
                return HelpEntry;
            }
            if (propertyName == "ItemLabel")
            {
                found = true;
                return ItemLabel;
            }
            if (propertyName == "ChoiceItems")
            {
                found = true;
                // Returns the live collection, creating it if needed, so changes the caller makes
                // to it affect this item.
                return ChoiceItems;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }
    
        /// <summary>
        /// Sets the property value for the given property name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The return value tells whether the name was handled, here or by the base; false
            // means no property of that name exists on this type.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if (propertyName == "Si")
            {
                // Because of the as cast, a value that is not a string becomes null rather than
                // causing an error.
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
                // Null clears only the Has flag and leaves the stored value in place. Any non-null
                // value is unboxed with a cast, so a value of an unrelated type, such as a string,
                // makes the cast throw InvalidCastException.
                if (value == null) {
                    HasBreak = false;
                    return true;
                }
                Break = (ChapterEnumBreak) value;
                return true;
            }
            if (propertyName == "KeepWithPrevious")
            {
                if (value == null) {
                    HasKeepWithPrevious = false;
                    return true;
                }
                KeepWithPrevious = (KeepWithPreviousEnum) value;
                return true;
            }
            if (propertyName == "HelpEntry")
            {
                HelpEntry = value as string;
                return true;
            }
            if (propertyName == "ItemLabel")
            {
                // Goes through the setter, so a non-null paragraph is reparented to this item,
                // while a value of another type becomes null and clears the label.
                ItemLabel = value as IMultiLanguageOverviewParagraph;
                return true;
            }
            if (propertyName == "ChoiceItems")
            {
                // The collection is emptied first and then refilled from the given sequence in its
                // order, so the result replaces the old items instead of merging with them.
                ChoiceItems.Clear();
                var enumerator = (value as System.Collections.Generic.IEnumerable<ILabeledItem_ChoiceItem>).GetEnumerator();
                while (enumerator.MoveNext()) {
                    var item = enumerator.Current;
                    ChoiceItems.Add(item);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // Like ItemLabel, this goes through the setter for parenting, and a value of
                // another type clears the property.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
    
    
        /// <summary>
        /// Deletes the object if objectToBeDeleted is not a null.
        /// Removes only the association to the object if objectToBeDeleted is null.
        /// Internal use.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // When a specific child is given, its own subtree is cleared and it is flagged deleted
            // before it is unlinked from whichever property holds it.
            if (objectToBeDeleted != null) {
                // This is to release any references.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ItemLabel == objectToBeDeleted)
            {
                ItemLabel = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as ILabeledItem_ChoiceItem))
            {
                // Removal from the collection is delegated to the collection's own DeleteChild,
                // which receives null in the delete-all case.
                ChoiceItems.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached only when a non-null object matched none of the three properties.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
    
        /// <summary>
        /// The instance is serialized to the given XmlWriter (Attribute part).
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        { 
            base.WriteAttributesAsXml(xmlWriter);
            // Each attribute is written only when present: strings when they are not null and
            // enums when their Has flag is set, so an unset optional never appears in the output.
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
                // Enum member names are written with underscores turned into hyphens, and
                // ReadAttributesFromXml reverses this; for example, a member named A_B would be
                // written as A-B.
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
        
        /// <summary>
        /// The instance is serialized to the given XmlWriter (Element part).
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        { 
            base.WriteElementsAsXml(xmlWriter);
            if (ItemLabel != null)
            {
                // Elements are written in the fixed order ITEM-LABEL, choice items,
                // VARIATION-POINT, which is the order ReadElementsFromXml expects to find them in.
                xmlWriter.WriteStartElement("ITEM-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                ItemLabel.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ChoiceItems.Count > 0)
            {
                var enumerator = ChoiceItems.GetEnumerator();
                // Each inner loop writes a run of consecutive items of one type and stops at the
                // first item of another type. The outer loop repeats while the last MoveNext
                // succeeded, so interleaved types keep their collection order. Example with P,
                // LIST, P: the first pass writes P, then LIST, and no later loop takes the second
                // P. Because more is true, a second pass writes that P, MoveNext returns false,
                // and the loop ends.
                bool more = enumerator.MoveNext();
                while (more) { 
                    // Reset at the start of each pass, so a pass that writes nothing ends the
                    // outer loop.
                    more = false; 
                    while (enumerator.Current is IMsrQueryP2) 
                    {
                        IMsrQueryP2 sub = (IMsrQueryP2) enumerator.Current;
                        xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMultiLanguageParagraph) 
                    {
                        IMultiLanguageParagraph sub = (IMultiLanguageParagraph) enumerator.Current;
                        xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMultiLanguageVerbatim) 
                    {
                        IMultiLanguageVerbatim sub = (IMultiLanguageVerbatim) enumerator.Current;
                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IList) 
                    {
                        IList sub = (IList) enumerator.Current;
                        xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IDefList) 
                    {
                        IDefList sub = (IDefList) enumerator.Current;
                        xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ILabeledList) 
                    {
                        ILabeledList sub = (ILabeledList) enumerator.Current;
                        xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMlFormula) 
                    {
                        IMlFormula sub = (IMlFormula) enumerator.Current;
                        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMlFigure) 
                    {
                        IMlFigure sub = (IMlFigure) enumerator.Current;
                        xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INote) 
                    {
                        INote sub = (INote) enumerator.Current;
                        xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ITraceableText) 
                    {
                        ITraceableText sub = (ITraceableText) enumerator.Current;
                        xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IStructuredReq) 
                    {
                        IStructuredReq sub = (IStructuredReq) enumerator.Current;
                        xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                }
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

    
        /// <summary>
        /// The instance is populated with data from an XmlReader (Attribute part).
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        { 
            base.ReadAttributesFromXml(xmlReader);
            // Each call handles only the attribute the reader is on: the first matching branch
            // stores it and returns, and a name not listed here is ignored at this level once the
            // base has seen it.
            if (xmlReader.LocalName == "SI")
            {
                Si = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "VIEW")
            {
                View = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "BREAK")
            {
                ChapterEnumBreak temp;
                // Hyphens are turned back into underscores before parsing; when TryParseEnum
                // fails, Break is not assigned, so HasBreak keeps its earlier value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out temp, this, "Break"))
                {
                    Break = temp;
                }
                return;
            }
            if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
                KeepWithPreviousEnum temp;
                // Parsing KEEP-WITH-PREVIOUS follows the same rule as BREAK: on failure the
                // property and its Has flag are left as they were.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out temp, this, "KeepWithPrevious"))
                {
                    KeepWithPrevious = temp;
                }
                return;
            }
            if (xmlReader.LocalName == "HELP-ENTRY")
            {
                HelpEntry = xmlReader.ReadContentAsString();
                return;
            }
        }
    
        /// <summary>
        /// The instance is populated with data from an XmlReader (Element part).
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        { 
            base.ReadElementsFromXml(xmlReader);
            // Children are read in the fixed order ITEM-LABEL, choice items, VARIATION-POINT; an
            // element that arrives out of that order is not consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ITEM-LABEL")
            {
                // CreateItemLabel already assigns the new object to ItemLabel and parents it here
                // before it reads its own content; the following Read moves the reader on from
                // where the child's ReadFromXml left it.
                ItemLabel = CreateItemLabel();
                ItemLabel.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Choice items may come in any number and any mix of the eleven element names below;
            // each is appended in document order through the matching AddNew method, and the first
            // node that is not one of them ends the loop.
            while (true) 
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-2")
                {
                    ChoiceItems.AddNewMsrQueryP2().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
                {
                    ChoiceItems.AddNewMultiLanguageParagraph().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
                {
                    ChoiceItems.AddNewMultiLanguageVerbatim().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
                {
                    ChoiceItems.AddNewList().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
                {
                    ChoiceItems.AddNewDefList().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
                {
                    ChoiceItems.AddNewLabeledList().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
                {
                    ChoiceItems.AddNewMlFormula().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
                {
                    ChoiceItems.AddNewMlFigure().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
                {
                    ChoiceItems.AddNewNote().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
                {
                    ChoiceItems.AddNewTraceableText().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
                {
                    ChoiceItems.AddNewStructuredReq().ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else {
                    // The reader stays on the non-matching node, so the VARIATION-POINT check
                    // below sees it.
                    break;
                }
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint assigns and parents the new object before it reads its
                // content, as CreateItemLabel does for the label.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
