/*
 * A single member, so VARIABLE_ACCESS (0) is also the value of any unset field of this type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  public enum VariableAccessSubtypesEnum
  {
    VARIABLE_ACCESS,
  }
}
