/*
 * Immutable answer to a startup request. Allow gives a startable result with no extra items, while
 * Deny carries a rejection reason and the blocking process id, exposed as the "ProcessID" info
 * item.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin {
    using System.Collections.Generic;
    using torneTec.SessionManager.Interfaces;
    using JetBrains.Annotations;

    public class ProductStartupInfo : IProductStartupInfo, IProductStartupAdditonalInfo{

        #region Constructors (1)

        private ProductStartupInfo(string startupRejectionReason, int? processId) {
            // A null reason is what marks the result as startable, so Deny has to be given a
            // non-null reason to refuse.
            CanStart = startupRejectionReason == null;
            StartupRejectionReason = startupRejectionReason;
            this.InfoItems = new Dictionary<object, object>();
            if (processId.HasValue) {
                this.InfoItems.Add("ProcessID", processId.Value);
            }
        }

        #endregion Constructors

        #region Properties (3)

        public bool CanStart { get; }

        public string StartupRejectionReason { get; }

        internal Dictionary<object, object> InfoItems { get; }

        #endregion Properties

        #region Methods (3)

        // Public Methods (1)

        public object GetInfoItem([NotNull] object key) {
            // Plain dictionary lookup, so any key outside AvailableKeys throws
            // KeyNotFoundException; for an Allow result, every key does.
            return InfoItems[key];
        }

        // Internal Methods (2)

        internal static ProductStartupInfo Allow() {
            return new ProductStartupInfo(null, null);
        }

        internal static ProductStartupInfo Deny(string reason, int processId) {
            return new ProductStartupInfo(reason, processId);
        }

        #endregion Methods

        #region Interface Implementations (1)

        #region IProductStartupAdditonalInfo Members

        /// <inheritdoc />
        public IEnumerable<object> AvailableKeys => InfoItems.Keys;

        #endregion

        #endregion Interface Implementations
    }
}
