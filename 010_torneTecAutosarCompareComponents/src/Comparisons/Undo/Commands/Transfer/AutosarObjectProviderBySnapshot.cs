using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer {
    /// <summary>
    /// Provides values from the <see cref="AutosarObjectSnapshot"/> at the time of calling <see cref="IValueProvider{T}.GetValue()"/> method.
    /// </summary>
    internal class AutosarObjectProviderBySnapshot : IValueProvider<IAutosarObject> {
        public AutosarObjectSnapshot Snapshot { get; }

        /// <summary>
        /// The snapshot is fetched from storage at construction time and may be null.
        /// </summary>
        public AutosarObjectProviderBySnapshot(AutosarObjectSnapshotStorage storage, IAutosarObject autosarObject) {
            Snapshot = storage.Retrieve(autosarObject);
        }

        public IAutosarObject GetValue() {
            // A null snapshot makes GetValue return null.
            return Snapshot?.Restore();
        }
    }
}
