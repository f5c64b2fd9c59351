/*
 * Discovers simulators by broadcast and returns the found endpoints for a client, version and call
 * options.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers
{
    interface IBroadcastClient
    {
        List<IVeosEndPoint> Broadcast(ClientData client, Version veosVersion, InternalCallOptions callOptions);
    }
}
