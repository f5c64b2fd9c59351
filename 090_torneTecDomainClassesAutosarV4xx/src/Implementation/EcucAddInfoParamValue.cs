/*
 * Represents one additional-information parameter value in an AUTOSAR configuration model, holding
 * an index, a definition reference, annotations, an auto-value flag, a variation point and a
 * documentation-block value. The Index and IsAutoValue setters check text facets and report
 * failures to the validator, but store the value either way. The VariationPoint and Value setters
 * make this object the parent of what they are given. XML writing emits the child elements in a
 * fixed order, and reading expects that same order: each step consumes an element only if its name
 * matches the current node. Visitor traversal, name lookup, by-name property access and deletion
 * all walk the same children.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#region DomainClasses.Autosar only suppressions
[module: SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix", Scope = "type",
    Target = "EcucAddInfoParamValue", Justification = "Corresponds to class name defined in AUTOSAR XML schema.")]

[module: SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
    MessageId = "string", Scope = "type", Target = "EcucAddInfoParamValue", Justification = "Correct for AUTOSAR.")]
#endregion DomainClasses.Autosar only suppressions

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Class implementation of EcucAddInfoParamValue.
  /// </summary>
  public class EcucAddInfoParamValue : AutosarObject, IEcucAddInfoParamValue
  {

    #region Attributes
    /// <summary>
    /// Raw text, kept even when it fails the positive-integer check; a null value means no INDEX
    /// element is written.
    /// </summary>
    private string _index;
    /// <summary>
    /// Created on first access by DefinitionRef and never assigned from outside, so the property
    /// getter never returns null.
    /// </summary>
    private IEcucParameterDefObjectRef _definitionRef;
    /// <summary>
    /// Created on first access with this object as its parent; reads, writes and lookups all go
    /// through the Annotations getter, which creates it.
    /// </summary>
    private IAnnotationCollection _annotations;
    /// <summary>
    /// Kept as text rather than bool so the exact XML content round-trips; null omits the
    /// IS-AUTO-VALUE element.
    /// </summary>
    private string _isAutoValue;
    private IVariationPoint _variationPoint;
    private IDocumentationBlock _value;
    #endregion Attributes

    #region SupportDerivedEquals
    /// <summary>
    /// Compares against other parameter values through the shared helper first; a tie falls through
    /// to the base comparison only when the V4xx switch is on, otherwise the result is 0. Objects
    /// that are not parameter values sort this instance after null (returns 1) and otherwise use
    /// the base comparison.
    /// </summary>
    public override int CompareTo(object obj)
    {
      IEcucParameterValue rhs = obj as IEcucParameterValue;
      if (rhs != null)
      {
        int result = DomainClassHelpers.EcucParameterValueCompareTo(this, rhs);
        // Example: helper returns -1, so the result is -1; helper returns 0 with the switch off,
        // so the result is 0 and the two values count as equal.
        return result != 0 ? result : (V4xxSwitches.CompareEcucParameterValuesByValue ? base.CompareTo(obj) : 0);
      }

      return obj == null ? 1 : base.CompareTo(obj);
    }
    #endregion SupportDerivedEquals

    #region Constructors
    /// <summary>
    /// Constructs an instance of <see cref="EcucAddInfoParamValue"/> without a parent.
    /// </summary>
    public EcucAddInfoParamValue()
    {
    }

    /// <summary>
    /// Constructs an instance of <see cref="EcucAddInfoParamValue"/> with the specified parent.
    /// </summary>
    /// <param name="parent">The parent of the constructed object.</param>
    public EcucAddInfoParamValue(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion Constructors

    #region Properties
    /// <summary>
    /// Gets or sets the value of the Index.
    /// </summary>
    public string Index
    {
      get
      {
        return _index;
      }

      set
      {
        // A failing value is only reported, never rejected. The path is the nearest referrable
        // ancestor's ElementPath plus "/.../"; with no ancestor, the ?. yields null and the text
        // is just "/.../".
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Index", value, null));
        }
        _index = value;
      }
    }

    /// <summary>
    /// Gets a reference of type EcucParameterDefObjectRef.
    /// </summary>
    public IEcucParameterDefObjectRef DefinitionRef
    {
      get
      {
        if (_definitionRef == null)
        {
          // Created on demand, so serialization tests TargetPath rather than null to decide
          // whether there is a reference to write.
          _definitionRef = new EcucParameterDefObjectRef(this);
        }
        return _definitionRef;
        }
    }

    /// <summary>
    /// Gets the collection of Annotations.
    /// </summary>
    public IAnnotationCollection Annotations
    {
      get
      {
        if (_annotations == null)
        {
          _annotations = new AnnotationCollection(this);
        }
        return _annotations;
      }
    }

    /// <summary>
    /// Gets or sets the value of the IsAutoValue.
    /// </summary>
    public string IsAutoValue
    {
      get
      {
        return _isAutoValue;
      }

      set
      {
        // Same report-then-store rule as Index, using the boolean facet check.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IsAutoValue", value, null));
        }
        _isAutoValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning a new object reparents it to this instance; assigning null only drops the
        // field and changes no other object's parent.
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the value of the Value.
    /// </summary>
    public IDocumentationBlock Value
    {
      get
      {
        return _value;
      }
      set
      {
        // Same reparenting rule as VariationPoint.
        _value = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    #region DerivedCodeGenProperties
    /// <summary>
    /// Looks up a short name in annotations, then the variation point, then the value, and returns
    /// the first non-null hit. DefinitionRef is not searched; null means no child matched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject value = Annotations[shortName];
        if (value != null)
        {
          return value;
        }
        if (VariationPoint != null)
        {
          value = ((IAutosarObject)VariationPoint)[shortName];
          if (value != null)
          {
            return value;
          }
        }
        if (Value != null)
        {
          value = ((IAutosarObject)Value)[shortName];
          if (value != null)
          {
            return value;
          }
        }
        return null;
      }
    }
    #endregion DerivedCodeGenProperties
    #endregion Properties

    #region Object creation methods
    /// <summary>
    /// Create a new instance of type VariationPoint.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter, so the factory's new object is parented here and
      // replaces any existing variation point.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Create a new instance of type DocumentationBlock.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    public IDocumentationBlock CreateValue()
    {
      // Same pattern as CreateVariationPoint: any previous Value is replaced and the new block is
      // parented here.
      Value = V4xxMain.Factory.CreateDocumentationBlock();
      return Value;
    }
    #endregion Object creation methods

    #region Visitor IO
    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped along with its whole subtree.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised once before the children and lowered afterwards, so all children are
      // visited one level deeper. Example: CurrentLevel 0 and MaxLevel 0 visit only this object,
      // because 1 > 0 blocks every child.
      ++visitor.CurrentLevel;
      // DefinitionRef is never null here, because its getter creates it.
      if (visitor.CurrentLevel <= visitor.MaxLevel && DefinitionRef != null)
      {
        ((IAutosarObjectBase)DefinitionRef).AcceptVisitor(visitor, "DefinitionRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Value != null)
      {
        ((IAutosarObjectBase)Value).AcceptVisitor(visitor, "Value");
      }
      --visitor.CurrentLevel;
    }
    #endregion Visitor IO

    #region TypeDescriptor
    /// <summary>
    /// Shared by all instances and built on the first TypeDescriptor access; there is no locking
    /// around that first build.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for EcucAddInfoParamValue class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcucAddInfoParamValue));
          _typeDescriptor.XsdName = "ECUC-ADD-INFO-PARAM-VALUE";
          _typeDescriptor.QualifiedName = "EcucAddInfoParamValue";
          _typeDescriptor.Description = "This parameter corresponds to EcucAddInfoParamDef.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
  
                  _typeDescriptor.LifeCycleStatus = "valid";
        
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAddInfoParamValueHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are added in the same order as the XML elements are written and
          // read.
          _typeDescriptor.PropertyDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor.PropertyDescriptors["Annotations"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor.PropertyDescriptors["IsAutoValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucAddInfoParamValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the instance's type descriptor.
    /// </summary>
    /// <returns>The instance's type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the property of the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Indicates whether property with the given name could be found.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties take priority; the names below are tried only when the base does not
      // recognise the name.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "Index")
      {
        found = true;
        return Index;
      }
      if (propertyName == "DefinitionRef")
      {
        found = true;
        return DefinitionRef;
      }
      if (propertyName == "Annotations")
      {
        found = true;
        return Annotations;
      }
      if (propertyName == "IsAutoValue")
      {
        found = true;
        return IsAutoValue;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "Value")
      {
        found = true;
        return Value;
      }
      // Unknown names report found = false with a null result.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property of the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value to be set to the property.</param>
    /// <returns><c>True</c> if the property value could be set, <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Index")
      {
        // The `as` cast turns a non-string value into null, which clears Index and still runs the
        // facet check.
        Index = value as string;
        return true;
      }
      if (propertyName == "DefinitionRef")
      {
        // The reference object itself must be edited, because this property cannot be replaced by
        // name.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucAddInfoParamValue.DefinitionRef' is readonly.");
      }
      if (propertyName == "Annotations")
      {
        ((ICollection<IAnnotation>)Annotations).Clear();
        // The existing items are removed before the new ones are added, and the value must be an
        // IEnumerable<IAnnotation>, because the `as` cast is dereferenced directly.
        IEnumerator<IAnnotation> enumerator = (value as IEnumerable<IAnnotation>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IAnnotation item = enumerator.Current;
          ((ICollection<IAnnotation>)Annotations).Add(item);
        }
        return true;
      }
      if (propertyName == "IsAutoValue")
      {
        IsAutoValue = value as string;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // A value of any other type becomes null and clears the variation point.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "Value")
      {
        Value = value as IDocumentationBlock;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes the specified child object.
    /// </summary>
    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before it is detached, the child's own children are deleted (null argument) and the child
      // is marked deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // Matched by reference identity, not by value comparison.
      if (objectToBeDeleted == null || (object)VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || (object)Value == objectToBeDeleted)
      {
        Value = null;
        return;
      }

      // Reached only for a non-null object matching none of the children; the definition reference
      // cannot be deleted here.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion TypeDescriptor

    #region IXmlFormat
    /// <summary>
    /// Writes all child elements as XML.
    /// </summary>
    /// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Tests the field, so a null index is omitted while an empty string writes an empty INDEX
      // element.
      if (_index != null)
      {
        xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Index);
        xmlWriter.WriteEndElement();
      }

      // The getter always returns a reference, so one without a target path is skipped to avoid an
      // empty DEFINITION-REF.
      if (DefinitionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DefinitionRef).TargetPath))
      {
        xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)DefinitionRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IAnnotation>)Annotations).Count > 0)
      {
          xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
          // Each item is cast to the concrete Annotation type, so an item of another
          // implementation type throws InvalidCastException.
          foreach (Annotation item in (IEnumerable<IAnnotation>)Annotations)
          {
              xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
              item.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
          }

          xmlWriter.WriteEndElement();
      }

      if (_isAutoValue != null)
      {
        xmlWriter.WriteStartElement("IS-AUTO-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(IsAutoValue);
        xmlWriter.WriteEndElement();
      }

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (Value != null)
      {
        xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Value).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads all child elements from XML.
    /// </summary>
    /// <param name="xmlReader">The <see cref="XmlReader"/> to be used.</param>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "T4 generated code.")]
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reads its elements first. Each block below consumes an element only if its name
      // matches the current node, so an element that appears out of order is not read by this
      // method.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INDEX")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Moves onto the text content; ReadContentAsString consumes it and stops at the end tag,
          // which the later Read steps past.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");

          Index = xmlReader.ReadContentAsString();
        }

        // Steps past the end tag, or past a self-closing INDEX, which leaves Index unchanged.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
      {
        ((IXmlFormat)DefinitionRef).ReadFromXml(xmlReader);

          // Advances from where the reference's ReadFromXml leaves the reader.
          xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Each ANNOTATION becomes a new collection item via AddNew, and the ANNOTATIONS end tag
          // ends the loop. Any other node goes to HandleUnexpectedXmlNode before the loop checks
          // again.
          while (true)
          {
              if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
              {
                  ((IXmlFormat)Annotations.AddNew()).ReadFromXml(xmlReader);

                  xmlReader.Read();
                  continue;
              }
              else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS")
              {
                  break;
              }

              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,
                  "ANNOTATIONS");
          }
        }

        // Steps past the ANNOTATIONS end tag, or past a self-closing ANNOTATIONS element.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IS-AUTO-VALUE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-AUTO-VALUE");

          // The text is stored through the setter, so a value such as "yes" is reported by the
          // boolean check but still kept.
          IsAutoValue = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment sets the same new
        // object again; any earlier variation point is replaced.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VALUE")
      {
        // Like the variation point, a fresh documentation block replaces any existing Value before
        // it is filled from the XML.
        Value = CreateValue();
        ((IXmlFormat)Value).ReadFromXml(xmlReader);

        xmlReader.Read();
      }
    }
    #endregion IXmlFormat
  }
}
