namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Linq;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Detailed description of the element. [LifeCycleStatus = REMOVED!!!]
  /// </summary>
  public class PossibleErrorReaction : AutosarIdentifiableObject, IPossibleErrorReaction
  {
    #region Attributes

    /// <summary>
    /// attribute of "ReactionCode".
    /// </summary>
    private string _reactionCode;
    /// <summary>
    /// Member variable for type descriptor
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;


    #endregion  //Attributes


    #region Constructors

    //  ---------------------------------------------------------------------
    //  public constructors
    //  ---------------------------------------------------------------------

    /// <summary>
    /// Constructor.
    /// </summary>
    public PossibleErrorReaction()
    {
    }


    /// <summary>
    /// Constructor with a parent.
    /// </summary>
    /// <param name="parent">Parent element.</param>
    public PossibleErrorReaction(IAutosarObjectBase parent)
      : base(parent)
    {
    }


    /// <summary>
    /// Constructor with a short name.
    /// </summary>
    /// <param name="shortName">Name for object.</param>
    public PossibleErrorReaction(string shortName)
      : base(shortName)
    {
    }

    #endregion  //Constructors

    #region Changeable Properties
    /// <summary>
    /// Gets or sets the <c>ReactionCode</c> property.
    /// </summary>
    public string ReactionCode
    {
      get
      {
        return _reactionCode;
      }
      set
      {
        // A value failing the positive integer check is reported to the validator but still stored
        // below, so invalid text round-trips instead of being rejected.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ReactionCode", value));
        }

        // Stored after validation on both paths; null also reaches here and suppresses the
        // REACTION-CODE element on write.
        _reactionCode = value;

      }
    }

    #endregion // Changeable Properties

    #region Overridable Properties

    /// <summary>
    /// Gets an object by a given name or null if an object with this name is not found.
    /// </summary>
    /// <param name="shortName">the name used for the object lookup</param>
    /// <returns>returns the object with the given name or null if not found</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Lookup order is Desc, AdminData, Introduction, then Annotations; the first non-null hit
        // wins, so a duplicate short name in a later child is shadowed.
        IAutosarReferrableObject obj;
        if (Desc != null)
        {
          obj = Desc[shortName];

          if (obj != null)
          {
            return obj;
          }
        }
        if (AdminData != null)
        {
          obj = AdminData[shortName];

          if (obj != null)
          {
            return obj;
          }
        }


        if (Introduction != null)
        {
          obj = Introduction[shortName];

          if (obj != null)
          {
            return obj;
          }
        }


        // Annotations is read without a null check, unlike the single-valued children above, so it
        // is expected to always return a collection.
        obj = this.Annotations[shortName];
        if (obj != null)
        {
          return obj;
        }


        return null;
      }
    }

    #endregion // Overridable Properties

    #region Overridable Methods

    ///<summary>
    ///Accepts a visitor for visiting the inheritance hierarchy.
    ///</summary>
    ///<param name="visitor">the visitor</param>
    ///<param name="role">the parent role name</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element and its whole subtree are skipped, so the visitor never sees objects
      // detached by DeleteChild.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);

      // Depth is raised before the children are tested and lowered after, so every child is
      // checked against MaxLevel one level deeper than this element; the increment and decrement
      // must stay paired.
      visitor.CurrentLevel += 1;
      // Empty collections are not visited, so a visitor sees a role only when it has at least one
      // item.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0  )
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName !=null  )
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc !=null  )
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData !=null  )
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction !=null  )
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0  )
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }
      visitor.CurrentLevel -= 1;
    }

    #endregion // Overridable Methods

    #region TypeDescriptor
    /// <summary>
    /// Type descriptor for type <see cref="PossibleErrorReaction"/>
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily once per type and then shared; the interface descriptors must already be
        // initialised because their property descriptors are reused here.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PossibleErrorReaction));
          _typeDescriptor.XsdName = "POSSIBLE-ERROR-REACTION";
          _typeDescriptor.QualifiedName = "PossibleErrorReaction";
          _typeDescriptor.Description = "Describes a possible error reaction code for the transient fault handler. [LifeCycleStatus = REMOVED!!!]" ;
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "removed";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPossibleErrorReactionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Only ReactionCode is added here; inherited properties come through BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(IPossibleErrorReactionHelper.TypeDescriptor.PropertyDescriptors["ReactionCode"]);
        }
        return _typeDescriptor;
      }
    }


    ///<summary>
    ///Gets an information object which characterizes the concrete type of an instance.
    ///</summary>
    ///<returns>type descriptor of instance. </returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion // TypeDescriptor

    #region GetPropertyValue

    /// <summary>
    /// Gets the value of a given property.
    /// </summary>
    /// <param name="propertyName">the property name</param>
    /// <param name="found">set to <c>true</c> if the property is found; otherwise set to <c>false</c></param>
    /// <returns>if the <c>found</c> parameter is <c>true</c>, the value of the property</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets first claim on the name, so a base property with the same name hides
      // any case below.
      object value = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "ReactionCode":
          found = true;
          return this.ReactionCode;
      }
      // Reset explicitly because the base call may have left found in any state.
      found = false;
      return null;
    }

    #endregion //GetPropertyValue

    #region SetPropertyValue

    /// <summary>
    /// Sets a given property to a new value.
    /// </summary>
    /// <param name="propertyName">the property name</param>
    /// <param name="value">the new value</param>
    /// <returns><c>true</c> if the property has been set; otherwise <c>false</c></returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // As with reading, base properties take precedence over the local switch.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "ReactionCode":
          // A non-string value becomes null through the cast and still returns true, which clears
          // ReactionCode.
          this.ReactionCode = value as String;
          return true;
        default:
          return false;
      }
    }

    #endregion //SetPropertyValue

    #region DeleteChild

    /// <summary>
    /// Deletes the given child object from this parent object.
    /// </summary>
    /// <param name="objectToBeDeleted">object which shall be deleted</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Break all non aggregation relations of this object to other objects
      if (objectToBeDeleted != null)
      {
        // Passing null asks the child to drop all of its own children first, so the whole subtree
        // is marked deleted before it is detached.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached only when a non-null object is not a direct child; the child has already been
      // marked deleted by then.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion //DeleteChild

    #region Xml serialization

    /// <summary>
    /// Writes the as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Child <ReactionCode>
      if (_reactionCode != null)
      {
        // Written after the base elements so the child order matches what ReadElementsFromXml
        // expects.
        xmlWriter.WriteStartElement("REACTION-CODE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ReactionCode);
        xmlWriter.WriteEndElement();
      }
    }


    /// <summary>
    /// Reads from the given XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reader consumes its own elements first and leaves the reader on the next sibling,
      // so the checks below assume that position.
      base.ReadElementsFromXml(xmlReader);

      // Child <ReactionCode>
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REACTION-CODE")
      {
        // An empty REACTION-CODE element leaves ReactionCode unchanged rather than setting it to
        // an empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          // Verifies the reader now sits on text content before it is read as a string.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REACTION-CODE");
          this.ReactionCode = xmlReader.ReadContentAsString();
        }

        // Steps past the end tag, or past the empty element, so the next sibling check starts on
        // the right node.
        xmlReader.Read();
      }
    }

    #endregion //Xml serialization
  }
}
