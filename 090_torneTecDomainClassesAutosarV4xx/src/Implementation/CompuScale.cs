/*
 * Models one segment of a segmented computation method as a node in an object tree, with two
 * string values and optional child objects whose setters make this segment their parent. Generic
 * code reaches the data by property name, through the visitor walk, through child deletion and
 * through a lazily built type descriptor. Segments sort by mask, then limits, labels and constant.
 * XML is written and read back in one fixed element order, so a reader must meet the elements in
 * that order. ChoiceItem holds either a constant or rational coefficients, and the CompuConst and
 * CompuRationalCoeffs properties are two typed views of that one slot.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Linq;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  using System;
  using System.Xml;

  /// <summary>
  /// This meta-class represents the ability to specify one segment of a segmented computation method.
  /// </summary>
  public class CompuScale : AutosarObject, ICompuScale
  {
    /// <summary>
    /// Creates an instance without a parent.
    /// </summary>
    public CompuScale()
    {
    }

    /// <summary>
    /// Creates an instance with the given parent.
    /// </summary>
    public CompuScale(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Plain string with no parent link and no validation; it is written as A-2-L-DISPLAY-TEXT only
    /// when not null.
    /// </summary>
    private string _a2LDisplayText;
    /// <inheritdoc from 'ICompuScale'/>
    public string A2LDisplayText 
    {
        get { return _a2LDisplayText; }
        set { _a2LDisplayText = value; }
    }
    private IIdentifier _shortLabel;
    /// <inheritdoc from 'ICompuScale'/>
    public IIdentifier ShortLabel 
    {
        get { return _shortLabel; }
        // A non-null child is re-parented to this segment so ancestor lookups from the child reach
        // it. Assigning null only drops the reference and leaves the old child's ParentElement as
        // it was. The other child setters below follow the same pattern.
        set { _shortLabel = value; if (value != null) { value.ParentElement = this; } }
    }
    private ICIdentifier _symbol;
    /// <inheritdoc from 'ICompuScale'/>
    public ICIdentifier Symbol 
    {
        get { return _symbol; }
        set { _symbol = value; if (value != null) { value.ParentElement = this; } }
    }
    private IMultiLanguageOverviewParagraph _desc;
    /// <inheritdoc from 'ICompuScale'/>
    public IMultiLanguageOverviewParagraph Desc 
    {
        get { return _desc; }
        set { _desc = value; if (value != null) { value.ParentElement = this; } }
    }
    private string _mask;
    /// <inheritdoc from 'ICompuScale'/>
    public string Mask 
    {
        get { return _mask;
            }
        set {
          // The mask is checked against the positive-unlimited-integer facets by
          // DomainClassHelpers.
          if(!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
          {
            // A failed check only submits a message to the validator, and the value is still
            // stored on the line below. The reported path is the nearest referrable ancestor's
            // ElementPath plus "/.../". With no such ancestor, the ?. yields null and the path
            // becomes just "/.../".
            FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
              "Mask",
              value));
          }
          _mask = value; } }
    private ILimit _lowerLimit;
    /// <inheritdoc from 'ICompuScale'/>
    public ILimit LowerLimit 
    {
        get { return _lowerLimit; }
        set { _lowerLimit = value; if (value != null) { value.ParentElement = this; } }
    }
    private ILimit _upperLimit;
    /// <inheritdoc from 'ICompuScale'/>
    public ILimit UpperLimit 
    {
        get { return _upperLimit; }
        set { _upperLimit = value; if (value != null) { value.ParentElement = this; } }
    }
    private ICompuConst _compuInverseValue;
    /// <inheritdoc from 'ICompuScale'/>
    public ICompuConst CompuInverseValue 
    {
        get { return _compuInverseValue; }
        set { _compuInverseValue = value; if (value != null) { value.ParentElement = this; } }
    }
    /// <summary>
    /// The single storage for the choice between a constant and rational coefficients; CompuConst
    /// and CompuRationalCoeffs both read and write this field.
    /// </summary>
    private ICompuScale_ChoiceItem _choiceItem;
    /// <inheritdoc from 'ICompuScale'/>
    public ICompuScale_ChoiceItem ChoiceItem 
    {
        get { return _choiceItem; }
        set { _choiceItem = value; if (value != null) { value.ParentElement = this; } }
    }
    /// <inheritdoc from 'ICompuScale'/>
    public ICompuConst CompuConst 
    {
        // Returns null whenever ChoiceItem holds rational coefficients, so a null here does not
        // mean the slot is empty.
        get { return ChoiceItem as ICompuConst; }
        // Assigning replaces whatever ChoiceItem held, including rational coefficients, and
        // assigning null clears the slot for both views.
        set { ChoiceItem = value; }
    }
    /// <inheritdoc from 'ICompuScale'/>
    public ICompuRationalCoeffs CompuRationalCoeffs 
    {
        get { return ChoiceItem as ICompuRationalCoeffs; }
        set { ChoiceItem = value; }
    }
    private IVariationPoint _variationPoint;
    /// <inheritdoc from 'IHasVariationPoint'/>
    public IVariationPoint VariationPoint 
    {
        get { return _variationPoint; }
        set { _variationPoint = value; if (value != null) { value.ParentElement = this; } }
    }

    
    /// <summary>
    /// Returns child objects by their short names.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarObject;
        // Only Desc and then VariationPoint are searched, and the first non-null match wins. A
        // name found under Desc hides the same name under VariationPoint, and the other children
        // are never searched.
        if (Desc != null)
        {
          autosarObject = Desc[shortName];
          if (autosarObject != null)
          {
            return autosarObject;
          }
        }
        if (VariationPoint != null)
        {
          autosarObject = VariationPoint[shortName];
          if (autosarObject != null)
          {
            return autosarObject;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Creates ShortLabel.
    /// </summary>
    public IIdentifier CreateShortLabel()
    {
      // Replaces any existing ShortLabel with a fresh factory object; the old one is dropped
      // without being marked deleted. The other Create methods behave the same way.
      this.ShortLabel = V4xxMain.Factory.CreateIdentifier();
      return this.ShortLabel;
    }
    /// <summary>
    /// Creates Symbol.
    /// </summary>
    public ICIdentifier CreateSymbol()
    {
      this.Symbol = V4xxMain.Factory.CreateCIdentifier();
      return this.Symbol;
    }
    /// <summary>
    /// Creates Desc.
    /// </summary>
    public IMultiLanguageOverviewParagraph CreateDesc()
    {
      this.Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
      return this.Desc;
    }
    /// <summary>
    /// Creates LowerLimit.
    /// </summary>
    public ILimit CreateLowerLimit()
    {
      this.LowerLimit = V4xxMain.Factory.CreateLimit();
      return this.LowerLimit;
    }
    /// <summary>
    /// Creates UpperLimit.
    /// </summary>
    public ILimit CreateUpperLimit()
    {
      this.UpperLimit = V4xxMain.Factory.CreateLimit();
      return this.UpperLimit;
    }
    /// <summary>
    /// Creates CompuInverseValue.
    /// </summary>
    public ICompuConst CreateCompuInverseValue()
    {
      this.CompuInverseValue = V4xxMain.Factory.CreateCompuConst();
      return this.CompuInverseValue;
    }
    /// <summary>
    /// Creates ChoiceItem as CompuConst.
    /// </summary>
    public ICompuConst CreateChoiceItemAsCompuConst()
    {
      // The new constant takes the shared ChoiceItem slot, so any rational coefficients held there
      // are discarded.
      var newObject = V4xxMain.Factory.CreateCompuConst();
      this.ChoiceItem = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates ChoiceItem as CompuRationalCoeffs.
    /// </summary>
    public ICompuRationalCoeffs CreateChoiceItemAsCompuRationalCoeffs()
    {
      // The new coefficients take the shared ChoiceItem slot, so CompuConst reads null afterwards.
      var newObject = V4xxMain.Factory.CreateCompuRationalCoeffs();
      this.ChoiceItem = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates VariationPoint.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <inheritdoc from 'IAutosarObjectBase'/>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted segment is skipped entirely: the visitor neither sees it nor descends into its
      // children.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered at the end, so siblings
      // see the same depth. If CurrentLevel is 0 on entry and MaxLevel is 0, the level becomes 1,
      // which exceeds 0, so only this node is visited.
      visitor.CurrentLevel++;

      // Children are visited in XML element order, each under its property name as role. The two
      // string properties are not objects and are not visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortLabel != null)
        this.ShortLabel.AcceptVisitor(visitor, "ShortLabel");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Symbol != null)
        this.Symbol.AcceptVisitor(visitor, "Symbol");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
        this.Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LowerLimit != null)
        this.LowerLimit.AcceptVisitor(visitor, "LowerLimit");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.UpperLimit != null)
        this.UpperLimit.AcceptVisitor(visitor, "UpperLimit");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.CompuInverseValue != null)
        this.CompuInverseValue.AcceptVisitor(visitor, "CompuInverseValue");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ChoiceItem != null)
        this.ChoiceItem.AcceptVisitor(visitor, "ChoiceItem");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

      // Restores the depth the caller had, so the count stays balanced for later siblings.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Shared by all instances. It is built on the first read of TypeDescriptor and then reused.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <inheritdoc from 'IAutosarObjectBase'/>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CompuScale));
          _typeDescriptor.XsdName = "COMPU-SCALE";
          _typeDescriptor.QualifiedName = "CompuScale";
          _typeDescriptor.Description = "This meta-class represents the ability to specify one segment of a segmented computation method.";
          // Links to the base AutosarObject descriptor so inherited properties can be found
          // through the base chain.
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


          // Property descriptors are taken from the interface helpers and added in the same order
          // as the XML elements. VariationPoint comes from the IHasVariationPoint helper rather
          // than the ICompuScale helper.
          _typeDescriptor.PropertyDescriptors.Add(
            ICompuScaleHelper.TypeDescriptor.PropertyDescriptors["A2LDisplayText"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ICompuScaleHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ICompuScaleHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ICompuScaleHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ICompuScaleHelper.TypeDescriptor.PropertyDescriptors["Mask"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ICompuScaleHelper.TypeDescriptor.PropertyDescriptors["LowerLimit"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ICompuScaleHelper.TypeDescriptor.PropertyDescriptors["UpperLimit"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ICompuScaleHelper.TypeDescriptor.PropertyDescriptors["CompuInverseValue"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ICompuScaleHelper.TypeDescriptor.PropertyDescriptors["ChoiceItem"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <inheritdoc from 'IAutosarObjectBase'/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return CompuScale.TypeDescriptor;
    }
    /// <inheritdoc from 'IAutosarObjectBase'/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties take precedence; this class's names are tried only when the base did
      // not find one.
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found) 
      {
        return returnValue;
      }
      // Names are matched exactly and case-sensitively. For an unknown name, found is set to false
      // and null is returned.
      if (propertyName == "A2LDisplayText")
      {
        found = true;
        return this.A2LDisplayText;
      }
      if (propertyName == "ShortLabel")
      {
        found = true;
        return this.ShortLabel;
      }
      if (propertyName == "Symbol")
      {
        found = true;
        return this.Symbol;
      }
      if (propertyName == "Desc")
      {
        found = true;
        return this.Desc;
      }
      if (propertyName == "Mask")
      {
        found = true;
        return this.Mask;
      }
      if (propertyName == "LowerLimit")
      {
        found = true;
        return this.LowerLimit;
      }
      if (propertyName == "UpperLimit")
      {
        found = true;
        return this.UpperLimit;
      }
      if (propertyName == "CompuInverseValue")
      {
        found = true;
        return this.CompuInverseValue;
      }
      if (propertyName == "ChoiceItem")
      {
        found = true;
        return this.ChoiceItem;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }

      found = false;
      return null;
    }
    /// <inheritdoc from 'IAutosarObjectBase'/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base handles its own property names first, and this class's names are tried only if it
      // returns false.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // Each assignment uses an "as" cast, so a value of the wrong type becomes null and clears
      // the property while the method still returns true. For example, passing an int for
      // "ShortLabel" sets ShortLabel to null and returns true.
      if (propertyName == "A2LDisplayText")
      {
        this.A2LDisplayText = value as string;
        return true;
      }
      if (propertyName == "ShortLabel")
      {
        this.ShortLabel = value as IIdentifier;
        return true;
      }
      if (propertyName == "Symbol")
      {
        this.Symbol = value as ICIdentifier;
        return true;
      }
      if (propertyName == "Desc")
      {
        this.Desc = value as IMultiLanguageOverviewParagraph;
        return true;
      }
      if (propertyName == "Mask")
      {
        // Goes through the Mask setter, so the pattern check and validator message also apply
        // here.
        this.Mask = value as string;
        return true;
      }
      if (propertyName == "LowerLimit")
      {
        this.LowerLimit = value as ILimit;
        return true;
      }
      if (propertyName == "UpperLimit")
      {
        this.UpperLimit = value as ILimit;
        return true;
      }
      if (propertyName == "CompuInverseValue")
      {
        this.CompuInverseValue = value as ICompuConst;
        return true;
      }
      if (propertyName == "ChoiceItem")
      {
        this.ChoiceItem = value as ICompuScale_ChoiceItem;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }

       // Only a name matching neither the base nor any of the ten names here returns false.
       return false;
    }
    /// <summary>
    /// Deletes a child which is passed as a parameter.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first deletes all of its own children, because DeleteChild(null) means "delete
      // every child", and is then flagged as deleted. The visitor skips flagged objects after
      // this.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortLabel == objectToBeDeleted)
      {
        this.ShortLabel = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Symbol == objectToBeDeleted)
      {
        this.Symbol = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LowerLimit == objectToBeDeleted)
      {
        this.LowerLimit = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.UpperLimit == objectToBeDeleted)
      {
        this.UpperLimit = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.CompuInverseValue == objectToBeDeleted)
      {
        this.CompuInverseValue = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.ChoiceItem == objectToBeDeleted)
      {
        this.ChoiceItem = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        // Both the null case and a match on VariationPoint end here, so a null argument never
        // reaches the exception below. A2LDisplayText and Mask are strings and are left untouched.
        return;
      }
      
      // Reached only when a non-null object matches none of the eight child properties by
      // reference.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }




    /// <summary>
    /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
    /// </summary>
    public override int CompareTo(object obj)
    {
      // Objects that are not ICompuScale are handed to the base comparison, except null, which
      // sorts before any segment.
      ICompuScale compuScale = obj as ICompuScale;
      if (compuScale == null)
      {
        if (obj == null)
          return 1;

        return base.CompareTo(obj);
      }

      int result;

      // Masks are compared with the globally configured string comparison mode. A segment with a
      // mask sorts after one without, and two null masks fall through to the limits.
      if (this.Mask != null && compuScale.Mask != null)
      {
        result = string.Compare(this.Mask, compuScale.Mask, FoundationMain.StringComparisonMode);
        if (result != 0)
        {
          return result;
        }
      }
      else
      {
        if (this.Mask != null)
        {
          return 1;
        }
        if (compuScale.Mask != null)
        {
          return -1;
        }
      }

      int ll = 0;
      int ul = 0;

      // Each limit is compared only when both segments have it. A missing limit on either side
      // counts as 0, meaning equal.
      if (this.LowerLimit != null && compuScale.LowerLimit != null)
      {
        ll = this.LowerLimit.CompareToLowerLimit(compuScale.LowerLimit);
      }
      if (this.UpperLimit != null && compuScale.UpperLimit != null)
      {
        ul = this.UpperLimit.CompareToUpperLimit(compuScale.UpperLimit);
      }

      // Mixed limit results are combined as follows. If one side is 0, the other decides: ll 0 and
      // ul 3 returns 3. If both are negative the result is -1, and if both are positive it is 1.
      // Opposite signs, such as ll -1 with ul 1, match no rule and fall through to the label
      // comparison.
      if (ll != 0 || ul != 0)
      {
        if (ll == 0 && ul != 0)
        {
          return ul;
        }
        if (ll != 0 && ul == 0)
        {
          return ll;
        }
        if (ll < 0 && ul < 0)
        {
          return -1;
        }
        if (ll > 0 && ul > 0)
        {
          return 1;
        }
      }

      // The ShortLabel, Symbol and CompuConst comparisons repeat the mask rule: when both are
      // present the results are compared, and otherwise a present value sorts after a missing one.
      if (this.ShortLabel != null && compuScale.ShortLabel != null)
      {
        result = this.ShortLabel.CompareTo(compuScale.ShortLabel);
        if (result != 0)
        {
          return result;
        }
      }
      else
      {
        if (this.ShortLabel != null)
        {
          return 1;
        }
        if (compuScale.ShortLabel != null)
        {
          return -1;
        }
      }

      if (this.Symbol != null && compuScale.Symbol != null)
      {
        result = this.Symbol.CompareTo(compuScale.Symbol);
        if (result != 0)
        {
          return result;
        }
      }
      else
      {
        if (this.Symbol != null)
        {
          return 1;
        }
        if (compuScale.Symbol != null)
        {
          return -1;
        }
      }

      // Uses the CompuConst view, so a segment holding rational coefficients is treated here as
      // having no constant. Two segments that differ only in their coefficients fall through to
      // the base comparison.
      if (this.CompuConst != null && compuScale.CompuConst != null)
      {
        result = this.CompuConst.CompareTo(compuScale.CompuConst);
        if (result != 0)
        {
          return result;
        }
      }
      else
      {
        if (this.CompuConst != null)
        {
          return 1;
        }
        if (compuScale.CompuConst != null)
        {
          return -1;
        }
      }

      // Desc, CompuInverseValue, A2LDisplayText and VariationPoint never take part in the
      // ordering; ties left after the fields above go to the base.
      return base.CompareTo(obj);
    }
    
    /// <inheritdoc from 'IXmlFormat'/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first, then this class's elements in a fixed order.
      // ReadElementsFromXml expects exactly this order.
      base.WriteElementsAsXml(xmlWriter);

      // The backing field decides whether the element is written, so a null string produces no
      // element while an empty string produces an empty one.
      if (this._a2LDisplayText != null)
      {
        xmlWriter.WriteStartElement("A-2-L-DISPLAY-TEXT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.A2LDisplayText);
        xmlWriter.WriteEndElement();
      }

      if (this.ShortLabel != null)
      {
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
        this.ShortLabel.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.Symbol != null)
      {
        xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
        this.Symbol.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.Desc != null)
      {
        xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
        this.Desc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this._mask != null)
      {
        xmlWriter.WriteStartElement("MASK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Mask);
        xmlWriter.WriteEndElement();
      }

      if (this.LowerLimit != null)
      {
        xmlWriter.WriteStartElement("LOWER-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
        this.LowerLimit.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.UpperLimit != null)
      {
        xmlWriter.WriteStartElement("UPPER-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
        this.UpperLimit.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.CompuInverseValue != null)
      {
        xmlWriter.WriteStartElement("COMPU-INVERSE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        this.CompuInverseValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.ChoiceItem != null)
      {
        // The wrapper element is chosen by the concrete class. A choice item that is neither
        // CompuConst nor CompuRationalCoeffs is not written at all.
        if (this.ChoiceItem is CompuConst)
        {
          xmlWriter.WriteStartElement("COMPU-CONST", XmlFormatHelpers.ArNamespaceUrl);
          this.ChoiceItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.ChoiceItem is CompuRationalCoeffs)
        {
          xmlWriter.WriteStartElement("COMPU-RATIONAL-COEFFS", XmlFormatHelpers.ArNamespaceUrl);
          this.ChoiceItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc from 'IXmlFormat'/>
    public override void ReadElementsFromXml(global::System.Xml.XmlReader xmlReader)
    {
      // The base reads its elements first. Each check below then consumes at most one element,
      // only if the reader is positioned on it, and in the same order as the writer. An element
      // that appears out of this order is not consumed by this method.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "A-2-L-DISPLAY-TEXT")
      {
        // For an empty element the property stays as it was, so an empty A-2-L-DISPLAY-TEXT reads
        // back as null rather than an empty string. The final Read moves past the element in both
        // cases.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "A-2-L-DISPLAY-TEXT");
          this.A2LDisplayText = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
      {
        {
          // The Create method already assigns ShortLabel and sets its parent; the child then reads
          // its own element. The following Read moves the reader past that element. The other
          // child elements below follow the same steps.
          this.ShortLabel = CreateShortLabel();
        }
        ((IXmlFormat)this.ShortLabel).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
      {
        {
          this.Symbol = CreateSymbol();
        }
        ((IXmlFormat)this.Symbol).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        {
          this.Desc = CreateDesc();
        }
        ((IXmlFormat)this.Desc).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MASK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MASK");
          // Assigning through the setter runs the mask pattern check, so a bad mask in the file is
          // reported to the validator but still kept.
          this.Mask = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-LIMIT")
      {
        {
          this.LowerLimit = CreateLowerLimit();
        }
        ((IXmlFormat)this.LowerLimit).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-LIMIT")
      {
        {
          this.UpperLimit = CreateUpperLimit();
        }
        ((IXmlFormat)this.UpperLimit).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-INVERSE-VALUE")
      {
        {
          this.CompuInverseValue = CreateCompuInverseValue();
        }
        ((IXmlFormat)this.CompuInverseValue).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      // COMPU-CONST and COMPU-RATIONAL-COEFFS share the ChoiceItem slot. If a file held both, the
      // coefficients read next would replace the constant.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-CONST")
      {
        {
          this.ChoiceItem = this.CreateChoiceItemAsCompuConst();
        }
        ((IXmlFormat)this.ChoiceItem).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-RATIONAL-COEFFS")
      {
        {
          this.ChoiceItem = this.CreateChoiceItemAsCompuRationalCoeffs();
        }
        ((IXmlFormat)this.ChoiceItem).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        {
          this.VariationPoint = CreateVariationPoint();
        }
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
    }
  }
}
