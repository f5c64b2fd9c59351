using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Dependencies.Implementation
{
    /// <summary>
    /// Holds the dependencies of a merge run. When the source of a dependency is transferred, its
    /// targets are transferred from the same side too, so that the copied source finds them.
    /// </summary>
    internal class DependencyManager : IDependencyManager
    {
        private readonly ListDictionary<IComparison, IDependencyData> bySource = new ListDictionary<IComparison, IDependencyData>();
        private readonly ListDictionary<IComparison, IDependencyData> byTarget = new ListDictionary<IComparison, IDependencyData>();

        public event EventHandler<IDependencyData>? DependencyAdded;

        public event EventHandler<IPreDependencyCopyActionEventArgs>? PreDependencyCopyAction;

        public IEnumerable<IDependencyData> GetDependenciesForTarget(IComparison target)
        {
            return byTarget[target];
        }

        public IEnumerable<IDependencyData> GetDependenciesForSource(IComparison source)
        {
            return bySource[source];
        }

        public void AddDependency(IDependencyData dependency)
        {
            bySource.Add(dependency.Source, dependency);
            byTarget.Add(dependency.Target, dependency);
            DependencyAdded?.Invoke(this, dependency);
        }

        /// <summary>
        /// Targets that are dead or no longer differ are skipped. A target that cannot be
        /// transferred from the side is reported with a warning and left as it is. Each transfer
        /// raises TransferOccurred again, so dependencies of the target follow in turn.
        /// </summary>
        public void OnTransferOccurred(IComparison comparison, Side sourceSide)
        {
            foreach (IDependencyData data in GetDependenciesForSource(comparison).ToList())
            {
                var target = data.Target;
                if (!target.IsAlive || target.Result == ComparisonResult.Equal)
                {
                    continue;
                }

                if (!target.CanTransferFrom(sourceSide, out string reason))
                {
                    var message = RuleBasedMergerMessages.Warning_DependencyNotTransfered(target.ToMessageParameter(), reason.ToMessageParameter(), data.DependencyRule.ToMessageParameter);
                    MergerEnv.Get<IMessageService>().SubmitMessage(message);
                    continue;
                }

                PreDependencyCopyAction?.Invoke(this, new PreDependencyCopyActionEventArgs(data, sourceSide));
                target.Transfer(sourceSide, TransferDepth.Deep, TransferType.Overwrite);
            }
        }

        private class PreDependencyCopyActionEventArgs : EventArgs, IPreDependencyCopyActionEventArgs
        {
            public PreDependencyCopyActionEventArgs(IDependencyData data, Side sourceSide)
            {
                Data = data;
                SourceSide = sourceSide;
            }

            public IDependencyData Data { get; }

            public Side SourceSide { get; }
        }
    }
}
