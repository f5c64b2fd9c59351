using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Describes in which mode the hardware is operating while 
  /// needing this resource consumption.
  /// </summary>
  public class HardwareConfiguration 
    : AutosarObject, IHardwareConfiguration
  {
    #region Fields 
      
    private string _additionalInformation;
    private string _processorMode;
    private string _processorSpeed;
      
    #endregion

    #region Constructors
      
      #region Without parameters

    /// <summary>
    /// Initializes a new instance of the <see cref="HardwareConfiguration"/> class.
    /// </summary>
    public HardwareConfiguration()
    {
      // Intentionally does nothing.
    }

      #endregion

      #region With parameters

    /// <summary>
    /// Initializes a new instance of the <see cref="HardwareConfiguration"/> class.
    /// </summary>
    /// <param name="parent">Owning parent of the object.</param>
    public HardwareConfiguration(IAutosarObjectBase parent) : base(parent) {}

      #endregion

    #endregion


    #region Properties

    /// <summary/>
    public string AdditionalInformation
    {
      get { return _additionalInformation; }
      set { _additionalInformation = value; }
    }

    /// <summary/>
    public string ProcessorMode
    {
      get { return _processorMode; }
      set { _processorMode = value; }
    }

    /// <summary/>
    public string ProcessorSpeed
    {
      get { return _processorSpeed; }
      set { _processorSpeed = value; }
    }

    #endregion

      
    #region Methods

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">PropertyDescriptor name of the property under which the object is referenced.
    /// Usually it corresponds with the name of a PropertyDescriptor.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
    }

    #endregion

    #region TypeDescriptor and Property Value Handling

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for class HardwareConfiguration.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      // The descriptor is built on first access and cached in a static field, so every instance
      // shares one descriptor, and the first caller pays the cost of building it.
      get
      {
        // There is no lock here, so two threads reaching this check together may each build a
        // descriptor, and the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(HardwareConfiguration));
          _typeDescriptor.XsdName = "HARDWARE-CONFIGURATION";
          _typeDescriptor.QualifiedName = "HardwareConfiguration";
          _typeDescriptor.Description = "Describes in which mode the hardware is operating while needing this resource consumption.";
          // The base descriptor is set before any property descriptor is added, so lookups that
          // fall through to the base class see the AutosarObject properties.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHardwareConfigurationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The property descriptors are taken from the interface helper by name, so these strings
          // must match the names registered there exactly, or the indexer lookup fails.
          _typeDescriptor.PropertyDescriptors.Add(IHardwareConfigurationHelper.TypeDescriptor.PropertyDescriptors["AdditionalInformation"]);
          _typeDescriptor.PropertyDescriptors.Add(IHardwareConfigurationHelper.TypeDescriptor.PropertyDescriptors["ProcessorMode"]);
          _typeDescriptor.PropertyDescriptors.Add(IHardwareConfigurationHelper.TypeDescriptor.PropertyDescriptors["ProcessorSpeed"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the class' type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property or collection.
    /// This is a helper function that allows type-independent access
    /// to properties or collections of a class.
    /// </summary>
    /// <param name="propertyName">Name of the property or collection.</param>
    /// <param name="found">Flag reporting whether the property was found.</param>
    /// <returns>Value of the property, or <c>null</c> if the property was not found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name defined there can never be shadowed by a property
      // of the same name in this class.
      object foundPropertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found) { return foundPropertyValue; }
      if (propertyName == "AdditionalInformation")
      {
        found = true;
        return AdditionalInformation;
      }
      if (propertyName == "ProcessorMode")
      {
        found = true;
        return ProcessorMode;
      }
      if (propertyName == "ProcessorSpeed")
      {
        found = true;
        return ProcessorSpeed;
      }
      // found is reset explicitly, because it is passed by ref and may hold a stale true from the
      // caller.
      found = false;
      return null;
    }

    /// <summary>
    /// Assigns a value to a property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value to be assigned.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      if (propertyName == "AdditionalInformation")
      {
        // The "as" cast turns a non-string value into null without an error, so a wrongly typed
        // value silently clears the property and still reports success.
        AdditionalInformation = value as string;
        return true;
      }
      if (propertyName == "ProcessorMode")
      {
        ProcessorMode = value as string;
        return true;
      }
      if (propertyName == "ProcessorSpeed")
      {
        ProcessorSpeed = value as string;
        return true;
      }
      return false;
    }
    #endregion

    #region I/O
      
    /// <summary>
    /// Writes all child elements of this element in 
    /// ARXML format to the given <see cref="XmlWriter"/>.
    /// </summary>
    /// <param name="xmlWriter">An <see cref="XmlWriter"/> where the object is to
    /// be written to, in ARXML format.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first, because the reader expects the children in this same
      // order.
      base.WriteElementsAsXml(xmlWriter);

      // A null field means the value was never set, so nothing is written; an empty string is
      // still written as an empty element.
      if (_additionalInformation != null)
      {
        xmlWriter.WriteStartElement("ADDITIONAL-INFORMATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AdditionalInformation);
        xmlWriter.WriteEndElement();
      }

      if (_processorMode != null)
      {
        xmlWriter.WriteStartElement("PROCESSOR-MODE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ProcessorMode);
        xmlWriter.WriteEndElement();
      }

      if (_processorSpeed != null)
      {
        xmlWriter.WriteStartElement("PROCESSOR-SPEED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ProcessorSpeed);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads all child elements of this element in 
    /// ARXML format from the given <see cref="XmlReader"/>.
    /// </summary>
    /// <param name="xmlReader">An <see cref="XmlReader"/> where the object is to
    /// be read from, in ARXML format.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The child elements are optional but positional: each check only looks at the current node,
      // so an element that appears out of this order is left unread here.
      if (xmlReader.NodeType == XmlNodeType.Element 
        && xmlReader.LocalName == "ADDITIONAL-INFORMATION")
      {
        // For a self-closing element the value is left unchanged, and the single Read below is
        // enough to step past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Moving onto the text node before CheckTextNode lets it inspect the content, not the
          // start tag.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDITIONAL-INFORMATION");
          AdditionalInformation = xmlReader.ReadContentAsString();
        }
        // This steps past the end tag, or past the empty element, so the next check sees the
        // following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element 
        && xmlReader.LocalName == "PROCESSOR-MODE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROCESSOR-MODE");
          ProcessorMode = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element 
        && xmlReader.LocalName == "PROCESSOR-SPEED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROCESSOR-SPEED");
          ProcessorSpeed = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }

    #endregion
  }
}
