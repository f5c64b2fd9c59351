/*
 * Models a traced failure of the runtime kind: an identifiable object with a string Id checked
 * against positive-integer facets and an optional variation point that is reparented to this
 * object. Lookup by short name searches Desc, AdminData, Introduction, Annotations and then
 * VariationPoint. Visiting and deletion also cover the short name fragments and the long name, in
 * a fixed order that ends with the variation point. Property access by name and XML serialization
 * let the base class go first, then handle Id and VariationPoint. The writer emits ID before
 * VARIATION-POINT, and the reader expects that same order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

#region Usings
#endregion

#pragma warning disable 109, 660, 661

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The reported failure is classified as runtime error.
  /// </summary>
  public partial class RuntimeError : AutosarIdentifiableObject, IRuntimeError
  {
    #region Member Variables

    /// <summary>
    /// Null means no ID: no ID element is written and reading an empty element leaves it null.
    /// </summary>
    private string _id;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the torneTec.DomainClasses.Autosar.V4xx.Implementation.RuntimeError class.
    /// </summary>
    public RuntimeError()
    {
    }
      
    /// <summary>
    /// Initializes a new instance of the torneTec.DomainClasses.Autosar.V4xx.Implementation.RuntimeError class.
    /// </summary>
    ///<param name="parent">Reference to the parent.</param>
    public RuntimeError(IAutosarObjectBase parent)
      : base(parent)
    {
    }
      
    /// <summary>
    /// Initializes a new instance of the torneTec.DomainClasses.Autosar.V4xx.Implementation.RuntimeError class.
    /// </summary>
    ///<param name="shortName">ShortName of the object.</param>
    public RuntimeError(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Unique failure ID.
    /// </summary>
    public string Id
    {
      get
      {
        return _id;
      }
      set
      {
        // A failing value is only reported to the validator with this object's element path; the
        // assignment below still stores it, so invalid text is kept and written back out.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Id", value));
        }
        _id = value;
      }
    }

    /// <summary>
    /// Reference to the VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Setting null just clears the field; a non-null value gets this object as its parent.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion

    #region Indexers

    /// <summary>
    /// Search for the given element in the own collection and return it. If the given shortname was not found null is returned.
    /// </summary>
    /// <param name="shortName">ShortName of the searched element.</param>
    /// <value>The searched element of with the given shortName.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the child containers in order and returns the first match, so a name found in
        // Desc wins over the same name in Annotations or the variation point.
        IAutosarReferrableObject element;
        if (Desc != null)
        {
          element = Desc[shortName];
          if (element != null)
          {
            return element;
          }
        }

        if (AdminData != null)
        {
          element = AdminData[shortName];
          if (element != null)
          {
            return element;
          }
        }

        if (Introduction != null)
        {
          element = Introduction[shortName];
          if (element != null)
          {
            return element;
          }
        }

        element = Annotations[shortName];
        if (element != null)
        {
          return element;
        }

        if (VariationPoint != null)
        {
          element = VariationPoint[shortName];
          if (element != null)
          {
            return element;
          }
        }

        // Null when no container holds the short name, including when all optional containers are
        // null.
        return null;
      }
    }

    #endregion

    #region Factory Methods

    /// <summary>
    /// Replaces any existing variation point with a fresh one from the factory; the VariationPoint
    /// setter makes this object its parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #region Operations

    /// <summary>
    /// Connects the given visitor.
    /// </summary>
    /// <param name="visitor">Object of the visitor.</param>
    /// <param name="role">Special information about the calling object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and everything below them are skipped.
      if (IsDeleted)
      { // only visit valid objects
        return;
      }

      visitor.Visit(this, role);

      // All children are visited one level deeper and only while that level stays within MaxLevel.
      // Collections are visited only when non-empty, and single members only when non-null.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      { // visit ShortNameFragments
        (ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
      { // visit LongName
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
      { // visit Desc
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
      { // visit AdminData
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
      { // visit Introduction
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      { // visit Annotations
        (Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
      { // visit VariationPoint
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }

      // Lowering the level again keeps the depth correct for siblings visited after this object.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Type Descriptor

    /// <summary>
    /// Built once on first access; the two property descriptors come from the interface helpers
    /// that declare Id and VariationPoint, so those names must exist there.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RuntimeError));
          _typeDescriptor.XsdName = "RUNTIME-ERROR";
          _typeDescriptor.QualifiedName = "RuntimeError";
          _typeDescriptor.Description = "The reported failure is classified as runtime error.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRuntimeErrorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITracedFailureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ITracedFailureHelper.TypeDescriptor.PropertyDescriptors["Id"]);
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

    #region Property Service Methods

    /// <summary>
    /// Base properties take precedence; Id and VariationPoint are resolved only when the base
    /// reports not found.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "Id")
      {
        found = true;
        return Id;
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
    /// The "as" casts turn a value of the wrong type into null. For example, SetPropertyValue("Id",
    /// 5) sets Id to null, passes it through the validating setter and still returns true.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Id")
      {
        this.Id = value as string;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }

    #endregion

    #region Change Service

    /// <summary>
    /// A non-null object is first cleared of its own children by passing null down, then flagged as
    /// deleted, and only then removed from whichever slot holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        (ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        // With a specific object, the first branch that holds it clears it and returns, so later
        // slots are untouched.
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        (Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // For a null argument this last branch also clears the variation point and ends the full
      // wipe.
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
      }
      else
      {
        // Reached only for a non-null object held by no slot. By this point that object has
        // already been cleared and flagged as deleted above.
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion

    #region Serialization

    /// <summary>
    /// Writes the elements of this object as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML Writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // write contents of base class(es)
      base.WriteElementsAsXml(xmlWriter);

      // write own elements
      if (_id != null)
      {
        // The stored text is written as-is, with no further check, even if it failed validation
        // when set.
        xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Id);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements of this object from XML.
    /// </summary>
    /// <param name="xmlReader">The XML Reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // read contents of base class(es)
      base.ReadElementsFromXml(xmlReader);

      // read own elements
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ID"))
      {
        // An empty ID element does not call the setter, so Id keeps its previous value.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
          // Assigning through the property runs the positive-integer check on values loaded from
          // XML as well.
          Id = xmlReader.ReadContentAsString();
        }
        // ReadContentAsString stops on the end tag, so this single Read steps past it or past the
        // empty element.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // A new variation point is created and reparented before its contents are read into it,
        // replacing any earlier one.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  } //class
} //namespace
