using System.Xml;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents an element with the capability of reading and writing XML attributes and elements.
  /// </summary>
  public interface IXmlFormat
  {
    // Methods

    /// <summary>
    /// This  method allows exporting all relevant object attributes as XML.
    /// </summary>
    /// <param name="xmlWriter">Reference to the XML stream to write.</param>
    void WriteAttributesAsXml(XmlWriter xmlWriter);

    /// <summary>
    /// This method allows exporting all relevant object elements as XML.
    /// </summary>
    /// <param name="xmlWriter">Reference to the XML stream to write.</param>
    void WriteElementsAsXml(XmlWriter xmlWriter);

    /// <summary>
    /// This method allows exporting the complete object as XML.
    /// </summary>
    /// <param name="xmlWriter">Reference to the XML stream to write.</param>
    void WriteAsXml(XmlWriter xmlWriter);

    /// <summary>
    /// This method allows reading all object attributes from XML.
    /// </summary>
    /// <param name="xmlReader">Reference to the XML stream to read from.</param>
    void ReadAttributesFromXml(XmlReader xmlReader);

    /// <summary>
    /// This method allows reading all object elements from XML.
    /// </summary>
    /// <param name="xmlReader">Reference to the XML stream to read from.</param>
    void ReadElementsFromXml(XmlReader xmlReader);

    /// <summary>
    /// This method allows reading the complete object from XML.
    /// </summary>
    /// <param name="xmlReader">Reference to the XML stream to read from.</param>
    void ReadFromXml(XmlReader xmlReader);
  }
}
