using torneTec.HostCoreServer.HardwareDeviceAccess;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation
{
    /// <summary>
    /// Class represents handle with that the restriction level of hardware interface module (HIM) can be changed.
    /// </summary>
    public class HimAccessRestrictionHandle : IHimAccessRestrictionHandle
    {
        /// <summary>
        /// The handle only records the module it belongs to; it holds no resources, so Dispose does
        /// nothing.
        /// </summary>
        internal HimAccessRestrictionHandle(IHimDeviceHandle deviceHandle)
        {
            this.DeviceHandle = deviceHandle;
        }

        /// <inheritdoc />
        public void Dispose()
        {
        }

        /// <inheritdoc />
        public IHimDeviceHandle DeviceHandle { get; }

        /// <inheritdoc />
        public bool SetLevel(HimAccessRestrictionLevelCn restrictionLevel)
        {
            // Both overloads report success without changing any level on the module.
            return true;
        }

        /// <inheritdoc />
        public bool SetLevel(HimAccessRestrictionLevelAp restrictionLevel, uint applicationId)
        {
            return true;
        }
    }
}
