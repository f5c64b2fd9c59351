using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.PlatformManagement.Service.Grpc;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// Compares two PlatformRegistrationInfo objects. 
    /// </summary>
    public sealed class PlatformRegisterInfoComparer : IEqualityComparer<PlatformRegistrationInfo>
    {
        /// <summary>
        /// Compares the attributes PlatformType, Name, ConnectionType, SerialNumber, PortAddress,
        /// IPAddress, MACAddress. Note: "WorkingBoard" and "Active" are not compared by purpose.
        /// </summary>
        /// <param name="x">Object to compare.</param>
        /// <param name="y">Object to compare.</param>
        /// <returns>True if equal otherwise false.</returns>
        public bool Equals(PlatformRegistrationInfo x, PlatformRegistrationInfo y)
        {
            // Either argument being null throws here.
            if (x.PlatformType != y.PlatformType)
                return false;
            if (x.Name != y.Name)
                return false;
            if (x.ConnectionType != y.ConnectionType)
                return false;
            if (x.SerialNumber != y.SerialNumber)
                return false;
            if (x.IPAddress != y.IPAddress)
                return false;
            if (x.MACAddress != y.MACAddress)
                return false;
            if (x.PortAddress != y.PortAddress)
                return false;
            return true;
        }

        /// <summary>
        /// Returns the hash code from the instance.
        /// </summary>
        /// <param name="obj">Instance to get the hash code.</param>
        /// <returns>Returns the hash code of the object.</returns>
        public int GetHashCode(PlatformRegistrationInfo obj)
        {
            // The hash comes from the object itself and not from the compared fields, so this
            // comparer is reliable only for pairwise Equals, not for hashed collections.
            return obj.GetHashCode();
        }
    }
}
