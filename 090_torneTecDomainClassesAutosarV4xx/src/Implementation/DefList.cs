using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to express a list of definitions. Note that a definition list might be rendered similar to a labeled list but has a particular semantics to denote definitions.
  /// </summary>
  public class DefList : AutosarObject, IDocumentViewSelectable, IPaginateable, IDefList, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
  {
    #region Constructors
    /// <summary>
    /// Parameterless constructor is used for deserialization.
    /// </summary>
    public DefList()
    {
    }

    /// <summary>
    /// Initializes a new instance of this type with the given parent.
    /// </summary>
    /// <param name="parent">Reference to the parent element.</param>
    public DefList(IAutosarObjectBase parent) 
      : base(parent) 
    {
    }
    #endregion

    #region Properties
    private string _si;
    /// <summary>
    /// Defines whether the enclosing instance shall be included within a single view document, or define breaks for pagination. Shall not be used for chapters and topics (because of the special document-structure-related semantics of chapters and topics).
    ///Allowed:
    ///single
    ///start
    ///middle
    ///end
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

    private string _view;
    /// <summary>
    /// This attribute shall be used to define the target environment(s) for the labeledItem. If the view attribute is specified on any ancestor, then the view restriction applies to this labeledItem as well.
    /// </summary>
    public string View
    {
      // The setter stores the value even when the view token check fails; the failure only goes to
      // the validator as a message and does not throw.
      get
      {
        return _view;
      }
      set
      {
        // The path in the message comes from the nearest referrable ancestor. Without a
        // referrable ancestor the path is just "/.../".
        if (!DomainClassHelpers.CheckViewTokensFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value, null));
        _view = value;
      }
    }

    private ChapterEnumBreak _break;
    /// <summary>
    /// Used to describe whether the caption is rendered before the content of an object (before-paragraph), after the content of an object (after-paragraph). Also used break to the previous page (before-page), break to the next page (after-page), and force both (both-page). The caption could be prepending (start) or appending (end) the predefined caption block. One of four predefined break-values must be used when the element Break is defined.
    /// the instance of this meta class.
    /// </summary>
    public ChapterEnumBreak Break
    {
      // Throws AutosarPropertyValueNotSetException until a value has been assigned, so callers
      // check HasBreak first; the backing field alone cannot tell an unset value from the enum
      // default.
      get
      {
        if (!HasBreak)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DefList.Break' failed. A value must be assigned first.");
        return _break;
      }
      // Assigning any value also sets HasBreak, so only HasBreak = false (or SetPropertyValue with
      // null) returns the property to the unset state.
      set
      {
        _break = value;
        HasBreak = true;
      }
    }
    private bool _hasBreak;
    public bool HasBreak
    {
      get
      {
        return _hasBreak;
      }
      // Clearing the flag leaves _break holding its old value, so setting the flag true again
      // brings that stale value back instead of an enum default.
      set
      {
        _hasBreak = value;
      }
    }

    private KeepWithPreviousEnum _keepWithPrevious;
    /// <summary>
    /// Used to describe whether the first letter of one instance of object has to be kept with the last letters of its previous instance of the same object.
    /// </summary>
    public KeepWithPreviousEnum KeepWithPrevious
    {
      // Same rule as Break: the getter throws until HasKeepWithPrevious is true.
      get
      {
        if (!HasKeepWithPrevious)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DefList.KeepWithPrevious' failed. A value must be assigned first.");
        return _keepWithPrevious;
      }
      set
      {
        _keepWithPrevious = value;
        HasKeepWithPrevious = true;
      }
    }
    private bool _hasKeepWithPrevious;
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

    private IDefItemCollection _defItems;
    public IDefItemCollection DefItems
    {
      // The collection is created on first read and keeps this object as its parent, so DefItems
      // is never null and callers need no null check.
      get
      {
        if (_defItems == null)
          _defItems = new DefItemCollection(this);
        return _defItems;
      }
    }

    private IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // The assigned variation point is reparented to this list; null is stored as is and leaves
      // the parent of the old value unchanged.
      set
      {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }
    /// <summary>
    /// Provides indexed access to child objects referenced via aggregation by role
    ///name. Indexing is similar to a dictionary. Shortnames are used as keys.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Lookup checks definition items first and then the variation point, so a short name found
      // in both resolves to the definition item.
      get
      {
        IAutosarReferrableObject obj = DefItems[shortName];
        if (obj != null)
          return obj;

        if (VariationPoint != null)
        {
          obj = ((IAutosarObject)VariationPoint)[shortName];
          if (obj != null)
            return obj;
        }

        return null;
      }
    }
    #endregion

    #region Methods and factories
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Accepts a visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of this instance relatively to its parent element</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, because the children are
      // never reached.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level goes up before the children and back down after them, so MaxLevel limits depth;
      // for example, with MaxLevel 0 only this list is visited.
      visitor.CurrentLevel++;

      // aggregations
      if (visitor.CurrentLevel <= visitor.MaxLevel && DefItems.Count > 0)
        ((IAutosarObjectBase)DefItems).AcceptVisitor(visitor, "DefItems");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");

      visitor.CurrentLevel--;
    }

    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first use without a lock; concurrent first calls may each build a
        // descriptor, and the last one assigned wins.
        if (_typeDescriptor == null)
        {
          // creating the typedescriptor
          _typeDescriptor = new TypeDescriptor(typeof(DefList));
          // setting meta properties of the type descriptor
          _typeDescriptor.XsdName = "DEF-LIST";
          _typeDescriptor.QualifiedName = "DefList";
          _typeDescriptor.Description = @"This meta-class represents the ability to express a list of definitions. Note that a definition list might be rendered similar to a labeled list but has a particular semantics to denote definitions.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // setting type relations (i.e. implemented interfaces)
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDefListHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // setting all properties, including the inherited ones
          _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
          _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
          _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
          _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
          _typeDescriptor.PropertyDescriptors.Add(IDefListHelper.TypeDescriptor.PropertyDescriptors["DefItems"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the property value corresponding to the property name.
    /// </summary>
    /// <param name="propertyName"></param>
    /// <param name="found"></param>
    /// <returns></returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // invoking the method of the base class
      object obj = base.GetPropertyValue(propertyName, ref found);
      // Names the base class handles come first, so a name defined both there and here always
      // resolves to the base value.
      if (found)
        return obj;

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

      // An unset optional enum comes back as null rather than throwing, which lets generic callers
      // read every property without checking the flags.
      if (propertyName == "Break")
      {
        found = true;
        if (HasBreak)
          return Break;
        else
          return null;
      }

      if (propertyName == "KeepWithPrevious")
      {
        found = true;
        if (HasKeepWithPrevious)
          return KeepWithPrevious;
        else
          return null;
      }

      if (propertyName == "DefItems")
      {
        found = true;
        return DefItems;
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
    /// Sets the property value corresponding to the property name.
    /// </summary>
    /// <param name="propertyName"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // invoking the method of the base class
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "Si")
      {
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
        // Null clears the flag in the same way that HasBreak = false does; any other value must be
        // a boxed ChapterEnumBreak, or the cast throws.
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

      if (propertyName == "DefItems")
      {
        // The list is emptied before the check on value, so a value that is not a sequence of
        // IDefItem still clears the list before the enumeration fails.
        DefItems.Clear();
        var collection = value as IEnumerable<IDefItem>;
        IEnumerator<IDefItem> iter = collection.GetEnumerator();
        while (iter.MoveNext())
        {
          DefItems.Add(iter.Current);
        } // while
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }

      // return false if the given property name did not match anyone of the allowed ones
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target first deletes its own children (a null argument means delete all) and is marked
      // deleted, even when it later proves not to be a child here.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // aggregation
      if (objectToBeDeleted == null || (DefItems.Contains(objectToBeDeleted as IDefItem)))
      {
        ((IAutosarObjectBase)DefItems).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // The check compares references, so only this exact instance matches and an equal copy does
      // not.
      if (objectToBeDeleted == null || ((object)VariationPoint == (object)objectToBeDeleted))
      {
        VariationPoint = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Serialization
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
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
        // Enum member names use underscores where the XML values use hyphens; reading reverses the
        // replacement.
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


      if (DefItems.Count > 0)
      {
        var iter = DefItems.GetEnumerator();
        while (iter.MoveNext())
        {
          // The cast assumes every item is the concrete DefItem type; any other IDefItem
          // implementation would throw here.
          var item = (DefItem)iter.Current;
          xmlWriter.WriteStartElement("DEF-ITEM", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // This is called once per attribute with the reader on that attribute; the return ends
      // handling after the name that matched.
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
        ChapterEnumBreak enumValue;
        // An unparseable value leaves Break unset; the outcome of the failure is left to
        // TryParseEnum, which gets this object and the property name.
        if (XmlFormatUtilities.TryParseEnum<ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Break"))
          Break = enumValue;
        return;
      }
      if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
      {
        KeepWithPreviousEnum enumValue;
        if (XmlFormatUtilities.TryParseEnum<KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "KeepWithPrevious"))
          KeepWithPrevious = enumValue;
        return;
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Items are read in document order while the reader stays on a DEF-ITEM start element; each
      // Read moves past the element that was just consumed.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-ITEM")
      {
        var item = DefItems.AddNew(null);
        ((IXmlFormat)item).ReadFromXml(xmlReader);
        xmlReader.Read();
      } // while

      // The variation point is read only after the definition items, which matches the order the
      // writer uses.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
 
  }
}
