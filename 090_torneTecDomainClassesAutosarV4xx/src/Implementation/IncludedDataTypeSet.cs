/*
 * Represents a set of AUTOSAR data type references plus an optional literal prefix identifier,
 * both owned as children of the set. Each child has this object as its parent: the reference
 * collection is created lazily with this as owner, and the LiteralPrefix setter reparents whatever
 * is assigned. Visiting, name-based property access, deletion and XML reading and writing all
 * handle the two children in the same order, references first and then the prefix.
 * ReadElementsFromXml depends on that order, checking for DATA-TYPE-REFS before LITERAL-PREFIX.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;

  public class IncludedDataTypeSet : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IIncludedDataTypeSet
  {
    /// <summary>
    /// Stays null until DataTypeRefs is first read.
    /// </summary>
    private IAutosarDataTypeObjectRefCollection _dataTypeRefs;
    private IIdentifier _literalPrefix;

    public IncludedDataTypeSet()
      : base()
    {
    }

    public IncludedDataTypeSet(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public IAutosarDataTypeObjectRefCollection DataTypeRefs
    {
      get
      {
        // Because of lazy creation the getter never returns null, so callers can test Count or add
        // items without a null check.
        if (_dataTypeRefs == null)
          _dataTypeRefs = new AutosarDataTypeObjectRefCollection(this);

        return _dataTypeRefs;
      }
    }

    public IIdentifier LiteralPrefix
    {
      get { return _literalPrefix; }
      set
      {
        // Assigning null clears the prefix without touching the old identifier's ParentElement.
        _literalPrefix = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IIdentifier CreateLiteralPrefix()
    {
      // Replaces any existing prefix with a fresh identifier from the factory, which the setter
      // then reparents to this set.
      LiteralPrefix = V4xxMain.Factory.CreateIdentifier();
      return LiteralPrefix;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // The level is raised before either child is considered and lowered at the end, so both
      // children are checked against the same depth. For example, with MaxLevel 0 and the set
      // visited at level 0, the level becomes 1 and neither child is visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (DataTypeRefs.Count > 0)
          DataTypeRefs.AcceptVisitor(visitor, @"DataTypeRefs");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LiteralPrefix != null)
          LiteralPrefix.AcceptVisitor(visitor, @"LiteralPrefix");
      }

      visitor.CurrentLevel--;
    }

    static private ITypeDescriptor _typeDescriptor;
    static public new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IncludedDataTypeSet));
          _typeDescriptor.XsdName = @"INCLUDED-DATA-TYPE-SET";
          _typeDescriptor.QualifiedName = @"IncludedDataTypeSet";
          _typeDescriptor.Description = @"An includedDataTypeSet declares that a set of AutosarDataType is used by a basic software module or a software component for its implementation and the AutosarDataType becomes part of the contract. This information is required if the AutosarDataType is not used for any DataPrototype owned by this software component or if the enumeration literals, lowerLimit and upperLimit constants shall be generated with a literalPrefix. The optional literalPrefix is used to add a common prefix on enumeration literals, lowerLimit and upperLimit constants created by the RTE.";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIncludedDataTypeSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IIncludedDataTypeSetHelper.TypeDescriptor.PropertyDescriptors[@"DataTypeRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IIncludedDataTypeSetHelper.TypeDescriptor.PropertyDescriptors[@"LiteralPrefix"]);
        }

        return _typeDescriptor;
      }
    }

    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      switch (propertyName)
      {
        case @"DataTypeRefs":
          found = true;
          return DataTypeRefs;
        case @"LiteralPrefix":
          found = true;
          return LiteralPrefix;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case @"DataTypeRefs":
          // The existing references are cleared before the new ones are added. A value that is not
          // an IEnumerable of IAutosarDataTypeObjectRef makes the as-cast yield null, so the
          // foreach throws after the clear has already happened.
          DataTypeRefs.Clear();
          foreach (var item in (value as System.Collections.Generic.IEnumerable<IAutosarDataTypeObjectRef>))
            DataTypeRefs.Add(item);
        return true;
        case @"LiteralPrefix":
          LiteralPrefix = value as IIdentifier;
          return true;
      }

      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first clears its own children and is then flagged as deleted, before this set
        // unlinks it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Null means clear every owned child: the references in DataTypeRefs and LiteralPrefix.
      if ((objectToBeDeleted == null) || DataTypeRefs.Contains(objectToBeDeleted as IAutosarDataTypeObjectRef))
        { DataTypeRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // A non-null object reaches this test only when it was not among the references. Anything
      // other than the current LiteralPrefix then raises ArgumentOutOfRangeException.
      if ((objectToBeDeleted == null) || (LiteralPrefix == objectToBeDeleted))
        LiteralPrefix = null;
      else
        throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // The DATA-TYPE-REFS wrapper is written only when at least one reference exists. Each
      // reference is wrapped in its own DATA-TYPE-REF element in the AUTOSAR namespace.
      if (DataTypeRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DATA-TYPE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in DataTypeRefs)
        {
          xmlWriter.WriteStartElement("DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Written after the references, which is the order ReadElementsFromXml expects.
      if (LiteralPrefix != null)
      {
        xmlWriter.WriteStartElement("LITERAL-PREFIX", XmlFormatHelpers.ArNamespaceUrl);
        LiteralPrefix.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-TYPE-REFS"))
      {
        // An empty DATA-TYPE-REFS element has no children and no end tag, so only the Read after
        // this block is needed to step past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // The loop ends only at the closing DATA-TYPE-REFS tag, and any other node is passed
            // to HandleUnexpectedXmlNode.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-TYPE-REF"))
            {
              // Each DATA-TYPE-REF becomes a new reference appended to the collection, which fills
              // itself from the element. The following Read moves on to the next node.
              DataTypeRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "DATA-TYPE-REFS"))
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"DATA-TYPE-REFS");
            else
              break;
          }
        }

        // Steps past the closing tag, or past the empty element, leaving the reader ready for the
        // LITERAL-PREFIX check.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LITERAL-PREFIX"))
      {
        // CreateLiteralPrefix replaces any prefix already present before the element's content is
        // read into the new one.
        LiteralPrefix = CreateLiteralPrefix();
        LiteralPrefix.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
