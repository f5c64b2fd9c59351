/*
 * Response describing license constraints for a ticket. Result carries the ticket number and a
 * list of constraint groups. Each group is tied to a TicketLicenseId and holds its own
 * constraints.
 */
using System.Collections.Generic;

namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonGetConstraintInformation : JsonMessage
    {
        public class JsonConstraint
        {
            /// <summary>
            /// Position of this constraint within its group's list.
            /// </summary>
            public int OrderIndex { get; set; }

            public string Name { get; set; }

            public string ConjunctionType { get; set; }

            /// <summary>
            /// Spelled ContraintType as it stands; when fields are bound by member name, the
            /// incoming key must use this same spelling.
            /// </summary>
            public string ContraintType { get; set; }

            public string Description { get; set; }

            public uint ProductCode { get; set; }
        }

        public class JsonConstraintInfo
        {
            public List<JsonConstraint> Constraints { get; set; }

            public int TicketLicenseId { get; set; }
        }

        public class JsonGetConstraintInformationResult
        {
            public string TicketNo { get; set; }

            public List<JsonConstraintInfo> LicenseConstraints { get; set; }
        }

        public JsonGetConstraintInformationResult Result;
    }
}
