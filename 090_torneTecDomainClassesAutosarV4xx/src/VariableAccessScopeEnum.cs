/*
 * Three values numbered 0 to 2, so COMMUNICATION_INTER_ECU is 0 and the default.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  public enum VariableAccessScopeEnum
  {
    COMMUNICATION_INTER_ECU,
    COMMUNICATION_INTRA_PARTITION,
    INTER_PARTITION_INTRA_ECU,
  }
}
