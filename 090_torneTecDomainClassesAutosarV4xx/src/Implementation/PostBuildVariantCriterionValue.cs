using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class specifies the value which shall be assigned to a particular variant criterion in order to bind the variation point.
  /// If multiple criterion/value pairs are specified, they all shall match to bind the variation point.
  /// </summary>
  public class PostBuildVariantCriterionValue : AutosarObject, IPostBuildVariantCriterionValue
  {
    #region Fields
    /// <summary>
    /// Created lazily by the getter and never replaced, so the reference object stays owned by this
    /// instance for its whole life.
    /// </summary>
    private IPostBuildVariantCriterionObjectRef _variantCriterionRef;
    private IIntegerValueVariationPoint _value;
    private IAnnotationCollection _annotations;

    private static ITypeDescriptor _typeDescriptor;
    #endregion
    #region Constructors
    /// <summary>
    /// Initializes a PostBuildVariantCriterionValue instance.
    /// </summary>
    public PostBuildVariantCriterionValue()
    {
    }

    /// <summary>
    /// Initializes a PostBuildVariantCriterionValue instance.
    /// </summary>
    public PostBuildVariantCriterionValue(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion
    #region Implementation of IPostBuildVariantCriterionValue
    /// <summary>
    /// This reference identifies a particular variant criterion which is part of the context for evaluation.
    /// </summary>
    public IPostBuildVariantCriterionObjectRef VariantCriterionRef
    {
      // Never returns null; the first read creates an empty reference parented to this object.
      get
      {
        if ( _variantCriterionRef == null )
        {
          _variantCriterionRef = new PostBuildVariantCriterionObjectRef(this);
        }
        return _variantCriterionRef;
      }
    }

    /// <summary>
    /// The value to which the variant criterion shall be bound.
    /// This relationship is aggregation (containment).
    /// </summary>
    public IIntegerValueVariationPoint Value
    {
      get => _value;
      // Assigning null detaches the old value only from this field; its ParentElement is left as
      // it was.
      set
      {
        _value = value;
        if ( value != null )
        {
          value.ParentElement = this;
        }
      }
    }
    /// <summary>
    /// This attribute represents annotations or comments from the user. This relationship is aggregation (containment).
    /// </summary>
    public IAnnotationCollection Annotations
    {
      // Lazily created, so reading Count or iterating never meets null, even on an instance built
      // without XML.
      get
      {
        if ( _annotations == null )
        {
          _annotations = new AnnotationCollection(this);
        }
        return _annotations;
      }
    }
    /// <summary>
    /// Only annotations are searched by short name; the criterion reference and value are not
    /// referrable children here.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] => Annotations[shortName];

    #endregion
    #region Methods
    /// <summary>
    /// Creates a new element for the Value property.
    /// The created element is owned by the current element.
    /// </summary>
    public IIntegerValueVariationPoint CreateValue()
    {
      // Goes through the Value setter, so the new element's ParentElement is set to this before it
      // is returned.
      Value = V4xxMain.Factory.CreateIntegerValueVariationPoint();
      return Value;
    }
    /// <summary>
    /// Supports visiting an object tree by accepting a visitor.
    /// </summary>
    /// <param name="visitor">The visitor that is addressed.</param>
    /// <param name="role">In case of collections, the container role name; in other cases null.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their whole subtree are skipped; DeleteChild marks children deleted
      // instead of detaching every link.
      if ( IsDeleted )
        return;
      visitor.Visit(this, role);
      // Children are visited one level deeper; each child is entered only while CurrentLevel stays
      // within MaxLevel, so MaxLevel 0 visits just this object.
      visitor.CurrentLevel++;
      // The getter never returns null, so the reference is always offered to the visitor, even
      // with an empty target path.
      if ( visitor.CurrentLevel <= visitor.MaxLevel && VariantCriterionRef != null )
        ((IAutosarObjectBase)VariantCriterionRef).AcceptVisitor(visitor, "VariantCriterionRef");
      if ( visitor.CurrentLevel <= visitor.MaxLevel && Value != null )
        ((IAutosarObjectBase)Value).AcceptVisitor(visitor, "Value");
      if ( visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      // Restores the level so sibling objects visited after this one start from the same depth.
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
        // Built once on first access and cached in a static field shared by all instances.
        if ( _typeDescriptor == null )
        {
          _typeDescriptor = new TypeDescriptor(typeof(PostBuildVariantCriterionValue));
          _typeDescriptor.XsdName = "POST-BUILD-VARIANT-CRITERION-VALUE";
          _typeDescriptor.QualifiedName = "PostBuildVariantCriterionValue";
          _typeDescriptor.Description = "This class specifies the value which shall be assigned to a particular variant criterion in order to bind the variation point. If multiple criterion/value pairs are specified, they all shall match to bind the variation point.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IPostBuildVariantCriterionValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helper so names match those used by
          // GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IPostBuildVariantCriterionValueHelper.TypeDescriptor.PropertyDescriptors["VariantCriterionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IPostBuildVariantCriterionValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
          _typeDescriptor.PropertyDescriptors.Add(IPostBuildVariantCriterionValueHelper.TypeDescriptor.PropertyDescriptors["Annotations"]);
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
      // Base properties are checked first, so a name defined in both places resolves to the base
      // property.
      object value = base.GetPropertyValue(propertyName, ref found);
      if ( found )
        return value;
      if ( propertyName == "VariantCriterionRef" )
      {
        found = true;
        return VariantCriterionRef;
      }
      if ( propertyName == "Value" )
      {
        found = true;
        return Value;
      }
      if ( propertyName == "Annotations" )
      {
        found = true;
        return Annotations;
      }
      // Reset so callers can tell an unknown name from a known property whose value is null.
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base handles its own properties; only names it rejects fall through to the checks below.
      if ( base.SetPropertyValue(propertyName, value) )
        return true;
      if ( propertyName == "VariantCriterionRef" )
        // object reference properties are readonly
        throw new AutosarArgumentOutOfRangeException("Object reference property \'PostBuildVariantCriterionValue.VariantCriterionRef\' is readonly.");
      if ( propertyName == "Value" )
      {
        // A value of another type becomes null through the cast and clears the property without an
        // error.
        Value = value as IIntegerValueVariationPoint;
        return true;
      }
      if ( propertyName == "Annotations" )
      {
        // Existing annotations are removed before the new ones are added, so the result replaces
        // rather than merges.
        Annotations.Clear();
        foreach ( IAnnotation item in value as System.Collections.Generic.IEnumerable<IAnnotation> )
          Annotations.Add((IAnnotation)item);
        return true;
      }
      return false;
    }
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if ( objectToBeDeleted != null )
      {
        // Passing null asks the child to delete all of its own children first, cascading down the
        // subtree.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ( objectToBeDeleted == null || Value == objectToBeDeleted )
      {
        Value = null;
        if ( objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) )
      {
        Annotations.DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached when the object is neither the value nor one of the annotations; the object has
      // already been flagged deleted by then.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    /// <summary>
    /// Writes the content of this instance as XML.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // A reference with no target path is omitted entirely rather than written as an empty
      // element.
      if ( VariantCriterionRef != null && !string.IsNullOrEmpty(VariantCriterionRef.TargetPath) )
      {
        xmlWriter.WriteStartElement("VARIANT-CRITERION-REF", XmlFormatHelpers.ArNamespaceUrl);
        VariantCriterionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ( Value != null )
      {
        xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
        Value.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty annotation list writes no ANNOTATIONS wrapper at all.
      if ( Annotations.Count > 0 )
      {
        xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach ( Annotation annotation in Annotations )
        {
          xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
          annotation.WriteAsXml(xmlWriter);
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
      // Child elements must appear in schema order: reference, value, annotations; each check runs
      // once and does not loop back.
      base.ReadElementsFromXml(xmlReader);

      if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIANT-CRITERION-REF") )
      {
        VariantCriterionRef.ReadFromXml(xmlReader);
        // Moves past the end of the element so the next check sees the following sibling.
        xmlReader.Read();
      }
      if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VALUE") )
      {
        // CreateValue already assigns Value; the extra assignment keeps the same instance.
        Value = CreateValue();
        Value.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS") )
      {
        // An empty <ANNOTATIONS/> has no end tag, so the loop is skipped and only the single Read
        // below advances past it.
        if ( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
          for (; ; )
          {
            if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION") )
            {
              Annotations.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if ( (xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ANNOTATIONS") )
                break;
              // Any other node inside the wrapper is passed to the shared handler, which is
              // expected to advance the reader; otherwise the loop would not end.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ANNOTATIONS");
            }
          }
        }
        // Consumes the ANNOTATIONS end tag, or the empty element itself.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
