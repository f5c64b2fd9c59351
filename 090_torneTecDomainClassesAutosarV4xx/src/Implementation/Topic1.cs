/*
 * Holds one documentation topic: optional attributes (Si, View, Break, KeepWithPrevious,
 * HelpEntry), an ordered list of mixed content blocks in ChoiceItems and an optional variation
 * point, on top of what the AutosarIdentifiableObject base holds. The same data can be reached
 * through typed properties, through the name-based GetPropertyValue and SetPropertyValue pair
 * described by the lazily built TypeDescriptor, through child lookup by short name and through
 * visitor traversal. XML reading and writing each call the base first and then handle this class's
 * own attributes and elements, so base elements are written before ChoiceItems and
 * VARIATION-POINT. Break and KeepWithPrevious pair each value with a Has flag, and DeleteChild
 * detaches either one child or all of them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents a topic of a documentation. Topics are similar to chapters but they cannot be nested. They also do not appear in the table of content.
  /// Topics can be used to produce intermediate headlines thus structuring a chapter internally.
  /// </summary>
  public class Topic1 : AutosarIdentifiableObject, ITopic1, IChapter_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterModel_ChoiceItem, ITopicOrMsrQuery_ChoiceItem, IHasVariationPoint
  {
    private string _si;
    /// <summary>
    /// Stored even when it fails the view-token check; see the View setter.
    /// </summary>
    private string _view;
    /// <summary>
    /// Meaningful only while _hasBreak is true, because an enum field always holds some value, set
    /// or not.
    /// </summary>
    private ChapterEnumBreak _break;
    /// <summary>
    /// Separates "never set" from a set value, since _break cannot be null; the Break getter, XML
    /// writing and GetPropertyValue all test this flag.
    /// </summary>
    private bool _hasBreak;
    private KeepWithPreviousEnum _keepWithPrevious;
    /// <summary>
    /// Plays the same role for _keepWithPrevious that _hasBreak plays for _break.
    /// </summary>
    private bool _hasKeepWithPrevious;
    private string _helpEntry;
    /// <summary>
    /// Created on first access by the ChoiceItems getter, so it stays null until something reads or
    /// fills the collection.
    /// </summary>
    private ITopic1_ChoiceItemsCollection _choiceItems;
    /// <summary>
    /// Whenever a non-null value is assigned through VariationPoint, its ParentElement is set to
    /// this topic.
    /// </summary>
    private IVariationPoint _variationPoint;

    #region Constructors

    /// <summary>
      /// Default constructor comprising no initializing of any members.
      /// Notice: This constructor is only used to define a template.
      /// </summary>
    public Topic1() : base()
    {
    }

    /// <summary>
    /// Initializing constructor comprising all mandatory members and all members which need to be initialized.
    /// </summary>
    public Topic1(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Initializing constructor comprising all mandatory members and all members which need to be initialized.
    /// </summary>
    public Topic1(string shortName) : base(shortName)
    {
    }

    #endregion Constructors

    #region Methods
    /// <summary>
    /// Plain stored string, written as the SI attribute only when it is not null.
    /// </summary>
    public string Si
    {
      get { return _si; }
      set	{ _si = value; }
    }

    public string View
    {
      get
      {
        return _view;
      }
      // An invalid value is still stored: the failed pattern check only sends a message to the
      // shared validator and does not reject or change the value.
      set
      {
        if (!DomainClassHelpers.CheckViewTokensFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "View", value, null));
        }
        _view = value;
      }
    }

    public ChapterEnumBreak Break
    {
      // Throws instead of returning the enum default, so callers must test HasBreak first;
      // GetPropertyValue does that and returns null for an unset value.
      get
      {
        if (!HasBreak)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Topic1.Break' failed. A value must be assigned first.");
        }
        return _break;
      }
      set
      {
        _break = value;
        // Assigning any value, including the enum's default, marks the property as set.
        HasBreak = true;
      }
    }

    /// <summary>
    /// Setting this to false clears Break without resetting _break, so the old value comes back if
    /// the flag is later set to true again.
    /// </summary>
    public bool HasBreak
    {
      get { return _hasBreak; }
      set	{ _hasBreak = value; }
    }

    public KeepWithPreviousEnum KeepWithPrevious
    {
      // Follows the same rule as Break: it throws unless HasKeepWithPrevious is true.
      get
      {
        if (!HasKeepWithPrevious)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Topic1.KeepWithPrevious' failed. A value must be assigned first.");
        }
        return _keepWithPrevious;
      }
      set
      {
        _keepWithPrevious = value;
        HasKeepWithPrevious = true;
      }
    }

    public bool HasKeepWithPrevious
    {
      get { return _hasKeepWithPrevious; }
      set	{ _hasKeepWithPrevious = value; }
    }

    /// <summary>
    /// Written as the HELP-ENTRY attribute only when it is not null.
    /// </summary>
    public string HelpEntry
    {
      get { return _helpEntry; }
      set	{ _helpEntry = value; }
    }

    /// <summary>
    /// Corresponds to XML-Element 'CHOICE-ITEMS'
    /// </summary>
    public ITopic1_ChoiceItemsCollection ChoiceItems
    {
      // Every access returns the same collection, created with this topic as its owner, so reading
      // Count or enumerating never yields null.
      get
      {
        if (_choiceItems == null)
        {
          _choiceItems = new Topic1_ChoiceItemsCollection(this);
        }
        return _choiceItems;
      }
    }

    /// <summary>
    /// Corresponds to XML-Element 'VARIATION-POINT'
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Assigning null removes the current variation point without touching the ParentElement of
      // the one it replaces.
      set
      {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
    /// ChoiceItems, VariationPoint) and returns the first match, so if two children share a short
    /// name the one found earlier in that order wins.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject child;
        if (Desc != null)
        {
          child = Desc[shortName];
          if (child != null)
            return (child as IAutosarReferrableObject);
        }
        if (AdminData != null)
        {
          child = AdminData[shortName];
          if (child != null)
            return (child as IAutosarReferrableObject);
        }
        if (Introduction != null)
        {
          child = Introduction[shortName];
          if (child != null)
            return (child as IAutosarReferrableObject);
        }
        // Annotations and ChoiceItems are queried without a null check; ChoiceItems creates its
        // collection here if it does not exist yet.
        child = Annotations[shortName];
        if (child != null)
          return ((IAutosarReferrableObject)child);
        child = ChoiceItems[shortName];
        if (child != null)
          return ((IAutosarReferrableObject)child);
        if (VariationPoint != null)
        {
          child = VariationPoint[shortName];
          if (child != null)
            return (child as IAutosarReferrableObject);
        } 
        // Returns null when none of the children has the given short name.
        return null;
      }
    }

    /// <summary>
    /// Factory method "CreateVariationPoint" creates variation-point and adds it to this instance.
    /// </summary>
    /// <returns>
    /// An object of type <see href="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.VariationPoint"/>
    /// </returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point with a new one from the factory; the property setter
      // sets the new object's parent to this topic.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }


    /// <summary>
    /// Implements the abstract interface method AcceptVisitor in order to provide depth-first preorder traversal.
    /// </summary>
    /// <param name="visitor">
    /// An implemented visitor class
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      // A deleted topic is skipped together with its whole subtree, and the visitor does not see
      // it at all.
      if (this.IsDeleted) return;
      visitor.Visit((Topic1)this, role);
      // The level goes up before the children and back down at the end, so each child is visited
      // one level deeper and only while that level is within MaxLevel; for example, if
      // CurrentLevel is 2 and MaxLevel is 2 on entry, it becomes 3 and no child is visited.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
        this.LongName.AcceptVisitor(visitor, "LongName");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
        this.Desc.AcceptVisitor(visitor, "Desc");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ChoiceItems.Count > 0))
        this.ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Restores the level for the caller's next sibling; without this, later siblings would be
      // cut off too early.
      visitor.CurrentLevel--;
    }

    #endregion Methods

    #region Static Members
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The first call builds the descriptor and caches it in the static field, so later calls
    /// return the same instance; its property descriptors are taken from the interface helpers'
    /// descriptors, not built here.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(Topic1));
          _typeDescriptor.XsdName = "TOPIC-1";
          _typeDescriptor.QualifiedName = "Topic1";
          _typeDescriptor.Description = "This meta-class represents a topic of a documentation. Topics are similar to chapters but they cannot be nested. They also do not appear in the table of content. Topics can be used to produce intermediate headlines thus structuring a chapter internally.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITopic1Helper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
          _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
          _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
          _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
          _typeDescriptor.PropertyDescriptors.Add(ITopic1Helper.TypeDescriptor.PropertyDescriptors["HelpEntry"]);
          _typeDescriptor.PropertyDescriptors.Add(ITopic1Helper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion Static Members

    #region Operations of interface IAutosarObject
    /// <summary>
    /// The base class resolves its own properties first; found is set to true for every name
    /// handled here, even when the returned value is null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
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
      if (propertyName == "Break")
      {
        found = true;
        // Returns null for an unset Break instead of letting the getter throw.
        if (this.HasBreak) return this.Break;
        return null;
      }
      if (propertyName == "KeepWithPrevious")
      {
        found = true;
        if (this.HasKeepWithPrevious) return this.KeepWithPrevious;
        return null;
      }
      if (propertyName == "HelpEntry")
      {
        found = true;
        return this.HelpEntry;
      }
      if (propertyName == "ChoiceItems")
      {
        found = true;
        return this.ChoiceItems;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      // Resets found to false for names this class and its base do not know.
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once the base or this class has handled the name; an unknown name returns false
    /// and changes nothing.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Si")
      {
        // The as cast turns a non-string value into null, which clears Si instead of throwing.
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
        // Null clears the property by resetting HasBreak; any other value is unboxed to
        // ChapterEnumBreak, so a boxed value of another type throws InvalidCastException.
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
      if (propertyName == "HelpEntry")
      {
        HelpEntry = value as string;
        return true;
      }
      if (propertyName == "ChoiceItems")
      {
        // Replaces the whole collection: existing items are removed first, then the given items
        // are added in the order they are enumerated.
        ChoiceItems.Clear();
        IEnumerator<ITopic1_ChoiceItem> enumerators = (value as IEnumerable<ITopic1_ChoiceItem>).GetEnumerator();
        while (enumerators.MoveNext())
        {
          ITopic1_ChoiceItem element = enumerators.Current;
          ChoiceItems.Add(element);
        }
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
    #endregion  Operations of interface IAutosarObject

  #region Operations of interface IAutosarObjectBase

    /// <summary>
    /// With a specific child, the first branch that matches it clears it and returns; with null,
    /// every branch runs and all children are cleared.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Recurses with null so the child's own children are deleted before the child is marked
        // deleted.
        objectToBeDeleted.DeleteChild(null);
	      objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.ChoiceItems.Contains(objectToBeDeleted as ITopic1_ChoiceItem)))
      {
        ChoiceItems.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        return;
      }
      // Reached only for a non-null object that matched no branch; it has already been marked
      // deleted above before this throws.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }


    #endregion //IAutosarObjectBase Members


    #region Xml Operations

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Base attributes are written first; each of this class's attributes is written only when it
      // is set, so unset properties produce no attribute.
      base.WriteAttributesAsXml(xmlWriter);
      if (this.Si != null)
      {
        xmlWriter.WriteStartAttribute("SI");
        xmlWriter.WriteString(Si);
        xmlWriter.WriteEndAttribute();
      }
      if (this.View != null)
      {
        xmlWriter.WriteStartAttribute("VIEW");
        xmlWriter.WriteString(View);
        xmlWriter.WriteEndAttribute();
      }
      if (this.HasBreak)
      {
        xmlWriter.WriteStartAttribute("BREAK");
        // The enum name is written with underscores turned into hyphens, so a member named A_B
        // becomes "A-B"; ReadAttributesFromXml reverses this.
        xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      if (this.HasKeepWithPrevious)
      {
        xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
        xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      if (this.HelpEntry != null)
      {
        xmlWriter.WriteStartAttribute("HELP-ENTRY");
        xmlWriter.WriteString(HelpEntry);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Writes items in collection order, with an element name chosen by each item's type; after
      // any item is written the outer loop starts again from the first type check, so for items P,
      // TABLE, P the first pass writes P and TABLE and the second pass writes the last P.
      if (this.ChoiceItems.Count > 0)
      {
        IEnumerator<ITopic1_ChoiceItem> enumerator = this.ChoiceItems.GetEnumerator();
        bool flag = enumerator.MoveNext();
        while (flag)
        {
          // Cleared on each pass and set again only when an inner loop writes an item and
          // advances, so a pass in which no type matches ends the outer loop.
          flag = false;
          while (enumerator.Current is IMsrQueryP1)
          {
            IMsrQueryP1 item = (IMsrQueryP1)enumerator.Current;
            xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IMsrQueryP2)
          {
            IMsrQueryP2 item0 = (IMsrQueryP2)enumerator.Current;
            xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item0).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IMultiLanguageParagraph)
          {
            IMultiLanguageParagraph item1 = (IMultiLanguageParagraph)enumerator.Current;
            xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item1).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IMultiLanguageVerbatim)
          {
            IMultiLanguageVerbatim item2 = (IMultiLanguageVerbatim)enumerator.Current;
            xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item2).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IList)
          {
            IList item3 = (IList)enumerator.Current;
            xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item3).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IDefList)
          {
            IDefList item4 = (IDefList)enumerator.Current;
            xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item4).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is ILabeledList)
          {
            ILabeledList item5 = (ILabeledList)enumerator.Current;
            xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item5).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IMlFormula)
          {
            IMlFormula item6 = (IMlFormula)enumerator.Current;
            xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item6).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IMlFigure)
          {
            IMlFigure item7 = (IMlFigure)enumerator.Current;
            xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item7).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is INote)
          {
            INote item8 = (INote)enumerator.Current;
            xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item8).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is ITraceableText)
          {
            ITraceableText item9 = (ITraceableText)enumerator.Current;
            xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item9).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IStructuredReq)
          {
            IStructuredReq item10 = (IStructuredReq)enumerator.Current;
            xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item10).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is ITable)
          {
            ITable item11 = (ITable)enumerator.Current;
            xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item11).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is ITraceableTable)
          {
            ITraceableTable item12 = (ITraceableTable)enumerator.Current;
            xmlWriter.WriteStartElement("TRACEABLE-TABLE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item12).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
        }
      }
      // VARIATION-POINT is written after all choice items, matching the order ReadElementsFromXml
      // expects.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Handles the single attribute the reader is positioned on; the base gets the first look, and
    /// a name this class does not know is left alone.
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
        View = xmlReader.ReadContentAsString();
        return;
      }
      if (xmlReader.LocalName == "BREAK")
      {
        ChapterEnumBreak value;
        // Hyphens are turned back into underscores before parsing; when TryParseEnum fails, Break
        // stays unset and the method still returns.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out value, this,"Break"))
        {
          Break = value;
        }
        return;
      }
      if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
      {
        KeepWithPreviousEnum value;
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "KeepWithPrevious"))
        {
          KeepWithPrevious = value;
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
    /// After the base has read its elements, consecutive choice-item elements are appended to
    /// ChoiceItems in document order, each read by a new item of the matching kind; the first
    /// unknown element ends the loop.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      while (xmlReader.NodeType == XmlNodeType.Element)
      {
        if ((xmlReader.LocalName == "MSR-QUERY-P-1"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewMsrQueryP1()).ReadFromXml(xmlReader);
          // Moves past the element just read so that the next loop test looks at the following
          // sibling.
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "MSR-QUERY-P-2"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewMsrQueryP2()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "P"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewMultiLanguageParagraph()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "VERBATIM"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewMultiLanguageVerbatim()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "LIST"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewList()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "DEF-LIST"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewDefList()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "LABELED-LIST"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewLabeledList()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "FORMULA"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewMlFormula()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "FIGURE"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewMlFigure()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "NOTE"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewNote()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "TRACE"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewTraceableText()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "STRUCTURED-REQ"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewStructuredReq()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "TABLE"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewTable()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.LocalName == "TRACEABLE-TABLE"))
        {
          ((IXmlFormat)this.ChoiceItems.AddNewTraceableTable()).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        // An element name that matches no choice kind stops the loop so the variation-point check
        // below can look at it.
        break;
      }
      // At most one VARIATION-POINT is read, and only when it comes directly after the choice
      // items.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment stores the same
        // object a second time.
        this.VariationPoint = CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion //Xml Operations

  }  //Topic1
}  //namespace
