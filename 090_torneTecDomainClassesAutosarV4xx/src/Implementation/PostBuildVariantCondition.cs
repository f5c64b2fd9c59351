namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Linq;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This class specifies the value which shall be assigned to a particular variant criterion in order to bind the variation point. If multiple criterion/value pairs are specified, they shall all match to bind the variation point. In other words binding can be represented by (criterion1 == value1) &amp;&amp; (condition2 == value2) ...
  /// </summary>
  public class PostBuildVariantCondition : AutosarObject, IPostBuildVariantCondition
  {
    #region Attributes

    /// <summary>
    /// attribute of "MatchingCriterionRef".
    /// </summary>
    private IPostBuildVariantCriterionObjectRef _matchingCriterionRef;

    /// <summary>
    /// attribute of "Value".
    /// </summary>
    private IIntegerValueVariationPoint _value;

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
    public PostBuildVariantCondition()
    {
    }


    /// <summary>
    /// Constructor with a parent.
    /// </summary>
    /// <param name="parent">Parent element.</param>
    public PostBuildVariantCondition(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion  //Constructors

    #region Changeable Properties
    /// <summary>
    /// Gets the <c>MatchingCriterionRef</c> property.
    /// </summary>
    public IPostBuildVariantCriterionObjectRef MatchingCriterionRef
    {
      get
      {
        if (_matchingCriterionRef == null)
        {
          // Created on first read and owned by this condition, so the getter never returns null
          // and the null checks elsewhere always pass.
          _matchingCriterionRef = new PostBuildVariantCriterionObjectRef(this);
        }
        return _matchingCriterionRef;
      }
    }


    /// <summary>
    /// Gets or sets the <c>Value</c> property.
    /// </summary>
    public IIntegerValueVariationPoint Value
    {
      get
      {
        return _value;
      }
      set
      {
        _value = value;
        // Null clears the value without touching the old child's parent link.
        if (value != null)
        {
          value.ParentElement = this;
        }

      }
    }

    /// <summary>
    /// Creates a new element for property <see cref="Value"/>.
    /// </summary>
    /// <returns>the created instance</returns>
    public IIntegerValueVariationPoint CreateValue()
    {
      // Replaces any existing Value; the old instance is left as it was.
      Value = V4xxMain.Factory.CreateIntegerValueVariationPoint();
      return Value;
    }

    #endregion // Changeable Properties

    #region Overridable Methods

    ///<summary>
    ///Accepts a visitor for visiting the inheritance hierarchy.
    ///</summary>
    ///<param name="visitor">the visitor</param>
    ///<param name="role">the parent role name</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);

      visitor.CurrentLevel += 1;
      // MatchingCriterionRef is always non-null here because the getter creates it on demand.
      if (visitor.CurrentLevel <= visitor.MaxLevel && MatchingCriterionRef !=null  )
      {
        MatchingCriterionRef.AcceptVisitor(visitor, "MatchingCriterionRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Value !=null  )
      {
        Value.AcceptVisitor(visitor, "Value");
      }
      visitor.CurrentLevel -= 1;
    }

    #endregion // Overridable Methods

    #region TypeDescriptor
    /// <summary>
    /// Type descriptor for type <see cref="PostBuildVariantCondition"/>
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PostBuildVariantCondition));
          _typeDescriptor.XsdName = "POST-BUILD-VARIANT-CONDITION";
          _typeDescriptor.QualifiedName = "PostBuildVariantCondition";
          _typeDescriptor.Description = "This class specifies the value which shall be assigned to a particular variant criterion in order to bind the variation point. If multiple criterion/value pairs are specified, they shall all match to bind the variation point. In other words binding can be represented by (criterion1 == value1) &amp;&amp; (condition2 == value2) ..." ;
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPostBuildVariantConditionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Both property descriptors come from the interface helper, so it must be initialised
          // before this type.
          _typeDescriptor.PropertyDescriptors.Add(IPostBuildVariantConditionHelper.TypeDescriptor.PropertyDescriptors["MatchingCriterionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IPostBuildVariantConditionHelper.TypeDescriptor.PropertyDescriptors["Value"]);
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
      object value = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "MatchingCriterionRef":
          found = true;
          return this.MatchingCriterionRef;
        case "Value":
          found = true;
          return this.Value;
      }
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
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "MatchingCriterionRef":
          // Reference properties cannot be replaced; callers set the target through the returned
          // reference instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'PostBuildVariantCondition.MatchingCriterionRef' is readonly.");
        case "Value":
          // A value of another type becomes null through the cast and clears Value while returning
          // true.
          this.Value = value as IIntegerValueVariationPoint;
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
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument clears Value; the reference is not treated as a deletable child and falls
      // through to the exception.
      if (objectToBeDeleted == null || Value == objectToBeDeleted)
      {
        Value = null;
        return;
      }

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

      // Child <MatchingCriterionRef>
      if (MatchingCriterionRef != null && !String.IsNullOrEmpty(MatchingCriterionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("MATCHING-CRITERION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)MatchingCriterionRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Child <Value>
      if (Value != null)
      {
        xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.Value).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }


    /// <summary>
    /// Reads from the given XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Child <MatchingCriterionRef>
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MATCHING-CRITERION-REF")
      {
        ((IXmlFormat)this.MatchingCriterionRef).ReadFromXml(xmlReader);
        // Moves past the reference's end tag before the VALUE check.
        xmlReader.Read();
      }

      // Child <Value>
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
      {
        // CreateValue already assigns Value, so this assignment repeats it and sets the parent
        // link a second time.
        this.Value = CreateValue();
        ((IXmlFormat)this.Value).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion //Xml serialization
  }
}
