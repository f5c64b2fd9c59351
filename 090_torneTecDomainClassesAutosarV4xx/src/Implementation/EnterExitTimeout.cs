using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// ARSort_EnterExitTimeout
  /// This meta-class represents the ability to specify a pair of timeouts, one for entering, and one for exiting.
  /// </summary>
  public class EnterExitTimeout : AutosarObject, IEnterExitTimeout
  {
    #region Attributes

    private double _enterTimeoutValue;
    private bool _hasEnterTimeoutValue;
    private double _exitTimeoutValue;
    private bool _hasExitTimeoutValue;
    private static ITypeDescriptor _typeDescriptor;
    
    #endregion
    #region Constructors

    /// <summary>
    /// Creates a new EnterExitTimeout.
    /// </summary>
    public EnterExitTimeout() : base()
    {
    }

    /// <summary>
    /// Creates a new EnterExitTimeout.
    /// </summary>
    /// <param name="parent">The parent for this object.</param>
    public EnterExitTimeout(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion
    #region IEnterExitTimeout

    /// <summary>
    /// ARSort_Float64
    /// Duration starts when a signal has been found missing at the entering of the transformer and finishes at the exiting.
    /// </summary>
    public double EnterTimeoutValue
    {
      get
      {
        if (!HasEnterTimeoutValue)
        {
          // Throws instead of returning 0, so an unset timeout can never be mistaken for a zero
          // timeout.
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'EnterExitTimeout.EnterTimeoutValue' failed. A value must be assigned first.");
        }
        return _enterTimeoutValue;
      }
      set
      {
        _enterTimeoutValue = value;
        HasEnterTimeoutValue = true;
      }
    }

    /// <summary>Specifies if property EnterTimeoutValue has a value set or not.</summary>
    public bool HasEnterTimeoutValue
    {
      get
      {
        return _hasEnterTimeoutValue;
      }
      set
      {
        // Setting this to true without a value exposes whatever is in the field, which is 0 if
        // nothing was ever assigned.
        _hasEnterTimeoutValue = value;
      }
    }

    /// <summary>
    /// ARSort_Float64
    /// Duration starts when a value has been considered to be missing according to the transformation algorithm while exiting the transformer and finishes when the transformer restores a plausible value for this signal.
    /// </summary>
    public double ExitTimeoutValue
    {
      get
      {
        if (!HasExitTimeoutValue)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'EnterExitTimeout.ExitTimeoutValue' failed. A value must be assigned first.");
        }
        return _exitTimeoutValue;
      }
      set
      {
        _exitTimeoutValue = value;
        HasExitTimeoutValue = true;
      }
    }

    /// <summary>Specifies if property ExitTimeoutValue has a value set or not.</summary>
    public bool HasExitTimeoutValue
    {
      get
      {
        return _hasExitTimeoutValue;
      }
      set
      {
        _hasExitTimeoutValue = value;
      }
    }

    #endregion
    #region AutosarObject

    /// <summary>Makes the instance accept a visitor.</summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">The role of this object in the parent (optional).</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped, and so are never visited.
      if (IsDeleted)
      {
        return;
      }

      // Specify the concrete type explicitly to make sure overrides are called correctly:
      visitor.Visit<EnterExitTimeout>(this, role);
    }

    /// <summary>TypeDescriptor</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and then cached for all instances.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EnterExitTimeout));
          _typeDescriptor.XsdName = "ENTER-EXIT-TIMEOUT";
          _typeDescriptor.QualifiedName = "EnterExitTimeout";
          _typeDescriptor.Description = "This meta-class represents the ability to specify a pair of timeouts, one for entering, and one for exiting.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEnterExitTimeoutHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The property descriptors come from the interface helper, so both type descriptors
          // share the same descriptor objects.
          _typeDescriptor.PropertyDescriptors.Add(IEnterExitTimeoutHelper.TypeDescriptor.PropertyDescriptors["EnterTimeoutValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IEnterExitTimeoutHelper.TypeDescriptor.PropertyDescriptors["ExitTimeoutValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Returns the TypeDescriptor of this instance.</summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>Returns the value of the property with given name. Set found to true if property is found.</summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Get property value of base class:
      object result = base.GetPropertyValue(propertyName, ref found);
      // Base-class properties are resolved first and take precedence over names handled here.
      if (found)
      {
        return result;
      }

      if (propertyName == "EnterTimeoutValue")
      {
        found = true;
        if (HasEnterTimeoutValue)
        {
          // Returns a boxed double. Null means unset, matching SetPropertyValue, where null clears
          // the flag.
          return EnterTimeoutValue;
        }
        return null;
      }

      if (propertyName == "ExitTimeoutValue")
      {
        found = true;
        if (HasExitTimeoutValue)
        {
          return ExitTimeoutValue;
        }
        return null;
      }

      // Not found:
      found = false;
      return null;
    }

    /// <summary>Sets the value of the property with given name. Returns true if property has been found, else false.</summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Set property of base class:
      if (base.SetPropertyValue(propertyName, value))
      {
        // A name the base class accepts is never handled by this class.
        return true;
      }

      if (propertyName == "EnterTimeoutValue")
      {
        if (value == null)
        {
          // Only the flag is cleared; the old number stays in the field, but the getter throws
          // until a new value is set.
          HasEnterTimeoutValue = false;
        }
        else
        {
          // The unboxing cast needs a boxed double; a boxed int or float throws
          // InvalidCastException.
          EnterTimeoutValue = (double)value;
        }
        return true;
      }

      if (propertyName == "ExitTimeoutValue")
      {
        if (value == null)
        {
          HasExitTimeoutValue = false;
        }
        else
        {
          ExitTimeoutValue = (double)value;
        }
        return true;
      }

      // Not found:
      return false;
    }

    /// <summary>Writes all XML elements of this instance.</summary>
    /// <param name="xmlWriter">The writer to be used for writing.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write elements of base class:
      base.WriteElementsAsXml(xmlWriter);

      // Write all owned elements:
      if (HasEnterTimeoutValue)
      {
        // <ENTER-TIMEOUT-VALUE>
        xmlWriter.WriteStartElement("ENTER-TIMEOUT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        // The element is written only when a value is set. An omitted element therefore reads back
        // as unset, not as 0.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(EnterTimeoutValue));
        xmlWriter.WriteEndElement();
      }

      if (HasExitTimeoutValue)
      {
        // <EXIT-TIMEOUT-VALUE>
        xmlWriter.WriteStartElement("EXIT-TIMEOUT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(ExitTimeoutValue));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>Reads all XML elements of this instance.</summary>
    /// <param name="xmlReader">The reader to be used for reading.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read elements of base class:
      base.ReadElementsFromXml(xmlReader);

      // Read all owned elements:
      if (xmlReader.NodeType == XmlNodeType.Element &&
          xmlReader.LocalName == "ENTER-TIMEOUT-VALUE")
      {
        // An empty element such as <ENTER-TIMEOUT-VALUE/> leaves the value unset, but the Read
        // below still consumes it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENTER-TIMEOUT-VALUE");
          // Assigning through the property also sets HasEnterTimeoutValue, so a parsed value is
          // always flagged as set. ReadContentAsDouble throws if the text is not a valid XML
          // double.
          EnterTimeoutValue = xmlReader.ReadContentAsDouble();
        }
        // Read away end element:
        xmlReader.Read();
      }

      // Elements are checked in a fixed order: ENTER before EXIT. If EXIT-TIMEOUT-VALUE came
      // first, a later ENTER-TIMEOUT-VALUE would not be handled here.
      if (xmlReader.NodeType == XmlNodeType.Element &&
          xmlReader.LocalName == "EXIT-TIMEOUT-VALUE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXIT-TIMEOUT-VALUE");
          ExitTimeoutValue = xmlReader.ReadContentAsDouble();
        }
        // Read away end element:
        xmlReader.Read();
      }
    }
        
    #endregion
  }
}
