namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces
{
    public interface IInventory
    {
        /// <summary>
        /// Get the result of the scan request. The method's result contains the inventory of
        /// an API, e.g., the scanned parameters tree.
        /// </summary>
        /// <returns> Returns the scanned state tree as xml string. </returns>
        public string GetAsXml();

        /// <summary>
        /// Reads one value from the scanned tree by url, converted to T.
        /// </summary>
        public T GetPropertyValue<T>(string url);
    }
}
