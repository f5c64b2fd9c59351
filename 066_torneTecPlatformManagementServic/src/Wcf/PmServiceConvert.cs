/*
 * Converts client, activity and platform registration data between the WCF contract types and the
 * gRPC types, in both directions. On the way to gRPC, null strings become empty strings and
 * dictionary values are turned into text. On the way back, some empty strings become null again.
 * Client info keeps the client's own process ID and addresses in separate Original fields, so a
 * gRPC-to-WCF conversion can report the client's values instead of this process's.
 */
using Contract = torneTec.PlatformManagement.Service.Contracts;
using System.Collections.Generic;
using System.Linq;
using torneTec.PlatformManagement.Service.Grpc;

namespace torneTec.PlatformManagement.Service.Wcf
{
    public static class PmServiceConvert
    {
        public static ClientInfo ToGrpcClientInfo(Contract.ClientInfo clientInfo)
        {
            return new ClientInfo
            {
                Address = string.Empty,
                Name = clientInfo.Name ?? string.Empty,
                AddressInfo = string.Empty,
                ProcessID = System.Diagnostics.Process.GetCurrentProcess().Id,
                OriginalProcessID = clientInfo.ProcessID,
                RegisterforEventsOnly = false,
                OriginalBaseAddress = clientInfo.BaseAddress ?? string.Empty,
                OriginalEndpointAddress = clientInfo.EndpointAddress ?? string.Empty
            };
        }

        public static Contract.ClientInfo ToWcfClientInfo(ClientInfo grpcClientInfo)
        {
            return new Contract.ClientInfo()
            {
                Name = grpcClientInfo.Name,
                ProcessID = grpcClientInfo.OriginalProcessID == 0 ? grpcClientInfo.ProcessID : grpcClientInfo.OriginalProcessID,
                BaseAddress = string.IsNullOrEmpty(grpcClientInfo.OriginalBaseAddress) ? grpcClientInfo.Address : grpcClientInfo.OriginalBaseAddress,
                EndpointAddress = grpcClientInfo.OriginalEndpointAddress ?? string.Empty
            };
        }

        public static Contract.ClientToken ToWcfClientToken(Grpc.ClientToken clientToken, Contract.ClientInfo clientInfo)
        {
            return new Contract.ClientToken()
            {
                ID = clientToken.ID,
                ClientInfo = clientInfo ?? ToWcfClientInfo(clientToken.ClientInfo)
            };
        }

        public static ActivityInfo ToGrpcActivityInfo(Contract.ActivityInfo activityInfo, ClientInfo owner)
        {
            var ai = new ActivityInfo
            {
                ID = activityInfo.ID,
                Description = activityInfo.Description ?? string.Empty,
                CheckAffectedItems = activityInfo.CheckAffectedItems,
                Owner = owner ?? ToGrpcClientInfo(activityInfo.Owner)
            };

            if (activityInfo.AffectedItems != null
                && activityInfo.AffectedItems.Any())
            {
                // Writes into the AffectedItems collection the new object already holds. Values
                // are stored as their ToString text and null as empty, so an int 5 arrives as "5".
                activityInfo.AffectedItems.Keys.ToList()
                    .ForEach(x
                        => ai.AffectedItems[x] = activityInfo.AffectedItems[x] != null
                            ? activityInfo.AffectedItems[x].ToString()
                            : string.Empty);
            }

            return ai;
        }

        public static Contract.ActivityToken ToActivityToken(ActivityToken at)
        {
            return new Contract.ActivityToken()
            {
                ID = at.ID,
                State = at.State,
                ActivityInfo = ToActivityInfo(at.ActivityInfo)
            };
        }

        public static Contract.ActivityInfo ToActivityInfo(ActivityInfo ai)
        {
            var retVal = new Contract.ActivityInfo
            {
                ID = ai.ID,
                Description = ai.Description,
                CheckAffectedItems = ai.CheckAffectedItems,
                AffectedItems = new Dictionary<string, object>()
            };

            if(ai.AffectedItems != null
                && ai.AffectedItems.Any())
            {
                ai.AffectedItems.Keys.ToList()
                    .ForEach(x => retVal.AffectedItems[x] = ai.AffectedItems[x]);
            }

            return retVal;
        }

        public static ActivityToken ToGrpcActivityToken(Contract.ActivityToken token, ClientToken owner)
        {
            return new ActivityToken
            {
                ID = token.ID,
                State = token.State,
                Owner = owner ?? ToGrpcClientToken(token.Owner),
                ActivityInfo = ToGrpcActivityInfo(token.ActivityInfo, owner?.ClientInfo ?? ToGrpcClientInfo(token.ActivityInfo.Owner))
            };
        }

        public static ClientToken ToGrpcClientToken(Contract.ClientToken clientToken)
        {
            return new ClientToken
            {
                ID = clientToken.ID,
                ClientInfo = ToGrpcClientInfo(clientToken.ClientInfo)
            };
        }

        public static PlatformRegistrationInfo ToGrpcRegistrationInfo(Contract.PlatformRegisterInfo regInfo)
        {
            var grpcInfo = new PlatformRegistrationInfo
            {
                Active = regInfo.Active,
                BoardName = regInfo.BoardName ?? string.Empty,
                ConnectionType = regInfo.ConnectionType,
                IPAddress = regInfo.IPAddress ?? string.Empty,
                MACAddress = regInfo.MACAddress ?? string.Empty,
                Name = regInfo.Name ?? string.Empty,
                PlatformType = regInfo.PlatformType ?? string.Empty,
                PortAddress = regInfo.PortAddress,
                SerialNumber = regInfo.SerialNumber ?? string.Empty
            };
            // A null Configuration or Children skips that copy. Configuration values become text,
            // and null values become empty strings.
            regInfo.Configuration?.Keys.ToList()
                .ForEach(x
                    => grpcInfo.Configuration[x]
                        = regInfo.Configuration[x] != null ? regInfo.Configuration[x].ToString() : string.Empty);

            // Recurses once per child, so each child's whole subtree is converted before the next
            // child is added.
            regInfo.Children?.ToList()
                .ForEach(x =>
                {
                    var regInfoGrpc = ToGrpcRegistrationInfo(x);
                    grpcInfo.Children.Add(regInfoGrpc);
                });

            return grpcInfo;
        }

        public static Contract.PlatformRegisterInfo ToWcfRegisterInfo(PlatformRegistrationInfo regInfo)
        {
            var wcfInfo = new Contract.PlatformRegisterInfo()
            {
                Active = regInfo.Active,
                BoardName = regInfo.BoardName,
                ConnectionType = regInfo.ConnectionType,
                IPAddress = string.Empty == regInfo.IPAddress ? null : regInfo.IPAddress,
                MACAddress = string.Empty == regInfo.MACAddress ? null : regInfo.MACAddress,
                Name = regInfo.Name,
                PlatformType = regInfo.PlatformType,
                PortAddress = regInfo.PortAddress,
                SerialNumber = string.Empty == regInfo.SerialNumber ? null : regInfo.SerialNumber
            };

            // Writes into the Configuration and Children collections the new contract object
            // already holds, copying values unchanged.
            regInfo.Configuration?.Keys.ToList().ForEach(x => wcfInfo.Configuration[x] = regInfo.Configuration[x]);

            regInfo.Children?.ToList()
                .ForEach(x =>
                {
                    var regInfoWcf = ToWcfRegisterInfo(x);
                    wcfInfo.Children.Add(regInfoWcf);
                });

            return wcfInfo;
        }
    }
}
