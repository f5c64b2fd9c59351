using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region class Limit

  /// <summary>
  ///   This class represents the ability to express a numerical limit. Note that this is in fact a
  ///   NumericalValuationPoint but has the additional attribute intervalType. Note that the xml.name is "LIMIT" for backward compatibility reasons.
  /// </summary>
  public class Limit : AutosarObject, ILimit, IComparable
  {
    #region Constructors/Initializer

    /// <summary>
    ///   Default constructor (for serialization purposes only).
    /// </summary>
    public Limit() {}

    /// <summary>
    ///   Constructor.
    /// </summary>
    /// <param name="parent">The parent of the object to be created.</param>
    public Limit(IAutosarObjectBase parent) : base(parent) {}

    #endregion

    #region Properties

    #region Limit.BindingTime

    /// <summary>
    /// Holds a meaningful value only while _hasBindingTime is true; clearing the flag leaves the
    /// old value here but makes the getter throw.
    /// </summary>
    private BindingTimeEnum _bindingTime;

    /// <summary>
    ///   Tells when the concrete value is determined. 
    /// </summary>
    public BindingTimeEnum BindingTime
    {
      get
      {
        // An unset optional property throws instead of returning the enum default, so callers must
        // check HasBindingTime first.
        if (!_hasBindingTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Limit.BindingTime' failed. A value must be assigned first.");
        }
        return _bindingTime;
      }
      set
      {
        _bindingTime = value;
        // Setting any value, including the enum's first member, marks the property as present;
        // only HasBindingTime = false or SetPropertyValue with null clears it.
        HasBindingTime = true;
      }
    }

    private bool _hasBindingTime;

    /// <summary>
    ///   Returns true if 'BindingTime' has already been set, otherwise false.
    /// </summary>
    public bool HasBindingTime
    {
      get { return _hasBindingTime; }
      set { _hasBindingTime = value; }
    }

    #endregion


    #region Limit.BlueprintValue

    private string _blueprintValue;

    /// <summary>
    ///   This is the optional blueprint value of the attribute value. Blueprint Values may be provided as pure blueprint (without assigning a real value) for allowing subsequent assignment of a real value or in addition to a real value. The Blueprint Value is NOT a default value of the attribute. In combination with the classification of the blueprint (blueprint policy) the user can define the behavior of the data generation step. The exact behavior will be defined by the receiving application. 
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    #endregion


    #region Limit.Sd

    private string _sd;

    /// <summary>
    ///   The value of attribute SD gives additional information about the purpose of the element that bears the attribute.
    /// </summary>
    public string Sd
    {
      get { return _sd; }
      set { _sd = value; }
    }

    #endregion


    #region Limit.ShortLabel

    private string _shortLabel;

    /// <summary>
    ///   This specifies an abbreviation for the object.
    /// </summary>
    public string ShortLabel
    {
      get { return _shortLabel; }
      set
      {
        // A value that fails the facet check is reported to the validator but still stored, so
        // invalid labels survive reading and can be written back out.
        if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
        {
          // The message path is built from the nearest referrable ancestor. Without a referrable
          // ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ShortLabel", value, null));
        }

        _shortLabel = value;
      }
    }

    #endregion


    #region Limit.IntervalType

    private IntervalTypeEnum _intervalType;

    /// <summary>
    ///   Gets or sets the value of IntervalType. Tells which side of the interval the limits are added. 
    /// </summary>
    public IntervalTypeEnum IntervalType
    {
      get
      {
        if (!_hasIntervalType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Limit.IntervalType' failed. A value must be assigned first.");
        }
        return _intervalType;
      }
      set
      {
        // Same presence rule as BindingTime: assignment sets HasIntervalType, and the comparison
        // methods treat an unset type as CLOSED.
        _intervalType = value;
        HasIntervalType = true;
      }
    }

    private bool _hasIntervalType;

    /// <summary>
    ///   Returns true if 'IntervalType' has already been set, otherwise false.
    /// </summary>
    public bool HasIntervalType
    {
      get { return _hasIntervalType; }
      set { _hasIntervalType = value; }
    }

    #endregion


    #region Limit.MixedContentItems

    private ILimit_MixedContentItemsCollection _mixedContentItems;

    /// <summary>
    ///   Gets the child collection of Limit.MixedContentItems objects.
    /// </summary>
    public ILimit_MixedContentItemsCollection MixedContentItems
    {
      get
      {
        // Created lazily on first access, so even reading Count or enumerating allocates the
        // collection with this object as parent.
        if (_mixedContentItems == null)
        {
          _mixedContentItems = new Limit_MixedContentItemsCollection(this);
        }
        return _mixedContentItems;
      }
    }

    #endregion


    #endregion


    #region Methods

    /// <summary>
    ///   Accepts a visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role for this accept call.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);

      // The level is raised before the depth check and lowered afterwards on every path, so
      // sibling visits see the same level; a return between the two would leave it one too high.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The collection is visited only when it has items, so an empty MixedContentItems produces
        // no visit with the "MixedContentItems" role.
        if (MixedContentItems.Count > 0)
        {
          ((IAutosarObjectBase)MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");
        }
      }
      visitor.CurrentLevel--;
    }

    #endregion


    #region Type descriptor implementation

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Gets a descriptor for this type.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built once and cached in a static field without locking, so two threads on first
          // access may each build a descriptor and one instance is kept.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Limit));

          #region Basic attributes of this type

          _typeDescriptor.XsdName = "LIMIT";
          _typeDescriptor.QualifiedName = "LimitValueVariationPoint";
          _typeDescriptor.Description = "This class represents the ability to express a numerical limit. Note that this is in fact a NumericalValuationPoint but has the additional attribute intervalType. Note that the xml.name is \"LIMIT\" for backward compatibility reasons.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion

          #region Interface implementations

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILimitHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractNumericalVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          #endregion

          #region Redefined properties

          #region Redefined property BindingTime

          // Redefined properties reuse the descriptors of IAttributeValueVariationPoint, so name
          // lookups here must match those keys exactly or the indexer fails.
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);

          #endregion


          #region Redefined property BlueprintValue

          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

          #endregion


          #region Redefined property Sd

          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]);

          #endregion


          #region Redefined property ShortLabel

          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);

          #endregion




          #endregion

          #region Defined properties

          _typeDescriptor.PropertyDescriptors.Add(ILimitHelper.TypeDescriptor.PropertyDescriptors["IntervalType"]);
          _typeDescriptor.PropertyDescriptors.Add(ILimitHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);

          #endregion
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Gets a descriptor for this type.</summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion


    #region IObjectWithGenericProperties/IAutosarProxy implementation

    /// <summary>
    ///   Gets the value of the given property. This either invokes the standard .NET getter or, for redefined standard properties, the getter of the actual variation point.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Determines whether the object has a property of the given name.</param>
    /// <returns>The property of the object.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Filter out the standard .NET Type and NULL values.
      object o = base.GetPropertyValue(propertyName, ref found);
      // The base class answers first, so a base property with the same name hides the handling
      // below.
      if (found)
      {
        return o;
      }

      #region Redefined handling of property BindingTime

      if (propertyName == "BindingTime")
      {
        found = true;
        if (HasBindingTime)
        {
          return BindingTime;
        }
        // An unset optional enum comes back as null with found = true, which SetPropertyValue
        // accepts to clear the flag again; a get/set round trip keeps the unset state.
        return null;
      }

      #endregion


      #region Redefined handling of property BlueprintValue

      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }

      #endregion


      #region Redefined handling of property Sd

      if (propertyName == "Sd")
      {
        found = true;
        return Sd;
      }

      #endregion


      #region Redefined handling of property ShortLabel

      if (propertyName == "ShortLabel")
      {
        found = true;
        return ShortLabel;
      }

      #endregion




      #region Handling of property IntervalType

      if (propertyName == "IntervalType")
      {
        found = true;
        if (HasIntervalType)
        {
          return IntervalType;
        }
        return null;
      }

      #endregion


      #region Handling of property MixedContentItems

      if (propertyName == "MixedContentItems")
      {
        found = true;
        return MixedContentItems;
      }

      #endregion


      #region Handling of unknown names

      found = false;
      return null;

      #endregion
    }

    /// <summary>
    ///   Sets the value of the given property. This either invokes the standard .NET setter or, for redefined standard properties, the setter of the actual variation point.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value of the property.</param>
    /// <returns>Indicates weather the given property has been found at all.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      #region Redefined handling of property BindingTime

      if (propertyName == "BindingTime")
      {
        if (value == null)
        {
          HasBindingTime = false;
        }
        else
        {
          // A non-null value must already be a BindingTimeEnum (or its boxed underlying type);
          // other types make the cast throw.
          BindingTime = (BindingTimeEnum)value;
        }
        return true;
      }

      #endregion


      #region Redefined handling of property BlueprintValue

      if (propertyName == "BlueprintValue")
      {
        // A non-string value becomes null through 'as' instead of throwing, which removes the
        // attribute from the XML output.
        BlueprintValue = value as string;
        return true;
      }

      #endregion


      #region Redefined handling of property Sd

      if (propertyName == "Sd")
      {
        Sd = value as string;
        return true;
      }

      #endregion


      #region Redefined handling of property ShortLabel

      if (propertyName == "ShortLabel")
      {
        ShortLabel = value as string;
        return true;
      }

      #endregion




      #region Handling of property IntervalType

      if (propertyName == "IntervalType")
      {
        if (value == null)
        {
          HasIntervalType = false;
        }
        else
        {
          IntervalType = (IntervalTypeEnum)value;
        }
        return true;
      }

      #endregion


      #region Handling of property MixedContentItems

      if (propertyName == "MixedContentItems")
      {
        // The old items are cleared before the new sequence is read; a value that is not an
        // IEnumerable of ILimit_MixedContentItem then throws on GetEnumerator with the collection
        // already empty.
        MixedContentItems.Clear();
        IEnumerator enumerator = (value as System.Collections.Generic.IEnumerable<ILimit_MixedContentItem>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          ILimit_MixedContentItem itemToAdd = ((ILimit_MixedContentItem)enumerator.Current);
          MixedContentItems.Add(itemToAdd);
        }
        return true;
      }

      #endregion


      return false;
    }

    #endregion


    /// <summary>
    ///   Deletes a child of the object.
    /// </summary>
    /// <param name="objectToBeDeleted">The object which will be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Null means "delete everything": the null call below reaches the collection, and the branch
      // here marks nothing.
      if (objectToBeDeleted != null)
      {
        // First delete recursively all children of the child to be deleted (if any).
        objectToBeDeleted.DeleteChild(null);

        // Mark the object to be deleted as deleted.
        objectToBeDeleted.IsDeleted = true;

      }

      // Handle the deletion of children of type Limit_MixedContentItems.


      if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as ILimit_MixedContentItem))
      {
        ((IAutosarObjectBase)MixedContentItems).DeleteChild(objectToBeDeleted);
      }
      else
      {
        // Reached only when a non-null object is not an item of MixedContentItems, and only after
        // it and its children have already been marked deleted.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #region XML serialization

    /// <summary>
    ///   Writes the attributes as XML for this object.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Call the base method to serialize inherited attributes first.
      base.WriteAttributesAsXml(xmlWriter);

      // Serialize attribute 'BindingTime'
      if (HasBindingTime)
      {
        xmlWriter.WriteStartAttribute("BINDING-TIME");
        // Enum names use underscores and the XML uses hyphens; ReadAttributesFromXml reverses
        // this, so both directions must change together.
        xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }

      // Serialize attribute 'BlueprintValue'
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }

      // Serialize attribute 'Sd'
      if (Sd != null)
      {
        xmlWriter.WriteStartAttribute("SD");
        xmlWriter.WriteString(Sd);
        xmlWriter.WriteEndAttribute();
      }

      // Serialize attribute 'ShortLabel'
      if (ShortLabel != null)
      {
        xmlWriter.WriteStartAttribute("SHORT-LABEL");
        xmlWriter.WriteString(ShortLabel);
        xmlWriter.WriteEndAttribute();
      }



      // Serialize attribute 'IntervalType'
      if (HasIntervalType)
      {
        xmlWriter.WriteStartAttribute("INTERVAL-TYPE");
        // IntervalType is written with its enum name unchanged, so the enum member names must be
        // the exact XML spellings.
        xmlWriter.WriteString(IntervalType.ToString());
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    ///   Writes the elements as XML for this object.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Call the base method to serialize inherited elements first.
      base.WriteElementsAsXml(xmlWriter);

      // Serialize children of type 'Limit_MixedContentItems'
      if (MixedContentItems.Count > 0)
      {
        // The loops below group consecutive items of one kind and keep the original order; for
        // example text, SYSC-REF, text is written as a string, an element, then a string.
        IEnumerator collator = MixedContentItems.GetEnumerator();
        bool ok = collator.MoveNext();
        while (ok)
        {
          // ok is reset each pass, so the outer loop ends once no inner loop could advance; an
          // item of any other type stops writing at that point, and all later items are left out.
          ok = false;
          while (collator.Current is ISwSystemconstSyscStringObjectRef)
          {
            ISwSystemconstSyscStringObjectRef syscStringObj = (ISwSystemconstSyscStringObjectRef)collator.Current;
            xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)syscStringObj).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            ok = collator.MoveNext();
          }
          while (collator.Current is ISwSystemconstSyscObjectRef)
          {
            ISwSystemconstSyscObjectRef syscObj = (ISwSystemconstSyscObjectRef)collator.Current;
            xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)syscObj).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            ok = collator.MoveNext();
          }
          while (collator.Current is IStringObject)
          {
            IStringObject text = (IStringObject)collator.Current;
            // Text items are written as raw character data inside the LIMIT element, which gives
            // the element mixed content.
            xmlWriter.WriteString(text.Value);
            ok = collator.MoveNext();
          }
        }
      }

    }

    /// <summary>
    ///   Reads the attributes as XML for this object.
    /// </summary>
    /// <param name="xmlReader">The XmlReader.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Deserialize attribute "BindingTime"
      if (xmlReader.LocalName == "BINDING-TIME")
      {
        BindingTimeEnum tempEnum;
        // Hyphens are turned back into underscores to match the enum names; an unknown value is
        // reported through TryParseEnum and the property stays unset.
        if (XmlFormatUtilities.TryParseEnum<BindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnum, this, "BindingTime"))
        {
          BindingTime = tempEnum;
        }
        // Each call handles one attribute at the reader's current position and returns, so names
        // must not overlap between branches.
        return;
      }


      // Deserialize attribute "BlueprintValue"
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }


      // Deserialize attribute "Sd"
      if (xmlReader.LocalName == "SD")
      {
        Sd = xmlReader.ReadContentAsString();
        return;
      }


      // Deserialize attribute "ShortLabel"
      if (xmlReader.LocalName == "SHORT-LABEL")
      {
        ShortLabel = xmlReader.ReadContentAsString();
        return;
      }




      // Deserialize attribute "IntervalType"
      if (xmlReader.LocalName == "INTERVAL-TYPE")
      {
        IntervalTypeEnum tempEnum;
        if (XmlFormatUtilities.TryParseEnum<IntervalTypeEnum>(xmlReader.ReadContentAsString(), out tempEnum, this, "IntervalType"))
        {
          IntervalType = tempEnum;
        }
        return;
      }
      
    }

    /// <summary>
    ///   Reads the elements as XML for this object.
    /// </summary>
    /// <param name="xmlReader">The XmlReader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Call the base implementation first.
      base.ReadElementsFromXml(xmlReader);

      // Deserialize element(s) of type 'Limit_mixedContentItems'
      string tagName = xmlReader.LocalName;
      // Depth and tag name of the element being read mark where the loop has to stop.
      int depth = xmlReader.Depth;
      while (true)
      {

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-STRING-REF")
        {
          // Deserialize element 'syscStringObj'
          ((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscStringObjectRef()).ReadFromXml(xmlReader);
          // The child reader is expected to leave the reader on the child's end tag; this Read
          // moves past it to the next sibling or text node.
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-REF")
        {
          // Deserialize element 'syscObj'
          ((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscObjectRef()).ReadFromXml( xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Text)
        {
          // Deserialize element 'text'
          if (!xmlReader.IsEmptyElement)
          {
            // ReadContentAsString consumes the text node and moves the reader on, so this branch
            // needs no extra Read.
            MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
          }
        }
        else if (xmlReader.NodeType == XmlNodeType.EndElement ||
                 xmlReader.LocalName == tagName ||
                 xmlReader.Depth <= depth)
        {
          // Stops at the closing tag of the LIMIT element, or once the reader has climbed back to
          // its depth, and leaves the reader there for the caller.
          break;
        }
        else
        {
          // Any other node is passed to the handler for unexpected nodes, which must move the
          // reader on, or the loop never ends.
          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, tagName);
        }
      }

    }

    #endregion


    /// <summary>
    ///   Gets or sets the value of the limit as text.
    /// </summary>
    public string ValueAsString
    {
      get
      {
        // With no items at all the result is the empty string, not null.
        string result = string.Empty;

        foreach (ILimit_MixedContentItem item in MixedContentItems)
        {
          if (item is IStringObject)
          {
            result += (item as IStringObject).Value;
          }
          else
          {
            result += "!!MixedContentItemNotImplemented:" + item.GetType().Name + "!!";
            // Any reference item makes the whole value null; the marker text built just before
            // this return is discarded.
            return null;
          }
        }

        return result;
      }
      set
      {
        // A single text item is updated in place so that its object identity is kept; any other
        // shape is replaced by one new text item.
        if (MixedContentItems.Count == 1 && MixedContentItems[0] is IStringObject)
        {
          if ((MixedContentItems[0] as IStringObject).Value != value)
          {
            (MixedContentItems[0] as IStringObject).Value = value;
          }
        }
        else
        {
          MixedContentItems.Clear();

          MixedContentItems.AddNewStringObject().Value = value;
        }
      }
    }

    /// <summary>
    ///   Gets or sets the value of the limit as a number.
    /// </summary>
    public double ValueAsDouble
    {
      get
      {
        // An INFINITE limit returns -Infinity when its text is negative, otherwise +Infinity.
        if (HasIntervalType && IntervalType == IntervalTypeEnum.INFINITE)
        {
          if (!string.IsNullOrEmpty(ValueAsString) && ValueAsString.TrimStart().StartsWith("-"))
          {
            return double.NegativeInfinity;
          }
          return double.PositiveInfinity;
        }

        double result;

        // The return value of the parse is ignored, so a value that does not parse, an empty value
        // or a null value from ValueAsString gives 0.0 here.
        DomainClassHelpers.TryParseDouble(ValueAsString, out result);

        return result;
      }
      set
      {
        // Writing a double always leaves exactly one text item.
        ValueAsString = DomainClassHelpers.Float64ToString(value);
      }
    }

    /// <summary>
    /// Compares to the specified other limit for lower limits.
    /// </summary>
    /// <param name="otherLimit">The other limit.</param>
    /// <returns>
    /// A 32-bit signed integer value less than zero indicates that this instance precedes the specified reference value. 
    /// Zero indicates that this instance occurs in the same position in the sort order as the specified reference value.
    /// A 32-bit signed integer value greater than zero indicates that this instance follows the specified reference value.
    /// </returns>
    public int CompareToLowerLimit(ILimit otherLimit)
    {
      // A limit without an interval type is compared as CLOSED.
      IntervalTypeEnum type1 = IntervalTypeEnum.CLOSED;
      IntervalTypeEnum type2 = IntervalTypeEnum.CLOSED;

      if (HasIntervalType)
      {
        type1 = IntervalType;
      }

      if (otherLimit.HasIntervalType)
      {
        type2 = otherLimit.IntervalType;
      }

      if (type1 == IntervalTypeEnum.INFINITE && type2 == IntervalTypeEnum.INFINITE)
      {
        return 0;
      }
      else if (type1 == IntervalTypeEnum.INFINITE)
      {
        // As lower bounds, an infinite limit stands for minus infinity and sorts before every
        // finite one.
        return -1;
      }
      else if (type2 == IntervalTypeEnum.INFINITE)
      {
        return 1;
      }

      if (string.IsNullOrEmpty(ValueAsString) || string.IsNullOrEmpty(otherLimit.ValueAsString))
      {
        // An empty or null value compares equal to anything, so the result is not a total order
        // and sorting with mixed empty values depends on input order.
        return 0;
      }

      // Identical text is handled before parsing, so "5" against "5" compares by interval type
      // alone.
      if (ValueAsString == otherLimit.ValueAsString)
      {
        if (type1 == type2)
        {
          return 0;
        }

        if (type1 == IntervalTypeEnum.OPEN)
        {
          // Same lower value: an open bound excludes the value and so starts later than a closed
          // one; for example (5 follows [5.
          return 1;
        }

        return -1;
      }

      double doubleValue1;
      double doubleValue2;

      bool is1Double = DomainClassHelpers.TryParseDouble(ValueAsString,
                                                         out doubleValue1);

      bool is2Double = DomainClassHelpers.TryParseDouble(otherLimit.ValueAsString,
                                                         out doubleValue2);
      if (is1Double && is2Double)
      {
        // Numeric equality catches different spellings such as "5" and "5.0" and applies the same
        // open/closed rule.
        if (doubleValue1 == doubleValue2)
        {
          if (type1 == type2)
          {
            return 0;
          }

          if (type1 == IntervalTypeEnum.OPEN)
          {
            return 1;
          }

          return -1;
        }

        return doubleValue1.CompareTo(doubleValue2);
      }

      // If either value is not numeric, the ordering falls back to string comparison in the
      // configured mode, which can disagree with numeric order.
      return String.Compare(ValueAsString, otherLimit.ValueAsString, FoundationMain.StringComparisonMode);
    }

    /// <summary>
    /// Compares to the specified other limit for upper limits.
    /// </summary>
    /// <param name="otherLimit">The other limit.</param>
    /// <returns>
    /// A 32-bit signed integer value less than zero indicates that this instance precedes the specified reference value. 
    /// Zero indicates that this instance occurs in the same position in the sort order as the specified reference value.
    /// A 32-bit signed integer value greater than zero indicates that this instance follows the specified reference value.
    /// </returns>
    public int CompareToUpperLimit(ILimit otherLimit)
    {
      IntervalTypeEnum type1 = IntervalTypeEnum.CLOSED;
      IntervalTypeEnum type2 = IntervalTypeEnum.CLOSED;

      if (HasIntervalType)
      {
        type1 = IntervalType;
      }

      if (otherLimit.HasIntervalType)
      {
        type2 = otherLimit.IntervalType;
      }

      if (type1 == IntervalTypeEnum.INFINITE && type2 == IntervalTypeEnum.INFINITE)
      {
        return 0;
      }
      else if (type1 == IntervalTypeEnum.INFINITE)
      {
        // As upper bounds, an infinite limit stands for plus infinity and sorts after every finite
        // one.
        return 1;
      }
      else if (type2 == IntervalTypeEnum.INFINITE)
      {
        return -1;
      }

      if (string.IsNullOrEmpty(ValueAsString) || string.IsNullOrEmpty(otherLimit.ValueAsString))
      {
        return 0;
      }

      if (ValueAsString == otherLimit.ValueAsString)
      {
        if (type1 == type2)
        {
          return 0;
        }

        if (type1 == IntervalTypeEnum.OPEN)
        {
          // Same upper value: an open bound ends earlier than a closed one; for example 5)
          // precedes 5].
          return -1;
        }

        return 1;
      }

      double doubleValue1;
      double doubleValue2;

      bool is1Double = DomainClassHelpers.TryParseDouble(ValueAsString,
                                                         out doubleValue1);

      bool is2Double = DomainClassHelpers.TryParseDouble(otherLimit.ValueAsString,
                                                         out doubleValue2);
      if (is1Double && is2Double)
      {
        if (doubleValue1 == doubleValue2)
        {
          if (type1 == type2)
          {
            return 0;
          }

          if (type1 == IntervalTypeEnum.OPEN)
          {
            return -1;
          }

          return 1;
        }

        return doubleValue1.CompareTo(doubleValue2);
      }

      return String.Compare(ValueAsString, otherLimit.ValueAsString, FoundationMain.StringComparisonMode);
    }

    /// <summary>
    /// Compares this instance with a specified <see cref="T:System.Object"/> and indicates whether this instance precedes, 
    /// follows, or appears in the same position in the sort order as the specified <see cref="T:System.Object"/>.
    /// </summary>
    /// <remarks>Last considered limit must be upper limit, first lower limit</remarks>
    /// <param name="obj">The other instance..</param>
    /// <returns>
    ///
    /// A 32-bit signed integer value less than zero indicates that this instance precedes the specified reference value. 
    /// Zero indicates that this instance occurs in the same position in the sort order as the specified reference value.
    /// A 32-bit signed integer value greater than zero indicates that this instance follows the specified reference value.
    /// </returns>
    public override int CompareTo(object obj)
    {
      ILimit otherLimit = obj as ILimit;

      if (otherLimit == null)
      {
        if (obj == null)
        {
          // Null sorts before any limit, following the usual IComparable convention.
          return 1;
        }

        return base.CompareTo(obj);
      }

      // Limits compared through IComparable are always ordered as upper bounds; callers that sort
      // lower bounds must call CompareToLowerLimit directly.
      return CompareToUpperLimit(otherLimit);
    }
  }

  #endregion
}
