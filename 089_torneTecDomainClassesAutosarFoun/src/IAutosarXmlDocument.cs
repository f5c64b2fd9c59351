using torneTec.DomainClasses.Autosar.Foundation.Validation;
using System.Collections.Generic;
using System.IO;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents an XML model consisting of one XML file which is compatible with
  /// a defined AUTOSAR schema.
  /// </summary>
  public interface IAutosarXmlDocument
  {
    /// <summary>
    /// Path of the XML file to read or write.
    /// </summary>
    string XmlFile { get; set; }

    /// <summary>
    /// Contains all comments as defined in the XML format.
    /// </summary>
    IList<string> Comments { get; }

    /// <summary>
    /// Contains all processing instructions as defined in the XML format.
    /// </summary>
    IDictionary<string, string> ProcessingInstructions { get; }

    /// <summary>
    /// Root element of the XML model.
    /// </summary>
    IAutosarRootElement RootElement { get; set; }

    /// <summary>
    /// Settings for the XML serialization.
    /// </summary>
    ISchemaDescriptor SchemaDescriptor { get; set; }

    /// <summary>
    /// Defines and executes XML model integrity rules.
    /// </summary>
    IValidator Validator { get; }

    /// <summary>
    /// Saves the XML document to an XML file.
    /// Uses the properties <see cref="XmlFile"/> and <see cref="SchemaDescriptor"/> for serialization.
    /// </summary>
    void WriteXmlFile();

    /// <summary>
    /// Saves the XML document to an output stream.
    /// Uses the property <see cref="SchemaDescriptor"/> for serialization.
    /// </summary>
    void WriteXmlStream(Stream outputStream);

    /// <summary>
    /// Returns the given <paramref name="element"/> as XML string representation without the XML header and without namespace declarations.
    /// </summary>
    /// <param name="element">ARXML element</param>
    /// <param name="elementName">Optional XML element node name</param>
    /// <returns>The XML string.</returns>
    string WriteXmlString(IAutosarObject element, string elementName);

    /// <summary>
    /// Loads the XML document from an XML file.
    /// Uses the properties <see cref="XmlFile"/> and <see cref="SchemaDescriptor"/> for deserialization.
    /// </summary>
    void ReadXmlFile();

    /// <summary>
    /// Loads the XML document from an input stream.
    /// Uses the property <see cref="SchemaDescriptor"/> for deserialization.
    /// </summary>
    void ReadXmlStream(Stream inputStream);

    /// <summary>
    /// Validates the content of the loaded XML document.
    /// </summary>
    bool ValidateXmlFile(string validationLogFile);

    /// <summary>
    /// Validates the content of the given input stream.
    /// </summary>
    bool ValidateXmlStream(Stream inputStream, string validationLogFile);

    /// <summary>
    /// Loads the XML document from an XML file and validates it.
    /// Uses the properties <see cref="XmlFile"/> and <see cref="SchemaDescriptor"/> for deserialization.
    /// </summary>
    void PreLoadXmlFile();

    /// <summary>
    /// Copies the current XML document to the given target XML document.
    /// </summary>
    /// <param name="targetAutosarXmlDocument">Target XML document for the copy operation.</param>
    void CopyTo(IAutosarXmlDocument targetAutosarXmlDocument);

    /// <summary>
    /// Loads the XML document from an input stream and validates it.
    /// Uses the property <see cref="SchemaDescriptor"/> for deserialization.
    /// </summary>
    void PreLoadXmlStream(Stream inputStream);
  }
}
