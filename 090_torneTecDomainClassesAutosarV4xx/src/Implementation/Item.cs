/*
 * Item is one list entry in a documentation model: two view-selection strings (Si, View), two
 * optional layout enums (Break, KeepWithPrevious), each paired with a presence flag, an ordered
 * collection of mixed content items, and an optional variation point. The choice-item collection
 * and the variation point are the only child slots. Name lookup, visitor traversal, deletion and
 * generic property access by name all work over these same slots. XML output writes the attributes
 * first, then the content items grouped into runs by type, then the variation point. XML input
 * reads the recognised content elements until the first unknown one, then at most one
 * VARIATION-POINT.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Class proxy
  /**
   * This meta-class represents one particular item in a list.
   */
  public class Item : AutosarObject, IItem, IHasVariationPoint
  {
    #region Member variables
    private string _si;
    private string _view;
    /// <summary>
    /// Meaningful only while _hasBreak is true; the Break getter refuses to return it otherwise.
    /// </summary>
    private ChapterEnumBreak _break;
    private bool _hasBreak;
    private KeepWithPreviousEnum _keepWithPrevious;
    private bool _hasKeepWithPrevious;
    /// <summary>
    /// Stays null until ChoiceItems is first read, which creates it with this item as parent.
    /// </summary>
    private IItem_ChoiceItemsCollection _choiceItems;
    private IVariationPoint _variationPoint;
    #endregion Member variables

    #region Con-/Destructors
    /// <summary>
    /// Default constructor.
    /// </summary>
    public Item() { }

    /// <summary>
    /// Constructor initializing the parent.
    /// </summary>
    public Item(IAutosarObjectBase parent)
      : base(parent) { }
    #endregion
    #region Item implementation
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
        // A failed token check only submits a validator message; the value is still stored below,
        // so invalid views are kept and reported rather than rejected.
        if (!DomainClassHelpers.CheckViewTokensFacets(value))
        {
          // The message path is built from the nearest referrable ancestor. Without a referrable
          // ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value, null));
        }
        _view = value;
      }
    }

    public ChapterEnumBreak Break
    {
      get
      {
        // Callers must check HasBreak first, as GetPropertyValue and WriteAttributesAsXml do, or
        // this getter throws.
        if (!HasBreak)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Item.Break' failed. A value must be assigned first.");
        return _break;
      }
      set
      {
        _break = value;
        // Any assignment marks the value present; only setting HasBreak to false makes it absent
        // again, and that leaves the old enum value in the field.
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
        // Setting this to true without assigning Break makes the getter return whatever _break
        // last held, which is the enum's default value if Break was never assigned.
        _hasBreak = value;
      }
    }

    public KeepWithPreviousEnum KeepWithPrevious
    {
      get
      {
        if (!HasKeepWithPrevious)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Item.KeepWithPrevious' failed. A value must be assigned first.");
        return _keepWithPrevious;
      }
      set
      {
        _keepWithPrevious = value;
        // Like Break, assigning marks presence; clearing happens only through HasKeepWithPrevious
        // = false.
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

    public IItem_ChoiceItemsCollection ChoiceItems
    {
      get
      {
        // Lazy creation means reading ChoiceItems, even just to check Count, allocates the
        // collection.
        if (_choiceItems == null)
        {
          _choiceItems = new Item_ChoiceItemsCollection(this);
        }
        return _choiceItems;
      }
    }

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // The new point is re-parented to this item; assigning null only empties the slot and does
        // not change the previous point's ParentElement.
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Sets the name under which this indexer is exposed as a property to languages that address
    /// indexers by name.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("m")]
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Content items are searched before the variation point, and the first non-null match
        // wins, so a name found in both resolves to the content item.
        var result = ChoiceItems[shortName];
        if(result != null) return result;
        if(this.VariationPoint != null)
        {
          result = this.VariationPoint[shortName];
          if(result != null) return result;
        }
        return null;
      }
    }

    /// <summary>
    /// Creates a new child element of type Model.IVariationPoint.
    /// </summary>
    /// <returns>The new instance of class Model.VariationPoint.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point; going through the property setter makes this item
      // the new point's parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted item is neither reported to the visitor nor descended into.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // The depth is raised before the children and restored afterwards, so siblings see the same
      // level; with MaxLevel 0 this item is visited, the level becomes 1 and both child slots are
      // skipped.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ChoiceItems.Count > 0)
      {
        ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel--;
    }
    #endregion
    #region ITypeDescriptorHolder implementation

    /// <summary>
    /// Built once on first access to TypeDescriptor and shared by all Item instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(Item))
          {
            XsdName = "ITEM",
            QualifiedName = "Item",
            Description = "This meta-class represents one particular item in a list.",
            BaseTypeDescriptor = AutosarObject.TypeDescriptor,
            LifeCycleStatus = "valid",
          };

          // The descriptor lists every interface Item realises, so reflection-style code can find
          // the properties through any of them.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IItemHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Register properties.
          _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
          _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
          _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
          _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
          _typeDescriptor.PropertyDescriptors.Add(IItemHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion
    #region AutosarObject overrides

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Properties known to the base class are resolved first, and the names below are only tried
      // when the base reports no match.
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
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
        // An unset optional value comes back as null with found still true, instead of the
        // getter's exception.
        if (HasBreak)
        {
          return Break;
        }
        else return null;
      }
      if (propertyName == "KeepWithPrevious")
      {
        found = true;
        if (HasKeepWithPrevious)
        {
          return KeepWithPrevious;
        }
        else return null;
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
      // found false tells the caller the name belongs to no property of this type or its base.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance; a true result there means the property was handled
      // and nothing below runs.
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Si")
      {
        // The value is converted with 'as', so a non-string value stores null.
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
        // Passing null is how a generic caller makes the optional value absent again.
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
        if (value == null)
        {
          HasKeepWithPrevious = false;
          return true;
        }
        KeepWithPrevious = (KeepWithPreviousEnum)value;
        return true;
      }
      if (propertyName == "ChoiceItems")
      {
        // The whole content is replaced: existing items are cleared, then the given items are
        // added in enumeration order, and Add makes the collection each one's parent.
        ChoiceItems.Clear();
        var enumerator = (value as System.Collections.Generic.IEnumerable<IItem_ChoiceItem>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          var newValue = enumerator.Current;
          ChoiceItems.Add(newValue);
        }
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint ends up as null and so empties the slot.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }

    /// <summary>
    /// A null argument means delete every child. Otherwise the object first deletes all of its own
    /// children, is marked deleted, and is then removed from whichever slot holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With null, the content items are cleared and the method falls through so that the
      // variation point is removed as well.
      if (objectToBeDeleted == null || this.ChoiceItems.Contains(objectToBeDeleted as IItem_ChoiceItem))
      {
        ChoiceItems.DeleteChild(objectToBeDeleted);
        // A specific content item has been removed, so the variation point slot is left untouched.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      // Reached only for a non-null object found in neither slot; by then that object has already
      // been emptied and marked deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // Null strings are omitted, so an unset SI or VIEW produces no attribute at all.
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
        // Enum member names use underscores where the XML token uses hyphens, so a member named
        // A_B is written as "A-B"; ReadAttributesFromXml reverses this.
        xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      if (HasKeepWithPrevious)
      {
        xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
        xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (ChoiceItems.Count > 0)
      {
        var enumerator = ChoiceItems.GetEnumerator();
        // Each outer pass writes runs of consecutive items whose types follow the order of the
        // checks below. For items [P, LIST, P], the first pass writes P and then LIST; the second
        // pass writes the final P, so document order is kept.
        var advanced = enumerator.MoveNext();
        while (advanced)
        {
          advanced = false;
          // An item that implements more than one of these interfaces is written with the tag of
          // the first check it matches.
          while (enumerator.Current is IMsrQueryP2)
          {
            var choiceItem = (IMsrQueryP2)enumerator.Current;
            // Each content item is wrapped in an element named after its runtime type, and the
            // item writes only its own inner content.
            xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
          while (enumerator.Current is IMultiLanguageParagraph)
          {
            var choiceItem = (IMultiLanguageParagraph)enumerator.Current;
            xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
          while (enumerator.Current is IMultiLanguageVerbatim)
          {
            var choiceItem = (IMultiLanguageVerbatim)enumerator.Current;
            xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
          while (enumerator.Current is IList)
          {
            var choiceItem = (IList)enumerator.Current;
            xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
          while (enumerator.Current is IDefList)
          {
            var choiceItem = (IDefList)enumerator.Current;
            xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
          while (enumerator.Current is ILabeledList)
          {
            var choiceItem = (ILabeledList)enumerator.Current;
            xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
          while (enumerator.Current is IMlFormula)
          {
            var choiceItem = (IMlFormula)enumerator.Current;
            xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
          while (enumerator.Current is IMlFigure)
          {
            var choiceItem = (IMlFigure)enumerator.Current;
            xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
          while (enumerator.Current is INote)
          {
            var choiceItem = (INote)enumerator.Current;
            xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
          while (enumerator.Current is ITraceableText)
          {
            var choiceItem = (ITraceableText)enumerator.Current;
            xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
          while (enumerator.Current is IStructuredReq)
          {
            var choiceItem = (IStructuredReq)enumerator.Current;
            xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
            choiceItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            advanced = enumerator.MoveNext();
          }
        }
      }
      // The variation point is written after all content items, the same order ReadElementsFromXml
      // expects.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Only the attribute the reader is currently on is handled, and the method returns as soon
      // as its name matches.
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
        ChapterEnumBreak dummyBreak;
        // Hyphens are turned back into underscores before parsing. If parsing fails, Break is not
        // assigned, so its presence flag keeps its earlier state.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dummyBreak, this, "Break"))
          Break = dummyBreak;
        return;
      }
      if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
      {
        KeepWithPreviousEnum dummyKeepWithPrevious;
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dummyKeepWithPrevious, this, "KeepWithPrevious"))
          KeepWithPrevious = dummyKeepWithPrevious;
        return;
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Recognised content elements may appear in any order and mix; the loop ends at the first
      // node that is not one of these element names.
      while (true)
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-2")
        {
          var choiceItem = ChoiceItems.AddNewMsrQueryP2();
          choiceItem.ReadFromXml(xmlReader);
          // Moves the reader on after the child has read its element, so the next pass sees the
          // following sibling.
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
        {
          var choiceItem = ChoiceItems.AddNewMultiLanguageParagraph();
          choiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
        {
          var choiceItem = ChoiceItems.AddNewMultiLanguageVerbatim();
          choiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
        {
          var choiceItem = ChoiceItems.AddNewList();
          choiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
        {
          var choiceItem = ChoiceItems.AddNewDefList();
          choiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
        {
          var choiceItem = ChoiceItems.AddNewLabeledList();
          choiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
        {
          var choiceItem = ChoiceItems.AddNewMlFormula();
          choiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
        {
          var choiceItem = ChoiceItems.AddNewMlFigure();
          choiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
        {
          var choiceItem = ChoiceItems.AddNewNote();
          choiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
        {
          var choiceItem = ChoiceItems.AddNewTraceableText();
          choiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
        {
          var choiceItem = ChoiceItems.AddNewStructuredReq();
          choiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else break;
      }
      // At most one variation point is read, and only after the run of content elements has ended.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already stores the new point and sets its parent; the child then
        // fills itself from the reader.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
  #endregion Class proxy
}
