namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// Constant definitions for recent hardware.
    /// </summary>
    public sealed class RecentHardwareConstants
    {
        /// <summary>
        /// Tag "Configuration".
        /// </summary>
        public static readonly string Configuration = "Configuration";
        
        /// <summary>
        /// Tag "Platform".
        /// </summary>
        public static readonly string Platform = "Platform";

        /// <summary>
        /// Children tag for a system entry; it is removed from a replaced platform when its own
        /// platform is deleted.
        /// </summary>
        public static readonly string System = "System";

        /// <summary>
        /// Children tag whose name attribute lists the I/O boards deleted with their parent
        /// platform.
        /// </summary>
        public static readonly string Peripheral = "Peripheral";

        public static readonly string SerialNumber = "SerialNumber";

        /// <summary>
        /// Element compared while merging duplicates; the value "0" keeps the old peripherals.
        /// </summary>
        public static readonly string Active = "Active";

        public static readonly string Connection = "Connection";

        public static readonly string PortAddress = "PortAddress";

        public static readonly string WorkingBoard = "WorkingBoard";

        public static readonly string IPAddress = "IPAddress";

        public static readonly string MACAddress = "MACAddress";

        public static readonly string Children = "Children";

        public static readonly string ProcessorName = "ProcessorName";

        /// <summary>
        /// Attribute "platformType".
        /// </summary>
        public static readonly string Attr_PlatformType = "platformType";

        /// <summary>
        /// Attribute "type".
        /// </summary>
        public static readonly string Attr_ConnectionType = "type";
        
        /// <summary>
        /// Attribute "name".
        /// </summary>
        public static readonly string Attr_Name = "name";
        
        /// <summary>
        /// Attribute "version".
        /// </summary>
        public static readonly string Attr_Version = "version";

        /// <summary>
        /// Attribute "processorName" (for I/O boards).
        /// </summary>
        public static readonly string Attr_ProcessorName = "processorName";
    }
}
