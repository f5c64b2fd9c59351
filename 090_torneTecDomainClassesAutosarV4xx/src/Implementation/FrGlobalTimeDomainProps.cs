/*
 * Models the FlexRay global-time-domain properties of an AUTOSAR model: an optional variation
 * point plus two ordered lists of string identifiers. Callers reach these values either directly
 * or by name through GetPropertyValue and SetPropertyValue, which defer to the base class first.
 * WriteElementsAsXml and ReadElementsFromXml handle the same three elements in the same fixed
 * order after the base class's elements, so the two must stay in step for a round trip. The
 * variation point is the only owned child object, so it is the only thing that DeleteChild, the
 * short-name indexer and AcceptVisitor descend into.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Enables the definition of Flexray GlobalTime specific properties.
  /// </summary>
  public class FrGlobalTimeDomainProps: Foundation.Implementation.AutosarObject,  IAbstractGlobalTimeDomainProps, IHasVariationPoint, IFrGlobalTimeDomainProps, IGlobalTimeDomain_GlobalTimeDomainProperty, IGlobalTimeDomain_GlobalTimeDomainProps
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public FrGlobalTimeDomainProps()
    {
    }
    /// <summary>
    /// Parameterized constructor
    /// </summary>
    public FrGlobalTimeDomainProps(IAutosarObjectBase parent) : 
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
        // The descriptor is built on the first read and cached in a static field, so every
        // instance shares one descriptor.
        if (ReferenceEquals(_typeDescriptor, null))
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(FrGlobalTimeDomainProps));
          _typeDescriptor.XsdName = "FR-GLOBAL-TIME-DOMAIN-PROPS";
          _typeDescriptor.QualifiedName = "FrGlobalTimeDomainProps";
          _typeDescriptor.Description = "Enables the definition of Flexray GlobalTime specific properties.";
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFrGlobalTimeDomainPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractGlobalTimeDomainPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // These lookups by name depend on the helper descriptors already holding these exact
          // keys.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IFrGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["OfsDataIdLists"]);
          _typeDescriptor.PropertyDescriptors.Add(IFrGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["SyncDataIdLists"]);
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
      // Base-class properties take precedence, and a name the base recognises never reaches the
      // checks below.
      var baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found) { return baseValue; }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "OfsDataIdLists")
      {
        found = true;
        return OfsDataIdLists;
      }
      if (propertyName == "SyncDataIdLists")
      {
        found = true;
        return SyncDataIdLists;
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
      if (propertyName == "VariationPoint")
      {
        // The `as` cast turns a value of any other type into null, which clears the variation
        // point while still reporting success.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "OfsDataIdLists")
      {
        // The list is emptied before the new items are copied, so the result replaces the old
        // content instead of appending to it. The value must be an IEnumerable<string>, because
        // any other value becomes null through the cast. Passing this object's own list leaves it
        // empty, because the list is cleared before it is read.
        OfsDataIdLists.Clear();
        var enumer = (value as IEnumerable<string>).GetEnumerator();
        while (enumer.MoveNext())
        {
          string item = enumer.Current;
          OfsDataIdLists.Add(item);
        }
        return true;
      }
      if (propertyName == "SyncDataIdLists")
      {
        SyncDataIdLists.Clear();
        var enumer = (value as IEnumerable<string>).GetEnumerator();
        while (enumer.MoveNext())
        {
          string item = enumer.Current;
          SyncDataIdLists.Add(item);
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
      // DeleteChild(null) on the target asks it to clear its own children, and the target is
      // flagged as deleted before this method checks whether it belongs to this object.
      if (!ReferenceEquals(objectToBeDeleted, null))
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument clears the variation point. The string lists are never affected by
      // deletion.
      if (ReferenceEquals(objectToBeDeleted, null) || ReferenceEquals(VariationPoint, objectToBeDeleted))
      {
        VariationPoint = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    /// <summary>
    /// Writes all elements of the object in XML format.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class's elements come first, and the order below must match the order that
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (!ReferenceEquals(VariationPoint, null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty list writes no element at all, so after reading back it is indistinguishable from
      // a list that was never filled.
      if (OfsDataIdLists.Count > 0)
      {
        xmlWriter.WriteStartElement("OFS-DATA-ID-LISTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in OfsDataIdLists)
        {
          xmlWriter.WriteStartElement("OFS-DATA-ID-LIST", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(item);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (SyncDataIdLists.Count > 0)
      {
        xmlWriter.WriteStartElement("SYNC-DATA-ID-LISTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in SyncDataIdLists)
        {
          xmlWriter.WriteStartElement("SYNC-DATA-ID-LIST", XmlFormatHelpers.ArNamespaceUrl);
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
      // Each optional element is matched only in this fixed sequence. An element that appears out
      // of order is not picked up by these checks.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // This advances the reader so that the next check sees the following node.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OFS-DATA-ID-LISTS"))
      {
        // A self-closing <OFS-DATA-ID-LISTS/> has no children and no end tag, so only the final
        // Read below is needed to pass it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OFS-DATA-ID-LIST"))
            {
              var item = String.Empty;
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                // ReadContentAsString stops on the item's end tag, which the Read that follows
                // then steps past. For a self-closing item, that same Read steps past the element
                // itself.
                item = xmlReader.ReadContentAsString();
              }
              // Items are appended without clearing first, so reading into an object that already
              // has entries keeps the old ones ahead of the new ones.
              this.OfsDataIdLists.Add(item);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "OFS-DATA-ID-LISTS"))
            {
              break;
            }
            else
            {
              // The loop only makes progress if this call moves the reader forward.
              Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OFS-DATA-ID-LISTS");
            }
          }
        }
        // This consumes either the closing tag or the self-closing element, leaving the reader on
        // the next sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNC-DATA-ID-LISTS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNC-DATA-ID-LIST"))
            {
              var item = String.Empty;
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                // An empty <SYNC-DATA-ID-LIST/> adds String.Empty instead of being skipped, so the
                // list count matches the number of item elements.
                item = xmlReader.ReadContentAsString();
              }
              this.SyncDataIdLists.Add(item);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SYNC-DATA-ID-LISTS"))
            {
              break;
            }
            else
            {
              Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SYNC-DATA-ID-LISTS");
            }
          }
        }
        xmlReader.Read();
      }
    }
    #region IHasVariationPoint Members

    /// <summary>
    /// Provides access to the variantion point of the FlexrayGlobalTimeProperties.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set 
      { 
        // Assigning sets the child's ParentElement to this object. Assigning null only drops the
        // reference and leaves the old child's parent unchanged.
        _variationPoint = value; 
        if (!ReferenceEquals(value, null))
        { value.ParentElement = this; }
      }
    }

    #endregion

    #region IFrGlobalTimeDomainProps Members

    /// <summary>
    /// FrCtrl.GlobalTimeCtrl.cycleSetToOFSCorrection
    /// </summary>
    public IList<string> OfsDataIdLists
    {
      get
      {
        // Lazy creation means this getter never returns null, which lets the writer and
        // SetPropertyValue use the list without a null check.
        if (ReferenceEquals(_ofsDataIdLists, null))
        {
          _ofsDataIdLists = new List<string>();
        }
        return _ofsDataIdLists;
      }
    }
    /// <summary>
    /// FrCtrl.GlobalTimeCtrl.cycleSetToSyncCorrection
    /// </summary>
    public IList<string> SyncDataIdLists
    {
      get
      {
        if (ReferenceEquals(_syncDataIdLists, null))
        {
          _syncDataIdLists = new List<string>();
        }
        return _syncDataIdLists;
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
        // Short-name lookup is delegated entirely to the variation point, so without one every
        // name yields null.
        if (!ReferenceEquals(VariationPoint, null))
        { return VariationPoint[shortName]; }
        return null;
      }
    }
    /// <summary>
    /// Creates instance of VariationPoint.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // This replaces any existing variation point through the property setter, which also makes
      // this object its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// Allows for processing of the visitor pattern.
    /// </summary>
    public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its children.
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      // The level is raised before the child check, so MaxLevel limits depth. Example: entering
      // with CurrentLevel 0 and MaxLevel 0, the level becomes 1, 1 <= 0 fails, and the variation
      // point is not visited. With MaxLevel 1 it is visited. The decrement afterwards restores the
      // level for the caller's next sibling.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (!ReferenceEquals(VariationPoint, null)))
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel--;
    }

    #endregion


    #region Fields

    private IVariationPoint _variationPoint;
    private IList<string> _ofsDataIdLists;
    private IList<string> _syncDataIdLists;
    /// <summary>
    /// This static field is shared by all instances and stays null until TypeDescriptor is first
    /// read.
    /// </summary>
    private static Foundation.ITypeDescriptor _typeDescriptor;

    #endregion
  }
}
