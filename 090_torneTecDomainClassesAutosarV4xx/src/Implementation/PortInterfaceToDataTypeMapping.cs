using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents PORT-INTERFACE-TO-DATA-TYPE-MAPPING in AUTOSAR.
  /// </summary>
  public class PortInterfaceToDataTypeMapping : AutosarIdentifiableObject, IPortInterfaceToDataTypeMapping
  {
    #region Member variables

    /// <summary>
    /// Optional child; stays null until assigned or created through CreateVariationPoint, so every
    /// reader of it checks for null first.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Created lazily by the DataTypeMappingSetRefs getter, so code inside this class reads the
    /// property rather than the field to avoid a null.
    /// </summary>
    private IDataTypeMappingSetObjectRefCollection _dataTypeMappingSetRefs;
    /// <summary>
    /// Created lazily by the PortInterfaceRef getter; it has no setter, so the object is only ever
    /// filled in place and never replaced.
    /// </summary>
    private IPortInterfaceObjectRef _portInterfaceRef;

    /// <summary>
    /// Built once on first access of TypeDescriptor and shared by all instances. The null check is
    /// not synchronized, so two threads racing on first access can each build one.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="PortInterfaceToDataTypeMapping"/> class.
    /// </summary>
    /// <remarks>
    /// Use this constructor if you don't need to specify a short name explicitly. If you use this constructor
    /// you have to set the short name of the class reference manually later on.
    /// </remarks>
    public PortInterfaceToDataTypeMapping()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PortInterfaceToDataTypeMapping"/> class.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object.</param>
    /// <remarks>
    /// Use this constructor if you don't need to specify a short name explicitly.
    /// The name must then be set manually later on.
    /// <para type="note">The value of the <b>ParentElement</b> property will be set
    /// automatically when adding a new instance using the Add() method of the parent collection.
    /// Hence it is not set by the constructor.</para>
    /// </remarks>
    public PortInterfaceToDataTypeMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PortInterfaceToDataTypeMapping"/> class.
    /// </summary>
    /// <param name="shortName">The short name of the new element.</param>
    public PortInterfaceToDataTypeMapping(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Gets or sets VariationPoint.
    /// </summary>
    /// <remarks>The property returns a null reference (Nothing in VB) until a value is set for the first time.</remarks>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The field is stored before the parent link is set. Assigning null detaches the child
        // here but leaves its own ParentElement unchanged.
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets DataTypeMappingSetRefs.
    /// </summary>
    /// <remarks>The collection is created on first access.</remarks>
    public IDataTypeMappingSetObjectRefCollection DataTypeMappingSetRefs
    {
      get
      {
        if (_dataTypeMappingSetRefs == null)
        {
          // Calling the getter alone creates an empty collection, so a mere read has the side
          // effect of allocating it.
          _dataTypeMappingSetRefs = new DataTypeMappingSetObjectRefCollection(this);
        }
        return _dataTypeMappingSetRefs;
      }
    }

    /// <summary>
    /// Gets PortInterfaceRef.
    /// </summary>
    /// <remarks>The reference object is created on first access.</remarks>
    public IPortInterfaceObjectRef PortInterfaceRef
    {
      get
      {
        if (_portInterfaceRef == null)
        {
          // Because the getter always creates the object, PortInterfaceRef is never null when read
          // through this property.
          _portInterfaceRef = new PortInterfaceObjectRef(this);
        }
        return _portInterfaceRef;
      }
    }

    /// <summary>
    /// Gets a reference collection item by its short name.
    /// </summary>
    /// <param name="shortName">The short name of the item within the scope of a collection.</param>
    /// <returns>An instance object with the specified <paramref name="shortName"/>, otherwise a null reference (Nothing in VB).</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;
        // Children are searched in a fixed order and the first match wins. A short name that
        // occurs under Desc therefore hides the same name under the VariationPoint.
        if (Desc != null)
        {
          obj = Desc[shortName];
          if (obj != null)
            return obj;
        }
        if (AdminData != null)
        {
          obj = AdminData[shortName];
          if (obj != null)
            return obj;
        }
        if (Introduction != null)
        {
          obj = Introduction[shortName];
          if (obj != null)
            return obj;
        }
        // Annotations needs no null check here, while the optional single children do.
        obj = Annotations[shortName];
        if (obj != null)
          return obj;
        if (VariationPoint != null)
        {
          obj = VariationPoint[shortName];
          if (obj != null)
            return obj;
        }
        return null;
      }
    }

    /// <summary>
    /// Creates a new instance of the variation point property.
    /// </summary>
    /// <returns>The new instance object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // This replaces any existing variation point and reparents the new one through the setter.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Contains the algorithm to accept a visitor and to forward the visitor to all
    /// children of an instance.
    /// </summary>
    /// <param name="visitor">The visitor that is passed to an instance.</param>
    public override void AcceptVisitor(IVisitor visitor, string? role = null)
    {
      // Deleted objects are skipped together with their whole subtree, so a deleted parent hides
      // children that were never flagged themselves.
      if (IsDeleted)
        return;
      visitor.Visit<PortInterfaceToDataTypeMapping>(this, role);
      // The depth is raised once for all children and lowered once at the end. With MaxLevel 0 the
      // visitor sees this object but none of its children.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
          LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
          Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
          AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
          Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
          Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Reading DataTypeMappingSetRefs and PortInterfaceRef here creates them if they are missing,
      // so visiting can allocate empty children. The PortInterfaceRef null check below is
      // therefore always true.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (DataTypeMappingSetRefs.Count > 0)
          DataTypeMappingSetRefs.AcceptVisitor(visitor, "DataTypeMappingSetRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (PortInterfaceRef != null)
          PortInterfaceRef.AcceptVisitor(visitor, "PortInterfaceRef");
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets schema-related information about this kind of object.
    /// </summary>
    /// <returns>An object that contains the schema-related information.</returns>
    /// <remarks>This method is only to be used internally.</remarks>
    public static ITypeDescriptor TypeDescriptor
    {
#pragma warning disable CA2211, CS8602, MA0028
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PortInterfaceToDataTypeMapping));
          _typeDescriptor.XsdName = "PORT-INTERFACE-TO-DATA-TYPE-MAPPING";
          _typeDescriptor.QualifiedName = "PortInterfaceToDataTypeMapping";
#pragma warning disable MA0051
          _typeDescriptor.Description = "This meta-class represents the ability to associate a PortInterface with a DataTypeMappingSet. This association is needed for the generation of header files in the scope of a single PortInterface. The association is intentionally made outside the scope of the PortInterface itself because the designers of a PortInterface most likely will not want to add details about the level of ImplementationDataType.";
#pragma warning restore MA0051
          _typeDescriptor.RecommendedPackage = "PortInterfaceToDataTypeMappings";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceToDataTypeMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are copied from the interface helpers, and the keys must match
          // the property names that GetPropertyValue and SetPropertyValue use.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceToDataTypeMappingHelper.TypeDescriptor.PropertyDescriptors["DataTypeMappingSetRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceToDataTypeMappingHelper.TypeDescriptor.PropertyDescriptors["PortInterfaceRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the schema-related information of the current instance.
    /// </summary>
    /// <returns>An object that contains the schema-related information.</returns>
    /// <remarks>This method is only to be used internally.</remarks>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property the value of which is to be read.</param>
    /// <param name="found">A flag that indicates if the named property has been found.</param>
    /// <returns>The value of the specified property.</returns>
    /// <remarks>This method is only to be used internally.</remarks>
    public override object? GetPropertyValue(string propertyName, ref bool found)
    {
#pragma warning restore CA2211, CS8602, MA0028

      // The base class gets the first chance, so inherited properties take precedence over any
      // name handled below.
      object? value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;
      if (propertyName == "VariationPoint") 
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "DataTypeMappingSetRefs")
      {
        found = true;
        return DataTypeMappingSetRefs;
      }
      if (propertyName == "PortInterfaceRef")
      {
        found = true;
        return PortInterfaceRef;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property the value of which is to be set.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns>A flag that indicates if the named property has been found.</returns>
    /// <remarks>This method is only to be used internally.</remarks>
    public override bool SetPropertyValue(string propertyName, object? value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // A value of the wrong type becomes null through the as cast, which clears the variation
        // point instead of raising an error.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "DataTypeMappingSetRefs")
      {
        DataTypeMappingSetRefs.Clear();
        var dataTypeMappingSetRefsEnum = (value as System.Collections.Generic.IEnumerable<IDataTypeMappingSetObjectRef>).GetEnumerator();
        while (dataTypeMappingSetRefsEnum.MoveNext())
        {
          var item = dataTypeMappingSetRefsEnum.Current;
          DataTypeMappingSetRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "PortInterfaceRef")
      {
        // The reference object can only be edited in place, so setting it by name is rejected with
        // an exception rather than by returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'PortInterfaceToDataTypeMapping.PortInterfaceRef' is readonly.");
      }
      return false;
    }

    /// <summary>
    /// Variability Stuff
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase? objectToBeDeleted)
    {
#pragma warning disable CA1506
      // The child is first told to delete its own children, with null meaning all of them, and is
      // then flagged. This is why a null argument must be handled in each branch below.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null); //have to call because not possible to know the object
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
      if (objectToBeDeleted == null || DataTypeMappingSetRefs.Contains(objectToBeDeleted as IDataTypeMappingSetObjectRef))
      {
        DataTypeMappingSetRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
      }
      else
      {
        // By this point the object has already been recursively deleted and flagged, even though
        // the exception is thrown.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
#pragma warning restore CA1506
    }
    /// <summary>
    /// Writes the sub-elements of this instance in XML format.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to use.</param>
    /// <remarks>This method is only to be used internally.</remarks>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
#pragma warning disable CA2211, CS8602, MA0028
      base.WriteElementsAsXml(xmlWriter);
      // The element order written here must match the order expected by ReadElementsFromXml,
      // because the reader accepts each element only at its position.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); //Variation Point
      }
      if (DataTypeMappingSetRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-SET-REFS", XmlFormatHelpers.ArNamespaceUrl);
        var dataTypeMappingSetRefsEnum = ((System.Collections.Generic.IEnumerable<IDataTypeMappingSetObjectRef>)DataTypeMappingSetRefs).GetEnumerator();
        while (dataTypeMappingSetRefsEnum.MoveNext())
        {
          var item = dataTypeMappingSetRefsEnum.Current;
          xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-SET-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement(); //DataTypeMappingSetRefs
      }
      // An existing reference with an empty TargetPath is treated as not set, which avoids writing
      // an empty element for the lazily created reference.
      if (PortInterfaceRef != null && !string.IsNullOrEmpty(PortInterfaceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
        PortInterfaceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); //Port Interface Ref
      }
    }

    /// <summary>
    /// Reads the sub-elements of this instance from XML format.
    /// </summary>
    /// <param name="xmlReader">The XML reader to use.</param>
    /// <remarks>This method is only to be used internally.</remarks>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The reader handles elements in sequence without looping back. An element that appears out
      // of order is left for the caller to deal with.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // This moves past the end tag of the child so the next sibling becomes the current node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-SET-REFS")
      {
        // For an empty element such as <DATA-TYPE-MAPPING-SET-REFS/> there is no end tag, so the
        // inner loop is skipped and only the single Read below advances.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-SET-REF")
            {
              DataTypeMappingSetRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-TYPE-MAPPING-SET-REFS")
              break;
            // Unknown nodes inside the list are passed to the handler, which must advance the
            // reader or throw; otherwise this loop never ends.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-TYPE-MAPPING-SET-REFS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-INTERFACE-REF")
      {
        PortInterfaceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
