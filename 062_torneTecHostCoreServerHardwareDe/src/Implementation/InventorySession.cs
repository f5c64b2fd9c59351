namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation
{
    /// <summary>
    /// Represents an inventory session. A inventory session is used to read
    /// or to write inventory parameter.
    /// </summary>
    public class InventorySession : IInventorySession
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InventorySession"/> class.
        /// </summary>
        /// <param name="deviceHandle">The calling device handle.</param>
        internal InventorySession(IBasicDeviceHandle deviceHandle)
        {
            // A session only records its handle and holds nothing to release, so Dispose does
            // nothing.
            this.DeviceHandle = deviceHandle;
        }

        /// <inheritdoc />
        public void Dispose()
        {
        }

        /// <inheritdoc />
        public IBasicDeviceHandle DeviceHandle { get; }
    }
}
