using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This is a plain annotation which does not have further formal data.
  /// </summary>
  public partial class Annotation : AutosarObject, IGeneralAnnotation, IAnnotation
  {
    #region fields
    /// <summary>
    /// The localized label of the annotation.
    /// </summary>
    private IMultilanguageLongName _label;
    /// <summary>
    /// The annotation was made by a tool and is thus marked as such. In case the origin is unspecified it may be specified as an empty element. 
    /// 
    /// tagName=ANNOTATION-ORIGIN.   <br/>type= string
    /// </summary>
    private string _annotationOrigin;
    /// <summary>
    /// Holds the annotation.
    /// </summary>
    private IDocumentationBlock _annotationText;
    /// <summary>
    /// Built once on first access to TypeDescriptor and shared by every Annotation instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion
    #region constructors
    /// <summary>
    /// <b>Default Constructor</b>
    /// </summary>
    public Annotation()
      : base()
    {                    
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public Annotation(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion
    #region other instance members

    #region properties
    /// <summary>
    /// The localized label of the annotation.
    /// 
    /// tagName=LABEL.   <br/>type= IMultilanguageLongName
    /// </summary>    
    public IMultilanguageLongName Label
    {
      get { return _label; }
      set
      {
        _label = value;
        // Re-parenting keeps the label's ElementPath and ancestor lookups pointing at this
        // annotation; a null label is stored without touching any parent.
        if (value != null) value.ParentElement = this;
      }
    }

    /// <summary>
    /// The annotation was made by a tool and is thus marked as such. In case the origin is unspecified it may be specified as an empty element. 
    /// 
    /// tagName=ANNOTATION-ORIGIN.   <br/>type= string
    /// </summary>
    public string AnnotationOrigin
    {
      get { return _annotationOrigin; }
      set
      {
        // No facet check is made here, unlike the wrapped simple-type values; an empty string is
        // kept and later written as an empty ANNOTATION-ORIGIN element.
        _annotationOrigin = value;
      }
    }
      
    /// <summary>
    /// Holds the annotation.
    /// 
    /// tagName=ANNOTATION-TEXT.   <br/>type= IDocumentationBlock
    /// </summary>
    public IDocumentationBlock AnnotationText
    {
      get { return _annotationText; }
      set
      {
        _annotationText = value;
        // Same parent rule as Label, so nested lookups resolve through this annotation.
        if (value != null) value.ParentElement = this;
      }
    }

    /// <summary>
    /// Only the annotation text can hold referrable children, so a lookup by short name is
    /// delegated there; with no text the result is null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (this.AnnotationText != null)
          return this.AnnotationText[shortName];
        return null;
      }
    }
    #endregion

    #region createXXX methods
    /// <summary>
    /// Create an object of type IMultilanguageLongName which is then set as the value of the 'Label' property of this object.
    /// </summary>
    public IMultilanguageLongName CreateLabel()
    {
      // Assigning through the property, not the field, makes this annotation the parent of the new
      // label.
      this.Label = V4xxMain.Factory.CreateMultilanguageLongName();
      return this.Label;
    }
    /// <summary>
    /// Create an object of type IDocumentationBlock which is then set as the value of the 'AnnotationText' property of this object.
    /// </summary>
    public IDocumentationBlock CreateAnnotationText()
    {
      this.AnnotationText = V4xxMain.Factory.CreateDocumentationBlock();
      return this.AnnotationText;
    }
    #endregion

    #region implementation of methods defined in the torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase interface
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted == false)
      {
        visitor.Visit(this, role);
        // The depth is raised before the children are visited and lowered afterwards, so siblings
        // are checked against the same level. With MaxLevel 1 and CurrentLevel 0, the children are
        // visited at level 1, and grandchildren at level 2 are skipped.
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.Label != null) this.Label.AcceptVisitor(visitor, "Label");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.AnnotationText != null) this.AnnotationText.AcceptVisitor(visitor, "AnnotationText");
        }          
        // Must balance the increment above, or every later sibling in the traversal would be
        // judged one level too deep.
        visitor.CurrentLevel--;
      }
    }      
    #endregion

    #region implementation of methods with default implementation defined in the torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase interface    
    /// <summary>
    /// Accesses the static type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy initialisation without a lock; two threads reaching this at the same time may each
        // build a descriptor, and the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Annotation));
          _typeDescriptor.XsdName = "ANNOTATION";
          _typeDescriptor.QualifiedName = "Annotation";
          _typeDescriptor.Description = @"This is a plain annotation which does not have further formal data.";
          // Chaining to the base descriptor lets inherited properties be found through the
          // hierarchy, while only the three own properties are added below.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAnnotationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Properties are added in Label, AnnotationOrigin, AnnotationText order, the same order
          // used when writing XML.
          _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["Label"]);
          _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationOrigin"]);
          _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationText"]);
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
      // The base class gets the first chance to resolve the name, so an inherited property with
      // the same name takes precedence over the ones here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "Label")
      {
        found = true;
        return this.Label;
      }
      if (propertyName == "AnnotationOrigin")
      {
        found = true;
        return this.AnnotationOrigin;
      }
      if (propertyName == "AnnotationText")
      {
        found = true;
        return this.AnnotationText;
      }
      // Reset explicitly because the base call may have left found in any state before falling
      // through.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Label")
      {
        // A value of the wrong type becomes null through the as cast, which clears the property
        // and still reports success.
        this.Label = value as IMultilanguageLongName;
        return true;
      }
      if (propertyName == "AnnotationOrigin")
      {
        this.AnnotationOrigin = value as string;
        return true;
      }
      if (propertyName == "AnnotationText")
      {
        this.AnnotationText = value as IDocumentationBlock;
        return true;
      }
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The object's own children are cleared and it is flagged deleted before being detached,
        // so visitors skip it even if a reference to it remains elsewhere.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.Label == objectToBeDeleted)
      {
        this.Label = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AnnotationText == objectToBeDeleted)
      {
        this.AnnotationText = null;
        return;
      }
      // Reached only for a non-null object that is neither the label nor the text, after that
      // object has already been marked deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.Label != null)
      {
        xmlWriter.WriteStartElement("LABEL", DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        this.Label.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Tested on the field so that an empty string still produces an element, while null produces
      // none.
      if (this._annotationOrigin != null)
      {
        xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.AnnotationOrigin);
        xmlWriter.WriteEndElement();
      }
      if (this.AnnotationText != null)
      {
        xmlWriter.WriteStartElement("ANNOTATION-TEXT", DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
        this.AnnotationText.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Child elements are read in the fixed order LABEL, ANNOTATION-ORIGIN, ANNOTATION-TEXT; an
      // element out of this order is not picked up by these checks.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
      {
        this.Label = this.CreateLabel();
        this.Label.ReadFromXml(xmlReader);
        // Moves past the end of LABEL so the next check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
      {
        // An empty ANNOTATION-ORIGIN leaves the property unchanged instead of setting it to an
        // empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ANNOTATION-ORIGIN");
          this.AnnotationOrigin = xmlReader.ReadContentAsString();
        }
        // Skips the closing tag, or the empty element itself, so the reader is positioned at the
        // next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT")
      {
        this.AnnotationText = this.CreateAnnotationText();
        this.AnnotationText.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
    #endregion
  }
}
