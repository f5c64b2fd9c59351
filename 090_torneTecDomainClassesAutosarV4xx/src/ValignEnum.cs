/*
 * Three values numbered 0 to 2 in declaration order, with BOTTOM as 0.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  public enum ValignEnum
  {
    BOTTOM,
    MIDDLE,
    TOP,
  }
}
