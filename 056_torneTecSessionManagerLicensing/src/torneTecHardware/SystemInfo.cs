using System;
using System.Collections.Generic;

namespace torneTec.SessionManager.Licensing.torneTecHardware
{
    /// <summary>
    /// Wrapping class for information of an torneTec CmBox.
    /// </summary>
    internal class SystemInfo
    {
        /// <summary>
        /// Base-Url to the system
        /// </summary>
        private readonly Uri url;
        /// <summary>
        /// Some system information of the TestingHardware
        /// </summary>
        private Json.Info info;
        /// <summary>
        /// Holds all products the torneTec hardware supports.
        /// </summary>
        private List<Json.Product> supportedProducts = new List<Json.Product>();
        /// <summary>
        /// Container information of the torneTec hardware.
        /// </summary>
        private List<CmContainer> containers = new List<CmContainer>();

        /// <summary>
        /// Instantiates the object and if indicated immediately tries to retrieve the containers from the system.
        /// </summary>
        /// <param name="url">Base-URL of the torneTec Testing Hardware.</param>
        /// <param name="initialize">If container information shall be retrieved immediately.</param>
        internal SystemInfo(string url, bool initialize)
        {
            // new Uri throws for a null or malformed string before any network call; GetSystems
            // catches this.
            this.url = new Uri(url);

            if (initialize)
            {
                // Order matters: Available reads info, and containers are requested only from
                // reachable hardware. With initialize false the object stays unavailable with
                // empty lists.
                info = GetDataFromSystem();
                if (Available)
                {
                    containers = GetContainers();
                }
            }
        }

        /// <summary>
        /// Tries to obtain the systems information. 
        /// </summary>
        /// <returns>If data could be retrieved return it - otherwise null.</returns>
        private Json.Info GetDataFromSystem()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            // .Result blocks until the call finishes; a failure surfaces as AggregateException,
            // which this method does not catch.
            Json.Info info = WebApiAccess.GetInfoAsync(URL.OriginalString).Result;

            if (info != null)
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Successfully validated URL '" + URL.OriginalString + "'. This is the response of the tornetec hardware: HardwareSerial: '" + info.HardwareSerial + "', HardwareType: '" + info.HardwareType + "'.");
                // Products are fetched only when info came back; otherwise the list stays empty
                // and GetRestrictedProductCodeSupport returns nothing.
                supportedProducts = WebApiAccess.GetSupportedProductsAsync(URL.OriginalString).Result;
            }
            else
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Failed to validated URL '" + this.URL + "'. No tornetec hardware found for this URL.");
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");

            return info;
        }

        /// <summary>
        /// Tries to obtain all containers of the torneTec hardware.
        /// </summary>
        /// <returns>A list of <see cref="CmContainer"/> objects - never null.</returns>
        private List<CmContainer> GetContainers()
        {
            // Created before the try so the never-null promise holds: on failure the containers
            // added before it are returned.
            List<CmContainer> containers = new List<CmContainer>();

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            try
            {
                foreach (Json.CmContainer cont in WebApiAccess.GetContainersAsync(URL.OriginalString).Result)
                {
                    containers.Add(new CmContainer(cont, this));
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");

            return containers;
        }

        /// <summary>
        /// URL to torneTec hardware incl. http-protocol.
        /// </summary>
        internal Uri URL => url;

        internal Json.Info Info => info;

        /// <summary>
        /// These read as empty rather than null while the hardware is unreachable.
        /// </summary>
        internal string HardwareType => this.info == null ? string.Empty : this.info.HardwareType;

        internal string HardwareSerial => this.info == null ? string.Empty : this.info.HardwareSerial;

        internal string MacAddress => this.info == null ? string.Empty : this.info.MacAddress;

        internal string BoardName => this.info == null ? string.Empty : this.info.BoardName;

        internal string SystemName => this.info == null ? string.Empty : this.info.SystemName;

        /// <summary>
        /// When unreachable a new empty list is returned on every read, so adding to it changes
        /// nothing.
        /// </summary>
        internal List<string> SupportedCmActIds => this.info == null ? new List<string>() : this.info.SupportedCmActIds;

        /// <summary>
        /// True if the torneTec hardware can be reached via its URL.
        /// </summary>
        internal bool Available => this.info != null;

        /// <summary>
        /// True if it is not allowed to update CmContainers on the tornetec hardware.
        /// </summary>
        internal bool UpdateBlocked => this.info != null && this.info.UpdateBlocked;

        /// <summary>
        /// Text to inform the user what is wrong, if container update on torneTec hardware is not allowed.
        /// </summary>
        internal string UpdateBlockedReasonText => this.info != null ? this.info.UpdateBlockedReasonText : string.Empty;

        /// <summary>
        /// List of containers that were found.
        /// </summary>
        internal List<CmContainer> Containers => containers;

        /// <summary>
        /// Returns true if the torneTec hardware supports the given product code with its container.
        /// </summary>
        internal bool IsProductCodeSupported(string actId, uint productCode)
        {
            // Only activation id "2105" is checked against the product list; any other id is
            // supported for every code. For example ("2105", 7) is true only if 7 is listed.
            return actId != "2105" || GetRestrictedProductCodeSupport(actId).Contains(productCode);
        }

        /// <summary>
        /// Returns the product codes the torneTec hardware supports for the given activation id.
        /// </summary>
        internal List<uint> GetRestrictedProductCodeSupport(string actId)
        {
            // Empty for any other id, and for "2105" when no products were fetched.
            List<uint> result = new List<uint>();

            if (actId == "2105")
            {
                foreach (Json.Product prod in this.supportedProducts)
                {
                    result.Add((uint)prod.productcode);
                }
            }

            return result;
        }

        public override string ToString()
        {
            return $"{this.URL}, HardwareType={this.HardwareType}, Serial={this.HardwareSerial}";
        }
    }
}
