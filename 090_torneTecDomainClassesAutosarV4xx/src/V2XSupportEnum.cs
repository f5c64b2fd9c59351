/*
 * Two values with implicit numbers: V_2_X_ACTIVE_SUPPORTED is 0, so default(V2XSupportEnum) equals
 * it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  public enum V2XSupportEnum
  {
    V_2_X_ACTIVE_SUPPORTED,
    V_2_X_NOT_SUPPORTED,
  }
}
