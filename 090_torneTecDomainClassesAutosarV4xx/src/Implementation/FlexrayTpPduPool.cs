/*
 * Models a FLEXRAY-TP-PDU-POOL element: an identifiable object that holds a list of N-PDU
 * references and an optional variation point. Property access by name goes through
 * GetPropertyValue and SetPropertyValue, which ask the base class first and only then handle these
 * two properties. AcceptVisitor walks the children in a fixed order, limited by the visitor's
 * depth. XML output writes N-PDU-REFS and then VARIATION-POINT after the base's elements, and the
 * reader expects them in that same order. DeleteChild detaches one named child, or every child
 * when given null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// FlexrayTpPduPool is a set of N-PDUs which are defined for FrTp sending or receiving purpose.
  /// </summary>
  public class FlexrayTpPduPool : AutosarIdentifiableObject, IFlexrayTpPduPool
  {
    /// <summary>
    /// Created on first read of NPduRefs and never set back to null here, so any read, even of
    /// Count, allocates the collection.
    /// </summary>
    private INPduObjectRefCollection _nPduRefs;
    /// <summary>
    /// Optional; null means the pool has no variation point.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Shared by all instances and filled once by the TypeDescriptor getter.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public FlexrayTpPduPool()
        : base()
    {
    }

    public FlexrayTpPduPool(IAutosarObjectBase parent) : base(parent)
    {
    }

    public FlexrayTpPduPool (string shortName) : base(shortName){
    }

    /// <summary>
    /// N-PDUs of the FrTp-PDUPool.XML name NPduRef
    /// </summary>
    public INPduObjectRefCollection NPduRefs
    {
    get
        {
          // The collection is built lazily, with this object passed to it as parent.
          if (_nPduRefs == null)
          {
                _nPduRefs= new NPduObjectRefCollection(this);
          }
                return _nPduRefs;
        }
    }

    /// <summary>
    /// The (sub)system- and context dependent settings of the SomeIp PduPool.XML name VariationPoint
    /// </summary>
    public IVariationPoint VariationPoint
    {
          get { return _variationPoint; }
          set
          { 
                // A null value clears the field; the old variation point's ParentElement is left
                // as it was.
                _variationPoint = value;
                if (value != null) 
                {
                  value.ParentElement = this;
                } 
          }
    }

    /// <summary>
    /// In this case, the method looks also in sub-properties, like for example 'Desc' in order to find the object.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get 
      { 
            // Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order
            // and returns the first non-null hit; the N-PDU references are not searched.
            IAutosarReferrableObject foundElement;
            if (Desc != null)
            {
                foundElement = Desc[shortName];
                if (foundElement != null) return foundElement;
            }
            if (AdminData != null)
            {
                foundElement = AdminData[shortName];
                if (foundElement != null) return foundElement;
            }
            if (Introduction != null)
            {
                foundElement = Introduction[shortName];
                if (foundElement != null) return foundElement;
            }
            // Annotations is indexed without a null check, unlike the optional members around it.
            foundElement = this.Annotations[shortName];
            if (foundElement != null) return foundElement;
            if (this.VariationPoint != null)
            {
                foundElement = this.VariationPoint[shortName];
                if (foundElement != null) return foundElement;
            }
            return null;
      }
    }

    public IVariationPoint CreateVariationPoint()
    {
        // Goes through the setter, so any earlier variation point is replaced and the new one gets
        // this object as parent.
        VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
    // A deleted object is skipped together with its whole subtree.
    if (IsDeleted) return;
          visitor.Visit(this, role);
        // The level is raised before the children are checked, so each child test compares the
        // deeper level; for example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1, 1 <=
        // 0 fails, and only this object is visited.
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
        // Reading Count here creates the reference collection if it does not exist yet.
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.NPduRefs.Count > 0) ((IAutosarObjectBase)this.NPduRefs).AcceptVisitor(visitor, "NPduRefs");
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        // Restores the level so that the caller's later siblings are visited at the same depth as
        // this object.
        visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the metadata of this class
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and cached; the own property list names only NPduRefs and
        // VariationPoint, and the inherited part is linked through BaseTypeDescriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FlexrayTpPduPool));
          _typeDescriptor.XsdName = "FLEXRAY-TP-PDU-POOL";
          _typeDescriptor.QualifiedName = "FlexrayTpPduPool";
          _typeDescriptor.Description = "FlexrayTpPduPool is a set of N-PDUs which are defined for FrTp sending or receiving purpose.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayTpPduPoolHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpPduPoolHelper.TypeDescriptor.PropertyDescriptors["NPduRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
          return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Names known to the base class win; this class only answers names the base did not find.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return baseValue;
      if (propertyName == "NPduRefs")
      {
          found = true;
          object resultValue = this.NPduRefs;
          return resultValue;
      }
      else if (propertyName == "VariationPoint")
      {
          found = true;
          object resultValue = this.VariationPoint;
          return resultValue;
      }
      // Unknown names report found = false and a null value.
      found = false;
      return null;
    }
    
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "NPduRefs")
      {
        // Replaces the whole list: it is cleared first, then each element of value is added; a
        // value that is not an IEnumerable<INPduObjectRef> makes the foreach throw after the
        // clear.
        this.NPduRefs.Clear();
        foreach (INPduObjectRef listElem in value as IEnumerable<INPduObjectRef>) this.NPduRefs.Add(listElem); 
        return true;
      }
      if (propertyName == "VariationPoint")
      {
            // A value that is not an IVariationPoint becomes null and so removes the variation
            // point.
            this.VariationPoint = value as IVariationPoint;
            return true;
      }
      return false;
    }

    #region XML-Handling

    /// <summary>
    /// Deletes a child of this object
    /// </summary>
    /// <param name="objectToBeDeleted">Child object to be deleted</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target first deletes all of its own children (null means all) and is then marked
      // deleted, so AcceptVisitor skips it afterwards.
      if (objectToBeDeleted != null) 
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || NPduRefs.Contains(objectToBeDeleted as INPduObjectRef)) { ((IAutosarObjectBase)NPduRefs).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // This branch returns even for a null argument, so a null call never reaches the throw.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return; }
      // Reached only when the object is not a direct child held in one of the members above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the sub-elements of this instance as XML code.
    /// </summary>
    /// <param name="xmlWriter">The xmlWriter to write into.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // An empty list writes no N-PDU-REFS wrapper at all; each reference gets its own N-PDU-REF
      // element inside it.
      if (this.NPduRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("N-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (INPduObjectRef listElem in this.NPduRefs)
        {
          xmlWriter.WriteStartElement("N-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
          listElem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        // Written after the references, matching the order ReadElementsFromXml expects.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the xmlReader to get the sub-elements of this instance in XML format. Do not read the outer element.
    /// </summary>
    /// <param name="xmlReader">The xmlReader to read from</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base has read its elements, this method looks at the reader's current node; each
      // block is optional, but N-PDU-REFS is only recognised before VARIATION-POINT.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-PDU-REFS")
      {
        // Read until end tag. Sub-elements are read within this loop.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the N-PDU-REFS start tag to its first child node.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-PDU-REF")
            {
              // Each N-PDU-REF becomes a new reference that reads itself; the following Read moves
              // past it to the next node.
              this.NPduRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "N-PDU-REFS")
            {
              break;
            }
            else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "N-PDU-REFS");
          }
        }
        // Steps past either the end tag or an empty <N-PDU-REFS/>, which skips the inner loop
        // entirely.
        xmlReader.Read(); // End of sub-element or empty element
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Replaces any existing variation point before it is filled from the XML.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion

  }
}
