/*
 * Response whose Result lists ContainerUpdate entries. Each entry gives a SerialNo, a TicketNo, an
 * UpdateContext with its Length and MD5, and an OrderIndex.
 */
using System.Collections.Generic;

namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonPerformDongleMigration : JsonMessage
    {
        public JsonPerformDongleMigrationResult Result { get; set; }

        public class JsonPerformDongleMigrationResult
        {
            public List<ContainerUpdate> ContainerUpdates { get; set; }
        }

        public class ContainerUpdate
        {
            /// <summary>
            /// Ordering position of this update among the entries.
            /// </summary>
            public int OrderIndex;
            public string SerialNo;
            public string TicketNo;
            public string UpdateContext;
            public uint Length;
            public string MD5;
        }
    }
}
