namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents internal helpers for IXmlFormat components.
  /// </summary>
  public interface IXmlFormatHelpers
  {
    /// <summary>
    /// SchemaDescriptor
    /// </summary>
    /// <param name="schemaDescriptor">ISchemaDescriptor instance</param>
    void ApplySchemaDescriptor(ISchemaDescriptor schemaDescriptor);

    /// <summary>
    /// Resets toDefalt
    /// </summary>
    void ResetToDefault();
  }
}
