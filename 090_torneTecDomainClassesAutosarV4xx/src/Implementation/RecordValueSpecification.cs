/*
 * Holds one record value: an optional short label, an optional variation point and an ordered list
 * of field values, each of which can be any of twelve value-specification kinds. Children assigned
 * here get this record as their ParentElement, while field items get the Fields collection as
 * their parent. The same members drive visiting, name lookup, generic get and set by property
 * name, deletion, and XML writing and reading. Writing and reading both handle the children after
 * the base-class elements, in the fixed order short label, variation point, fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A record can nest further records because RecordValueSpecification is itself one of the field
  /// kinds, so visiting, deletion and XML input and output all recurse through that nesting.
  /// </summary>
  public class RecordValueSpecification : AutosarObject, IRecordValueSpecification
  {
    public RecordValueSpecification()
    {
    }
    public RecordValueSpecification(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    private IIdentifier _shortLabel;
    /// <summary>
    /// Setting a non-null label also makes this record its ParentElement; setting null only drops
    /// the reference.
    /// </summary>
    public IIdentifier ShortLabel
    {
      get
      {
        return _shortLabel;
      }
      set 
      {
        _shortLabel = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Follows the same parenting rule as ShortLabel; the variation point is also the first place
    /// the name indexer searches.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set 
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IRecordValueSpecification_FieldsCollection _fields;
    /// <summary>
    /// The collection is created on first read with this record as its parent, so the getter never
    /// returns null.
    /// </summary>
    public IRecordValueSpecification_FieldsCollection Fields
    {
      get
      {
        if (_fields == null)
        {
          _fields = new RecordValueSpecification_FieldsCollection(this);
        }
        return _fields;
      }
    }
    /// <summary>
    /// Resolves a short name among descendants. The variation point's own lookup is tried first and
    /// a hit there wins, then the Fields collection asks each field in list order; the short label
    /// is not searched, and null means no match. Reading Fields here creates the collection if it
    /// did not exist yet.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;
        if (VariationPoint != null)
        {
          obj = VariationPoint[shortName];
          if (!ReferenceEquals(obj, null))
          {
            return obj;
          }
        }
        obj = Fields[shortName];
        if (!ReferenceEquals(obj, null))
        {
          return obj;
        }
        return null;
      }
    }
    /// <summary>
    /// Replaces any existing label with a fresh factory instance, and the setter parents that
    /// instance to this record.
    /// </summary>
    public IIdentifier CreateShortLabel()
    {
      ShortLabel = V4xxMain.Factory.CreateIdentifier();
      return ShortLabel;
    }
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// Deleted objects are skipped entirely. Otherwise the visitor sees this record first, then its
    /// children one level deeper, each only while CurrentLevel stays within MaxLevel. For example,
    /// with MaxLevel 0 and CurrentLevel 0 on entry, this record is visited, the level becomes 1 and
    /// no children are visited. The level is restored afterwards so that siblings are visited at
    /// the right depth.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (ShortLabel!= null)
          {
            ShortLabel.AcceptVisitor(visitor, "ShortLabel");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (VariationPoint!= null)
          {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
          }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          // An empty field list produces no visit with the role "Fields".
          if (Fields.Count > 0)
          {
            Fields.AcceptVisitor(visitor, "Fields");
          }
        }
        visitor.CurrentLevel--;
    }
    /// <summary>
    /// Built once on first access and shared by every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RecordValueSpecification));
          _typeDescriptor.XsdName = "RECORD-VALUE-SPECIFICATION";
          _typeDescriptor.QualifiedName = "RecordValueSpecification";
          _typeDescriptor.Description = "Specifies the values for a record.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are reused from the interface helpers' descriptors rather
          // than created here, and they are added in the order ShortLabel, VariationPoint, Fields.
          _typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Fields"]);
        }
        return _typeDescriptor;
      }
    }
    public override  ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    /// <summary>
    /// Base-class properties win: the base is asked first, and the three local names are compared
    /// with ordinal, case-sensitive equality only if the base reports not found. Fields returns the
    /// live collection, so changes made through the returned value affect this record.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "ShortLabel")
      {
        found = true;
        return ShortLabel;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "Fields")
      {
        found = true;
        return Fields;
      }
      found = false;
      return null;
    }
    /// <summary>
    /// Base properties are tried first. ShortLabel and VariationPoint use an as cast, so a value of
    /// the wrong type stores null yet still returns true. Fields is replaced rather than merged: it
    /// is cleared, then every item of the supplied sequence is added through Add, which parents
    /// each item to the collection.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "ShortLabel")
      {
        ShortLabel = value as IIdentifier;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "Fields")
      {
        Fields.Clear();
        var valueList = (value as System.Collections.Generic.IEnumerable<IRecordValueSpecification_Field>).GetEnumerator(); 
        while (valueList.MoveNext())
        {
          IRecordValueSpecification_Field item = valueList.Current;
          Fields.Add(item);
        }
        return true;
      }
      return false;
    }
    /// <summary>
    /// A null argument means delete everything: both single children are cleared and null is passed
    /// on to Fields.DeleteChild. A non-null argument is first emptied recursively and flagged
    /// deleted. It is then detached from the first slot that holds it, checking ShortLabel,
    /// VariationPoint and then Fields. If no slot holds it, ArgumentOutOfRangeException is thrown.
    /// </summary>
    public override  void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if ((ReferenceEquals(objectToBeDeleted, null)) || (ReferenceEquals(ShortLabel ,objectToBeDeleted )))
      {
        ShortLabel = null;
        // With a specific target, stop at the first match; with null, fall through so that the
        // next slot is cleared as well.
        if (objectToBeDeleted != null) return;
      }
      if ((ReferenceEquals(objectToBeDeleted, null)) || (ReferenceEquals(VariationPoint , objectToBeDeleted)))
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // Objects that are not field values become null in the as cast before the Contains check.
      if ((ReferenceEquals(objectToBeDeleted , null)) || (Fields .Contains(objectToBeDeleted as IRecordValueSpecification_Field)))
      {
        Fields .DeleteChild(objectToBeDeleted);
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    /// <summary>
    /// Writes after the base elements, in the order the reader expects: SHORT-LABEL,
    /// VARIATION-POINT, then FIELDS. A missing single child or an empty field list produces no
    /// element at all.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (ShortLabel != null)
      {
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
        ShortLabel.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Fields.Count > 0)
      {
        xmlWriter.WriteStartElement("FIELDS", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is wrapped in an element named after the first interface it matches, checked
        // in the fixed order below, and list order is kept. An inner loop writes consecutive items
        // of its kind and advances, and the outer loop repeats the whole chain. Example with the
        // fields Numerical, Text, Numerical: the first pass writes the Numerical and Text items
        // and leaves the flag true, then a second pass writes the last Numerical, whose MoveNext
        // returns false.
        var fieldsEnumerator = Fields.GetEnumerator(); var fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
        while(fieldsEnumerator_HasMoreItems)
        {
          // Reset on each pass, so only a successful MoveNext inside one of the inner loops keeps
          // the outer loop going.
          fieldsEnumerator_HasMoreItems = false;
          while(fieldsEnumerator.Current is IApplicationAssocMapValueSpecification)
          {
            // The is check in the loop condition guarantees that this cast succeeds.
            IApplicationAssocMapValueSpecification fieldsItem=(IApplicationAssocMapValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is IApplicationRuleBasedValueSpecification)
          {
            IApplicationRuleBasedValueSpecification fieldsItem=(IApplicationRuleBasedValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is IApplicationValueSpecification)
          {
            IApplicationValueSpecification fieldsItem=(IApplicationValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is IArrayValueSpecification)
          {
            IArrayValueSpecification fieldsItem=(IArrayValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is ICompositeRuleBasedValueSpecification)
          {
            ICompositeRuleBasedValueSpecification fieldsItem=(ICompositeRuleBasedValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is IConstantReference)
          {
            IConstantReference fieldsItem=(IConstantReference) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is INotAvailableValueSpecification)
          {
            INotAvailableValueSpecification fieldsItem=(INotAvailableValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is INumericalRuleBasedValueSpecification)
          {
            INumericalRuleBasedValueSpecification fieldsItem=(INumericalRuleBasedValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is INumericalValueSpecification)
          {
            INumericalValueSpecification fieldsItem=(INumericalValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is IRecordValueSpecification)
          {
            IRecordValueSpecification fieldsItem=(IRecordValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is IReferenceValueSpecification)
          {
            IReferenceValueSpecification fieldsItem=(IReferenceValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
          while(fieldsEnumerator.Current is ITextValueSpecification)
          {
            ITextValueSpecification fieldsItem=(ITextValueSpecification) (IRecordValueSpecification_Field) fieldsEnumerator.Current;
            xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            fieldsItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            fieldsEnumerator_HasMoreItems = fieldsEnumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Consumes optional SHORT-LABEL, VARIATION-POINT and FIELDS elements in that fixed order after
    /// the base elements. An element that arrives out of this order is not taken here and stays at
    /// the reader's position when the method returns. After each child's ReadFromXml, an extra Read
    /// moves past the position where the child left the reader.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
      {
        ShortLabel = CreateShortLabel();
        ShortLabel.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELDS")
      {
        // An empty FIELDS element has no end tag, so only the trailing Read is needed to move past
        // it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Each recognised child element is created through the matching Fields.AddNew method,
          // which parents the item before it reads its own content. The loop ends on the FIELDS
          // end tag, and any other node is passed to HandleUnexpectedXmlNode.
          while(true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
            {
              Fields.AddNewApplicationAssocMapValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
            {
              Fields.AddNewApplicationRuleBasedValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
            {
              Fields.AddNewApplicationValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
            {
              Fields.AddNewArrayValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
            {
              Fields.AddNewCompositeRuleBasedValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
            {
              Fields.AddNewConstantReference().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
            {
              Fields.AddNewNotAvailableValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
            {
              Fields.AddNewNumericalRuleBasedValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
            {
              Fields.AddNewNumericalValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
            {
              Fields.AddNewRecordValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
            {
              Fields.AddNewReferenceValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
            {
              Fields.AddNewTextValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIELDS")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIELDS");
            }
          }
        }
        // Steps past the FIELDS end tag, or past the empty FIELDS element.
        xmlReader.Read();
      }
    }
  }
}
