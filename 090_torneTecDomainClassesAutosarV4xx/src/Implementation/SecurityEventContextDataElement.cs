using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <remarks>
  /// This element represents one element of data which contains its data structure via reference in the aggregating ContextDataDefintion. <BR></BR>
  /// [LifeCycleStatus = CANDIDATE!!!]
  /// </remarks>
  /// <Atp.Status>candidate</Atp.Status>
  public class SecurityEventContextDataElement : AutosarIdentifiableObject, ISecurityEventContextDataElement, IHasVariationPoint
  {
    #region Class SecurityEventContextDataElement

    /// <summary> 
    /// Default constructor.
    /// </summary>
    public SecurityEventContextDataElement()
      : base()
    {
    }

    /// <summary> 
    /// Constructor with parent reference.
    /// </summary>
    public SecurityEventContextDataElement(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary> 
    /// Constructor with short name.
    /// </summary>
    public SecurityEventContextDataElement(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region Attribute MaxLength

    /// <summary>
    /// Kept as a string rather than a number so that the text read from XML is stored and written
    /// back exactly as it was given.
    /// </summary>
    private string _maxLength;

    /// <summary> 
    /// Optional element to provide information about the byte size of the physical data.
    /// </summary>
    /// <Atp.Status>candidate</Atp.Status>
    /// <Atp.Type>RefString</Atp.Type>
    public string MaxLength
    {
      get
      {
        return _maxLength;
      }
      set
      {
        // A value that fails the positive-integer check is only reported to the validator. It is
        // still stored below, so invalid input never blocks a load and is written back out
        // unchanged.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxLength", value));
        }
        _maxLength = value;
      }
    }

    #endregion

    #region Reference NestedContextDatas

    private ISecurityEventContextDataElementCollection _nestedContextDatas;

    /// <summary>
    /// This association allows to nest data elements in order to build a group of data with various levels in a hierarchy. In diverse bus systems this kind of structure exists with slightly different naming. For example in XCP the term "BLOCK" will be used. In this meta model either the naming BLOCK or STRUCTURE is adequate. - Note that the considered NestedElements are not addressable via an AUTOSAR identifier (absence of shortName), because they do not reside as "stand alone" elements under the TOP-LEVEL-PACKAGE but are instead aggregated by ARElements. 
    /// </summary>
    /// <Atp.Status>candidate</Atp.Status>
    public ISecurityEventContextDataElementCollection NestedContextDatas
    {
      get
      {
        // Created on first access, so this getter never returns null and callers can add children
        // without creating the collection themselves.
        if (_nestedContextDatas == null)
          _nestedContextDatas = new SecurityEventContextDataElementCollection(this);
        return _nestedContextDatas;
      }
    }

    #endregion

    #region Aggregation NetworkRepresentation

    private ISwDataDefProps _networkRepresentation;

    /// <summary>
    /// This association collects the properties, which are recommended to describe the on-the-wire representation of TransformationISignalProps and can be used as defaults replacing the original, local properties referenced as SwDataDefProps in the AUTOSAR SW-C Template.. Note that one NetworkRepresentation is referenced somewhere within a RootSwCompositionPrototype name space. This allows for arbitrary reuse of the network representation properties across multiple ISignals and SWCs within a CompositionSwComponentType.
    /// </summary>
    /// <Atp.Status>candidate</Atp.Status>
    /// <Atp.Type>AggregationRef</Atp.Type>
    public ISwDataDefProps NetworkRepresentation
    {
      get
      {
        return _networkRepresentation;
      }
      set
      {
        _networkRepresentation = value;
        // A null value clears the child without touching the old child's parent link. A non-null
        // value is re-parented to this element.
        if (value != null)
          value.ParentElement = this;
      }
    }

    #endregion

    #region ObjectRef SecurityEventReportInstanceDefinitionRef

    private ISecurityEventReportInstanceDefinitionObjectRef _securityEventReportInstanceDefinitionRef;

    /// <summary>
    /// This association contains information about the event naming template of how the data contents of this context data element shall be interpreted.
    /// </summary>
    /// <Atp.Status>candidate</Atp.Status>
    /// <Atp.Type>ObjectRef</Atp.Type>
    /// <Atp.Stereotype>atpUriDef</Atp.Stereotype>
    public ISecurityEventReportInstanceDefinitionObjectRef SecurityEventReportInstanceDefinitionRef
    {
      get
      {
        // Created on first access, so the reference object always exists. Whether it points
        // anywhere depends only on its TargetPath.
        if (_securityEventReportInstanceDefinitionRef == null)
          _securityEventReportInstanceDefinitionRef = new SecurityEventReportInstanceDefinitionObjectRef(this);
        return _securityEventReportInstanceDefinitionRef;
      }
    }

    #endregion

    #region Aggregation VariationPoint

    private IVariationPoint _variationPoint;

    /// <summary>
    /// Associates a SecurityEventContextDataElement with a variation point.
    /// </summary>
    /// <Atp.Status>candidate</Atp.Status>
    /// <Atp.Type>AggregationRef</Atp.Type>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // A non-null value is re-parented to this element, as with NetworkRepresentation.
        if (value != null)
          value.ParentElement = this;
      }
    }

    #endregion

    #region IAutosarReferrableObject Members

    /// <summary>
    /// Indexer to access the referrable objects from the derived class. Container with no unique ID will be checked sequentially.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches children in a fixed order and returns the first match. If two children share a
        // short name, the one searched earlier hides the later one.
        IAutosarReferrableObject referrableObject;

        // Container with no unique ID will be checked sequentially.
        referrableObject = NestedContextDatas[shortName];
        // Nested elements are searched before the inherited description containers.
        if (referrableObject != null)
          return referrableObject;

        // Descriptions on level 1 container
        if (Desc != null)
        {
          referrableObject = Desc[shortName];
          if (referrableObject != null)
            return referrableObject;
        }

        // AdminData on level 1 container
        if (AdminData != null)
        {
          referrableObject = AdminData[shortName];
          if (referrableObject != null)
            return referrableObject;
        }

        // Introductions on level 1 container
        if (Introduction != null)
        {
          referrableObject = Introduction[shortName];
          if (referrableObject != null)
            return referrableObject;
        }

        // Annotations on level 1 container
        referrableObject = Annotations[shortName];
        if (referrableObject != null)
          return referrableObject;

        // Container reference
        if (NetworkRepresentation != null)
        {
          referrableObject = NetworkRepresentation[shortName];
          if (referrableObject != null)
            return referrableObject;
        }

        // VariationPoints on level 1 container
        if (VariationPoint != null)
        {
          referrableObject = VariationPoint[shortName];
          if (referrableObject != null)
            return referrableObject;
        }
        // Null means no child at any level holds the short name.
        return null;
      }
    }

    #endregion

    #region Methods to create composite elements

#pragma warning disable 0169
    /// <summary>
    /// Method to create a composite element.
    /// </summary>
    public ISwDataDefProps CreateNetworkRepresentation()
    {
      // Replaces any existing network representation. The old object is dropped, not merged.
      NetworkRepresentation = V4xxMain.Factory.CreateSwDataDefProps();
      return NetworkRepresentation;
    }

    /// <summary>
    /// Method to create a composite element.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point in the same way.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
#pragma warning restore 0169
    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Accept method of the visitor pattern for visitors that implement IVisitor
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted elements and everything below them are skipped entirely.
      if (!IsDeleted)
      {
        visitor.Visit(this, role);
        // The level is raised once here and lowered once at the end, so the visitor's depth is
        // unchanged when this method returns. Every child visit is bounded by MaxLevel.
        visitor.CurrentLevel++;
        // Children are visited in the same order as their XML elements.
        if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
          ((AutosarObjectCollection<IShortNameFragment>)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
          ((AutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
          ((AutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
          ((AutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
          ((AutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
          ((AutosarObjectCollection<IAnnotation>)Annotations).AcceptVisitor(visitor, "Annotations");
        if (visitor.CurrentLevel <= visitor.MaxLevel && NestedContextDatas.Count > 0)
          ((AutosarObjectCollection<ISecurityEventContextDataElement>)NestedContextDatas).AcceptVisitor(visitor, "NestedContextDatas");
        if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkRepresentation != null)
          ((AutosarObjectBase)NetworkRepresentation).AcceptVisitor(visitor, "NetworkRepresentation");
        // The getter never returns null, so the reference is visited even when its TargetPath is
        // empty.
        if (visitor.CurrentLevel <= visitor.MaxLevel && SecurityEventReportInstanceDefinitionRef != null)
          ((AutosarObjectBase)SecurityEventReportInstanceDefinitionRef).AcceptVisitor(visitor, "SecurityEventReportInstanceDefinitionRef");
        if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
          ((AutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        // Must stay paired with the increment above, or sibling elements would be visited at the
        // wrong depth.
        visitor.CurrentLevel--;
      }
    }
    #endregion

    #region ITypeDescriptorProvider Members

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// This object holds a meta description of this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first use and then shared by all instances.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SecurityEventContextDataElement));
          _typeDescriptor.XsdName = "SECURITY-EVENT-CONTEXT-DATA-ELEMENT";
          _typeDescriptor.QualifiedName = "SecurityEventContextDataElement";
          _typeDescriptor.Description = "This meta-class represents one ContextDataElement in the context of the aggregating SecurityEventContextDataDefintion. [LifeCycleStatus = CANDIDATE!!!]";
          // Inherited properties are found through the base descriptor, so only the properties
          // declared here are listed below.
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "candidate";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextDataElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextDataElementHelper.TypeDescriptor.PropertyDescriptors["MaxLength"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextDataElementHelper.TypeDescriptor.PropertyDescriptors["NestedContextDatas"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextDataElementHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentation"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextDataElementHelper.TypeDescriptor.PropertyDescriptors["SecurityEventReportInstanceDefinitionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets a type descriptor for this instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region IPropertyValueAccessor Members

    /// <summary>
    /// Generic getter for property values.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are resolved first. A name defined both there and here returns the
      // base value.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      switch (propertyName)
      {
        case "MaxLength":
        {
          found = true;
          return MaxLength;
        }
        case "NestedContextDatas":
        {
          found = true;
          return NestedContextDatas;
        }
        case "NetworkRepresentation":
        {
          found = true;
          return NetworkRepresentation;
        }
        case "SecurityEventReportInstanceDefinitionRef":
        {
          found = true;
          return SecurityEventReportInstanceDefinitionRef;
        }
        case "VariationPoint":
        {
          found = true;
          return VariationPoint;
        }
        default: 
        {
          // The caller uses found, not a null result, to tell an unknown name apart from a known
          // property that is null.
          found = false;
          return null;
        }
      }
    }

    /// <summary>
    /// Generic setter for property values.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base-class properties take priority, so a base name is never handled below.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "MaxLength":
        {
          // A value that is not a string stores null, which removes MAX-LENGTH from the XML
          // output.
          MaxLength = value as string;
          return true;
        }
        case "NestedContextDatas":
        {
         // The current children are removed before the new ones are added, so the result holds
         // only the supplied items. Each added item is re-parented by Add.
         NestedContextDatas.Clear();
         foreach (ISecurityEventContextDataElement item in value as IEnumerable<ISecurityEventContextDataElement>)
         {
            NestedContextDatas.Add(item);
         }
          return true;
        }
        case "NetworkRepresentation":
        {
          NetworkRepresentation = value as ISwDataDefProps;
          return true;
        }
        case "SecurityEventReportInstanceDefinitionRef":
        {
          // The reference object itself cannot be replaced. Change its target through the object
          // returned by the getter instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SecurityEventContextDataElement.SecurityEventReportInstanceDefinitionRef' is readonly.");
        }
        case "VariationPoint":
        {
          VariationPoint = value as IVariationPoint;
          return true;
        }
        default: 
          return false;
      }
    }
    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// Deletes a child in any collection which contains the object.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Children of the deleted object are processed and it is marked deleted before it is
        // detached here.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || NestedContextDatas.Contains(objectToBeDeleted as ISecurityEventContextDataElement))
      {
        NestedContextDatas.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.NetworkRepresentation == objectToBeDeleted)
      {
        this.NetworkRepresentation = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        return;
      }
      // Reached only when the object is not null and no child slot or collection holds it.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Writes the XML representation of this elements' child elements.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first, because the XML schema requires this order.
      // ReadElementsFromXml reads them in the same order.
      base.WriteElementsAsXml(xmlWriter);
      // Only a null value is omitted. An empty string is written as an empty MAX-LENGTH element.
      if (_maxLength != null)
      {
        xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxLength);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all.
      if (NestedContextDatas.Count > 0)
      {
        xmlWriter.WriteStartElement("NESTED-CONTEXT-DATAS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (SecurityEventContextDataElement item in this.NestedContextDatas)
        {
          xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-DATA-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (NetworkRepresentation != null)
      {
        xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
        NetworkRepresentation.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference without a target path is left out, even though the reference object always
      // exists.
      if (SecurityEventReportInstanceDefinitionRef != null && !string.IsNullOrEmpty(SecurityEventReportInstanceDefinitionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SECURITY-EVENT-REPORT-INSTANCE-DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
        SecurityEventReportInstanceDefinitionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements of the current element from an XML element using the given reader.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each optional element is tested once, in schema order. An element that appears out of
      // order is not read by this method.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-LENGTH")
      {
        // An empty MAX-LENGTH element leaves the current value unchanged. The Read below still
        // moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-LENGTH");
          this.MaxLength = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the empty element, to the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NESTED-CONTEXT-DATAS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Moves into the wrapper. Each child element is read and stepped past until the
          // wrapper's end tag is reached. Any other node goes to the unexpected-node handler.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-DATA-ELEMENT")
            {
              (this.NestedContextDatas.AddNew() as SecurityEventContextDataElement).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NESTED-CONTEXT-DATAS") break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NESTED-CONTEXT-DATAS");
          }
        }
        // Moves past the wrapper's end tag, or past the self-closing wrapper.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
      {
        // A new object is always created, replacing any existing network representation before it
        // is read.
        this.NetworkRepresentation = CreateNetworkRepresentation();
        NetworkRepresentation.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-REPORT-INSTANCE-DEFINITION-REF")
      {
        // Reads into the object the getter always provides, so no new object is created here.
        SecurityEventReportInstanceDefinitionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new variation point is always created before reading, replacing any existing one.
        this.VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }

  /// <remarks>
  /// Manages elements of type ISecurityEventContextDataElement.
  /// </remarks>
  public class SecurityEventContextDataElementCollection : AutosarObjectCollection<ISecurityEventContextDataElement>, ISecurityEventContextDataElementCollection
  {
    #region Class SecurityEventContextDataElementCollection

    /// <summary> 
    /// Constructor.
    /// </summary>
    public SecurityEventContextDataElementCollection()
      : base()
    {
    }

    /// <summary> 
    /// Constructor.
    /// </summary>
    public SecurityEventContextDataElementCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Indexer by the defining property short name.
    /// </summary>
    public ISecurityEventContextDataElement this[string shortName]
    {
      get
      {
        // Linear search that returns the first item with the given short name. A null name matches
        // items with no short name.
        foreach(ISecurityEventContextDataElement item in this)
        {
          if (item.ShortName == shortName)
            return item;
        }
        // Null when no item matches.
        return default(ISecurityEventContextDataElement);
      }
      // Setter rules: replace the first match in place, or remove it when the value is null. If
      // there is no match, append a non-null value. A null value with no match does nothing.
      set
      {
        // Find index by short name.
        for (int index = 0; index < this.Count; index++)
        {
          if (this[index].ShortName == shortName)
          {
            // Remove (if value is null) or replace list element by value.
            if (value != null)
            {
              this[index] = value;
              // Only the replaced position changes, so the order of the other items is kept.
              value.ParentElement = this;
            }
            else
            {
              this.RemoveAt(index);
            }
            return;
          }
        }
        // Not found: add new one.
        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds an object to the end of the collection.
    /// </summary>
    public new void Add(ISecurityEventContextDataElement item)
    {
      // Every item added through this method is re-parented to this collection.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to the end of the collection and returns it.
    /// </summary>
    public ISecurityEventContextDataElement AddNew(string shortName = null)
    {
      ISecurityEventContextDataElement newObject = V4xxMain.Factory.CreateSecurityEventContextDataElement();
      // Added before the short name is set, so the object already has its parent when its name is
      // assigned.
      Add(newObject);
      if (shortName != null)
      {
        newObject.ShortName = shortName;
      }
      return newObject;
    }

    /// <summary>
    /// Inserts an item to this collection at the specified index. 
    /// </summary>
    public new void Insert(int index, ISecurityEventContextDataElement item)
    {
      // Re-parented in the same way as Add.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
