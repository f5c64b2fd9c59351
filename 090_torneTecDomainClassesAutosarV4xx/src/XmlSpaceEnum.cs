/*
 * Two lowercase values: @default is 0 and preserve is 1.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  public enum XmlSpaceEnum
  {
    /// <summary>
    /// The @ lets the keyword default serve as a name; the @ is not part of the name, so ToString()
    /// yields "default".
    /// </summary>
    @default,
    preserve,
  }
}
