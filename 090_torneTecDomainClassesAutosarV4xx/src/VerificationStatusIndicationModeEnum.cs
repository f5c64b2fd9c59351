/*
 * Two values: FAILURE_AND_SUCCESS is 0 and the default, and FAILURE_ONLY is 1.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  public enum VerificationStatusIndicationModeEnum
  {
    FAILURE_AND_SUCCESS,
    FAILURE_ONLY,
  }
}
