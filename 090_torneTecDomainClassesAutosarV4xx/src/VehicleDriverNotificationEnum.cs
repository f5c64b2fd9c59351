/*
 * Six values numbered 0 to 5 in alphabetical declaration order, from ACTIVATE to TRANSFER.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  public enum VehicleDriverNotificationEnum
  {
    ACTIVATE,
    CANCEL,
    FINISH,
    PROCESS,
    ROLL_BACK,
    TRANSFER,
  }
}
