/*
 * Lets collections key ClientToken objects by ID alone, so separately created tokens with equal
 * IDs match; Equals returns false whenever either token, or both, are null.
 */
using System.Collections.Generic;
using torneTec.PlatformManagement.Service.Contracts;

namespace torneTec.PlatformManagement.Service
{
    public sealed class ClientTokenComparer : IEqualityComparer<ClientToken>
    {
        public bool Equals(ClientToken x, ClientToken y)
        {
            bool res = false;
            if (x != null && y != null && x.ID == y.ID)
            {
                res = true;
            }

            return res;
        }

        public int GetHashCode(ClientToken obj)
        {
            return obj.ID.GetHashCode();
        }
    }
}
