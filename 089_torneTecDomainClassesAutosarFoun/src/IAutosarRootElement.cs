namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents the root element of an AUTOSAR XML model (the AUTOSAR element of a file).
  /// The schema descriptor creates it and the XML document reads and writes the model through it.
  /// </summary>
  public interface IAutosarRootElement : IAutosarObject
  {
  }
}
