namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class UserDefinedTransformationISignalProps : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IDescribable, IUserDefinedTransformationISignalProps, ITransformationISignalProps, IISignal_TransformationISignalProps, IISignalGroup_TransformationISignalProps
  {
    private IMultiLanguageOverviewParagraph _desc;
    private string _category;
    private IDocumentationBlock _introduction;
    private IAdminData _adminData;
    private IUserDefinedTransformationISignalPropsConditionalCollection _userDefinedTransformationISignalPropsVariants;

    public UserDefinedTransformationISignalProps()
    { }

    public UserDefinedTransformationISignalProps(IAutosarObjectBase parent)
      : base(parent)
    { }
    #region Implementation of IDescribable

    /// <summary>
    /// Gets/sets the Desc property.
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
        // Assigning null clears the field, but the old child keeps its ParentElement link.
        if (null != value)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets/sets the Category property.
    /// </summary>
    public string Category
    {
      get
      {
        return _category;
      }
      set
      {
        // A value that fails the facet check is reported to the validator but still stored, so
        // reading and setting never reject input. The ancestor lookup gives the element path used
        // in the message.
        if (!DomainClassHelpers.CheckCategoryStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
                     FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                          this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                          "Category",
                          value,
                          null));
        }
        _category = value;
      }
    }

    /// <summary>
    /// Gets/sets the Introduction property.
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
        if (null != value)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets/sets the AdminData property.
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
        if (null != value)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion Implementation of IDescribable

    #region Implementation of IUserDefinedTransformationISignalProps

    /// <summary>
    /// Gets/sets the UserDefinedTransformationISignalPropsVariants property.
    /// </summary>
    public IUserDefinedTransformationISignalPropsConditionalCollection UserDefinedTransformationISignalPropsVariants
    {
      get
      {
        // Created on first read and never replaced afterwards; callers can rely on a non-null
        // collection whose parent is this object.
        if (null == _userDefinedTransformationISignalPropsVariants)
        {
          _userDefinedTransformationISignalPropsVariants = new UserDefinedTransformationISignalPropsConditionalCollection(this);
        }
        return _userDefinedTransformationISignalPropsVariants;
      }
    }
    #endregion Implementation of IUserDefinedTransformationISignalProps
    #region Implementation of IIdentifiable
    /// <summary>
    /// Gets an object by its ShortName.
    /// </summary>
    /// <param name="shortName">The ShortName of the referenced object.</param>
    /// <returns>The referenced object if found. Otherwise null is returned.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject or;
        // Children are searched in a fixed order, Desc, Introduction, AdminData, variants; the
        // first match is returned, so a duplicate short name deeper in the list is hidden.
        if (null != Desc)
        {
          or = Desc[shortName];
          if (or != null)
          {
            return or;
          }
        }
        if (null != Introduction)
        {
          or = Introduction[shortName];
          if (or != null)
          {
            return or;
          }
        }
        if (null != AdminData)
        {
          or = AdminData[shortName];
          if (or != null)
          {
            return or;
          }
        }
        // Unlike the other children, this lookup has no null check because the getter always
        // supplies a collection.
        or = UserDefinedTransformationISignalPropsVariants[shortName];
        if (or != null)
        {
          return or;
        }
        return null;
      }
    }
    #endregion Implementation of IIdentifiable

    #region Implementation of IDescribable
    /// <summary>
    /// Creates an element of type 'IMultiLanguageOverviewParagraph' and assigns it to the property Desc.
    /// </summary>
    public IMultiLanguageOverviewParagraph CreateDesc()
    {
      Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
      return Desc;
    }

    /// <summary>
    /// Creates an element of type 'IDocumentationBlock' and assigns it to the property Introduction.
    /// </summary>
    public IDocumentationBlock CreateIntroduction()
    {
      Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return Introduction;
    }

    /// <summary>
    /// Creates an element of type 'IAdminData' and assigns it to the property AdminData.
    /// </summary>
    public IAdminData CreateAdminData()
    {
      AdminData = V4xxMain.Factory.CreateAdminData();
      return AdminData;
    }
    #endregion Implementation of IDescribable
    #region Implementation of IVisitable
    /// <summary>
    ///  Part of the VisitorPattern. 
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The name of the containing property or collection.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are left out of the walk, and so is the visitor
      // callback for the object itself.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      
      // The level goes up once for all children and back down at the end, so a visitor whose
      // MaxLevel equals the current depth sees this object but none of its children. For example,
      // at CurrentLevel 2 with MaxLevel 2 the level becomes 3 and every child is skipped.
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
      // An empty variant collection is skipped, so the visitor never gets an empty collection
      // node.
      if (visitor.CurrentLevel <= visitor.MaxLevel && UserDefinedTransformationISignalPropsVariants.Count > 0)
      {
        UserDefinedTransformationISignalPropsVariants.AcceptVisitor(visitor, "UserDefinedTransformationISignalPropsVariants");
      }
      visitor.CurrentLevel--;
    }
    #endregion Implementation of IVisitable

    #region Implementation of IDomainClass

    /// <summary>
    /// Static representation of the according class type descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the descriptor of this types.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily with no lock; two threads arriving at the same time may each build a
        // descriptor, and the last one assigned wins.
        if (null == _typeDescriptor)
        {
          _typeDescriptor = new TypeDescriptor(typeof(UserDefinedTransformationISignalProps));

          //Build type description
          _typeDescriptor.XsdName = "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS";
          _typeDescriptor.QualifiedName = "UserDefinedTransformationISignalProps";
          _typeDescriptor.Description = @"The UserDefinedTransformationISignalProps is used to specify ISignal specific configuration properties for custom transformers.";
          _typeDescriptor.LatestBindingTime = "postBuild";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

          //LifeCycle State
          _typeDescriptor.LifeCycleStatus = "valid";

          //RealizedInterfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedTransformationISignalPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          //Add direct Properties
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
          _typeDescriptor.PropertyDescriptors.Add(IUserDefinedTransformationISignalPropsHelper.TypeDescriptor.PropertyDescriptors["UserDefinedTransformationISignalPropsVariants"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the descriptor this instance. 
    /// </summary>
    /// <returns>Gets the descriptor of this instance's type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion Implementation of IDomainClass
    #region Implementation of IPropertyAccessor
    /// <summary>
    /// Gets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">If true the property with the specified name was found. If false null is returned.</param>
    /// <returns>The value of the specified property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence, so a base property with the same name hides the matching
      // one here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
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
      if (propertyName == "UserDefinedTransformationISignalPropsVariants")
      {
        found = true;
        return UserDefinedTransformationISignalPropsVariants;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value to set.</param>
    /// <returns>Returns true if the property value could be set. Otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      // A value of the wrong type turns into null through 'as' and clears the property, yet true
      // is still returned.
      if (propertyName == "Desc")
      {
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
      if (propertyName == "UserDefinedTransformationISignalPropsVariants")
      {
        // clear the collection
        UserDefinedTransformationISignalPropsVariants.Clear();

        // The collection is cleared before the value is checked; a null value or one that is not
        // an enumerable of conditionals throws here and leaves the collection empty.
        IEnumerator<IUserDefinedTransformationISignalPropsConditional> it = (value as IEnumerable<IUserDefinedTransformationISignalPropsConditional>).GetEnumerator();
        while (it.MoveNext())
        {
          IUserDefinedTransformationISignalPropsConditional item = it.Current;
          UserDefinedTransformationISignalPropsVariants.Add(item);
        }
        return true;
      }
      return false;
    }
    #endregion Implementation of IPropertyAccessor

    #region Implementation of IAutosarObjectBase

    /// <summary>
    /// Deletes a child element.
    /// </summary>
    /// <param name="objectToBeDeleted">The child element which shall be deleted.</param>
    /// <exception cref="ArgumentOutOfRangeException">Is thrown if the provided object is not a child of this type.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The deleted object first clears its own children through DeleteChild(null) and is then
      // marked deleted; AcceptVisitor skips anything marked this way.
      if (null != objectToBeDeleted)
      {
        // Explicitely notify the object to be removed that it needs to remove all listener/observers
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((null == objectToBeDeleted) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (null != objectToBeDeleted) return;
      }
      if ((null == objectToBeDeleted) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (null != objectToBeDeleted) return;
      }
      if ((null == objectToBeDeleted) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (null != objectToBeDeleted) return;
      }
      // The 'as' cast yields null for an object of another type, and Contains is then asked about
      // null, so such an object falls through to the exception.
      if ((null == objectToBeDeleted) || (UserDefinedTransformationISignalPropsVariants.Contains(objectToBeDeleted as IUserDefinedTransformationISignalPropsConditional)))
      {
        UserDefinedTransformationISignalPropsVariants.DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only when a non-null object matches none of the four children.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion Implementation of IAutosarObjectBase
    #region Implementation of IXmlFormat

    /// <summary>
    /// Writes the specified information of the object as xml.
    /// </summary>
    /// <param name="xmlWriter">Represents a writer that provides fast, non-cached, forward-only way of generating XML streams.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      //Write base attributes and elements
      base.WriteElementsAsXml(xmlWriter);
      if (null != Desc)
      {
        xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
        this.Desc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // This checks the field rather than the property; a null category writes no element, while
      // an empty string writes an empty CATEGORY.
      if (null != _category)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Category);
        xmlWriter.WriteEndElement();
      }
      if (null != Introduction)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        this.Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (null != AdminData)
      {
        xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
        this.AdminData.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The wrapper is written only when there are items, which mirrors the reader's handling of a
      // missing element.
      if (UserDefinedTransformationISignalPropsVariants.Count > 0)
      {
        xmlWriter.WriteStartElement("USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
        // The foreach casts each item to the concrete class, so an item of another
        // IUserDefinedTransformationISignalPropsConditional type throws InvalidCastException here.
        foreach (UserDefinedTransformationISignalPropsConditional item in UserDefinedTransformationISignalPropsVariants)
        {
          xmlWriter.WriteStartElement("USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the information from the specified xml reader and sets the appropriate properties of the object with the corresponding information.
    /// </summary>
    /// <param name="xmlReader">Represents a reader that provides fast, non-cached, forward-only access to XML data.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      //Read base attributes and elements
      base.ReadElementsFromXml(xmlReader);
      // Each optional element is read only if the cursor sits on it, so the checks must follow the
      // schema order DESC, CATEGORY, INTRODUCTION, ADMIN-DATA, VARIANTS; an element out of order
      // is not picked up here and is left for the caller.
      if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "DESC"))
      {
        // CreateDesc already assigns Desc and sets its parent, so this assignment repeats the same
        // object; ReadFromXml then fills it in place.
        Desc = CreateDesc();
        Desc.ReadFromXml(xmlReader);
        // The child reader is expected to leave the cursor on its own end tag; this Read moves
        // past it to the next sibling.
        xmlReader.Read(); //advance cursor
      }
      if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "CATEGORY"))
      {
        // An empty CATEGORY element leaves Category unchanged, which is null for a new object, so
        // it is not written back on save.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); //advance to text node
          // Runs before ReadContentAsString so that a CATEGORY holding markup instead of text is
          // reported against this object.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); //advance cursor
      }
      if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "INTRODUCTION"))
      {
        Introduction = CreateIntroduction();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read(); //advance cursor
      }
      if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "ADMIN-DATA"))
      {
        AdminData = CreateAdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read(); //advance cursor
      }
      if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); //advance to child element
          // Loops until the closing VARIANTS tag; anything other than a CONDITIONAL child goes to
          // HandleUnexpectedXmlNode, which must move the cursor forward or the loop never ends.
          while (true)
          {
            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL"))
            {
              // AddNew places the item in the collection before it is read, so a read that fails
              // part way still leaves a partial entry in the list.
              IUserDefinedTransformationISignalPropsConditional item = UserDefinedTransformationISignalPropsVariants.AddNew();
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if ((XmlNodeType.EndElement == xmlReader.NodeType) && (xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS"))
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS");
          }
        }
        // For the empty form this skips the self-closing tag; otherwise it skips the closing
        // VARIANTS tag reached by the loop.
        xmlReader.Read(); //advance cursor
      }
    }
    #endregion Implementation of IXmlFormat
  }
}
