using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of type <see cref="ICouplingPortRatePolicy"/>
  /// </summary>
  public class CouplingPortRatePolicy : AutosarObject, ICouplingPortRatePolicy
  {
    #region Members

    private string _dataLength;
    private CouplingPortRatePolicyActionEnum _policyAction;
    /// <summary>
    /// These flags record whether the optional value-type properties were ever set, since a double
    /// or an enum has no null value.
    /// </summary>
    private bool _hasPolicyAction;
    private string _priority;
    private double _timeInterval;
    private bool _hasTimeInterval;
    /// <summary>
    /// This is created on first access by VLanRefs, not at construction.
    /// </summary>
    private IEthernetPhysicalChannelObjectRefCollection _vLanRefs;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a parent-less element that must be attached later.
    /// </summary>
    public CouplingPortRatePolicy()
    {
    }

    public CouplingPortRatePolicy(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region ICouplingPortRatePolicy Members

    /// <summary>
    /// Gets or sets the value of the property <see cref="ICouplingPortRatePolicy.DataLength"/>.
    /// </summary>
    public string DataLength
    {
      get { return _dataLength; }
      set
      {
        // A value that fails the positive-integer check is only reported to the validator; it is
        // still stored below. Without a referrable ancestor the path is just "/.../".
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../","DataLength", value, null)); }
        _dataLength = value;
      }
    }
    /// <summary>
    /// Gets or sets the value of the property <see cref="ICouplingPortRatePolicy.PolicyAction"/>.
    /// </summary>
    public CouplingPortRatePolicyActionEnum PolicyAction
    {
      get
      {
        // Callers must check HasPolicyAction first, because reading an unset value throws instead
        // of returning a default.
        if (!this.HasPolicyAction) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingPortRatePolicy.PolicyAction' failed. A value must be assigned first."); }
        return _policyAction;
      }
      set
      {
        _policyAction = value;
        // Any assignment marks the value as present, including the enum's default value.
        this.HasPolicyAction = true;
      }
    }
    /// <summary>
    /// Gets or sets the value of the property <see cref="ICouplingPortRatePolicy.HasPolicyAction"/>.
    /// </summary>
    public bool HasPolicyAction
    {
      get { return _hasPolicyAction; }
      // Clearing the flag makes the property count as absent, even though the stored value is
      // kept.
      set { _hasPolicyAction = value; }
    }
    /// <summary>
    /// Gets or sets the value of the property <see cref="ICouplingPortRatePolicy.Priority"/>.
    /// </summary>
    public string Priority
    {
      get { return _priority; }
      set
      {
        // Same rule as DataLength: an invalid value is reported but still kept.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../","Priority", value, null)); }
        _priority = value;
      }
    }
    /// <summary>
    /// Gets or sets the value of the property <see cref="ICouplingPortRatePolicy.TimeInterval"/>.
    /// </summary>
    public double TimeInterval
    {
      get
      {
        // Reading an unset interval throws. GetPropertyValue avoids this by checking
        // HasTimeInterval first.
        if (!this.HasTimeInterval) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingPortRatePolicy.TimeInterval' failed. A value must be assigned first."); }
        return _timeInterval;
      }
      set
      {
        _timeInterval = value;
        // Zero counts as set too, and is then written to XML.
        this.HasTimeInterval = true;
      }
    }
    /// <summary>
    /// Gets or sets the value of the property <see cref="ICouplingPortRatePolicy.HasTimeInterval"/>.
    /// </summary>
    public bool HasTimeInterval
    {
      get { return _hasTimeInterval; }
      set { _hasTimeInterval = value; }
    }
    /// <summary>
    /// Gets the element collection <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.EthernetPhysicalChannelObjectRef"/>
    /// given by the property <see cref="ICouplingPortRatePolicy.VLanRefs"/>.
    /// </summary>
    public IEthernetPhysicalChannelObjectRefCollection VLanRefs { get { if (_vLanRefs == null){ _vLanRefs = (new EthernetPhysicalChannelObjectRefCollection(this));} return _vLanRefs; } }

    #endregion

    #region IAutosarObject Members

    /// <summary>
    ///   Method called when visitor visits this object.
    ///   </summary>
    ///   <param name="visitor">Visitor that visits this object.</param>
    ///   <param name="role">For composite AUTOSAR objects the role of this object can be supplied.
    ///   Visitors can use this information to filter out objects.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      // The depth is raised before the children are visited and lowered afterwards, so MaxLevel
      // limits how far the traversal goes. The decrement must stay paired with the increment.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // An empty collection is skipped. The role string tells visitors which property the child
        // belongs to.
        if (this.VLanRefs.Count > 0) { (this.VLanRefs as IAutosarObjectBase).AcceptVisitor(visitor, "VLanRefs"); }
      }
      visitor.CurrentLevel--;
    }
    #endregion
    #region IAutosarObjectBase Members

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    ///   Gets the type descriptor of this object.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CouplingPortRatePolicy));
          // This is the element name used in the XML exchange format, which differs from the
          // qualified C# name.
          _typeDescriptor.XsdName = "COUPLING-PORT-RATE-POLICY";
          _typeDescriptor.QualifiedName = "CouplingPortRatePolicy";
          _typeDescriptor.Description = "Defines a rate policy on a CouplingPort.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // *** Fill RealizedInterfaces List ***
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortRatePolicyHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // *** Fill PropertyList ***
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortRatePolicyHelper.TypeDescriptor.PropertyDescriptors["DataLength"]);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortRatePolicyHelper.TypeDescriptor.PropertyDescriptors["PolicyAction"]);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortRatePolicyHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortRatePolicyHelper.TypeDescriptor.PropertyDescriptors["TimeInterval"]);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortRatePolicyHelper.TypeDescriptor.PropertyDescriptors["VLanRefs"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor of this object, i.e. itself.
    /// </summary>
    /// <returns>
    ///   The requested <see cref="ITypeDescriptor"/>
    /// </returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return CouplingPortRatePolicy.TypeDescriptor;
    }

    /// <summary>
    ///   Gets the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of the property to get.</param>
    /// <param name="found">Property name found flag, true if the property name was deteceted, false if not.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found){ return result;}
      if (propertyName == "DataLength")
      {
        found = true;
        return DataLength;
      }
      if (propertyName == "PolicyAction")
      {
        found = true;
        // When the value is unset, null is returned instead of calling the throwing getter.
        if (this.HasPolicyAction)
        {
          return PolicyAction;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "Priority")
      {
        found = true;
        return Priority;
      }
      if (propertyName == "TimeInterval")
      {
        found = true;
        if (this.HasTimeInterval)
        {
          return TimeInterval;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "VLanRefs")
      {
        found = true;
        return VLanRefs;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets or adds the value of a property.
    /// </summary>
    /// <param name="propertyName">The property name</param>
    /// <param name="value">The value to set or add.</param>
    /// <returns>True if the property could be set or added, false if not.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)){ return true;}
      if (propertyName == "DataLength")
      {
        DataLength = value as string;
        return true;
      }
      if (propertyName == "PolicyAction")
      {
        // Null resets the optional value to absent instead of casting.
        if (value == null)
        {
          HasPolicyAction = false;
          return true;
        }
        else
        {
          PolicyAction = (CouplingPortRatePolicyActionEnum)value;
          return true;
        }
      }
      if (propertyName == "Priority")
      {
        Priority = value as string;
        return true;
      }
      if (propertyName == "TimeInterval")
      {
        if (value == null)
        {
          HasTimeInterval = false;
          return true;
        }
        else
        {
          // The value must be a boxed double. For example, a boxed int or float fails this
          // unboxing cast.
          TimeInterval = (double)value;
          return true;
        }
      }
      if (propertyName == "VLanRefs")
      {
        // The existing entries are replaced, not merged. The value must be enumerable as
        // IEthernetPhysicalChannelObjectRef.
        VLanRefs.Clear();
        System.Collections.Generic.IEnumerator<IEthernetPhysicalChannelObjectRef> _i = (value as IEnumerable<IEthernetPhysicalChannelObjectRef>).GetEnumerator();
        while (_i.MoveNext())
          {
          IEthernetPhysicalChannelObjectRef _itemTmp = _i.Current;
          VLanRefs.Add(_itemTmp);
        }
        return true;
      }
      return false;
    }

    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Writes all the elements defined by this type to the given XmlWriter object.
    /// </summary>
    /// <param name="xmlWriter">Instance of a XmlWriter object, for writing the XML.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Each element is written only when it has a value. The order DATA-LENGTH, POLICY-ACTION,
      // PRIORITY, TIME-INTERVAL, V-LAN-REFS must match what ReadElementsFromXml expects.
      if (!(this._dataLength == null))
      {
        xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DataLength);
        xmlWriter.WriteEndElement();
      }
      if (this.HasPolicyAction)
      {
        xmlWriter.WriteStartElement("POLICY-ACTION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.PolicyAction.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (!(this._priority == null))
      {
        xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Priority);
        xmlWriter.WriteEndElement();
      }
      if (this.HasTimeInterval)
      {
        xmlWriter.WriteStartElement("TIME-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
        // The helper formats the double for XML output, instead of using the current culture's
        // default ToString.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeInterval));
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all.
      if (this.VLanRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("V-LAN-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IEthernetPhysicalChannelObjectRef> _i = this.VLanRefs.GetEnumerator();
        while (_i.MoveNext())
        {
          IEthernetPhysicalChannelObjectRef _itemTmp = _i.Current;
          // Each reference is wrapped in its own V-LAN-REF element inside V-LAN-REFS.
          xmlWriter.WriteStartElement("V-LAN-REF", XmlFormatHelpers.ArNamespaceUrl);
          _itemTmp.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Deserializes the elements defined by this type and advances the reader to the next node.
    /// </summary>
    /// <param name="xmlReader">The reader to deserialize from.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Elements are matched in a fixed sequence, each tested only once. An element that appears
      // out of this order is not read by these checks.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-LENGTH"))
      {
        // An empty element such as <DATA-LENGTH/> leaves the property untouched. The closing Read
        // still moves past it.
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH");
          this.DataLength = xmlReader.ReadContentAsString();
        }
        // This moves past the end tag, or past the empty element, so that the next check sees the
        // following sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POLICY-ACTION"))
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "POLICY-ACTION");
          CouplingPortRatePolicyActionEnum _enumValueTmp;
          // If the text is not a known action, PolicyAction stays unset or keeps its old value.
          if ((XmlFormatUtilities.TryParseEnum<CouplingPortRatePolicyActionEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _enumValueTmp, this, "PolicyAction")))
          {
            this.PolicyAction = _enumValueTmp;
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRIORITY"))
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
          this.Priority = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-INTERVAL"))
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-INTERVAL");
          // ReadContentAsDouble throws for text that is not a valid xs:double.
          this.TimeInterval = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "V-LAN-REFS"))
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          for (;;)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "V-LAN-REF"))
            {
              // Each V-LAN-REF creates a new reference, which reads its own content. The Read that
              // follows moves past that child.
              this.VLanRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            // The loop ends only on the closing V-LAN-REFS tag. Any other node is passed to the
            // unexpected-node handler, which must advance the reader for the loop to finish.
            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "V-LAN-REFS")) {break;}
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "V-LAN-REFS");
          }
        }
        xmlReader.Read();
      }
    }

    #endregion
  }
}
#pragma warning restore 1591
