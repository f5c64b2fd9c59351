using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Five bus-off recovery settings. BorCounterL1ToL2 is kept as text, and each of the four timing
  /// values is an optional double with its own Has flag. Unset values are skipped on write, return
  /// null from GetPropertyValue, and throw from their getters.
  /// </summary>
  public class CanClusterBusOffRecovery : AutosarObject, ICanClusterBusOffRecovery
  {
    /// <summary>Default constructor.</summary>
    public CanClusterBusOffRecovery()
    {
    }

    /// <summary>Constructor with argument parent specifying the parent.</summary>
    public CanClusterBusOffRecovery(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>the number of further occurrences of a bus-off occurrence, till a recovery time L2 shall be applied rather then recovery time L1.</summary>
    public string BorCounterL1ToL2
    {
      get
      {
        return _borCounterL1ToL2;
      }
      set
      {
        // The value is stored even when the check fails. A failed check only submits a validator
        // message, so bad text stays in the model and is written back out as it is.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          // The message path is built from the nearest referrable ancestor. Without a
          // referrable ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "BorCounterL1ToL2", value, null));
        }
        _borCounterL1ToL2 = value;
      }
    }

    /// <summary>This parameter represents the time after a bus off before the CAN driver shall try to re-establish the communication with the network.
    /// If configured BORTimeL2 with a value unequal Zero, the BORTimeL1 time interval is restricted by the BORCounterL1ToL2.</summary>
    public double BorTimeL1
    {
      get
      {
        // An unassigned optional value throws rather than returning 0. Callers that may see an
        // unset value must check HasBorTimeL1 first, or use GetPropertyValue, which returns null
        // instead.
        if (!HasBorTimeL1)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanClusterBusOffRecovery.BorTimeL1' failed. A value must be assigned first.");
        }
        return _borTimeL1;
      }
      set
      {
        _borTimeL1 = value;
        // Any assignment, including 0, marks the value as present. A zero BorTimeL2 therefore is
        // still written out, which matters because 0 is the documented way to turn L2 off.
        HasBorTimeL1 = true;
      }
    }

    /// <summary>Specifies whether a value has been assigned to property BorTimeL1.</summary>
    public bool HasBorTimeL1
    {
      get
      {
        return _hasBorTimeL1;
      }
      // Clearing the flag leaves the old double in place. It only hides that value from the
      // getter, GetPropertyValue and the XML writer, and a later set overwrites it.
      set
      {
        _hasBorTimeL1 = value;
      }
    }

    /// <summary>This parameter represents the time after a bus off and BORCounterL1ToL2 reached to re-establish the communication with the network.
    /// Set value to zero to disable the activation of BORTimeL2.</summary>
    public double BorTimeL2
    {
      get
      {
        if (!HasBorTimeL2)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanClusterBusOffRecovery.BorTimeL2' failed. A value must be assigned first.");
        }
        return _borTimeL2;
      }
      set
      {
        _borTimeL2 = value;
        HasBorTimeL2 = true;
      }
    }

    /// <summary>Specifies whether a value has been assigned to property BorTimeL2.</summary>
    public bool HasBorTimeL2
    {
      get
      {
        return _hasBorTimeL2;
      }
      set
      {
        _hasBorTimeL2 = value;
      }
    }

    /// <summary>This parameter represents the minimum time in which a ECU controlled by the CAN driver must ensure all pending frames have been sent, after a bus off occurred.</summary>
    public double BorTimeTxEnsured
    {
      get
      {
        if (!HasBorTimeTxEnsured)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanClusterBusOffRecovery.BorTimeTxEnsured' failed. A value must be assigned first.");
        }
        return _borTimeTxEnsured;
      }
      set
      {
        _borTimeTxEnsured = value;
        HasBorTimeTxEnsured = true;
      }
    }

    /// <summary>Specifies whether a value has been assigned to property BorTimeTxEnsured.</summary>
    public bool HasBorTimeTxEnsured
    {
      get
      {
        return _hasBorTimeTxEnsured;
      }
      set
      {
        _hasBorTimeTxEnsured = value;
      }
    }

    /// <summary>Period for the triggering of the measurement functionality of CAN driver module.</summary>
    public double MainFunctionPeriod
    {
      get
      {
        if (!HasMainFunctionPeriod)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanClusterBusOffRecovery.MainFunctionPeriod' failed. A value must be assigned first.");
        }
        return _mainFunctionPeriod;
      }
      set
      {
        _mainFunctionPeriod = value;
        HasMainFunctionPeriod = true;
      }
    }

    /// <summary>Specifies whether a value has been assigned to property MainFunctionPeriod.</summary>
    public bool HasMainFunctionPeriod
    {
      get
      {
        return _hasMainFunctionPeriod;
      }
      set
      {
        _hasMainFunctionPeriod = value;
      }
    }

    /// <overloads>Dispatches the call to the visit method of the passed visitor object that corresponds to this instance.</overloads>
    /// <summary>Dispatches the call to the visit method of the passed visitor object that corresponds to this instance.</summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is never passed to the visitor, so a traversal skips it silently.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    /// <summary>Attribute _borCounterL1ToL2.</summary>
    private string _borCounterL1ToL2;

    /// <summary>Data member for optional attribute BorTimeL1.</summary>
    private double _borTimeL1;
    private bool _hasBorTimeL1;

    /// <summary>Data member for optional attribute BorTimeL2.</summary>
    private double _borTimeL2;
    private bool _hasBorTimeL2;

    /// <summary>Data member for optional attribute BorTimeTxEnsured.</summary>
    private double _borTimeTxEnsured;
    private bool _hasBorTimeTxEnsured;

    /// <summary>Data member for optional attribute MainFunctionPeriod.</summary>
    private double _mainFunctionPeriod;
    private bool _hasMainFunctionPeriod;

    /// <summary>Single instance of PropertyDescriptor (containing all meta-data). </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>Returns the singleton instance of the TypeDescriptor for this class.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on the first request with no locking. Two threads that
        // arrive at the same time may each build one, and the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CanClusterBusOffRecovery));
          _typeDescriptor.XsdName = "CAN-CLUSTER-BUS-OFF-RECOVERY";
          _typeDescriptor.QualifiedName = "CanClusterBusOffRecovery";
          _typeDescriptor.Description = "This element contains the attributes that are used to configure the CAN bus off monitoring / recovery at system level.";
          // The base descriptor and the realized interfaces are linked so that inherited metadata
          // can be found through this descriptor.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanClusterBusOffRecoveryHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICanClusterBusOffRecoveryHelper.TypeDescriptor.PropertyDescriptors["BorCounterL1ToL2"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanClusterBusOffRecoveryHelper.TypeDescriptor.PropertyDescriptors["BorTimeL1"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanClusterBusOffRecoveryHelper.TypeDescriptor.PropertyDescriptors["BorTimeL2"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanClusterBusOffRecoveryHelper.TypeDescriptor.PropertyDescriptors["BorTimeTxEnsured"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanClusterBusOffRecoveryHelper.TypeDescriptor.PropertyDescriptors["MainFunctionPeriod"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Returns the meta-data for this class.</summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <overloads>Gets the property with the given name.</overloads>
    /// <summary>Gets the property with the given name. Returns <c>null</c> if the property value is optional and has not been assigned a value yet or if the property does not exist. Sets <c>found</c> accordingly.</summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance to resolve the name. A property of the same name
      // declared here is shadowed by the base one.
      var res = base.GetPropertyValue(propertyName, ref found);
      if (found) return res;
      if (propertyName == "BorCounterL1ToL2")
      {
        found = true;
        // The counter is not optional, so it always counts as found. It returns null only when no
        // text was ever assigned.
        return BorCounterL1ToL2;
      }
      if (propertyName == "BorTimeL1")
      {
        found = true;
        if (HasBorTimeL1)
        {
          return BorTimeL1;
        }
        return null;
      }
      if (propertyName == "BorTimeL2")
      {
        found = true;
        if (HasBorTimeL2)
        {
          return BorTimeL2;
        }
        return null;
      }
      if (propertyName == "BorTimeTxEnsured")
      {
        found = true;
        if (HasBorTimeTxEnsured)
        {
          return BorTimeTxEnsured;
        }
        return null;
      }
      if (propertyName == "MainFunctionPeriod")
      {
        found = true;
        if (HasMainFunctionPeriod)
        {
          return MainFunctionPeriod;
        }
        return null;
      }
      found = false;
      return null;
    }

    /// <summary>Sets a value for the property with the given name. Returns <c>true</c> if a property with this name exists and is settable; otherwise <c>false</c>.</summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "BorCounterL1ToL2")
      {
        // A value that is not a string becomes null here, and that value then goes through the
        // facet check in the setter.
        BorCounterL1ToL2 = value as string;
        return true;
      }
      if (propertyName == "BorTimeL1")
      {
        // A null value unsets the optional property and still reports success. Any other value
        // must be a boxed double, because the cast throws for other types such as int or string.
        if (value == null)
        {
          HasBorTimeL1 = false;
          return true;
        }
        BorTimeL1 = (double)value;
        return true;
      }
      if (propertyName == "BorTimeL2")
      {
        if (value == null)
        {
          HasBorTimeL2 = false;
          return true;
        }
        BorTimeL2 = (double)value;
        return true;
      }
      if (propertyName == "BorTimeTxEnsured")
      {
        if (value == null)
        {
          HasBorTimeTxEnsured = false;
          return true;
        }
        BorTimeTxEnsured = (double)value;
        return true;
      }
      if (propertyName == "MainFunctionPeriod")
      {
        if (value == null)
        {
          HasMainFunctionPeriod = false;
          return true;
        }
        MainFunctionPeriod = (double)value;
        return true;
      }
      return false;
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The counter is tested on its backing field, while the doubles are tested on their Has
      // flags. The element order here is the order that ReadElementsFromXml expects.
      if (_borCounterL1ToL2 != null)
      {
        xmlWriter.WriteStartElement("BOR-COUNTER-L-1-TO-L-2", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(BorCounterL1ToL2);
        xmlWriter.WriteEndElement();
      }
      if (HasBorTimeL1)
      {
        xmlWriter.WriteStartElement("BOR-TIME-L-1", XmlFormatHelpers.ArNamespaceUrl);
        // Doubles go through Float64ToString, not the default ToString, so that the text form is
        // the one the reader parses with ReadContentAsDouble.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(BorTimeL1));
        xmlWriter.WriteEndElement();
      }
      if (HasBorTimeL2)
      {
        xmlWriter.WriteStartElement("BOR-TIME-L-2", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(BorTimeL2));
        xmlWriter.WriteEndElement();
      }
      if (HasBorTimeTxEnsured)
      {
        xmlWriter.WriteStartElement("BOR-TIME-TX-ENSURED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(BorTimeTxEnsured));
        xmlWriter.WriteEndElement();
      }
      if (HasMainFunctionPeriod)
      {
        xmlWriter.WriteStartElement("MAIN-FUNCTION-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MainFunctionPeriod));
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Child elements are matched in a fixed order, one check each with no loop, so the input
      // must list them in the same order WriteElementsAsXml emits them. An element that comes out
      // of order is not consumed here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BOR-COUNTER-L-1-TO-L-2")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // This steps from the start tag onto the text node, so ReadContentAsString can consume
          // the text.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BOR-COUNTER-L-1-TO-L-2");
          BorCounterL1ToL2 = xmlReader.ReadContentAsString();
        }
        // This Read always runs. For an empty element it moves past the self-closing tag, and for
        // a filled one it moves past the end tag. After an empty element the property stays
        // unassigned.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BOR-TIME-L-1")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BOR-TIME-L-1");
          // Assigning through the property also sets HasBorTimeL1. So a value read from XML counts
          // as assigned, and it is written back on the next save.
          BorTimeL1 = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BOR-TIME-L-2")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BOR-TIME-L-2");
          BorTimeL2 = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BOR-TIME-TX-ENSURED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BOR-TIME-TX-ENSURED");
          BorTimeTxEnsured = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAIN-FUNCTION-PERIOD")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAIN-FUNCTION-PERIOD");
          MainFunctionPeriod = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
    }

  }
}
