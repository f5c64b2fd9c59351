using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Annotation to a "delegated port" to specify the Signal Fan In or Signal Fan Out inside the CompositionSwComponentType.
  /// </summary>
  public class DelegatedPortAnnotation : AutosarObject, IGeneralAnnotation, IDelegatedPortAnnotation 
  {
    #region Constructors
    /// <summary>
    /// Parameterless constructor is used for deserialization.
    /// </summary>
    public DelegatedPortAnnotation()
    {
    }

    /// <summary>
    /// Initializes a new instance of this type with the given parent.
    /// </summary>
    /// <param name="parent">Reference to the parent element.</param>
    public DelegatedPortAnnotation(IAutosarObjectBase parent) 
      : base(parent) 
    {
    }
    #endregion

    #region Properties
    private IMultilanguageLongName _label;
    public IMultilanguageLongName Label
    {
      get
      {
        return _label;
      }
      set
      {
        _label = value;
        // The label is reparented to this annotation; null just clears the property.
        if (value != null)
          value.ParentElement = this;
      }
    }

    private string _annotationOrigin;
    /// <summary>
    /// Origin of the annotation. As an example in the case of an automatic check it can be indicated which tool was used to generate the annotation. Another example can be if a manual comment was added by a particular person.
    /// </summary>
    public string AnnotationOrigin
    {
      get
      {
        return _annotationOrigin;
      }
      set
      {
        _annotationOrigin = value;
      }
    }

    private IDocumentationBlock _annotationText;
    /// <summary>
    /// The actual text that specifies the annotation.
    /// </summary>
    public IDocumentationBlock AnnotationText
    {
      get
      {
        return _annotationText;
      }
      set
      {
        _annotationText = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    private SignalFanEnum _signalFan;
    /// <summary>
    /// Specification of the details of the signal fan. A detailed and formal definition of Signal Fan In and Signal Fan Out Type and the use of Signal Annotation can be found in [14].
    /// </summary>
    public SignalFanEnum SignalFan
    {
      get
      {
        // Throws until a value has been assigned; use HasSignalFan or GetPropertyValue to test for
        // presence without an exception.
        if (!HasSignalFan)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DelegatedPortAnnotation.SignalFan' failed. A value must be assigned first.");
        return _signalFan;
      }
      set
      {
        _signalFan = value;
        HasSignalFan = true;
      }
    }
    private bool _hasSignalFan;
    public bool HasSignalFan
    {
      get
      {
        return _hasSignalFan;
      }
      set
      {
        _hasSignalFan = value;
      }
    }
    /// <summary>
    /// Provides indexed access to child objects referenced via aggregation by role
    ///name. Indexing is similar to a dictionary. Shortnames are used as keys.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Short names are looked up only in the annotation text; the label is not searched.
      get
      {
        if (AnnotationText != null)
          return ((IAutosarObject)AnnotationText)[shortName];
        else
          return null;
      }
    }
    #endregion

    #region Methods and factories
    public IMultilanguageLongName CreateLabel()
    {
      Label = V4xxMain.Factory.CreateMultilanguageLongName();
      return Label;
    }
    public IDocumentationBlock CreateAnnotationText()
    {
      AnnotationText = V4xxMain.Factory.CreateDocumentationBlock();
      return AnnotationText;
    }

    /// <summary>
    /// Accepts a visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of this instance relatively to its parent element</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      // aggregations
      if (visitor.CurrentLevel <= visitor.MaxLevel && Label != null)
        ((IAutosarObjectBase)Label).AcceptVisitor(visitor, "Label");
      // The depth check runs before each child, but the level only changes around the pair, so
      // both children are tested at the same depth.
      if (visitor.CurrentLevel <= visitor.MaxLevel && AnnotationText != null)
        ((IAutosarObjectBase)AnnotationText).AcceptVisitor(visitor, "AnnotationText");

      visitor.CurrentLevel--;
    }

    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // creating the typedescriptor
          _typeDescriptor = new TypeDescriptor(typeof(DelegatedPortAnnotation));
          // setting meta properties of the type descriptor
          _typeDescriptor.XsdName = "DELEGATED-PORT-ANNOTATION";
          _typeDescriptor.QualifiedName = "DelegatedPortAnnotation";
          _typeDescriptor.Description = @"Annotation to a ""delegated port"" to specify the Signal Fan In or Signal Fan Out inside the CompositionSwComponentType.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // setting type relations (i.e. implemented interfaces)
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDelegatedPortAnnotationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // setting all properties, including the inherited ones
          _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["Label"]);
          _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationOrigin"]);
          _typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationText"]);
          _typeDescriptor.PropertyDescriptors.Add(IDelegatedPortAnnotationHelper.TypeDescriptor.PropertyDescriptors["SignalFan"]);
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
      if (found)
        return obj;

      if (propertyName == "Label")
      {
        found = true;
        return Label;
      }

      if (propertyName == "AnnotationOrigin")
      {
        found = true;
        return AnnotationOrigin;
      }

      if (propertyName == "AnnotationText")
      {
        found = true;
        return AnnotationText;
      }

      if (propertyName == "SignalFan")
      {
        found = true;
        // An unset signal fan comes back as null instead of throwing.
        if (HasSignalFan)
          return SignalFan;
        else
          return null;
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

      if (propertyName == "Label")
      {
        Label = value as IMultilanguageLongName;
        return true;
      }
      if (propertyName == "AnnotationOrigin")
      {
        AnnotationOrigin = value as string;
        return true;
      }
      if (propertyName == "AnnotationText")
      {
        AnnotationText = value as IDocumentationBlock;
        return true;
      }
      if (propertyName == "SignalFan")
      {
        // Null clears the flag; any other value must be a boxed SignalFanEnum, or the cast throws.
        if (value == null)
        {
          HasSignalFan = false;
          return true;
        }
        SignalFan = (SignalFanEnum)value;
        return true;
      }

      // return false if the given property name did not match anyone of the allowed ones
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // aggregation
      if (objectToBeDeleted == null || ((object)Label == (object)objectToBeDeleted))
      {
        Label = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ((object)AnnotationText == (object)objectToBeDeleted))
      {
        AnnotationText = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Serialization
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);


      if (Label != null)
      {
        xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Label).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The test reads the field, but the text is written through the property, which here returns
      // the same field.
      if (_annotationOrigin != null)
      {
        xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AnnotationOrigin);
        xmlWriter.WriteEndElement();
      }
      if (AnnotationText != null)
      {
        xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)AnnotationText).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasSignalFan)
      {
        xmlWriter.WriteStartElement("SIGNAL-FAN", XmlFormatHelpers.ArNamespaceUrl);
        // Written unchanged, with no underscore to hyphen change, so the reader also parses the
        // text as it stands.
        xmlWriter.WriteString(SignalFan.ToString());
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Elements must arrive in writer order (label, origin, text, signal fan); an element out of
      // order is not read by this method.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
      {
        Label = CreateLabel();
        ((IXmlFormat)Label).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
      {
        // An empty ANNOTATION-ORIGIN element leaves the origin null, so it is not written out
        // again on save.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ANNOTATION-ORIGIN");
          AnnotationOrigin = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the empty element, so the next element check starts on
        // the following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT")
      {
        AnnotationText = CreateAnnotationText();
        ((IXmlFormat)AnnotationText).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-FAN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIGNAL-FAN");
          SignalFanEnum enumValue;
          // A value that does not parse leaves SignalFan unset instead of setting a default.
          if (XmlFormatUtilities.TryParseEnum<SignalFanEnum>(xmlReader.ReadContentAsString(), out enumValue, this, "SignalFan"))
            SignalFan = enumValue;
        }
        xmlReader.Read();
      }
    }
    #endregion
 
  }
}
