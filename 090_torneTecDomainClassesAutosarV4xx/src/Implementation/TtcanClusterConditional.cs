using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class TtcanClusterConditional : AutosarObject, ICommunicationClusterContent, IAbstractCanClusterContent, ITtcanClusterContent, ITtcanClusterConditional, IHasVariationPoint
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the TtcanClusterConditional type.
    /// </summary>
    public TtcanClusterConditional() : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the TtcanClusterConditional type.
    /// </summary>
    /// <param name="parent">The parent of the new TtcanClusterConditional.</param>
    public TtcanClusterConditional(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Gets or sets the value of the Baudrate role.
    /// </summary>
    /// <remarks>
    /// The unit of the baudrate value is bits/second. Note that this attribute
    /// may be defined redundantly by the HwFibex in the PhysicalChannel. The
    /// attribute of the FIBEX compliant tool description is mandatory although the
    /// HWFibex element may provide exactly the same information (named &quot;baudrate&quot;
    /// there).
    /// </remarks>
    public string Baudrate
    {
      get
      {
        return _baudrate;
      }
      set
      {
        // String facets 'Pattern' checks
        if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
        {
          // A value that fails the facet check is reported to the validator but is still stored,
          // so invalid text survives until it is serialized. The "/.../" suffix marks a path
          // below that ancestor. Without a referrable ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Baudrate", value, null));
        }
        _baudrate = value;
      }
    }

    /// <summary>
    /// Gets the value of the PhysicalChannels role.
    /// </summary>
    public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
    {
      get
      {
        // The collection is created lazily on first access, so the getter never returns null and
        // every reader of the property sees the same instance.
        if (_physicalChannels is null)
        {
          _physicalChannels = new CommunicationClusterContent_PhysicalChannelsCollection(this);
        }
        return _physicalChannels;
      }
    }

    /// <summary>
    /// Gets or sets the value of the ProtocolName role.
    /// </summary>
    public string ProtocolName
    {
      get
      {
        return _protocolName;
      }
      set
      {
        _protocolName = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the ProtocolVersion role.
    /// </summary>
    public string ProtocolVersion
    {
      get
      {
        return _protocolVersion;
      }
      set
      {
        _protocolVersion = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the Speed role.
    /// </summary>
    /// <remarks>
    /// LowSpeed (0, ST6), or HighSpeed (1,ST6)
    /// </remarks>
    public string Speed
    {
      get
      {
        return _speed;
      }
      set
      {
        // String facets 'Pattern' checks
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          // Speed uses the plain integer check, unlike the baudrates, which use the
          // positive-unlimited check. The value is still stored when the check fails.
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Speed", value, null));
        }
        _speed = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the BusOffRecovery role.
    /// </summary>
    public ICanClusterBusOffRecovery BusOffRecovery
    {
      get
      {
        return _busOffRecovery;
      }
      set
      {
        // Assigning a child also makes this object its parent. Assigning null does not clear the
        // parent link on the previous child.
        _busOffRecovery = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the value of the CanFdBaudrate role.
    /// </summary>
    /// <remarks>
    /// The unit of the baudrate value is bits/second. Note that this attribute
    /// may be defined redundantly by the HwFibex in the PhysicalChannel.
    /// </remarks>
    public string CanFdBaudrate
    {
      get
      {
        return _canFdBaudrate;
      }
      set
      {
        // String facets 'Pattern' checks
        if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CanFdBaudrate", value, null));
        }
        _canFdBaudrate = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the CanXlBaudrate role.
    /// </summary>
    /// <remarks>
    /// The unit of the baudrate value is bits/second. Note that this attribute
    /// may be defined redundantly by the HwFibex in the PhysicalChannel.
    /// </remarks>
    public string CanXlBaudrate
    {
      get
      {
        return _canXlBaudrate;
      }
      set
      {
        // String facets 'Pattern' checks
        if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CanXlBaudrate", value, null));
        }
        _canXlBaudrate = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the BasicCycleLength role.
    /// </summary>
    public string BasicCycleLength
    {
      get
      {
        return _basicCycleLength;
      }
      set
      {
        // String facets 'Pattern' checks
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "BasicCycleLength", value, null));
        }
        _basicCycleLength = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the Ntu role.
    /// </summary>
    /// <remarks>
    /// This is the duration [in s] of a Network Time Unit (NTU). Each NTU may be
    /// slightly adjusted by the clock calibration laws.
    /// </remarks>
    public double Ntu
    {
      get
      {
        // Ntu is a double with no natural "unset" value, so HasNtu tracks presence. Reading Ntu
        // before assigning it throws instead of returning 0.
        if (!HasNtu)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TtcanClusterConditional.Ntu' failed. A value must be assigned first.");
        }
        return _ntu;
      }
      set
      {
        _ntu = value;
        // Assigning any value, 0 included, marks Ntu as present.
        HasNtu = true;
      }
    }

    /// <summary>
    /// Gets or sets if the value Ntu role is set or not set.
    /// </summary>
    public bool HasNtu
    {
      get
      {
        return _hasNtu;
      }
      // Setting this to false leaves _ntu untouched. If HasNtu is later set to true without a new
      // value, the stale number becomes visible again.
      set
      {
        _hasNtu = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the OperationMode role.
    /// </summary>
    /// <remarks>
    /// If this attribute is &quot;true&quot; the cluster may be switched to the Power-Save
    /// mode.
    /// </remarks>
    public string OperationMode
    {
      get
      {
        return _operationMode;
      }
      set
      {
        // String facets 'Pattern' checks
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "OperationMode", value, null));
        }
        _operationMode = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the VariationPoint role.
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

    #endregion
    #region GetAutosarObject Methods


    /// <summary>
    /// Gets the first object nested by the current one that has the given short name.
    /// </summary>
    /// <param name="shortName">The short name of the object to get.</param>
    /// <returns>The object found, or null.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject objectFound;

	// Lookup order: physical channels first, then the variation point subtree. The first match
	// wins, so a duplicate short name in the variation point is hidden.
	objectFound = PhysicalChannels[shortName];
        if (objectFound != null)
        {
          return objectFound;
        }

        if (VariationPoint != null)
        {
          objectFound = ((IAutosarObject)VariationPoint)[shortName];
          if (objectFound != null)
          {
            return objectFound;
          }
        }

        return null;
      }
    }

    #endregion
    #region Create Methods

    /// <summary>
    /// Creates a new BusOffRecovery element.
    /// </summary>
    public ICanClusterBusOffRecovery CreateBusOffRecovery()
    {
      BusOffRecovery = V4xxMain.Factory.CreateCanClusterBusOffRecovery();
      return BusOffRecovery;
    }

    /// <summary>
    /// Creates a new VariationPoint element.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion
    #region Visitor Methods

    /// <summary>
    /// Accepts visitors. Directs the visitor to the concrete Visit-method for the given type.
    /// </summary>
    /// <param name="visitor">The visitor to accept.</param>
    /// <param name="role">The role of the object within its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their subtrees are skipped entirely, and no level change is made.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised once for all children and restored at the end. Each child is visited
      // only while the depth stays within MaxLevel, and the final decrement must match this
      // increment.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (PhysicalChannels.Count > 0)
        {
          (PhysicalChannels as IAutosarObjectBase).AcceptVisitor(visitor, "PhysicalChannels");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (BusOffRecovery != null)
        {
          (BusOffRecovery as IAutosarObjectBase).AcceptVisitor(visitor, "BusOffRecovery");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          (VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
        }
      }

      visitor.CurrentLevel--;
    }

    #endregion
    #region Meta Data

    /// <summary>
    /// Gets the type descriptor for the type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once and cached for all instances. This lazy initialization is
        // not synchronized.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(TtcanClusterConditional))
          {
            XsdName = "TTCAN-CLUSTER-CONDITIONAL", QualifiedName = "TtcanClusterConditional", Description = "This element was generated/modified due to an atpVariation stereotype.", BaseTypeDescriptor = AutosarObject.TypeDescriptor, LifeCycleStatus = "valid"            };
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITtcanClusterConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITtcanClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["Baudrate"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannels"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolName"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor.PropertyDescriptors["Speed"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor.PropertyDescriptors["BusOffRecovery"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor.PropertyDescriptors["CanFdBaudrate"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor.PropertyDescriptors["CanXlBaudrate"]);
          _typeDescriptor.PropertyDescriptors.Add(ITtcanClusterContentHelper.TypeDescriptor.PropertyDescriptors["BasicCycleLength"]);
          _typeDescriptor.PropertyDescriptors.Add(ITtcanClusterContentHelper.TypeDescriptor.PropertyDescriptors["Ntu"]);
          _typeDescriptor.PropertyDescriptors.Add(ITtcanClusterContentHelper.TypeDescriptor.PropertyDescriptors["OperationMode"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for the instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the property with the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property to get. Also tries data element properties if a property with the given name does not exist.</param>
    /// <param name="found">Indicates whether the property was found or not.</param>
    /// <returns>The value of the property, or null, if the property was not found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      // The base class gets the first chance to resolve a name, so base properties with the same
      // name take precedence.
      switch (propertyName)
      {
        case "Baudrate":
          found = true;
          return Baudrate;
        case "PhysicalChannels":
          found = true;
          return PhysicalChannels;
        case "ProtocolName":
          found = true;
          return ProtocolName;
        case "ProtocolVersion":
          found = true;
          return ProtocolVersion;
        case "Speed":
          found = true;
          return Speed;
        case "BusOffRecovery":
          found = true;
          return BusOffRecovery;
        case "CanFdBaudrate":
          found = true;
          return CanFdBaudrate;
        case "CanXlBaudrate":
          found = true;
          return CanXlBaudrate;
        case "BasicCycleLength":
          found = true;
          return BasicCycleLength;
        case "Ntu":
          found = true;
          // Returning null when Ntu is unset avoids the getter's exception and mirrors
          // SetPropertyValue, where null clears HasNtu.
          if (HasNtu)
          {
            return Ntu;
          }
          else
          {
            return null;
          }
        case "OperationMode":
          found = true;
          return OperationMode;
        case "VariationPoint":
          found = true;
          return VariationPoint;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the property with the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property to set. Also tries data element properties if a property with the given name does not exist.</param>
    /// <param name="value">The new value of the property.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "Baudrate":
          Baudrate = value as string;
          return true;
        case "PhysicalChannels":
          // The collection is cleared before the new items are added, so the new value replaces
          // the old one. A null or non-enumerable value throws, and it does so after the clear.
          PhysicalChannels.Clear();
          foreach (ICommunicationClusterContent_PhysicalChannel colVal in (System.Collections.Generic.IEnumerable<ICommunicationClusterContent_PhysicalChannel>)value)
          {
            PhysicalChannels.Add(colVal);
          }
          return true;
        case "ProtocolName":
          ProtocolName = value as string;
          return true;
        case "ProtocolVersion":
          ProtocolVersion = value as string;
          return true;
        case "Speed":
          Speed = value as string;
          return true;
        case "BusOffRecovery":
          // The "as" casts turn a value of the wrong type into null, which clears the property
          // instead of raising an error.
          BusOffRecovery = value as ICanClusterBusOffRecovery;
          return true;
        case "CanFdBaudrate":
          CanFdBaudrate = value as string;
          return true;
        case "CanXlBaudrate":
          CanXlBaudrate = value as string;
          return true;
        case "BasicCycleLength":
          BasicCycleLength = value as string;
          return true;
        case "Ntu":
          // Null clears presence rather than storing 0. Any other value must be a boxed double, or
          // the cast throws.
          if (value == null)
          {
            HasNtu = false;
            return true;
          }
          Ntu = (double)value;
          return true;
        case "OperationMode":
          OperationMode = value as string;
          return true;
        case "VariationPoint":
          VariationPoint = value as IVariationPoint;
          return true;
      }
      return false;
    }

    #endregion
    #region Other Methods

    ///<summary>
    /// Deletes a child. If the specified object is null, the framework will call the method recursively for all children.
    ///</summary>
    ///<param name="objectToBeDeleted">The child to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target's own children are deleted first, then the target is marked deleted before it
      // is detached from this parent.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || PhysicalChannels.Contains(objectToBeDeleted as ICommunicationClusterContent_PhysicalChannel))
      {
        (PhysicalChannels as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BusOffRecovery == objectToBeDeleted)
      {
        BusOffRecovery = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      // Reached only when the non-null object is none of this object's children. The object has
      // already been flagged as deleted by this point.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Serializes the child elements.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Fields are tested instead of getters so that only unset (null) strings are left out. An
      // empty string is still written as an empty element.
      if (_baudrate != null)
      {
        xmlWriter.WriteStartElement("BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Baudrate);
        xmlWriter.WriteEndElement();
      }

      if (PhysicalChannels.Count > 0)
      {
        xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
        var enumerator = PhysicalChannels.GetEnumerator();
        var condition = enumerator.MoveNext();
        // The writer groups channels by type in a fixed order: CAN, Ethernet, FlexRay, LIN, TTCAN,
        // user-defined. Each inner loop drains a run of one type and then falls through to the
        // next. The outer loop repeats only when some inner loop advanced the enumerator, so a
        // mixed order such as LIN, CAN, LIN still writes every element in its original sequence.
        // If an element matches none of the six types, no inner loop advances the enumerator, the
        // outer loop stops, and that element and all later ones are silently left out of the
        // output.
        while (condition)
        {
          condition = false;
          // After the last MoveNext returns false, Current is not re-tested as the same element of
          // this type. For List-style enumerators it is default or null, so every "is" pattern
          // fails and the loops end.
          while (enumerator.Current is ICanPhysicalChannel x0)
          {
            xmlWriter.WriteStartElement("CAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            (x0 as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            condition = enumerator.MoveNext();
          }
          while (enumerator.Current is IEthernetPhysicalChannel x1)
          {
            xmlWriter.WriteStartElement("ETHERNET-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            (x1 as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            condition = enumerator.MoveNext();
          }
          while (enumerator.Current is IFlexrayPhysicalChannel x2)
          {
            xmlWriter.WriteStartElement("FLEXRAY-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            (x2 as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            condition = enumerator.MoveNext();
          }
          while (enumerator.Current is ILinPhysicalChannel x3)
          {
            xmlWriter.WriteStartElement("LIN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            (x3 as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            condition = enumerator.MoveNext();
          }
          while (enumerator.Current is ITtcanPhysicalChannel x4)
          {
            xmlWriter.WriteStartElement("TTCAN-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            (x4 as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            condition = enumerator.MoveNext();
          }
          while (enumerator.Current is IUserDefinedPhysicalChannel x5)
          {
            xmlWriter.WriteStartElement("USER-DEFINED-PHYSICAL-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            (x5 as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            condition = enumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }

      if (_protocolName != null)
      {
        xmlWriter.WriteStartElement("PROTOCOL-NAME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ProtocolName);
        xmlWriter.WriteEndElement();
      }

      if (_protocolVersion != null)
      {
        xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ProtocolVersion);
        xmlWriter.WriteEndElement();
      }

      if (_speed != null)
      {
        xmlWriter.WriteStartElement("SPEED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Speed);
        xmlWriter.WriteEndElement();
      }

      if (BusOffRecovery != null)
      {
        xmlWriter.WriteStartElement("BUS-OFF-RECOVERY", XmlFormatHelpers.ArNamespaceUrl);
        (BusOffRecovery as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (_canFdBaudrate != null)
      {
        xmlWriter.WriteStartElement("CAN-FD-BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CanFdBaudrate);
        xmlWriter.WriteEndElement();
      }

      if (_canXlBaudrate != null)
      {
        xmlWriter.WriteStartElement("CAN-XL-BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CanXlBaudrate);
        xmlWriter.WriteEndElement();
      }

      if (_basicCycleLength != null)
      {
        xmlWriter.WriteStartElement("BASIC-CYCLE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(BasicCycleLength);
        xmlWriter.WriteEndElement();
      }

      // Ntu is written only when HasNtu is true, because the getter throws otherwise.
      // Float64ToString controls the text form of the double.
      if (HasNtu)
      {
        xmlWriter.WriteStartElement("NTU", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Ntu));
        xmlWriter.WriteEndElement();
      }

      if (_operationMode != null)
      {
        xmlWriter.WriteStartElement("OPERATION-MODE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(OperationMode);
        xmlWriter.WriteEndElement();
      }

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Deserializes the child elements.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Elements are read in one fixed order, the same order WriteElementsAsXml writes them. Each
      // block only looks at the current node, so an element that appears out of order is not
      // consumed here and is left for the caller's handling.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BAUDRATE")
      {
        // An empty element such as <BAUDRATE/> has no text node, so the property keeps its
        // previous value. The following Read still moves past the element in both cases.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BAUDRATE");
          Baudrate = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNELS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Child channel elements may come in any order and mix. The loop ends only at the
          // closing PHYSICAL-CHANNELS tag, and any other node is handed to the unexpected-node
          // handler.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL")
            {
              var addedObject = PhysicalChannels.AddNewCanPhysicalChannel(null);
              (addedObject as IXmlFormat).ReadFromXml(xmlReader);
              // ReadFromXml leaves the reader on the child's end tag, so this Read steps to the
              // next sibling.
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL")
            {
              var addedObject = PhysicalChannels.AddNewEthernetPhysicalChannel(null);
              (addedObject as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL")
            {
              var addedObject = PhysicalChannels.AddNewFlexrayPhysicalChannel(null);
              (addedObject as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL")
            {
              var addedObject = PhysicalChannels.AddNewLinPhysicalChannel(null);
              (addedObject as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL")
            {
              var addedObject = PhysicalChannels.AddNewTtcanPhysicalChannel(null);
              (addedObject as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-PHYSICAL-CHANNEL")
            {
              var addedObject = PhysicalChannels.AddNewUserDefinedPhysicalChannel(null);
              (addedObject as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PHYSICAL-CHANNELS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-CHANNELS");
            }
          }
        }
        // This skips either the empty PHYSICAL-CHANNELS element or its end tag.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-NAME");
          ProtocolName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
          ProtocolVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPEED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SPEED");
          Speed = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUS-OFF-RECOVERY")
      {
        // The getter is used as a fresh instance here: CreateBusOffRecovery already assigns the
        // property, so the outer assignment only repeats that assignment.
        BusOffRecovery = CreateBusOffRecovery();
        (BusOffRecovery as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FD-BAUDRATE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-FD-BAUDRATE");
          CanFdBaudrate = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-XL-BAUDRATE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-XL-BAUDRATE");
          CanXlBaudrate = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASIC-CYCLE-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BASIC-CYCLE-LENGTH");
          BasicCycleLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NTU")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NTU");
          // ReadContentAsDouble throws on text that is not an xs:double. Unlike the string
          // properties, no validator message is submitted for it. The setter also sets HasNtu.
          Ntu = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-MODE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "OPERATION-MODE");
          OperationMode = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
    #region Fields

    private string _baudrate = null;
    private ICommunicationClusterContent_PhysicalChannelsCollection _physicalChannels;

    private string _protocolName = null;

    private string _protocolVersion = null;

    private string _speed = null;

    private ICanClusterBusOffRecovery _busOffRecovery;

    private string _canFdBaudrate = null;

    private string _canXlBaudrate = null;

    private string _basicCycleLength = null;

    private double _ntu = 0;

    private bool _hasNtu = false;

    private string _operationMode = null;

    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;

    #endregion
  }
}
