namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  ///This object is a container for all J1939 TP relevant configuration
  ///parameters for one PG.
  /// </summary>
  public class J1939TpPg : AutosarObject,  torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IJ1939TpPg
  {
    /// <summary>
    /// Private field for <see cref="IJ1939TpPg.DirectPduRef" />.
    /// </summary>
    private INPduObjectRef _directPduRef;
  
    /// <summary>
    /// Private field for <see cref="IJ1939TpPg.Pgn" />.
    /// </summary>
    private string _pgn;
  
    /// <summary>
    /// Private field for <see cref="IJ1939TpPg.Requestable" />.
    /// </summary>
    private string _requestable;
  
    /// <summary>
    /// Private field for <see cref="IJ1939TpPg.SduRefs" />.
    /// </summary>
    private IIPduObjectRefCollection _sduRefs;
  
    /// <summary>
    /// Private field for <see cref="IJ1939TpPg.TpSduRef" />.
    /// </summary>
    private IIPduObjectRef _tpSduRef;
  
    /// <summary>
    /// Private field for <see cref="IJ1939TpPg.TypeDescriptor" />.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
  
    /// <summary>
    /// Initializes a new instance of the <see cref="J1939TpPg" />
    /// class.
    /// </summary>
    public J1939TpPg() : 
        base()
    {
    }
  
    /// <summary>
    /// Initializes a new instance of the <see cref="J1939TpPg" />
    /// class as a child of the given parent.
    /// </summary>
    /// <param name="parent">The parent <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase">object</see>.</param>
    public J1939TpPg(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }
    
    /// <summary>
    /// Gets the direct pdu ref.
    /// </summary>
    /// <value>
    /// Direct reference to an N-PDU used to send the I-PDU. This attribute
    /// should be used in case the system design imports an externally
    /// specified (unchangeable) communication.
    /// 
    /// Tags: atp.Status=draft
    /// </value>
    public INPduObjectRef DirectPduRef
    {
      get {
        // Created on first read, so this getter never returns null and the null check in
        // AcceptVisitor and WriteElementsAsXml is always true; an empty reference is skipped there
        // by its empty TargetPath instead.
        if ((this._directPduRef == null))
        {
          this._directPduRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.NPduObjectRef(this);
        }
        return this._directPduRef;
      }
    }
    
    /// <summary>
    /// Gets or sets the pgn.
    /// </summary>
    /// <value>
    /// Identifies the PG; corresponding to PGN in SAE J1939;
    /// used for transmission in case of ³broadcast routing³ (SAE J1939-73) or
    /// to select an applicable PG in case  of ³connection based routing³
    /// (SAE J1939-73).
    /// 
    /// Tags: atp.Status=draft
    /// </value>
    public string Pgn
    {
      get {
        return this._pgn;
      }
      set {
        // A value that fails the integer facet check is reported to the validator but still
        // stored, so reading a bad file keeps the text and lets it be written back unchanged.
        if ((DomainClassHelpers.CheckIntegerFacets(((string)(value))) == false))
        {
          // The message path is the nearest referrable ancestor's ElementPath plus "/.../",
          // because this object has no path of its own; a parentless instance has no such
          // ancestor.
          torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "Pgn", ((object)(value)), null));
        }
        this._pgn = value;
      }
    }
    
    /// <summary>
    /// Gets or sets the requestable.
    /// </summary>
    /// <value>
    /// True if the bit indicating that this PG can be requested is set.
    /// 
    /// 
    /// Tags: atp.Status=draft
    /// </value>
    public string Requestable
    {
      get {
        return this._requestable;
      }
      set {
        // As with Pgn, a value failing the boolean facet check is only reported, never rejected,
        // and is stored as the raw string.
        if ((DomainClassHelpers.CheckBooleanFacets(((string)(value))) == false))
        {
          torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "Requestable", ((object)(value)), null));
        }
        this._requestable = value;
      }
    }
    
    /// <summary>
    /// Gets the sdu refs collection.
    /// </summary>
    /// <value>
    /// Collection of references to I-PDUs which represent the J1939
    /// messages encapsulated by this J1939TpPg in this specific
    /// configuration.
    /// 
    /// Tags: xml.sequenceOffset=30 xml.roleElement=true
    /// xml.roleWrapperElement=true atp.Status=draft
    /// </value>
    public IIPduObjectRefCollection SduRefs
    {
      get {
        // Created on first read so callers can add items without a null check; Count is then the
        // only test for emptiness.
        if ((this._sduRefs == null))
        {
          this._sduRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduObjectRefCollection(this);
        }
        return this._sduRefs;
      }
    }
    
    /// <summary>
    /// Gets the tp sdu ref.
    /// </summary>
    /// <value>
    /// Reference to the PG I-PDU to be received or transmitted by this J1939TpPg.
    /// This PDU represents the entire large I-SDU encapsulating the J1939
    /// message (multiple packets). Dedicated PDUs per I-SDU must be defined.
    /// 
    /// Tags: atp.Status=draft xml.sequenceOffset=40
    /// </value>
    public IIPduObjectRef TpSduRef
    {
      get {
        if ((this._tpSduRef == null))
        {
          // Lazily created like DirectPduRef, so this getter never returns null and emptiness is
          // judged by TargetPath when writing.
          this._tpSduRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduObjectRef(this);
        }
        return this._tpSduRef;
      }
    }
    
    /// <summary>
    /// Accepts the visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">Role of visited component.</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // A deleted object and everything below it is hidden from visitors.
      if ((this.IsDeleted == true))
      {
        return;
      }
      visitor.Visit<J1939TpPg>(this, role);
      // The level is raised before the children and lowered after them, so each child sees a depth
      // one greater than this object; a child is visited only while that depth is within MaxLevel.
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.DirectPduRef != null)))
      {
        this.DirectPduRef.AcceptVisitor(visitor, "DirectPduRef");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.SduRefs.Count > 0)))
      {
        this.SduRefs.AcceptVisitor(visitor, "SduRefs");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.TpSduRef != null)))
      {
        this.TpSduRef.AcceptVisitor(visitor, "TpSduRef");
      }
      // Must mirror the increment above, or every later sibling would be visited at the wrong
      // depth.
      visitor.CurrentLevel--;
    }
    
    /// <summary>
    /// Type descriptor for this object.
    /// </summary>
    /// <value>
    /// The type descriptor.
    /// </value>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get {
        // Built once and shared by all instances; the check is not locked, so two threads reading
        // it first may each build a descriptor.
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.J1939TpPg));
          _typeDescriptor.XsdName = "J-1939-TP-PG";
          _typeDescriptor.QualifiedName = "J1939TpPg";
          _typeDescriptor.Description = "A J1939TpPg represents one J1939 message (parameter group, PG) identifie" +
              "d by the PGN (parameter group number) that can be received or trans" +
              "mitted via J1939Tp.";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Property descriptors are taken from the interface helper by name, so these keys must
          // match the names used in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939TpPgHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpPgHelper.TypeDescriptor.PropertyDescriptors["DirectPduRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpPgHelper.TypeDescriptor.PropertyDescriptors["Pgn"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpPgHelper.TypeDescriptor.PropertyDescriptors["Requestable"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpPgHelper.TypeDescriptor.PropertyDescriptors["SduRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpPgHelper.TypeDescriptor.PropertyDescriptors["TpSduRef"]);
        }
        return _typeDescriptor;
      }
    }
    
    /// <summary>
    /// Gets type descriptor for this object.
    /// </summary>
    /// <returns>
    /// Type descriptor.
    /// </returns>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    /// <summary>
    /// Gets the property value.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Was a value found by the specified name.</param>
    /// <returns>
    /// Value of the property with the given <paramref name="propertyName" />.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence, so a name defined on both levels resolves to the base
      // value.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      if ((propertyName == "DirectPduRef"))
      {
        found = true;
        return this.DirectPduRef;
      }
      if ((propertyName == "Pgn"))
      {
        found = true;
        return this.Pgn;
      }
      if ((propertyName == "Requestable"))
      {
        found = true;
        return this.Requestable;
      }
      if ((propertyName == "SduRefs"))
      {
        found = true;
        return this.SduRefs;
      }
      if ((propertyName == "TpSduRef"))
      {
        found = true;
        return this.TpSduRef;
      }
      found = false;
      return null;
    }
    
    /// <summary>
    /// Sets the property value.
    /// </summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">Value to be set for the property.</param>
    /// <returns>
    /// True if a value was found by the specified name
    /// <paramref name="propertyName" />; otherwise false.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      // Reference properties are exposed only through their lazily created object; setting them by
      // name is refused with an exception rather than a false return.
      if ((propertyName == "DirectPduRef"))
      {
        throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'J1939TpPg.DirectPduRef\' is readonly.");
      }
      if ((propertyName == "Pgn"))
      {
        // A value that is not a string becomes null here, which is stored as an absent value and
        // then left out of the XML.
        this.Pgn = value as string;
        return true;
      }
      if ((propertyName == "Requestable"))
      {
        this.Requestable = value as string;
        return true;
      }
      if ((propertyName == "SduRefs"))
      {
        // The collection is cleared before the cast is used, so a null or non-matching value
        // throws after the old items are already gone.
        this.SduRefs.Clear();
        System.Collections.Generic.IEnumerator<IIPduObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<IIPduObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IIPduObjectRef item = enumerator.Current;
          this.SduRefs.Add(item);
        }
        return true;
      }
      if ((propertyName == "TpSduRef"))
      {
        throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'J1939TpPg.TpSduRef\' is readonly.");
      }
      return false;
    }
    
    /// <summary>
    /// Write element data to XML.
    /// </summary>
    /// <param name="xmlWriter">An <see cref="System.Xml.XmlWriter">XmlWriter</see>
    /// to write data into the XML.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Element order here follows the schema sequence and must match ReadElementsFromXml, which
      // reads each element only in this order.
      if (((this.DirectPduRef != null) 
                  && !string.IsNullOrEmpty(((IAutosarObjectRef)(this.DirectPduRef)).TargetPath)))
      {
        xmlWriter.WriteStartElement("DIRECT-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.DirectPduRef)).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The field is tested instead of the property so that a null value omits the element while
      // an empty string still writes an empty PGN.
      if ((this._pgn != null))
      {
        xmlWriter.WriteStartElement("PGN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Pgn);
        xmlWriter.WriteEndElement();
      }
      if ((this._requestable != null))
      {
        xmlWriter.WriteStartElement("REQUESTABLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Requestable);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no SDU-REFS wrapper at all, and reading a missing wrapper
      // leaves the collection empty, so the round trip is preserved.
      if ((this.SduRefs.Count > 0))
      {
        xmlWriter.WriteStartElement("SDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
        System.Collections.Generic.IEnumerator<IIPduObjectRef> enumerator = this.SduRefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          IIPduObjectRef aggregatedItem = enumerator.Current;
          xmlWriter.WriteStartElement("SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(aggregatedItem)).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (((this.TpSduRef != null) 
                  && !string.IsNullOrEmpty(((IAutosarObjectRef)(this.TpSduRef)).TargetPath)))
      {
        xmlWriter.WriteStartElement("TP-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.TpSduRef)).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <summary>
    /// Read element data from XML.
    /// </summary>
    /// <param name="xmlReader">An <see cref="System.Xml.XmlReader">XmlReader</see>
    /// to read data from the XML.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // The base reads its own leading elements first; each block below then expects the reader to
      // sit on its element or to skip it when absent.
      base.ReadElementsFromXml(xmlReader);
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "DIRECT-PDU-REF")))
      {
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.DirectPduRef)).ReadFromXml(xmlReader);
        // ReadFromXml leaves the reader on the reference's end element; this Read moves past it to
        // the next sibling.
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "PGN")))
      {
        // An empty element carries no text, so the value keeps its previous state and only the
        // element itself is consumed below.
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PGN");
          // Assigning through the property runs the same integer check as a caller would, so bad
          // file content is reported to the validator.
          this.Pgn = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "REQUESTABLE")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUESTABLE");
          this.Requestable = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "SDU-REFS")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          // Loops until the SDU-REFS end element; any other node is passed to
          // HandleUnexpectedXmlNode, which must advance the reader or this loop never ends.
          while (true)
          {
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SDU-REF")))
            {
              ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.SduRefs.AddNew())).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                        && (xmlReader.LocalName == "SDU-REFS")))
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDU-REFS");
          }
        }
        // Consumes the SDU-REFS end element, or the empty element itself when it had no children.
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "TP-SDU-REF")))
      {
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.TpSduRef)).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
