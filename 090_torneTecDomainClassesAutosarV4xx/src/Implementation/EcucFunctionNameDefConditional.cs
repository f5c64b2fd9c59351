/*
 * Holds one conditional string-parameter definition entry (a default value, maximum and minimum
 * length, a regular expression and a variation point) and moves it between the object model and
 * AUTOSAR XML. DefaultValue and VariationPoint are child objects: assigning a non-null one makes
 * this object its ParentElement, and the Create methods, SetPropertyValue and ReadElementsFromXml
 * all assign through those setters. MaxLength and MinLength are checked on every set, but a value
 * that fails the check is still stored; the failure is only submitted to the validator. Writing
 * and reading use one fixed element order, and the reader skips any element that is absent.
 * Short-name lookup is handed on to the variation point.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class EcucFunctionNameDefConditional : AutosarObject, IEcucFunctionNameDefConditional
  {
    public EcucFunctionNameDefConditional()
    {
      // Nothing to do, here.
    }

    public EcucFunctionNameDefConditional(IAutosarObjectBase parent)
      : base(parent)
    {
      // Nothing to do, here.
    }

    #region IEcucFunctionNameDefConditional Members

    /// <summary>
    /// Setting a non-null value makes this object its parent. Setting null only clears the field
    /// and leaves the previous child's ParentElement as it was.
    /// </summary>
    public IVerbatimString DefaultValue
    {
      get
      {
        return this._defaultValue;
      }
      set
      {
        this._defaultValue = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public string MaxLength
    {
      get
      {
        return this._maxLength;
      }
      set
      {
        // A rejected value is reported, not refused: the message is submitted and the assignment
        // below still runs, so the getter and the XML output return exactly the text that was set.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          // The message path is the nearest referrable ancestor's path plus "/.../". Without a
          // referrable ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxLength", value, null));
        }
        // Stored whatever the check returned, including null.
        this._maxLength = value;
      }
    }

    public string MinLength
    {
      get
      {
        return this._minLength;
      }
      set
      {
        // Same check and reporting as MaxLength; a failing value is kept as well.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinLength", value, null));
        }
        this._minLength = value;
      }
    }

    /// <summary>
    /// No check is made here; any string, including null, is stored as given.
    /// </summary>
    public string RegularExpression
    {
      get
      {
        return this._regularExpression;
      }
      set
      {
        this._regularExpression = value;
      }
    }

    public IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        this._variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion

    #region IHasVariationPoint Members

    /// <summary>
    /// Names resolve only through the variation point, so without one every short name yields null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (this.VariationPoint != null)
        {
          return this.VariationPoint[shortName];
        }
        else
        {
          return null;
        }
      }
    }

    #endregion
    #region IEcucFunctionNameDefConditional Methods

    /// <summary>
    /// Replaces any existing default value with a new factory object. Assigning through the
    /// property sets the new object's parent to this object before it is returned.
    /// </summary>
    public IVerbatimString CreateDefaultValue()
    {
      this.DefaultValue = V4xxMain.Factory.CreateVerbatimString();
      return this.DefaultValue;
    }

    #endregion
    #region IHasVariationPoint Methods

    /// <summary>
    /// Like CreateDefaultValue: a previous variation point is replaced, and the new one is parented
    /// to this object.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #endregion
    #region AutosarObject Overrides

    /// <summary>
    /// Deleted objects are skipped along with their children. The level is raised before the
    /// children are checked. For example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1,
    /// which is greater than 0, so only this object is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted) return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.DefaultValue != null) this.DefaultValue.AcceptVisitor(visitor, "DefaultValue");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Restores the level so the caller's next sibling is visited at the same depth as this
      // object.
      visitor.CurrentLevel--;
    }

    #endregion
    #region ITypeDescriptorProvider Members

    /// <summary>
    /// Built once, on the first read of TypeDescriptor, and shared by every instance of this class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcucFunctionNameDefConditional));
          _typeDescriptor.XsdName = "ECUC-FUNCTION-NAME-DEF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "EcucFunctionNameDefConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucFunctionNameDefContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucFunctionNameDefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers by key, so each key here
          // must exist in that helper's PropertyDescriptors.
          _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["MaxLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["MinLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["RegularExpression"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    #endregion
    #region IXmlFormatProvider Overrides

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion
    #region IXmlFormat Overrides

    /// <summary>
    /// Names the base class recognises are answered there first. Only after that are the five local
    /// names compared; an unknown name sets found to false and returns null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }
      if (propertyName == "DefaultValue")
      {
        found = true;
        return this.DefaultValue;
      }
      if (propertyName == "MaxLength")
      {
        found = true;
        return this.MaxLength;
      }
      if (propertyName == "MinLength")
      {
        found = true;
        return this.MinLength;
      }
      if (propertyName == "RegularExpression")
      {
        found = true;
        return this.RegularExpression;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// The "as" casts turn a value of the wrong type into null instead of throwing, and true is
    /// still returned. For example, passing an int for MaxLength stores null after the setter's
    /// check has run.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "DefaultValue")
      {
        this.DefaultValue = value as IVerbatimString;
        return true;
      }
      if (propertyName == "MaxLength")
      {
        this.MaxLength = value as string;
        return true;
      }
      if (propertyName == "MinLength")
      {
        this.MinLength = value as string;
        return true;
      }
      if (propertyName == "RegularExpression")
      {
        this.RegularExpression = value as string;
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
    #region IAutosarObject Members

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The target's own children are cleared first, then it is flagged deleted, so
        // AcceptVisitor skips it from then on.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || this.DefaultValue == objectToBeDeleted)
      {
        this.DefaultValue = null;
        // After a match on DefaultValue, return so the VariationPoint branch does not throw. With
        // a null argument, control falls through and VariationPoint is cleared as well.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
      }
      else
      {
        // Reached only when a non-null object is neither the default value nor the variation
        // point.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion
    #region AutosarObject<V4xx> Overrides

    /// <summary>
    /// After the base elements, the order is DEFAULT-VALUE, MAX-LENGTH, MIN-LENGTH,
    /// REGULAR-EXPRESSION, VARIATION-POINT. Each one is left out when its value is null.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.DefaultValue != null)
      {
        xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        this.DefaultValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The field is tested, not the content, so an empty string is still written, as an empty
      // MAX-LENGTH element.
      if (this._maxLength != null)
      {
        xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxLength);
        xmlWriter.WriteEndElement();
      }
      if (this._minLength != null)
      {
        xmlWriter.WriteStartElement("MIN-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MinLength);
        xmlWriter.WriteEndElement();
      }
      if (this._regularExpression != null)
      {
        xmlWriter.WriteStartElement("REGULAR-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.RegularExpression);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each block reads its element only when the current node matches it, so an absent element is
    /// skipped. An element that comes out of the order used by WriteElementsAsXml is not read here.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
      {
        // CreateDefaultValue already assigns the property, so this assignment sets the same object
        // again.
        this.DefaultValue = this.CreateDefaultValue();
        this.DefaultValue.ReadFromXml(xmlReader);
        // Advances one node past the position where ReadFromXml leaves the reader, so the next
        // check sees the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-LENGTH")
      {
        // For an empty element such as <MAX-LENGTH/>, no text is read and MaxLength keeps its
        // earlier value; the single Read below moves past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-LENGTH");
          // ReadContentAsString stops on the end tag, and the Read below consumes it. The
          // assignment runs the same facet check as a direct set.
          this.MaxLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-LENGTH");
          this.MinLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REGULAR-EXPRESSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REGULAR-EXPRESSION");
          // No check runs on the expression text; it is stored exactly as read.
          this.RegularExpression = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
    
    #region Fields

    /// <summary>
    /// All the fields start null. The writer tests the string fields directly, so values that were
    /// never set produce no element.
    /// </summary>
    private IVerbatimString _defaultValue; 
    private string _maxLength; 
    private string _minLength; 
    private string _regularExpression; 
    private IVariationPoint _variationPoint; 

    #endregion
  }

}
