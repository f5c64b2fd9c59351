/*
 * Holds a pair of CAN identifier bounds, both typed as strings.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    // Interface representation for the model class AUTOSAR::CanNmRangeConfig.
    [ComVisible(true), Guid("9db1590e-5395-5e8f-9073-96fbb59e1ce6")]
    public interface ICanNmRangeConfig : Fo.IAutosarObject
    {
        /// <summary>
        /// The bound is a string, so no numeric ordering between lower and upper is enforced here.
        /// </summary>
        string LowerCanId { get; set; }

        string UpperCanId { get; set; }
    }
}
