using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;

// Part of the product's platform management foundation, missing from the sources; written from
// its callers: reserves the platforms of an operation in the platform management for its
// duration. Without a transaction state (no platform management) every transaction succeeds.
namespace torneTec.PlatformManagement.Foundation.Utils
{
    public class TransactionHelper : DisposableClass
    {
        private readonly ITransactionState transactionState;
        private readonly TransactionType transactionType;
        private readonly List<string> openPlatforms = new List<string>();

        public TransactionHelper(ITransactionState transactionState, TransactionType transactionType)
        {
            this.transactionState = transactionState;
            this.transactionType = transactionType;
        }

        public bool StartTransaction(IEnumerable<string> platformNames, object context)
        {
            List<string> names = new List<string>(platformNames ?? new string[0]);
            if (transactionState != null && !transactionState.BeginTransaction(transactionType, names))
            {
                return false;
            }
            openPlatforms.AddRange(names);
            return true;
        }

        /// <summary>The open transactions that hold any of the platforms; none without a transaction state.</summary>
        public IEnumerable<ITransaction> GetConflictingTransactions(IEnumerable<string> platformNames, object context)
        {
            return transactionState?.GetConflictingTransactions(platformNames ?? new string[0]) ?? new ITransaction[0];
        }

        public void FinishTransaction(IEnumerable<string> platformNames, object context)
        {
            List<string> names = new List<string>(platformNames ?? new string[0]);
            transactionState?.EndTransaction(transactionType, names);
            openPlatforms.RemoveAll(names.Contains);
        }

        protected override void Dispose(bool disposing)
        {
            if (!Disposed && openPlatforms.Count > 0)
            {
                transactionState?.EndTransaction(transactionType, openPlatforms);
                openPlatforms.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
