using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation{
  /// <summary>
  /// Each instance holds one optional enum value plus a flag that records whether it was ever
  /// assigned, so "not set" stays distinct from the enum's default member.
  /// </summary>
  [Serializable()]
  public  class CommunicationBufferLocking : AutosarObject, ICommunicationBufferLocking
  {
    public CommunicationBufferLocking() : base()
    {
    }

    public CommunicationBufferLocking(IAutosarObjectBase parent) : base(parent)
    {
    }
    private SupportBufferLockingEnum _supportBufferLocking; 
    private bool _hasSupportBufferLocking;
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// SupportBufferLocking (SUPPORT-BUFFER-LOCKING) : SupportBufferLockingEnum [0..1] *optional
    /// supportBufferLocking describes this RunnableEntity can deal with Rte_PDataRef and Rte_RDataRef,
    /// i.e. it can cope with the use of under-sized buffers. In case of receive buffers
    /// Rte_PDataRef points to the whole buffer area. If the attribute <c>supportBufferLocking</c> is
    /// deactivated, there is only the standard usage of 
    /// Rte_PDataRef, Rte_RDataRef and the RTE_E_COM_BUSY retry mechanism possible.
    /// 
    /// </summary>
    public SupportBufferLockingEnum SupportBufferLocking
    {
      get
      {
        // Reading an unset value throws rather than returning the default enum member; check
        // HasSupportBufferLocking first, or use GetPropertyValue, which returns null instead.
        if (!this.HasSupportBufferLocking)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CommunicationBufferLocking.SupportBufferLocking' failed. A value must be assigned first.");
        }
        return this._supportBufferLocking;
      }
      set
      {
        this._supportBufferLocking = value;
        // Assigning any value, including the enum's default member, marks the property as present,
        // so it is written to XML afterwards.
        this.HasSupportBufferLocking = true;
      }
    }
    
    /// <summary>
    /// True, if property SupportBufferLocking is available.
    /// </summary>
    public bool HasSupportBufferLocking
    {
      get
      {
        return this._hasSupportBufferLocking;
      }
      set
      {
        // Setting this to false does not reset the stored enum value; the old value just becomes
        // unreadable until a new one is assigned.
        this._hasSupportBufferLocking = value;
      }
    }
    /// <summary>
    /// Calls the 'Visit' method of the visitor for this instance.
    /// </summary>
    /// <param name="visitor">The visitor instance.</param>
    /// <param name="role">Context information about this instance from the parent perspective, or null if not applicable.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted instances are skipped silently, so a visitor never sees them even while they are
      // still held by a parent.
      if (this.IsDeleted)
      {
          //No visit call when this instance is in deleted state.
          return;
      }
      visitor.Visit(this, role);
    }
    
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access and cached for the type; the null check
        // is not locked, so two threads racing here may each build one, and the last write wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CommunicationBufferLocking));
          _typeDescriptor.XsdName = "COMMUNICATION-BUFFER-LOCKING";
          _typeDescriptor.QualifiedName = "CommunicationBufferLocking";
          _typeDescriptor.Description = "The aggregation of this meta-class specifies that a RunnableEntity supports locked communication buffers supplied by the RTE. It is able to cope with the error RTE_E_COM_BUSY.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          #region Realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcSupportedFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationBufferLockingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          #endregion
          #region Property descriptors
          // SupportBufferLocking
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationBufferLockingHelper.TypeDescriptor.PropertyDescriptors["SupportBufferLocking"]);
          #endregion
        }
        return _typeDescriptor;
      }
    }
    
    /// <summary>
    /// The type descriptor of this instance.
    /// The returned object contains (among other) information about the implemented Autosar Interfaces, Properties and XML serialization.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    /// <summary>
    /// Gets the value of the property with the specified name.
    /// This method can be used to enumerate all properties of an object.
    /// </summary>
    /// <param name="propertyName">The property name</param>
    /// <param name="found">'True' when the property was found, otherwise 'false' is returned.</param>
    /// <returns>The value of the property, or null when the value is not set or not available.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it knows is answered there and never reaches the
      // switch below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName)
      {
        case "SupportBufferLocking":
          found = true;
          // An unset value comes back as null with found still true, which tells "known but empty"
          // apart from an unknown name.
          return this.HasSupportBufferLocking ? (object)this.SupportBufferLocking : null;
      }
      found = false;
      return null;
    }
    
    /// <summary>
    /// Sets the value of the property with the specified name. 
    /// This method can be used to fill all properties of an object.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="value">The new property value.</param>
    /// <returns>'True' when the property was found, otherwise 'false' is returned.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "SupportBufferLocking":
          // A null value clears the presence flag instead of casting, so callers can unset the
          // property by name; any other value must be a SupportBufferLockingEnum or the cast
          // throws.
          if (value == null)
          {
            this.HasSupportBufferLocking = false;
            return true;
          }
          this.SupportBufferLocking = (SupportBufferLockingEnum) value;
          return true;
      }
      return false;
    }
    
    /// <summary>
    /// Writes the service-owned super elements of the current object to XML.
    /// Service-owned super elements are direct instances of Autosar types outside the current xml start and end tag.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Super elements
      base.WriteElementsAsXml(xmlWriter);
        // SupportBufferLocking
      if (this.HasSupportBufferLocking)
      {
        xmlWriter.WriteStartElement("SUPPORT-BUFFER-LOCKING", XmlFormatHelpers.ArNamespaceUrl);
        {
          // Enum member names use underscores where the XML form uses hyphens; ReadElementsFromXml
          // reverses this, so the two mappings must stay in step.
          xmlWriter.WriteString(((SupportBufferLockingEnum)this.SupportBufferLocking).ToString().Replace("_", "-"));
        }
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Reads the service-owned super elements of the current object from XML.
    /// Service-owned super elements are direct instances of Autosar types outside the current xml start and end tag.
    /// </summary>
    /// <param name="xmlReader">The xml reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Super elements
      base.ReadElementsFromXml(xmlReader);
        // SupportBufferLocking
        if (xmlReader.NodeType == XmlNodeType.Element 
            && xmlReader.LocalName == "SUPPORT-BUFFER-LOCKING")
        {
          // An empty element leaves the property unset; only the reader is advanced past it.
          if (!xmlReader.IsEmptyElement)
          {
            // Move to text node
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUPPORT-BUFFER-LOCKING");
            SupportBufferLockingEnum value;
            // If the text does not parse, the property stays unset and the helper receives this
            // object and the property name, presumably to report the problem.
            if (XmlFormatUtilities.TryParseEnum<SupportBufferLockingEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "SupportBufferLocking"))
            {
              this.SupportBufferLocking = value;
            }
          }
          // Move to next element
          xmlReader.Read();
        }
    }
  }
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
