/*
 * Models a named set of post-build variant criterion values. It owns an optional variation point
 * and a collection of criterion/value entries that is created lazily, and it makes each assigned
 * child point back to it as parent. Short-name lookup, visitor traversal, reflective property
 * access, child deletion and XML read/write each deal with the members inherited from the
 * identifiable base before the two own members, always in the order VariationPoint, then
 * PostBuildVariantCriterionValues. XML reading depends on that same element order. The type
 * descriptor is built on first access and cached in a static field that all instances share.
 */
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to denote one set of postBuildVariantCriterionValues.
  /// </summary>
  public class PostBuildVariantCriterionValueSet : AutosarIdentifiableObject, IPostBuildVariantCriterionValueSet
  {
    #region Fields
    /// <summary>
    /// Optional owned variation point; null means none. The property setter makes any non-null
    /// value a child of this set.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Stays null until the PostBuildVariantCriterionValues getter first runs and creates an empty
    /// collection owned by this set.
    /// </summary>
    private IPostBuildVariantCriterionValueCollection _postBuildVariantCriterionValues;

    /// <summary>
    /// Shared by all instances; null until the TypeDescriptor getter first runs.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion
    #region Constructors
    /// <summary>
    /// Initializes a PostBuildVariantCriterionValueSet instance.
    /// </summary>
    public PostBuildVariantCriterionValueSet()
    {
    }

    /// <summary>
    /// Initializes a PostBuildVariantCriterionValueSet instance.
    /// </summary>
    public PostBuildVariantCriterionValueSet(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Initializes a PostBuildVariantCriterionValueSet instance.
    /// </summary>
    public PostBuildVariantCriterionValueSet(string shortName)
      : base(shortName)
    {
    }
    #endregion
    #region Implementation of IPostBuildVariantCriterionValueSet
    /// <summary>
    /// The variationPoint on aggregated elements. Supports the applications of element level timing expressions.
    /// This relationship is aggregation (containment).
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get => _variationPoint;
      // A non-null value gets ParentElement set to this set, which is what ties it into this
      // object tree.
      set
      {
        _variationPoint = value;
        if ( value != null )
        {
          value.ParentElement = this;
        }
      }
    }
    /// <summary>
    /// This attribute represents the post-build time PostBuildVariantCriterionValues.
    /// This relationship is aggregation (containment).
    /// </summary>
    public IPostBuildVariantCriterionValueCollection PostBuildVariantCriterionValues
    {
      get
      {
        // Any read of the property, even a Count check during visiting or writing, creates the
        // collection if it does not exist yet, so callers never see null here.
        if ( _postBuildVariantCriterionValues == null )
        {
          _postBuildVariantCriterionValues = new PostBuildVariantCriterionValueCollection(this);
        }
        return _postBuildVariantCriterionValues;
      }
    }
    /// <summary>
    /// Searches the children in a fixed order and returns the first non-null match: Desc,
    /// AdminData, Introduction, Annotations, VariationPoint, then the criterion values. If the same
    /// short name exists both in Desc and inside an item of the collection, the Desc result wins.
    /// Null is returned only when every source misses.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        if ( Desc != null )
        {
          result = Desc[shortName];
          if ( result != null )
            return result;
        }
        if ( AdminData != null )
        {
          result = AdminData[shortName];
          if ( result != null )
            return result;
        }
        if ( Introduction != null )
        {
          result = Introduction[shortName];
          if ( result != null )
            return result;
        }
        result = Annotations[shortName];
        if ( result != null )
          return result;
        if ( VariationPoint != null )
        {
          result = VariationPoint[shortName];
          if ( result != null )
            return result;
        }
        // The collection asks each item in turn, and each PostBuildVariantCriterionValue searches
        // only its own annotations.
        result = PostBuildVariantCriterionValues[shortName];
        if ( result != null )
          return result;
        return null;
      }
    }

    #endregion
    #region Methods
    /// <summary>
    /// Creates a new element for the VariationPoint property.
    /// The created element is owned by the current element.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point with a new one from the factory. Assigning it
      // through the property makes this set its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// Supports visiting an object tree by accepting a visitor.
    /// </summary>
    /// <param name="visitor">The visitor that is addressed.</param>
    /// <param name="role">In case of collections, the container role name; in other cases null.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree.
      if ( IsDeleted )
        return;
      visitor.Visit(this, role);
      // Children are visited one level deeper and only while CurrentLevel is at most MaxLevel. For
      // example, if this set is visited at level 0 with MaxLevel 1, its children are visited at
      // level 1. Their own children would need level 2, so they are skipped.
      visitor.CurrentLevel++;
      // Null members and empty collections are not visited, so the visitor sees only populated
      // children, in XML content order.
      if ( visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0 )
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if ( visitor.CurrentLevel <= visitor.MaxLevel && LongName != null )
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      if ( visitor.CurrentLevel <= visitor.MaxLevel && Desc != null )
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      if ( visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null )
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      if ( visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null )
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      if ( visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      if ( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      if ( visitor.CurrentLevel <= visitor.MaxLevel && PostBuildVariantCriterionValues.Count > 0 )
        ((IAutosarObjectBase)PostBuildVariantCriterionValues).AcceptVisitor(visitor, "PostBuildVariantCriterionValues");
      // Restores the level so that sibling visits higher up see the same depth they started with.
      visitor.CurrentLevel--;
    }
    #endregion
    #region Implementation of IXmlFormat
    /// <summary>
    /// Returns an ITypeDescriptor instance that describes type capabilities.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor chains to the identifiable base descriptor and declares only the two own
        // properties. Their names are the same strings that GetPropertyValue and SetPropertyValue
        // switch on.
        if ( _typeDescriptor == null )
        {
          _typeDescriptor = new TypeDescriptor(typeof(PostBuildVariantCriterionValueSet));
          _typeDescriptor.XsdName = "POST-BUILD-VARIANT-CRITERION-VALUE-SET";
          _typeDescriptor.QualifiedName = "PostBuildVariantCriterionValueSet";
          _typeDescriptor.Description = "This meta-class represents the ability to denote one set of postBuildVariantCriterionValues.";
          _typeDescriptor.RecommendedPackage = "PostBuildVariantCriterionValueSets";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IPostBuildVariantCriterionValueSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPostBuildVariantCriterionValueSetHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantCriterionValues"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base lookup runs first, so inherited properties take precedence over same-named own
      // ones.
      object value = base.GetPropertyValue(propertyName, ref found);
      if ( found )
        return value;
      if ( propertyName == "VariationPoint" )
      {
        found = true;
        return VariationPoint;
      }
      if ( propertyName == "PostBuildVariantCriterionValues" )
      {
        found = true;
        return PostBuildVariantCriterionValues;
      }
      // For an unknown name, found is set to false and null is returned, so the caller can tell a
      // missing property apart from a property whose value is null.
      found = false;
      return null;
    }
    /// <summary>
    /// Returns true only when the name was handled, either here or by the base.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if ( base.SetPropertyValue(propertyName, value) )
        return true;
      if ( propertyName == "VariationPoint" )
      {
        // A value that is not an IVariationPoint becomes null through the as cast and clears the
        // property.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if ( propertyName == "PostBuildVariantCriterionValues" )
      {
        // The existing items are removed first. Each item of the given sequence is then added,
        // which sets its parent to the collection. The value must be an
        // IEnumerable<IPostBuildVariantCriterionValue>.
        PostBuildVariantCriterionValues.Clear();
        foreach ( IPostBuildVariantCriterionValue item in value as System.Collections.Generic.IEnumerable<IPostBuildVariantCriterionValue> )
          PostBuildVariantCriterionValues.Add((IPostBuildVariantCriterionValue)item);
        return true;
      }
      return false;
    }
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A specific child first has its own children deleted and is marked IsDeleted; only then is
      // it detached from this set. The member checks below compare by reference, and the first
      // match returns.
      if ( objectToBeDeleted != null )
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ( objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) )
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if ( objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || LongName == objectToBeDeleted )
      {
        LongName = null;
        if ( objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || Desc == objectToBeDeleted )
      {
        Desc = null;
        if ( objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || AdminData == objectToBeDeleted )
      {
        AdminData = null;
        if ( objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || Introduction == objectToBeDeleted )
      {
        Introduction = null;
        if ( objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) )
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if ( objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
      {
        VariationPoint = null;
        if ( objectToBeDeleted != null ) return;
      }
      // This branch returns for both a null argument and a matching item. The throw below is
      // therefore reached only for a non-null object that is none of this set's children.
      if ( objectToBeDeleted == null || PostBuildVariantCriterionValues.Contains(objectToBeDeleted as IPostBuildVariantCriterionValue) )
      {
        PostBuildVariantCriterionValues.DeleteChild(objectToBeDeleted);
        return;
      }
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    /// <summary>
    /// Writes the content of this instance as XML.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base content is written first, then the own elements in schema order. VARIATION-POINT is
      // omitted when it is null.
      base.WriteElementsAsXml(xmlWriter);
      if ( VariationPoint != null )
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all. Otherwise each item is written
      // inside its own POST-BUILD-VARIANT-CRITERION-VALUE element.
      if ( PostBuildVariantCriterionValues.Count > 0 )
      {
        xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUES", XmlFormatHelpers.ArNamespaceUrl);
        foreach ( PostBuildVariantCriterionValue postBuildVariantCriterionValue in PostBuildVariantCriterionValues )
        {
          xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE", XmlFormatHelpers.ArNamespaceUrl);
          postBuildVariantCriterionValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Reads the content of this instance from XML.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base content, each optional element is checked exactly once, in the order
      // VARIATION-POINT then POST-BUILD-VARIANT-CRITERION-VALUES. A variation point that appears
      // after the values is not picked up by this method.
      base.ReadElementsFromXml(xmlReader);

      if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT") )
      {
        // CreateVariationPoint already assigns the property; assigning its result again leaves the
        // same object in place.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUES") )
      {
        // A self-closing wrapper has no children and no end tag, so the loop is skipped and only
        // the final Read runs.
        if ( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
          // Each value element adds one new item, parented to the collection, which then reads
          // itself. The loop ends at the wrapper's end tag, and any other node is handed to
          // HandleUnexpectedXmlNode.
          for (; ; )
          {
            if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE") )
            {
              PostBuildVariantCriterionValues.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if ( (xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUES") )
                break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "POST-BUILD-VARIANT-CRITERION-VALUES");
            }
          }
        }
        // Moves past the wrapper's end tag, or past the self-closing element, so the next sibling
        // is current when the method returns.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
