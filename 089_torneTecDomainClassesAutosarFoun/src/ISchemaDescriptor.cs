using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Schema;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents a descriptor that reflects the information about an AUTOSAR XML schema.
  /// </summary>
  // ReSharper disable once InconsistentNaming
  public interface ISchemaDescriptor : IComparable
  {
    /// <summary>
    /// Returns the AUTOSAR version
    /// </summary>
    string FormatVersion { get; }

    /// <summary>
    /// Returns the Namespace of the DomainClasses corresponding to the represented schema.
    /// </summary>
    string DomainClassesNamespace { get; }

    /// <summary>
    /// Returns the Schemaprefix the current xsd is using.
    /// </summary>
    string NamespacePrefix { get; }

    /// <summary>
    /// The Namespace Url 
    /// </summary>
    string NamespaceUrl { get; set; }

    /// <summary>
    /// Accesses the corresponding XSD file for XML schema validation purposes.
    /// </summary>
    string SchemaFile { get; set; }

    /// <summary>
    /// A list of all schema files
    /// </summary>
    IList<string> SchemaResources { get; }


    /// <summary>
    /// Qualified namespaces written with the document. Entries are added through
    /// AddQualifiedNamespace rather than by changing this list directly.
    /// </summary>
    IList<XmlQualifiedName> QualifiedNamespaces { get;}

    /// <summary>
    /// Accesses the encoding used for the actual XML file to process.
    /// </summary>
    System.Text.Encoding XmlEncoding { get; set; }

    /// <summary>
    /// Accesses the standalone string used for the actual XML file to process.
    /// </summary>
    string XmlStandalone { get; set; }

    /// <summary>
    /// Registers an additional qualified namespace for serialization. Whether a duplicate prefix or
    /// URL is replaced or added twice depends on the implementation, so callers should not rely on
    /// either.
    /// </summary>
    void AddQualifiedNamespace(XmlQualifiedName xmlQualifiedName);

    /// <summary>
    /// This method creates an instance of an AUTOSAR root element that corresponds to the AUTOSAR format version.
    /// </summary>
    /// <returns>An initialized and ready to use instance of an AUTOSAR root element.</returns>
    IAutosarRootElement CreateRootElement();

    /// <summary>
    /// This method determines if the represented XML schema is valid to be used for serializing or deserializing the given element.
    /// </summary>
    /// <param name="element">The element check.</param>
    bool IsApplicable(IAutosarObjectBase element);

    /// <summary>
    /// Creates a deep copy of the schema descriptor.
    /// </summary>
    /// <returns>The Copy</returns>
    ISchemaDescriptor Copy();

    /// <summary>
    /// Method that returns a compiled version of the corresponding schema file that is used to validate XML files.
    /// </summary>
    /// <returns>The compiled schema set.</returns>
    XmlSchemaSet GetCompiledXmlSchemaSet(ValidationEventHandler onSchemaValidationEvent);

    /// <summary>
    /// Sets the NamespaceURL of the xsi namespaces with xsi:schemaLocation on a general level, so it doesn't has to be set for every request again and again.
    /// </summary>
    void SetGlobalNamespaceUrls();

    /// <summary>
    /// Resets the NamespaceURL of the xsi namespaces, so you may apply another one for the next validation request.
    /// </summary>
    void ResetGlobalNamespaceUrls();
  }
}
