using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.V4xx.Implementation;
  
  /// <summary>
  /// Core element of a bulk NV Data Descriptor. A Bulk NV Data block is read only for the SWC. 
  /// The bulk can be loaded into the ECU e.g. at end of line. The reading is offline and not synchronous. 
  /// It is possible that the RTE preloads it at startup and thus provides a kind of cached access to the data provided. 
  /// The purpose of the bulk NV Data Block is to provide access to information uploaded to the vehicle at e.g. end of line.
  /// </summary>
  public class BulkNvDataDescriptor : AutosarIdentifiableObject, IBulkNvDataDescriptor
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public BulkNvDataDescriptor()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BulkNvDataDescriptor"/> class using the parent.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public BulkNvDataDescriptor(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BulkNvDataDescriptor"/> class using the short name.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    public BulkNvDataDescriptor(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Relation to the bulk NV block.
    /// </summary>
    public IVariableDataPrototype BulkNvBlock
    {
      get
      {
        return _bulkNvBlock;
      }
      set
      {
        _bulkNvBlock = value;
        // Assigning null clears the slot without touching the parent of the previous block, which
        // keeps its old ParentElement.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Relation of the mappings of NV data elements to the NV blocks.
    /// </summary>
    /// <remarks><para>The collection is automatically created whenever first called.</para>
    /// <para>The collection of NvBlockDataMappings might be empty.</para>
    /// </remarks>
    public INvBlockDataMappingCollection NvBlockDataMappings
    {
      get
      {
        // Lazy creation means that reading this property, including through Count checks, always
        // allocates the collection.
        if (_nvBlockDataMappings == null)
        {
          _nvBlockDataMappings = new NvBlockDataMappingCollection(this);
        }
        return _nvBlockDataMappings;
      }
    }

    /// <summary>
    /// Relation of variation points used to bind conditional attributes that are introduced through variability management concepts.
    /// In this case the attribute is either the root element representing the conditional model element
    /// or one of its constituent parts (like attributes, references, aggregations).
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

    #region Methods of the base class 'AutosarIdentifiableObject'

    /// <summary>
    /// Gets a named referable element from the specified children.
    /// </summary>
    /// <param name="shortName">The short name of the named referable element.</param>
    /// <returns>The specified element with the given short name.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Lookup order: the bulk block itself, then the inherited children, then the mappings,
        // then the variation point; the first match wins, so a duplicate short name further down
        // is never returned.
        if (BulkNvBlock != null && BulkNvBlock.ShortName == shortName)
        {
          return BulkNvBlock;
        }
        if (Desc != null)
        {
          IAutosarReferrableObject obj = ((IAutosarObject)Desc)[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        if (AdminData != null)
        {
          IAutosarReferrableObject obj = ((IAutosarObject)AdminData)[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        if (Introduction != null)
        {
          IAutosarReferrableObject obj = ((IAutosarObject)Introduction)[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        // Unlike the guarded slots above, annotations and mappings are collections indexed
        // directly; the mapping getter creates its collection when it is first read.
        IAutosarReferrableObject _obj = Annotations[shortName];
        if (_obj != null)
        {
          return _obj;
        }
        _obj = NvBlockDataMappings[shortName];
        if (_obj != null)
        {
          return _obj;
        }
        if (VariationPoint != null)
        {
          IAutosarReferrableObject obj = ((IAutosarObject)VariationPoint)[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        return null;
      }
    }

    #endregion

    /// <summary>
    /// Adds a new instance of type 'VariableDataPrototype' to the collection BulkNvBlock.
    /// </summary>
    public IVariableDataPrototype CreateBulkNvBlock(string shortName = null)
    {
      BulkNvBlock = V4xxMain.Factory.CreateVariableDataPrototype(shortName);
      return BulkNvBlock;
    }

    /// <summary>Create and associate the variation point.</summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Accept the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of the element (optional).</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped.
      if (!IsDeleted)
      {
        // The visitor sees this node before its children, and each child is visited one level
        // deeper; every child is skipped once the depth passes MaxLevel.
        visitor.Visit(this, role);
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (ShortNameFragments.Count > 0) { ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); };
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (LongName != null) { LongName.AcceptVisitor(visitor, "LongName"); };
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (Desc != null) { Desc.AcceptVisitor(visitor, "Desc"); };
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (AdminData != null) { AdminData.AcceptVisitor(visitor, "AdminData"); };
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (Introduction != null) { Introduction.AcceptVisitor(visitor, "Introduction"); };
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (Annotations.Count > 0) { Annotations.AcceptVisitor(visitor, "Annotations"); };
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (BulkNvBlock != null) { BulkNvBlock.AcceptVisitor(visitor, "BulkNvBlock"); };
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (NvBlockDataMappings.Count > 0) { NvBlockDataMappings.AcceptVisitor(visitor, "NvBlockDataMappings"); };
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); };
        }
        // Restores the depth so that sibling visits start at the same level.
        visitor.CurrentLevel--;
      }
    }

    #region Reflection API

    /// <summary>
    /// Gets the corresponding type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy and unsynchronized, so concurrent first calls may each build a descriptor; the last
        // assignment wins.
        if (_typeDescriptor == null) 
        {
          _typeDescriptor = new TypeDescriptor(typeof(BulkNvDataDescriptor));
          _typeDescriptor.XsdName = "BULK-NV-DATA-DESCRIPTOR";
          _typeDescriptor.QualifiedName = "BulkNvDataDescriptor";
          _typeDescriptor.Description = @"This meta-class represents one bulk NV Data Block that is read-only for the application software. The purpose of a bulk NV Data Block is to provide access to information uploaded to the vehicle at e.g. the end of the production line.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBulkNvDataDescriptorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are shared with the interface helper descriptors, not copied.
          _typeDescriptor.PropertyDescriptors.Add(IBulkNvDataDescriptorHelper.TypeDescriptor.PropertyDescriptors["BulkNvBlock"]);
          _typeDescriptor.PropertyDescriptors.Add(IBulkNvDataDescriptorHelper.TypeDescriptor.PropertyDescriptors["NvBlockDataMappings"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
      }
     return _typeDescriptor;
    }
  }

    /// <summary>
    /// Gets the corresponding type descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property specified by its name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Flag indicating whether the property has been found.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence, so a same-named property here would never be reached.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      if (propertyName == "BulkNvBlock")
      {
        found = true;
        return BulkNvBlock;
      }
      if (propertyName == "NvBlockDataMappings")
      {
        found = true;
        return NvBlockDataMappings;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      // Resets the flag, since the base call may have left it in any state.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property specified by its name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value to set.</param>
    /// <returns>True, if the value of the corresponding property has been set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "BulkNvBlock")
      {
        // A value of the wrong type is stored as null, yet true is still returned.
        BulkNvBlock = value as IVariableDataPrototype;
        return true;
      }
      if (propertyName == "NvBlockDataMappings")
      {
        // The existing mappings are cleared before the new items are enumerated; a null or wrongly
        // typed value then throws NullReferenceException, leaving the collection empty.
        NvBlockDataMappings.Clear();
        IEnumerator<INvBlockDataMapping> _valueEnumerator = (value as IEnumerable<INvBlockDataMapping>).GetEnumerator();
        while (_valueEnumerator.MoveNext())
        {
          INvBlockDataMapping _value = _valueEnumerator.Current;
          NvBlockDataMappings.Add(_value);
        }
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
    
    #endregion

    #region Model validation

    /// <summary>
    /// Deletes the specified child object from the collection.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    /// <exception cref="ArgumentOutOfRangeException">Is thrown if the object is not a child of this collection.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null child first deletes its own subtree, by passing null, and is marked deleted
      // before it is detached here.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BulkNvBlock == objectToBeDeleted)
      {
        BulkNvBlock = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || NvBlockDataMappings.Contains(objectToBeDeleted as INvBlockDataMapping))
      {
        NvBlockDataMappings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      // Reached only when the object is non-null and belongs to none of the child slots.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Serialization/Deserialization

    /// <summary>
    /// Writes child elements as Xml.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter that shall be used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The order written here matches the order expected by ReadElementsFromXml: base elements,
      // bulk block, mappings, variation point.
      base.WriteElementsAsXml(xmlWriter);

      if (BulkNvBlock != null)
      {
        xmlWriter.WriteStartElement("BULK-NV-BLOCK", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)BulkNvBlock).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty mapping collection writes no wrapper element at all, so a read of the output
      // leaves the collection empty too.
      if (NvBlockDataMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("NV-BLOCK-DATA-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<INvBlockDataMapping> _NvBlockDataMappingsEnumerator = NvBlockDataMappings.GetEnumerator();
        while (_NvBlockDataMappingsEnumerator.MoveNext())
        {
          // The direct cast to the concrete class throws InvalidCastException if another
          // implementation of the mapping interface was added.
          var _NvBlockDataMappingsElement = (NvBlockDataMapping)_NvBlockDataMappingsEnumerator.Current;
          xmlWriter.WriteStartElement("NV-BLOCK-DATA-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          _NvBlockDataMappingsElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the child elements of the object from an Xml.
    /// </summary>
    /// <param name="xmlReader">The XmlReader that shall be used.</param>
    /// <remarks>The XmlReader is positioned on the end tag of the current element.</remarks>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each block below is optional and checked only in this fixed order, so children must appear
      // as bulk block, then mappings, then variation point; an element out of order is left for
      // the caller instead of being read here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BULK-NV-BLOCK")
      {
        // The setter reparents the new block to this descriptor before its contents are read.
        BulkNvBlock = CreateBulkNvBlock(null);
        ((IXmlFormat)BulkNvBlock).ReadFromXml(xmlReader);
        // Steps past the end tag of the child so that the next check sees the following sibling.
        xmlReader.Read();
      }
     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-DATA-MAPPINGS")
      {
        // A self-closing mappings element has no end tag, so the loop is skipped and only the
        // single Read below advances past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the closing mappings tag; any other node is passed to the unexpected-node
          // handler, which is relied on to move the reader forward so the loop can end.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-DATA-MAPPING")
            {
              ((IXmlFormat)NvBlockDataMappings.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NV-BLOCK-DATA-MAPPINGS")
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NV-BLOCK-DATA-MAPPINGS");
          }
        }
        // Moves past either the closing tag or the self-closing element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The cast is redundant, since the create call already returns a variation point that the
        // setter has attached.
        VariationPoint = CreateVariationPoint() as IVariationPoint;
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
    /// <summary>
    /// Backing field for <see cref="BulkNvBlock" />.
    /// </summary>
    private IVariableDataPrototype _bulkNvBlock;

    /// <summary>
    /// Backing field for <see cref="NvBlockDataMappings" />.
    /// </summary>
    private INvBlockDataMappingCollection _nvBlockDataMappings;

    /// <summary>
    /// Backing field for <see cref="VariationPoint" />.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Static instance of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
  }
}
