using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Representing freely defined data.
  /// </summary>
  public class FreeFormat: Foundation.Implementation.AutosarObject,  IScheduleTableEntry, IFreeFormat, ILinScheduleTable_TableEntry, IFreeFormatEntry
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public FreeFormat()
    {
    }
    /// <summary>
    /// Parameterized constructor
    /// </summary>
    public FreeFormat(IAutosarObjectBase parent) : 
      base(parent)
    {
    }
    /// <summary>
    /// Provides access to the type descriptor of the concrete type.
    /// </summary>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access and cached in a static field; there is no
        // locking, so two threads arriving first may each build one and the last assignment wins.
        if (ReferenceEquals(_typeDescriptor, null))
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(FreeFormat));
          _typeDescriptor.XsdName = "FREE-FORMAT";
          _typeDescriptor.QualifiedName = "FreeFormat";
          _typeDescriptor.Description = "Representing freely defined data.";
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFreeFormatEntryHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFreeFormatHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Inherited property descriptors are listed before the own ByteValues descriptor,
          // matching the order in which elements are written and read.
          _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Delay"]);
          _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["PositionInTable"]);
          _typeDescriptor.PropertyDescriptors.Add(IFreeFormatHelper.TypeDescriptor.PropertyDescriptors["ByteValues"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Returns the type descriptor of the instance.
    /// </summary>
    public override Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    /// <summary>
    /// Provides value of the property with the specified name.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance to resolve the name; only names it does not know fall
      // through to the properties of this type.
      var baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found) { return baseValue; }
      if (propertyName == "Introduction")
      {
        found = true;
        return Introduction;
      }
      if (propertyName == "Delay")
      {
        found = true;
        // An unset Delay is reported as null instead of calling the getter, which would throw
        // AutosarPropertyValueNotSetException.
        if (HasDelay)
          return Delay;
        else
          return null;
      }
      if (propertyName == "PositionInTable")
      {
        found = true;
        return PositionInTable;
      }
      if (propertyName == "ByteValues")
      {
        found = true;
        return ByteValues;
      }
      found = false;
      return null;
    }
    /// <summary>
    /// Sets the value of the property with the specified name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Introduction")
      {
        Introduction = value as IDocumentationBlock;
        return true;
      }
      if (propertyName == "Delay")
      {
        // Passing null clears the flag without touching the stored number, so Delay reads as unset
        // again; any other value must unbox to a double or the cast throws.
        if (value == null)
          HasDelay = false;
        else
          Delay = (Double)value;
        return true;
      }
      if (propertyName == "PositionInTable")
      {
        PositionInTable = value as string;
        return true;
      }
      // The list is emptied and then refilled from the given sequence, so the previous entries are
      // replaced, not merged. A value that is not an IEnumerable<string> makes the enumerator call
      // throw after the list has already been cleared.
      if (propertyName == "ByteValues")
      {
        ByteValues.Clear();
        var enumer = (value as IEnumerable<string>).GetEnumerator();
        while (enumer.MoveNext())
        {
          string item = enumer.Current;
          ByteValues.Add(item);
        }
        return true;
      }
      return false;
    }
    /// <summary>
    /// Deletes the specified child.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (!ReferenceEquals(objectToBeDeleted, null))
      {
        // Passing null lets the child clear its own children first; only then is it flagged as
        // deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument clears Introduction as well, so DeleteChild(null) empties every child slot
      // of this object.
      if (ReferenceEquals(objectToBeDeleted, null) || ReferenceEquals(Introduction, objectToBeDeleted))
      {
        Introduction = null;
        return;
      }
      // Reached when the argument is not the current Introduction; that object has already been
      // flagged as deleted above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    /// <summary>
    /// Writes all elements of the object in XML format.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Elements are written in a fixed order (base, INTRODUCTION, DELAY, POSITION-IN-TABLE,
      // BYTE-VALUES), and ReadElementsFromXml expects exactly this order, so the two methods must
      // be changed together.
      base.WriteElementsAsXml(xmlWriter);
      if (!ReferenceEquals(Introduction, null))
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasDelay)
      {
        xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Delay));
        xmlWriter.WriteEndElement();
      }
      // The field is tested rather than the property; both hold the same value. An empty string
      // still writes an empty element, and only null leaves it out.
      if (!ReferenceEquals(_positionInTable, null))
      {
        xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PositionInTable);
        xmlWriter.WriteEndElement();
      }
      // An empty list writes no BYTE-VALUES wrapper at all, so reading back gives an empty list
      // again.
      if (ByteValues.Count > 0)
      {
        xmlWriter.WriteStartElement("BYTE-VALUES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in ByteValues)
        {
          xmlWriter.WriteStartElement("BYTE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(item);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Reads all elements of the object from XML format.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each element is optional but is only recognised in this order; an element that appears
      // earlier than expected is not consumed here.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
      {
        Introduction = CreateIntroduction();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DELAY"))
      {
        // A self-closing <DELAY/> leaves HasDelay unchanged; the Read after this block steps past
        // the element either way.
        if (!xmlReader.IsEmptyElement)
        {
          // This moves onto the text node, and ReadContentAsDouble then reads the text and stops
          // at the end tag, which the next Read consumes.
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DELAY");
          Delay = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POSITION-IN-TABLE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "POSITION-IN-TABLE");
          PositionInTable = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BYTE-VALUES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            // Each BYTE-VALUE is entered, its text is read, and its end tag is skipped; an empty
            // <BYTE-VALUE/> adds an empty value and is skipped itself.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BYTE-VALUE"))
            {
              var item = String.Empty;
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                item = xmlReader.ReadContentAsString();
              }
              this.ByteValues.Add(item);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BYTE-VALUES"))
            {
              break;
            }
            else
            {
              // Any other node is passed to the shared handler, which is expected to advance the
              // reader; if it did not, this loop would never end.
              Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BYTE-VALUES");
            }
          }
        }
        // Moves past either the closing BYTE-VALUES tag or a self-closing BYTE-VALUES element.
        xmlReader.Read();
      }
    }
    #region IScheduleTableEntry Members

    /// <summary>
    /// Introductory documentation of the schedule table entry.
    /// </summary>
    public IDocumentationBlock Introduction
    {
      get 
      {
        return _introduction; 
      }
      // Assigning a block re-parents it to this entry, while the block previously held is not
      // notified.
      set 
      {
        _introduction = value; 
        if (!ReferenceEquals(value, null))
        { value.ParentElement = this; }
      }
    }
    /// <summary>
    /// Delay from the beginning of a slot to the start of the corresponding schedule table entry.
    /// </summary>
    public double Delay
    {
      get 
      { 
        // Delay is optional, so check HasDelay before reading it.
        if (!HasDelay)
        {
          throw new Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'FreeFormat.Delay' failed. A value must be assigned first.");
        }
        return _delay; 
      }
      set 
      { 
        _delay = value; 
        HasDelay = true;
      }
    }
    /// <summary>
    /// Flag to test whether the Delay property has been assigned yet.
    /// </summary>
    public bool HasDelay
    {
      get { return _hasDelay; }
      set { _hasDelay = value; }
    }
    /// <summary>
    /// Position of the entry in the schedule table. Can be expressed in multiple formats (e.g. repeated execution "x/y" or absolute execution "x*1/n").
    /// </summary>
    public string PositionInTable
    {
      get { return _positionInTable; }
      set 
      {         
        // A value that fails the check is still stored; the failure is only reported to the
        // validator. Without a referrable ancestor the path is just "/.../".
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
              "PositionInTable",
              value,
              null));
        }
        _positionInTable = value; 
      }
    }

    #endregion

    #region IFreeFormat Members

    /// <summary>
    /// List of bytes forming the the data bytes of a frame.
    /// </summary>
    public IList<string> ByteValues
    {
      // The list is created on first access, so this getter never returns null and write code can
      // use Count without a null check.
      get
      {
        if (ReferenceEquals(_byteValues, null))
        {
          _byteValues = new List<string>();
        }
        return _byteValues;
      }
    }

    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Provides access to an object that is directly contained in this object by specifying its short name.
    /// </summary>
    /// <param name="shortName">Short name of the object that shall be accessed.</param>
    /// <returns>
    /// Object with the specified short name that is directly contained in this object. Null indicates a contained object with the specified name does not exist.
    /// </returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get 
      {
        // The lookup is passed on to the documentation block, the only child that can hold named
        // objects.
        if (!ReferenceEquals(Introduction, null))
        { return Introduction[shortName]; }
        return null;
      }
    }
    /// <summary>
    /// Creates instance of Introduction.
    /// </summary>
    public IDocumentationBlock CreateIntroduction()
    {
      // The new block replaces any previous Introduction and is parented through the setter.
      Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return Introduction;
    }
    /// <summary>
    /// Allows for processing of the visitor pattern.
    /// </summary>
    public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
    {
      // Deleted objects and the subtrees below them are skipped by visitors.
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // Children are only visited while the depth after incrementing stays within MaxLevel; the
      // level is restored afterwards so sibling nodes see the same depth.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (!ReferenceEquals(Introduction, null)))
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      visitor.CurrentLevel--;
    }

    #endregion


    #region Fields

    private IDocumentationBlock _introduction;
    private Double _delay;
    private bool _hasDelay;
    private string _positionInTable;
    private IList<string> _byteValues;
    private static Foundation.ITypeDescriptor _typeDescriptor;

    #endregion
  }
}
