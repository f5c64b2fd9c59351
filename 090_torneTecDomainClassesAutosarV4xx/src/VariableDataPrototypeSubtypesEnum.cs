/*
 * A single member, so VARIABLE_DATA_PROTOTYPE is 0 and equals
 * default(VariableDataPrototypeSubtypesEnum).
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  public enum VariableDataPrototypeSubtypesEnum
  {
    VARIABLE_DATA_PROTOTYPE,
  }
}
