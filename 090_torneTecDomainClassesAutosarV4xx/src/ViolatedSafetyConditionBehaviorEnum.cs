/*
 * Two values: CANCEL_CAMPAIGN is 0 and therefore the default, and WAIT_FOR_VEHICLE_SAFE_STATE is
 * 1.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  public enum ViolatedSafetyConditionBehaviorEnum
  {
    CANCEL_CAMPAIGN,
    WAIT_FOR_VEHICLE_SAFE_STATE,
  }
}
