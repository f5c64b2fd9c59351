using Grpc.Core;
using System;
using System.Collections.Generic;

namespace torneTec.PlatformManagement.Service.Grpc
{
   /// <summary>
   /// Defines the methods for client tokens to provide equality between 
   /// two tokens.
   /// </summary>
   public sealed class ClientTokenComparer : IEqualityComparer<ClientToken>
   {
      /// <summary>
      /// Equality depends only on ID. A null on either side always gives false.
      /// </summary>
      public bool Equals(ClientToken x, ClientToken y)
      {
         bool rc = false;
         if (x != null && y != null)
         {
            if (x.ID == y.ID)
               rc = true;
         }
         return rc;
      }

      public int GetHashCode(ClientToken obj)
      {
         // Convert.ToInt32 throws OverflowException when the ID does not fit in an int.
         return Convert.ToInt32(obj.ID);
      }
   }
}
