/*
 * Four literals, valued 0 to 3 in order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of StateManagementStateRequestSubtypesEnum.
    /// </summary>
    public enum StateManagementStateRequestSubtypesEnum
    {
        /// <summary>
        /// Unknown is 0, the default, so unassigned values read as Unknown.
        /// </summary>
        Unknown,
        STATE_MANAGEMENT_REQUEST_TRIGGER,
        STATE_MANAGEMENT_STATE_REQUEST,
        STATE_MANAGEMENT_REQUEST_ERROR,
    }
}
